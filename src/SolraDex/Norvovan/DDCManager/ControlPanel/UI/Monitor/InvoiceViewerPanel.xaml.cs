/*
 * A window for browsing configured invoice folders, listing their XML and p7m files and showing
 * the selected file as a rendered page, with buttons to approve or reject it. LoadDirectories
 * builds the folder tree from configuration, and folder_Expanded loads subfolders when a node is
 * expanded. Choosing a folder fills lstFiles through OnFolderSelection. Choosing a file runs
 * lstFiles_SelectionChanged, which unwraps signed files, deserializes the XML into a schema type
 * picked by SchemaSelector and transforms it with XSL. Results flow through the
 * CurrentDocumentData and CurrentDocumentOutput setters, which update panel visibility and button
 * state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Controls;
using System.Linq ;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using System.Windows.Media;
using System.Xml.Serialization;
using System.Windows;
using SolraDex.Norvovan.DDCManager.ControlPanel.UI.InvoiceViewer;
using System.Xml.XPath;
using System.Xml;
using System.Xml.Xsl;
using SolraDex.Norvovan.DDCManager.KnownSchemas;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Pkcs;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.Monitor
{
    /// <summary>
    /// Interaction logic for InvoiceViewerPanel.xaml
    /// </summary>
    public partial class InvoiceViewerPanel : System.Windows.Window
    {
        /// <summary>
        /// Full, unfiltered file list of the current folder; txtSearch_TextChanged filters over it.
        /// It is null before any folder is read or after a read fails.
        /// </summary>
        List<FileInfo> fileList;
        private IMetadataDocument currentDocumentData;

        /// <summary>
        /// Setting a stream shows it in webBrowser and enables Accept/Reject. Setting null calls
        /// ResetSelectedFile, which writes the backing field directly, so the setter does not
        /// recurse.
        /// </summary>
        private MemoryStream CurrentDocumentOutput 
        { 
            get { 
                return currentDocumentOutput; 
            } 
            set { 
                currentDocumentOutput = value;
                if (currentDocumentOutput != null)
                {
                    webBrowser.NavigateToStream(currentDocumentOutput);
                    this.AcceptInvoice.IsEnabled = true;
                    this.RejectInvoice.IsEnabled = true;
                }
                else
                {
                    this.ResetSelectedFile();
                }
            } 
        }

        /// <summary>
        /// Each assignment re-runs EvaluateCurrentDocumentData, including the null assignments made
        /// while candidate schema types fail in lstFiles_SelectionChanged.
        /// </summary>
        private IMetadataDocument CurrentDocumentData { 
            get { 
                return currentDocumentData; 
            } 
            set { 
                currentDocumentData = value;
                EvaluateCurrentDocumentData();
            }
        }

        /// <summary>
        /// Hides the approval panel, splitter and attachment area first. Only a document that is
        /// IFatturaElettronicaType but not IFatturaElettronicaMessaggi can show them again. It
        /// reads SelectedFileName, so that must be set before CurrentDocumentData.
        /// </summary>
        private void EvaluateCurrentDocumentData()
        {
            pnlInvoiceController.Visibility = System.Windows.Visibility.Collapsed ;
            grdSplitter.Visibility = System.Windows.Visibility.Hidden ;
            brdAttachContainer.Visibility = System.Windows.Visibility.Hidden;
            if (!(currentDocumentData is IFatturaElettronicaMessaggi) && currentDocumentData is IFatturaElettronicaType)
            {
                // Without a file name the panel stays collapsed and attachments are not evaluated.
                if (String.IsNullOrWhiteSpace(this.SelectedFileName)) return;
                DirectoryInfo talkingDir = new DirectoryInfo(Path.GetDirectoryName(this.SelectedFileName));
                // The approval panel appears only for files whose parent folder is named Ricevuta
                // or ScartoEsito, ignoring case; for example a file at ...\ricevuta\a.xml
                // qualifies, while one at ...\Inviate\a.xml does not.
                if (talkingDir.Name.Equals("Ricevuta", StringComparison.InvariantCultureIgnoreCase) || talkingDir.Name.Equals("ScartoEsito", StringComparison.InvariantCultureIgnoreCase))
                { 
                    pnlInvoiceController.Visibility = System.Windows.Visibility.Visible;
                    
                }else  pnlInvoiceController.Visibility = System.Windows.Visibility.Collapsed;

                ManageFatturaAttachments((IFatturaElettronicaType)currentDocumentData);
            }
        }
        /// <summary>
        /// The members FatturaElettronicaBody and Allegati are bound at runtime through dynamic.
        /// Attachments are counted only to decide visibility, and the attachment group gets the
        /// whole document as DataContext even when the count is zero.
        /// </summary>
        private void ManageFatturaAttachments(IFatturaElettronicaType fatturaElettronicaType)
        {
            dynamic document = fatturaElettronicaType;
            int invoiceAttachs = 0;
            foreach (var invoice in document.FatturaElettronicaBody)
            {
                if (invoice.Allegati != null)
                {
                    foreach (var item in invoice.Allegati) {
                        invoiceAttachs++;
                    }
                }
            }
            if (invoiceAttachs > 0)
            {
                grdSplitter.Visibility = System.Windows.Visibility.Visible;
                brdAttachContainer.Visibility = System.Windows.Visibility.Visible;
            }
            itmsInvoicesAttachGroup.DataContext = document;
        }

        MemoryStream currentDocumentOutput = new MemoryStream();
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer(); 
        /// <summary>
        /// The selection handler is attached before LoadDirectories, so selections made while the
        /// tree is being filled also reach OnFolderSelection.
        /// </summary>
        public InvoiceViewerPanel()
        {
            InitializeComponent();
            this.foldersItem.SelectedItemChanged += foldersItem_SelectedItemChanged;
            this.LoadDirectories();
            this.EvaluateCurrentDocumentData();
        }

        /// <summary>
        /// Adds a top-level node only for configured directories with IsCicloAttivo false and
        /// JobMode FEPASyncro. The header is the last path segment, and Tag keeps the full path for
        /// expansion and selection.
        /// </summary>
        private void LoadDirectories()
        {
            DirectoryAnalizerConfigurationBiz configBiz = new DirectoryAnalizerConfigurationBiz();
            configBiz.LoadConfiguration();
            
            if(configBiz.CurrentConfiguration.Directories != null)
            {
                foreach (DirectoryConfig d in configBiz.CurrentConfiguration.Directories)
                {
                    if (!d.IsCicloAttivo && d.JobMode == JobMode.FEPASyncro)
                    {
                        TreeViewItem folder = new TreeViewItem();
                        folder.Header = (new DirectoryInfo(d.DirectoryPath)).Name;
                        folder.Tag = d.DirectoryPath;
                        folder.FontWeight = FontWeights.Normal;
                        // The placeholder child gives the node an expander; folder_Expanded
                        // replaces it with real subfolders.
                        folder.Items.Add(dummyNode);
                        folder.Expanded += folder_Expanded;
                        this.foldersItem.Items.Add(folder);
                        // Set after the Expanded handler is attached, so the subfolders load right
                        // away.
                        folder.IsExpanded = true;
                    }
                }
            }
        }
        /// <summary>
        /// The placeholder is null, so any node whose single child is null counts as not yet
        /// loaded.
        /// </summary>
        object dummyNode = null ; 
        void folder_Expanded(object sender, RoutedEventArgs e)
        {
            TreeViewItem item = (TreeViewItem)sender;
            // Loads children only once, because after loading the sole child is no longer the
            // placeholder. A folder with no subfolders ends with no children.
            if (item.Items.Count == 1 && item.Items[0] == dummyNode)
            {
                // Cleared before reading, so if reading the directory throws, the node stays empty
                // and the error is ignored.
                item.Items.Clear();
                try
                {
                    foreach (string s in System.IO.Directory.GetDirectories(item.Tag.ToString()))
                    {
                        TreeViewItem subitem = new TreeViewItem();
                        // The header is the text after the last backslash of the full path.
                        subitem.Header = s.Substring(s.LastIndexOf("\\") + 1);
                        subitem.Tag = s;
                        subitem.FontWeight = FontWeights.Normal;
                        subitem.Items.Add(dummyNode);
                        subitem.Expanded += new RoutedEventHandler(folder_Expanded);
                        item.Items.Add(subitem);
                        // The comparison is exact and case-sensitive, so only a subfolder named
                        // exactly Ricevuta is selected and focused automatically.
                        if (object.Equals(subitem.Header, "Ricevuta"))
                        {
                            subitem.IsSelected = true;
                            subitem.Focus();

                        }
                    }
                }
                catch (Exception)
                {

                }
            }
        }
 
        void foldersItem_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (foldersItem.SelectedItem is TreeViewItem)
            {
                // Anything other than a TreeViewItem, or no selection, passes null, which empties
                // the list.
                OnFolderSelection(((TreeViewItem)foldersItem.SelectedItem).Tag as string);
            }else
                OnFolderSelection(null);

        }

        /// <summary>
        /// Resets the shown document and the search, then lists the folder's *.xml and *.p7m files
        /// sorted by name, with the total shown as "(n)". A missing folder gives an empty list, and
        /// a read error clears fileList and shows a message.
        /// </summary>
        private void OnFolderSelection(string selectedDirectory)
        {
            try
            {
                this.ResetSelectedFile();
                // Changing the search text can raise txtSearch_TextChanged against the previous
                // fileList, and that result is then replaced below.
                txtSearch.Text = null;
                txtSearchResult.Text = "";
                _selectedDirectory = selectedDirectory;
                if(selectedDirectory != null && Directory.Exists(selectedDirectory))
                {
                    DirectoryInfo focusedDirectory = new DirectoryInfo(selectedDirectory);
                    fileList = new List<FileInfo>();
                    fileList.AddRange(focusedDirectory.GetFiles("*.xml"));
                    fileList.AddRange(focusedDirectory.GetFiles("*.p7m"));

                   
            
                    lstFiles.ItemsSource = fileList.OrderBy(t => t.Name);
                    txtSearchResult.Text = string.Format("({0})", fileList.Count);

                }
                else
                {
                    lstFiles.ItemsSource = null;
                }
            }
            catch (Exception fexc) {
                fileList = null;
                lstFiles.ItemsSource = null;
                MessageBox.Show(String.Format("Impossibile leggere il contenuto della cartella selezionata. Errore: {0}", fexc.Message));
            }
        }

        /// <summary>
        /// Cancels closing and hides the window instead, so the same instance and its state can be
        /// shown again.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            e.Cancel = true;
            this.Hide();
        }


        /// <summary>
        /// Full path of the file on display, read by EvaluateCurrentDocumentData and passed to the
        /// accept and reject calls.
        /// </summary>
        public string SelectedFileName { get; set; }

        private void lstFiles_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing first resets the panels, the buttons and the document data before any new
            // file is read.
            this.CurrentDocumentOutput = null;
            FileInfo item = lstFiles.SelectedValue as FileInfo;
            if (item != null)
            {
                using (var stream = File.OpenRead(item.FullName))
                {
                SelectedFileName = item.FullName;
                var fileBO = new byte[stream.Length];
                stream.Read(fileBO, 0, fileBO.Length);
                MemoryStream ms = new MemoryStream();
                // A p7m file is decoded first as binary CMS, then as Base64 text holding CMS. If
                // both fail, a message shows both errors and nothing is displayed.
                if (item.FullName.EndsWith("p7m", StringComparison.InvariantCultureIgnoreCase))
                {
                    SignedCms signedCms = new SignedCms();
                    try
                    {
                        signedCms.Decode(fileBO);
                    }catch(Exception exc)
                    {
                        try
                        {
                            var byteConverted = System.Text.Encoding.ASCII.GetString(fileBO);
                            var converted = Convert.FromBase64String(byteConverted);
                            signedCms.Decode(converted);
                        }
                        catch(Exception sexc){
                            MessageBox.Show(String.Format("Impossibile decodificare il file firmato. {0}, {1}", sexc.Message, exc.Message));
                            return;
                        }  
                    }
                    // The signed content replaces fileBO, so schema detection below works on the
                    // inner XML rather than the envelope.
                    fileBO = signedCms.ContentInfo.Content;
                    ms.Write(signedCms.ContentInfo.Content, 0, signedCms.ContentInfo.Content.Length);
                }
                else
                {
                    ms.Write(fileBO, 0, fileBO.Length);
                }

                ms.Seek(0, SeekOrigin.Begin);

               string knownSchemaType = null;
                try
                {
                     MemoryStream msx = new MemoryStream(fileBO);
                     string exMex = "";
                     // Each candidate pairs a schema name (Item1) with a type (Item2). The first
                     // type that deserializes into a non-null IMetadataDocument wins and sets
                     // knownSchemaType. Errors from the other candidates are collected in exMex.
                     // The stream is passed by ref and rewound before each attempt.
                     foreach (var findXmlClassType in SchemaSelector.FindXmlClassType(item.Name, ref msx, out knownSchemaType))
                     {
                         try
                         {
                             if (findXmlClassType.Item2 != null)
                             {
                                 XmlSerializer xser = new XmlSerializer(findXmlClassType.Item2);
                                 msx.Seek(0, SeekOrigin.Begin);
                                 CurrentDocumentData = xser.Deserialize(msx) as IMetadataDocument;
                                 if (CurrentDocumentData != null)
                                 {
                                     knownSchemaType = findXmlClassType.Item1;
                                     break;
                                 }
                                
                             }
                         }
                         catch (Exception excx) {
                             exMex += excx.Message + Environment.NewLine;
                             CurrentDocumentData = null;
                         }
                         
                     }
                     // A failed match only warns; the XSL rendering below is still attempted with
                     // whatever knownSchemaType holds.
                     if (CurrentDocumentData == null)
                     {
                         MessageBox.Show(String.Format("Impossibile analizzare il contenuto del documento selezionato. Alcuni valori potrebbero non essere disponibili. Errore: {0}", exMex));

                     }
                 
                }
                catch (Exception x)
                {
                    MessageBox.Show(String.Format("Errore grave durante l'analisi del contenuto del documento selezionato. Alcuni valori potrebbero non essere disponibili. Errore: {0}", x.Message));
                }

                try
                {
                    // The stylesheet is picked from the file name, the content and the detected
                    // schema. When none is returned, nothing is rendered and Accept/Reject stay
                    // disabled.
                    var transformationXsl = SchemaSelector.GetXslTransformerStream(item.Name, ref ms, knownSchemaType);
                    if (transformationXsl != null)
                    {
                        ms.Seek(0, SeekOrigin.Begin);
                        XPathDocument myXPathDoc = new XPathDocument(ms);
                        XslCompiledTransform myXslTrans = new XslCompiledTransform();
                        using (XmlReader reader = System.Xml.XmlReader.Create(transformationXsl))
                        {
                            myXslTrans.Load(reader);

                        }
                        using (var mstream = new MemoryStream())
                        {
                            using (XmlTextWriter tw = new XmlTextWriter(mstream, null))
                            {
                                myXslTrans.Transform(myXPathDoc, null, tw);
                                // Copied into a new stream so it outlives the disposed mstream.
                                // The CurrentDocumentOutput setter then displays it and enables
                                // the buttons.
                                this.CurrentDocumentOutput = new MemoryStream(mstream.ToArray());
                            }
                        }
                    }
                }
                catch (Exception re)
                {
                    MessageBox.Show(String.Format("Impossibile visualizzare il documento. Errore: {0}", re.Message));
                }
                }
            }
        }

        /// <summary>
        /// Writes the backing fields directly rather than the properties, because the
        /// CurrentDocumentOutput setter calls this method when given null.
        /// </summary>
        private void ResetSelectedFile()
        {
            pnlInvoiceController.Visibility = System.Windows.Visibility.Collapsed;
            webBrowser.Navigate("about:blank");
            this.SelectedFileName = null ; 
            this.AcceptInvoice.IsEnabled = false;
            this.RejectInvoice.IsEnabled = false;
            currentDocumentData = null;
            currentDocumentOutput = null;
            EvaluateCurrentDocumentData();
            this.grdSplitter.Visibility = System.Windows.Visibility.Hidden;
            this.brdAttachContainer.Visibility = Visibility.Hidden;

        }

       

        /// <summary>
        /// The confirmation dialog returns null when the user cancels. Otherwise its
        /// InvoicePosition and UserAnnotation go to AcceptInvoiceData along with the file path and
        /// the document, which is null if it is not an IFatturaElettronicaType. Any exception is
        /// shown in full.
        /// </summary>
        private void AcceptInvoice_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var result = InvoiceConfirmRequest.ShowConfirmMessage("Confermi l'approvazione di questa fattura e l'invio della notifica allo SdI ?", this.SelectedFileName, this.currentDocumentData as IFatturaElettronicaType, InvoiceConfirmRequest.Mode.Approvare);
                if(result != null)
                {
                    InvoiceManagerBiz invoiceBiz = new InvoiceManagerBiz();
                   Common.InvoiceManager.InvoiceResponseBaseClass resultMessage = invoiceBiz.AcceptInvoiceData(this.SelectedFileName, this.currentDocumentData as IFatturaElettronicaType, result.InvoicePosition, result.UserAnnotation);
                   System.Windows.MessageBox.Show(resultMessage.Message);
                }else
                {
                    System.Windows.MessageBox.Show("Approvazione ANNULLATA dall'utente. Nessun messaggio ");
                }
              
                
            }catch(Exception excc)
            {
                
                System.Windows.MessageBox.Show(String.Format("Si è verificato un errore contattando il server. Riprovare l'operazione. Dettaglio errore: {0}", excc.ToString()));

            }
        }

        /// <summary>
        /// Same flow as AcceptInvoice_Click, in Respingere mode and through RjectInvoiceData.
        /// </summary>
        private void RejectInvoice_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var result = InvoiceConfirmRequest.ShowConfirmMessage("Confermi la respinta di questa fattura e l'invio della notifica allo SdI ?", this.SelectedFileName, this.currentDocumentData as IFatturaElettronicaType, InvoiceConfirmRequest.Mode.Respingere);
                if (result != null)
                {
                    InvoiceManagerBiz invoiceBiz = new InvoiceManagerBiz();
                    Common.InvoiceManager.InvoiceResponseBaseClass resultMessage = invoiceBiz.RjectInvoiceData(this.SelectedFileName, this.currentDocumentData as IFatturaElettronicaType, result.InvoicePosition, result.UserAnnotation);
                    System.Windows.MessageBox.Show(resultMessage.Message);
                }
                else
                {
                    System.Windows.MessageBox.Show("Respinta ANNULLATA dall'utente");
                }
            }
            catch (Exception excc)
            {
                System.Windows.MessageBox.Show(String.Format("Si è verificato un errore contattando il server. Riprovare l'operazione. Dettaglio errore: {0}", excc.ToString()));

            }
        }

        /// <summary>
        /// Last folder passed to OnFolderSelection, possibly null, reused by btnRefresh_Click and
        /// required for filtering.
        /// </summary>
        string _selectedDirectory = null;
        /// <summary>
        /// Empty text restores the full list sorted by name. Other text keeps files whose names
        /// contain it in any case, in folder order, so "abc" matches "IT01_ABC.xml". The status
        /// shows "(matches/total)", and errors are ignored.
        /// </summary>
        private void txtSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                txtSearchResult.Text = "ricerca in corso...";
                int count = 0;
                if(string.IsNullOrWhiteSpace(this.txtSearch.Text))
                {
                    lstFiles.ItemsSource = fileList != null ? fileList.OrderBy(t => t.Name) : null;
                    count = fileList != null ? fileList.Count : 0;
                   
                }
                else if(fileList != null  && this._selectedDirectory != null)
                {
                    string searchString = this.txtSearch.Text.ToUpperInvariant();
                    // A deferred query: it is evaluated once by Count and again by the list
                    // binding.
                    var fileListQry = from t in fileList where t.Name.ToUpperInvariant().Contains(searchString) select t ;
                    lstFiles.ItemsSource = fileListQry;
                    count = fileListQry.Count();
                }

                int total = fileList != null ? fileList.Count : 0;
                txtSearchResult.Text = string.Format("({0}/{1})", count, total);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves the search text because OnFolderSelection clears it, rereads the folder, then
        /// restores the text, which runs the filter again on the new list.
        /// </summary>
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
           string searchedText = this.txtSearch.Text;
           this.OnFolderSelection(this._selectedDirectory);
           if (!string.IsNullOrWhiteSpace(searchedText))
           {
               txtSearch.Text = searchedText;   
           }
        }


    }
}
