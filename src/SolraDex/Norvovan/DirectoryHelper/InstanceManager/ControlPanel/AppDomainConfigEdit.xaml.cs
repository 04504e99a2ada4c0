/*
 * Dialog that collects a new office's code, description, colour, portal mode and port, prefilled
 * on Loaded from StartDefaultName, StartDefaultPort and fixed defaults. OK builds an
 * AppDomainConfig and checks it with EntityValidator. If the check fails, it lists the messages in
 * txtErrors and keeps the dialog open; otherwise it stores the result in CurrentConfiguration and
 * sets DialogResult. With AutoConfigAndAutoClose set before the window loads, the proposed values
 * are submitted at once, so the dialog closes by itself when they are valid.
 */
using System;
using System.Linq;
using System.Windows;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.ControlPanel.Biz;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager.ControlPanel
{
    /// <summary>
    /// Dati di un nuovo ufficio (codice, descrizione, colore, portale, porta), validati con le regole di AppDomainConfig
    /// </summary>
    public partial class AppDomainConfigEdit : Window
    {
        public const string DEFAULT_OFFICE_HEX_COLOR = "#EBCA67";

        public AppDomainConfigEdit()
        {
            InitializeComponent();
            // These five mode constants are the only choices; Loaded selects the first one,
            // NOT_PA, as the default.
            cmbServiceConfigurationId.ItemsSource = new[] { ModeConfigurationList.NOT_PA, ModeConfigurationList.PA, ModeConfigurationList.TEST_NOT_PA, ModeConfigurationList.TEST_PA, ModeConfigurationList.DEMO_NOT_PA };
            this.Loaded += new RoutedEventHandler(AppDomainConfigEdit_Loaded);
        }

        /// <summary>
        /// Porta proposta
        /// </summary>
        public int StartDefaultPort { get; set; }

        /// <summary>
        /// Codice proposto
        /// </summary>
        public string StartDefaultName { get; set; }

        /// <summary>
        /// Conferma da sola i valori proposti se validi
        /// </summary>
        public bool AutoConfigAndAutoClose { get; set; }

        /// <summary>
        /// Configurazione confermata
        /// </summary>
        public AppDomainConfig CurrentConfiguration { get; private set; }

        void AppDomainConfigEdit_Loaded(object sender, RoutedEventArgs e)
        {
            // Code and description both start from the same proposed name.
            txtCode.Text = StartDefaultName;
            txtDescription.Text = StartDefaultName;
            txtOfficeHexColor.Text = DEFAULT_OFFICE_HEX_COLOR;
            cmbServiceConfigurationId.SelectedIndex = 0;
            // The proposed port defaults to 0, which fails the 400 to 36000 range unless the
            // caller sets StartDefaultPort.
            txtServiceManagerChannelPort.Text = StartDefaultPort.ToString();

            // The start properties must be set before the window is shown, because Loaded reads
            // them once at this point.
            if (AutoConfigAndAutoClose)
                btnOK_Click(null, null);
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            int port;
            // The TryParse result is ignored: text such as "abc" leaves the port at 0, so the user
            // sees the range message instead of a parse error.
            int.TryParse(txtServiceManagerChannelPort.Text, out port);
            AppDomainConfig config = new AppDomainConfig()
            {
                Code = txtCode.Text,
                Description = txtDescription.Text,
                OfficeHexColor = txtOfficeHexColor.Text,
                ServiceConfigurationId = (cmbServiceConfigurationId.SelectedItem as string) ?? "",
                ServiceManagerChannelPort = port
            };

            EntityValidationResult validation = new EntityValidator<AppDomainConfig>().Validate(config);
            if (validation.HasError)
            {
                // Shows all the failed rules at once, one message per line.
                txtErrors.Text = string.Join(Environment.NewLine, validation.Errors.Select(er => er.ErrorMessage));
                return;
            }

            CurrentConfiguration = config;
            // Setting DialogResult closes a window opened with ShowDialog and returns true to the
            // caller.
            DialogResult = true;
        }
    }
}
