/*
 * User control that edits one field mapping, a KnosToIndexFieldConfiguration set as DataContext.
 * The mapping takes either a constant value or a source attribute, plus an optional sub-detail
 * source and field and a decoder group. Its bindings are built in code by RefreshBinding, which
 * runs again whenever the DataContext, CurrentSource, CurrentExportContext or the selected source
 * changes. It also listens to the mapping's PropertyChanged to switch between the constant-value
 * and attribute editors. Most bindings are made only when both a DataContext and CurrentSource are
 * set.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using SolraDex.Norvovan.DDCManager.Common.DataDecoder;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine;
using SolraDex.Norvovan.DDCManager.ControlPanel.Framework;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;
using System.Windows.Data;
using System.ComponentModel;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;


namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ExportKnosPubb
{
    public partial class KnosFieldToIndexFieldMappingDetails : System.Windows.Controls.UserControl
    {


        #region Custom Events

        /// <summary>
        /// Setting CurrentSource runs OnCurrentDestinationChanged, which rebuilds the bindings.
        /// </summary>
        public static readonly DependencyProperty CurrentSourceProperty =
           DependencyProperty.Register("CurrentSource"
           , typeof(ExportPubblicationSource)
           , typeof(KnosFieldToIndexFieldMappingDetails)
           , new PropertyMetadata(null, OnCurrentDestinationChanged));

        public ExportPubblicationSource CurrentSource
        {
            get { return (ExportPubblicationSource)GetValue(CurrentSourceProperty); }
            set { SetValue(CurrentSourceProperty, value); }
        }

        #endregion

        /// <summary>
        /// CurrentExportContext supplies the GroupList used to turn a stored group id into the
        /// selected decoder group.
        /// </summary>
        public static readonly DependencyProperty CurrentExportContextProperty =
           DependencyProperty.Register("CurrentExportContext"
           , typeof(DataDecoderConfig)
           , typeof(KnosFieldToIndexFieldMappingDetails)
           , new PropertyMetadata(null, OnCurrentExportContextChanged));



        #region Custom Events

        public DataDecoderConfig CurrentExportContext
        {
            get { return (DataDecoderConfig)GetValue(CurrentExportContextProperty); }
            set { SetValue(CurrentExportContextProperty, value); }
        }

        #endregion

        public KnosFieldToIndexFieldMappingDetails()
        {

            this.InitializeComponent();
            this.DataContextChanged += XmlToFieldMappingDetails_DataContextChanged;
            this.MouseDoubleClick += KnosFieldToIndexFieldMappingDetails_MouseDoubleClick;
            this.btnPubbTypeSelector.Click += btnPubbTypeSelector_Click;

            this.selectedDest.SelectionChanged += selectedDest_SelectionChanged;
            // The sub-detail field list is bound one way from the mapping, so this handler writes
            // the user's choice back to SubDetailsSourceDataConfiguration by hand.
            this.selectedSubDetails.SelectionChanged += (a, evt) =>
            {
                (this.DataContext as KnosToIndexFieldConfiguration).SubDetailsSourceDataConfiguration =
                    this.selectedSubDetails.SelectedItem as SourceDataFieldConfiguration;
            };
        }

        void selectedDest_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A new source changes which sub-detail and visibility bindings apply, so they are
            // rebuilt.
            RefreshBinding();
        }

        void btnPubbTypeSelector_Click(object sender, RoutedEventArgs e)
        {
            KnosAvailablePublicationSourceClassWindow dlg = new KnosAvailablePublicationSourceClassWindow();
            if (dlg.ShowDialog() == true)
            {
                
                this.assignSubdetailInfo(dlg);
            }
        }

        private void assignSubdetailInfo(KnosAvailablePublicationSourceClassWindow dlg)
        {
            var mapping = this.DataContext as KnosToIndexFieldConfiguration;
            if (mapping != null)
            {
                // The chosen publication source class becomes the source's sub-detail data source.
                // EnsureExportSourceConfig is called on it before the bindings are rebuilt.
                mapping.Source.SubDetailsDataSource = dlg.Result;
                var biz = new ExportKnosToCCTConfigurationBiz();
                biz.EnsureExportSourceConfig(mapping.Source.SubDetailsDataSource);
                RefreshBinding();
            }

        }

        void KnosFieldToIndexFieldMappingDetails_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }

        void XmlToFieldMappingDetails_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var oldContext = e.OldValue as INotifyPropertyChanged;
            // Unhooking the old mapping stops its changes from reaching this control;
            // RefreshBinding then hooks the new one.
            if (oldContext != null)
                oldContext.PropertyChanged -= KnosFieldToIndexFieldMappingDetails_PropertyChanged;

            RefreshBinding();
        }

        private static void OnCurrentDestinationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var frame = d as KnosFieldToIndexFieldMappingDetails;
            frame.RefreshBinding();
        }

        private static void OnCurrentExportContextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var frame = d as KnosFieldToIndexFieldMappingDetails;
            frame.RefreshBinding();
        }

        private void RefreshBinding()
        {
            // The sub-detail area starts hidden and is shown only through the binding made below,
            // when the mapping has a source.
            this.SubDetailsSourceInfo.Visibility = System.Windows.Visibility.Collapsed;
            
            var map = this.DataContext as KnosToIndexFieldConfiguration;
            // Through BooleanToIndexConverter, index 0 of the rule ComboBox means attribute
            // (false) and index 1 means constant value (true). This binding is made even without
            // CurrentSource.
            BindingHelper.CreateBinding(this.cmbSelectedRule, ComboBox.SelectedIndexProperty
                , this.DataContext, "IsConstantValue", System.Windows.Data.BindingMode.TwoWay, BooleanToIndexConverter.Instance);

            // Removing before adding keeps a single subscription when RefreshBinding runs several
            // times for the same mapping.
            if (this.DataContext != null && this.DataContext is INotifyPropertyChanged)
            {
                (this.DataContext as INotifyPropertyChanged).PropertyChanged -= KnosFieldToIndexFieldMappingDetails_PropertyChanged;
                (this.DataContext as INotifyPropertyChanged).PropertyChanged += KnosFieldToIndexFieldMappingDetails_PropertyChanged;
            }

            if (this.DataContext != null)
            {
                if (this.CurrentSource != null)
                {
                    // The binding is two-way: picking an item in selectedDest sets the mapping's
                    // Source, and clearing the selection clears it.
                    BindingHelper.CreateBinding(this.selectedDest, ComboBox.SelectedItemProperty, this.DataContext, "Source", BindingMode.TwoWay);
                    // The remove button shows only while a Source is set.
                    BindingHelper.CreateBinding(this.btnRemoveMapping, Button.VisibilityProperty, this.DataContext, "Source", BindingMode.OneWay, NotNullToVisibilityConverter.Instance);
                    
                    this.SubDetailsSourceInfo.Visibility = System.Windows.Visibility.Collapsed;
                    if (map != null && map.Source != null)
                    {
                        // Set directly here once; later changes arrive through the PropertyChanged
                        // handler below.
                        this.ConstantValueInfo.Visibility = (map as KnosToIndexFieldConfiguration).IsConstantValue?
                            System.Windows.Visibility.Visible:System.Windows.Visibility.Collapsed;

                        this.AttributeSelector.Visibility = (map as KnosToIndexFieldConfiguration).IsConstantValue ?
                            System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;


                        BindingHelper.CreateBinding(this.SubDetailsSourceInfo, Button.VisibilityProperty, this.DataContext
                        , "Source.IsSubDetailsSelectionEnabled",
                        BindingMode.OneWay, BooleanToVisibilityConverter.Instace);
                    }
                    // These bindings go through Source.SubDetailsDataSource, so with no source or
                    // no sub-detail source they show nothing.
                    BindingHelper.CreateBinding(this.subDocTypeSelected, TextBlock.TextProperty, this.DataContext, "Source.SubDetailsDataSource.ClassName", System.Windows.Data.BindingMode.OneWay);
                    BindingHelper.CreateBinding(this.selectedSubDetails, ComboBox.ItemsSourceProperty, this.DataContext, "Source.SubDetailsDataSource.AvailableFields", System.Windows.Data.BindingMode.OneWay);
                    BindingHelper.CreateBinding(this.selectedSubDetails, Selector.SelectedItemProperty, this.DataContext, "SubDetailsSourceDataConfiguration", System.Windows.Data.BindingMode.OneWay);
                    BindingHelper.CreateBinding(this.chbIsDecodingDataEnabled, ToggleButton.IsCheckedProperty, this.DataContext, "IsDecodingDataEnabled", System.Windows.Data.BindingMode.TwoWay);

                    // Without an export context there is no group list to match against, so the
                    // decoder group selector is left unbound.
                    if (this.CurrentExportContext != null)
                    {
                        BindingHelper.CreateBinding(this.cmbMappingAvailable, Selector.SelectedItemProperty
                            , this.DataContext, "DecoderGroupSelected",
                            BindingMode.TwoWay, DecoderGroupConverter.Instance, this.CurrentExportContext.GroupList);
                    }
                }
            }
        }

        void KnosFieldToIndexFieldMappingDetails_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            var map = this.DataContext as KnosToIndexFieldConfiguration;
            if (map == null)
                return;
            // Runs on any property change of the mapping, not only IsConstantValue, and keeps
            // exactly one of the two editors visible.
            this.ConstantValueInfo.Visibility = map.IsConstantValue ?
                            System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;

            this.AttributeSelector.Visibility = map.IsConstantValue ?
                System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
        }

        private void btnRemoveMapping_Click(object sender, RoutedEventArgs e)
        {
            // Through the two-way SelectedItem binding, this sets the mapping's Source to null.
            this.selectedDest.SelectedItem = null;
        }
    }
}
