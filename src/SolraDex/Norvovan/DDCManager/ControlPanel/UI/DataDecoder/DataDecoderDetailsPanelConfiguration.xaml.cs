/*
 * Lets the user edit the key-to-value pairs of a DecoderGroup. On a DataContext change, the grid
 * is bound to the group's DecoderDataList. The add and remove buttons change that same list rather
 * than the grid, so the grid and the group stay in step.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.Common.DataDecoder;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.DataDecoder
{
    /// <summary>
    /// Interaction logic for DataDecoderDetailsPanelConfiguration.xaml
    /// </summary>
    public partial class DataDecoderDetailsPanelConfiguration : UserControl
    {
        public DataDecoderDetailsPanelConfiguration()
        {
            InitializeComponent();
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(DataDecoderDetailsPanelConfiguration_DataContextChanged);
        }

        void DataDecoderDetailsPanelConfiguration_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            DecoderGroup dg = this.DataContext as DecoderGroup;
            if (dg != null)
            {
                grdData.ItemsSource = dg.DecoderDataList;
            }
        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            DecoderGroup dg = this.DataContext as DecoderGroup;
            if (dg != null)
            {
                // The new row gets placeholder text in both fields, so the user can spot it and
                // overwrite it in the grid.
                dg.DecoderDataList.Add(new DecoderData()
                {
                    DecodingKey = "[Inserisci la nuova chiave]",
                    DecodedValue = "[Inserisci il nuovo valore decodificato]" 
                });
            }
        }

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            DecoderGroup dg = this.DataContext as DecoderGroup;
            if (dg != null)
            {
                // The selected row can be a non-DecoderData item, such as the grid's new-item
                // placeholder, so the type test keeps Remove from getting null.
                if (grdData.SelectedItem != null && grdData.SelectedItem is DecoderData)
                {
                    dg.DecoderDataList.Remove(grdData.SelectedItem as DecoderData);
                }
            }
        }
    }
}
