/*
 * Lets the user browse the directories listed in the loaded directory-analyzer configuration and
 * view their .log files through an XSLT stylesheet in the embedded browser. The folder tree is
 * built lazily: each node starts with a null placeholder child, and folder_Expanded swaps it for
 * the real subdirectories on first expansion. Selecting a folder fills lstFiles via
 * OnFolderSelection and caches the listing in fileList, which txtSearch_TextChanged filters.
 * Selecting a file parses it as XML, transforms it and hands the result to webBrowser. Closing
 * only hides the window, so the instance and its state survive.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Xml.XPath;
using System.Linq;
using System.Collections.Generic;
using System.Xml;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.Monitor
{
    /// <summary>
    /// Interaction logic for HistoryViewerPanel.xaml
    /// </summary>
    public partial class HistoryViewerPanel : Window
    {

        /// <summary>
        /// Holds the latest transform output in a field, so the stream given to NavigateToStream
        /// lives on after the local buffers are disposed.
        /// </summary>
        private MemoryStream lastDocumentOutput = new MemoryStream();
        /// <summary>
        /// Placeholder child that makes an unloaded node show an expand arrow; folder_Expanded
        /// compares against this null value to detect a node whose children were never loaded.
        /// </summary>
        private object dummyNode = null;
        private string _selectedDirectory = null;
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// The selected folder's .log files in descending name order; searches filter this cached
        /// list instead of rereading the disk.
        /// </summary>
        private List<FileInfo> fileList;

        public HistoryViewerPanel()
        {
            InitializeComponent();
            this.foldersItem.SelectedItemChanged += foldersItem_SelectedItemChanged;
            LoadDirectories();
        }

        private void LoadDirectories()
        {
            Biz.DirectoryAnalizerConfigurationBiz dacbiz = new Biz.DirectoryAnalizerConfigurationBiz();
            dacbiz.LoadConfiguration();
            // When the configuration has no Directories, the tree stays empty.
            if (dacbiz.CurrentConfiguration.Directories != null)
            {
                foreach (var d in dacbiz.CurrentConfiguration.Directories)
                {
                    TreeViewItem item = new TreeViewItem();
                    item.Header = new DirectoryInfo(d.DirectoryPath).Name;
                    // Tag keeps the full path that folder_Expanded and the selection handler read
                    // back, while the header shows only the last path segment.
                    item.Tag = d.DirectoryPath;
                    item.FontWeight = FontWeights.Normal;
                    item.Items.Add(dummyNode);
                    item.Expanded += folder_Expanded;
                    this.foldersItem.Items.Add(item);
                }
            }
        }

        void folder_Expanded(object sender, RoutedEventArgs e)
        {
            TreeViewItem item = (TreeViewItem)sender;
            // Only a node whose sole child is the placeholder gets loaded, so collapsing and
            // expanding it again does not duplicate its children.
            if (item.Items.Count == 1 && item.Items[0] == dummyNode)
            {
                item.Items.Clear();
                // Any error while listing subdirectories, such as denied access, is swallowed, and
                // the node stays expanded with no children because the placeholder was already
                // removed.
                try
                {
                    foreach (string s in Directory.GetDirectories(item.Tag.ToString()))
                    {
                        TreeViewItem subitem = new TreeViewItem();
                        // The header is the text after the last backslash, e.g. C:\Logs\Jobs gives
                        // Jobs.
                        subitem.Header = s.Substring(s.LastIndexOf("\\") + 1);
                        subitem.Tag = s;
                        subitem.FontWeight = FontWeights.Normal;
                        subitem.Items.Add(dummyNode);
                        subitem.Expanded += new RoutedEventHandler(folder_Expanded);
                        item.Items.Add(subitem);
                    }
                }
                catch (Exception) { }
            }
        }



        void foldersItem_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Any other selected object, or no selection, clears the file list.
            if (this.foldersItem.SelectedItem is TreeViewItem)
            {
                OnFolderSelection((this.foldersItem.SelectedItem as TreeViewItem).Tag as string);
            }
            else {
                OnFolderSelection(null);
            }
        }

        private void OnFolderSelection(string selectedDirectory)
        {
            // Clearing the folder before clearing the search box matters: the TextChanged event
            // that this can raise calls back here with null and only empties the list, instead of
            // reloading the old folder, and the new folder is then set and loaded.
            this._selectedDirectory = null;
            this.txtSearch.Text = null;
            this._selectedDirectory = selectedDirectory;
            if (selectedDirectory != null && Directory.Exists(selectedDirectory))
            {
                DirectoryInfo di = new DirectoryInfo(selectedDirectory);
                // Sorted by file name descending, so names that begin with a sortable date or
                // sequence list the latest first.
                fileList = di.GetFiles("*.log").OrderByDescending(a=> a.Name).ToList();
                this.lstFiles.ItemsSource = fileList;
            }
            else
            {
                this.lstFiles.ItemsSource = null;

            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            // Cancelling the close and hiding keeps this window instance, with its tree and
            // selection, available to be shown again.
            e.Cancel = true;
            this.Hide();
        }

        private void lstFiles_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var file = this.lstFiles.SelectedValue as FileInfo;
            if (file != null)
            {
                using (var fileStream = File.OpenRead(file.FullName))
                {
                    // DTDs are ignored and no resolver is set, so parsing the log fetches no
                    // external entities.
                    var logReaderSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                    XPathDocument myXPathDoc;
                    using (XmlReader logReader = XmlReader.Create(fileStream, logReaderSettings))
                    {
                        myXPathDoc = new XPathDocument(logReader);
                    }
                    System.Xml.Xsl.XslCompiledTransform myXslTrans = new System.Xml.Xsl.XslCompiledTransform();
                    // The stylesheet is read from an embedded assembly resource and compiled again
                    // on every file selection.
                    using (var stream = typeof(HistoryViewerPanel).Assembly.GetManifestResourceStream("SolraDex.Knos.DDCManager.ControlPanel.Resources.JobHistoryViewver.xslt"))
                    {
                        using (XmlReader reader = XmlReader.Create(stream))
                        {
                            myXslTrans.Load(reader);
                        }
                    }
                    using (var fs = new MemoryStream())
                    {
                        using (XmlTextWriter myWriter = new XmlTextWriter(fs, null))
                        {
                            myXslTrans.Transform(myXPathDoc, null, myWriter);
                            // The bytes are copied into a new stream because fs is disposed when
                            // its using block ends.
                            this.lastDocumentOutput = new MemoryStream(fs.ToArray());
                        }
                    }
                    this.webBrowser.NavigateToStream(this.lastDocumentOutput);
                }
            }
        }

        private void txtSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            // An empty or whitespace search reloads the folder from disk through
            // OnFolderSelection, restoring the full list.
            if (string.IsNullOrWhiteSpace(this.txtSearch.Text))
            {
                OnFolderSelection(this._selectedDirectory);
            }
            else {
                if (this.fileList != null && this._selectedDirectory != null)
                {
                    // Both sides are upper-cased, so the match ignores case, e.g. err matches
                    // JOB_ERR.log; the Where result is lazy and is evaluated when the list reads
                    // it.
                    var searchString = this.txtSearch.Text.ToUpperInvariant();
                    this.lstFiles.ItemsSource = this.fileList.Where(t => t.Name.ToUpperInvariant().Contains(searchString));
                }
            }
        }
    }
}
