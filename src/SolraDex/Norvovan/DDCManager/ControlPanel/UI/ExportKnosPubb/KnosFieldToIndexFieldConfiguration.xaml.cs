using System.Windows;
using System.Windows.Controls;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ExportKnosPubb
{
    public partial class KnosFieldToIndexFieldConfiguration : UserControl
    {
        /// <summary>
        /// If true its allowed to delete mapping from this class
        /// </summary>
        public static readonly DependencyProperty AllowDeleteMappingProperty =
            DependencyProperty.Register("AllowDeleteMapping", typeof(bool), typeof(KnosFieldToIndexFieldConfiguration), new PropertyMetadata(true));

        /// <summary>
        /// Default Constructor
        /// </summary>
        public KnosFieldToIndexFieldConfiguration()
        {
            InitializeComponent();
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(XmlToKnosConfiguration_DataContextChanged);
            
        }

        /// <summary>
        /// On data context Changed
        /// </summary>
        /// <param name="sender">Usercontrol</param>
        /// <param name="e">Event data</param>
        void XmlToKnosConfiguration_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// If true its allowed to delete mapping from this class
        /// </summary>
        public bool AllowDeleteMapping
        {
            get { return (bool)GetValue(AllowDeleteMappingProperty); }
            set { SetValue(AllowDeleteMappingProperty, value); }
        }
    }
}
