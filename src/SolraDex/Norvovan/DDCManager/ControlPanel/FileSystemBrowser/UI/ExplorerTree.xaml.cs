/*
 * Shows drives as root nodes of a lazily loaded folder tree and keeps the SelectedPath and
 * IsDeleteAllowed dependency properties in step with the selection, so the hosting window can bind
 * to them. Each node starts with a placeholder child, and its first expansion replaces that
 * placeholder with subfolders read through DirectoryBrowserBiz. Refresh, create and delete act on
 * the selected node, then reload its children by restoring the placeholder and rerunning the
 * expansion handler. The tree stays empty until StartExplore is called.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SolraDex.Norvovan.DDCManager.ControlPanel.FileSystemBrowser.Biz;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.FileSystemBrowser.UI
{
    /// <summary>
    /// Interaction logic for ExplorerTree.xaml
    /// </summary>
    public partial class ExplorerTree : UserControl
    {
        /// <summary>
        /// If construction throws, the exception is swallowed and this field stays null.
        /// </summary>
        DirectoryBrowserBiz directoryBrowserBiz;
        /// <summary>
        /// A null placeholder child gives an unloaded node an expander, and it is recognised by
        /// reference comparison.
        /// </summary>
        object dummyNode = null;       

        public ExplorerTree()
        {
            InitializeComponent();

            try
            {
                directoryBrowserBiz = new DirectoryBrowserBiz();
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Each call appends one root node per drive, tagged with its descriptor, without clearing
        /// the nodes already there.
        /// </summary>
        public void StartExplore()
        {
            foreach (DriveDescriptor drive in directoryBrowserBiz.GetDrives())
            {
                TreeViewItem item = new TreeViewItem();
                item.Header = drive.Drive;
                item.Tag = drive;
                item.FontWeight = FontWeights.Normal;
                item.Items.Add(dummyNode);
                item.Expanded += new RoutedEventHandler(folder_Expanded);
                foldersItem.Items.Add(item);
            }
        }
        void folder_Expanded(object sender, RoutedEventArgs e)
        {
            TreeViewItem item = (TreeViewItem)sender;
            // Children load only while the placeholder is the sole child, so later expansions
            // reuse the nodes already built.
            if (item.Items.Count == 1 && item.Items[0] == dummyNode)
            {
                // Because the list is cleared first, a failed listing leaves the node without a
                // placeholder, and it is not retried until RefreshSelectedPath restores one.
                item.Items.Clear();
                try
                {
                    foreach (FolderDescriptor dir in directoryBrowserBiz.GetDirectories(item.Tag.ToString()))
                    {
                        TreeViewItem subitem = new TreeViewItem();
                        // The header holds only the last segment, so "C:\Data\Logs" gives "Logs",
                        // and the full path is rebuilt from the headers on selection.
                        subitem.Header = dir.Path.Substring(dir.Path.LastIndexOf("\\") + 1);
                        subitem.Tag = dir;
                        subitem.FontWeight = FontWeights.Normal;
                        subitem.Items.Add(dummyNode);
                        subitem.Expanded += new RoutedEventHandler(folder_Expanded);
                        // Only folder nodes reload on double-click, because drive roots get no
                        // such handler.
                        subitem.MouseDoubleClick += subitem_MouseDoubleClick;
                        item.Items.Add(subitem);
                    }
                }
                catch(Exception) { }
            }
        }

        private void subitem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            RefreshSelectedPath();
        }

        private void foldersItem_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Resetting first means a cleared selection, or a node without a NodeDescriptor tag,
            // leaves delete disabled and the path empty.
            IsDeleteAllowed = false;
            SelectedPath = "";

            TreeView tree = sender as TreeView;
            if (sender == null)
                return;

            TreeViewItem item = tree.SelectedItem as TreeViewItem;
            if (item == null)
                return;

            var NodeDescro = item.Tag as NodeDescriptor;
            if (NodeDescro != null)
                IsDeleteAllowed = NodeDescro.IsDeleteAllowed;

            // Walks up from the selected node and prepends each header, adding a backslash before
            // every ancestor unless that ancestor's header already contains one. Headers "C:\",
            // "Data" and "Logs" give "Logs", then "Data\Logs", then "C:\Data\Logs".
            string strSelectedPath = "";
            string separator = "";
            do
            {
                strSelectedPath = item.Header.ToString();
                if(strSelectedPath.Contains(@"\"))
                {
                    separator = "";
                }
                SelectedPath = strSelectedPath + separator + SelectedPath;
                // A node whose parent is the TreeView itself is a root, which ends the walk.
                if (item.Parent.GetType().Equals(typeof(TreeView)))
                    break;
                item = (TreeViewItem)item.Parent;
                separator = @"\";
            } while (true);
        }

        public string SelectedPath
        {
            get { return (string)GetValue(SelectedPathProperty); }
            set
            {
                SetValue(SelectedPathProperty, value);
            }
        }
        public static readonly DependencyProperty SelectedPathProperty =
         DependencyProperty.Register("SelectedPath", typeof(string), typeof(ExplorerTree), new PropertyMetadata(null));

        /// <summary>
        /// Reloads the selected node's children by restoring the placeholder and calling the
        /// expansion handler directly with null args. It only prompts when no path is selected.
        /// </summary>
        internal void RefreshSelectedPath()
        {
            if (string.IsNullOrWhiteSpace(SelectedPath))
            {
                MessageBox.Show("Selezionare un percorso");
                return;
            }

            TreeViewItem itemSelected = foldersItem.SelectedItem as TreeViewItem;
            if (itemSelected != null)
            {
                itemSelected.Items.Clear();
                itemSelected.Items.Add(dummyNode);
                folder_Expanded(itemSelected, null);
                itemSelected.IsSelected = true;
            }
        }

        internal void TryAddNewFolder(string newFolderName)
        {
            if (string.IsNullOrWhiteSpace(SelectedPath))
            {
                MessageBox.Show("Selezionare un percorso");
                return;
            }

            TreeViewItem itemSelected = foldersItem.SelectedItem as TreeViewItem;
            if (itemSelected != null)
            {
                string result = directoryBrowserBiz.TryAddNewFolder(SelectedPath, newFolderName);
                // Any reply other than "OK" is shown to the user as the error text.
                if (result == "OK")
                {
                    RefreshSelectedPath();

                    // After the reload, expanding the node and selecting the child whose header
                    // matches the new name (ignoring case) moves SelectedPath to the new folder.
                    itemSelected.IsExpanded = true;
                    foreach (var itemChild in itemSelected.Items)
                    {
                        TreeViewItem newChildTreeView = itemChild as TreeViewItem;
                        if (newChildTreeView.Header != null && string.Equals(newChildTreeView.Header.ToString(), newFolderName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            newChildTreeView.IsSelected = true;
                            newChildTreeView.Focus();
                        }
                    }
                }
                else
                {
                    MessageBox.Show(result);
                }
            }
        }

        internal void TryDeleteFolder()
        {
            if (string.IsNullOrWhiteSpace(SelectedPath))
            {
                MessageBox.Show("Selezionare un percorso");
                return;
            }

            // The confirmation defaults to No.
            if(MessageBox.Show(string.Format("Eliminare la directory {0} ?", SelectedPath), "Eliminazione directory",
                MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.No)
                return;

            TreeViewItem itemSelected = foldersItem.SelectedItem as TreeViewItem;
            if (itemSelected != null)
            {
                string result = directoryBrowserBiz.TryDeleteFolder(SelectedPath);
                if (result == "OK")
                {
                    // Selecting the parent first moves SelectedPath to it, so the refresh reloads
                    // the parent and drops the deleted child. A deleted root has no TreeViewItem
                    // parent, so the tree is left unchanged.
                    TreeViewItem parent = itemSelected.Parent as TreeViewItem;
                    if (parent != null)
                    {
                        parent.IsSelected = true;
                        RefreshSelectedPath();
                    }
                }
                else
                {
                    MessageBox.Show(result);
                }
            }
        }

        /// <summary>
        /// Copied from the selected node's NodeDescriptor tag and false otherwise, and it drives
        /// the Delete button's IsEnabled.
        /// </summary>
        public bool IsDeleteAllowed
        {
            get { return (bool)GetValue(IsDeleteAllowedProperty); }
            set
            {
                SetValue(IsDeleteAllowedProperty, value);
            }
        }

        public static readonly DependencyProperty IsDeleteAllowedProperty =
         DependencyProperty.Register("IsDeleteAllowed", typeof(bool), typeof(ExplorerTree), new PropertyMetadata(false));
    }
}
