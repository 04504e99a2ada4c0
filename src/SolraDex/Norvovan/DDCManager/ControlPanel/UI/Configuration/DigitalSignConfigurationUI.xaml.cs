/*
 * Lets the user edit a digital-signature service configuration held by a configuration biz object,
 * and test it. SetCurrentBiz must be called first: it fills the combo boxes, makes the biz's
 * CurrentConfiguration the DataContext, loads both password boxes and then subscribes the change
 * handlers. The handlers afterwards cast DataContext to DigitalSignServiceConfiguration and write
 * to it directly. The test button checks the URL for the chosen mode, then hands off to the biz.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using System.Windows.Data;
using SolraDex.Norvovan.DDCManager.ControlPanel.Framework;


namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.Configuration
{
    /// <summary>
    /// Interaction logic for DigitalSignConfigurationUI.xaml
    /// </summary>
    public partial class DigitalSignConfigurationUI : UserControl
    {
        /// <summary>
        /// Kept only for the test button; it is null if SetCurrentBiz was given another
        /// IConfigurationBiz type.
        /// </summary>
        private DigitalSignServerConfiguragionBiz iBiz;

        public DigitalSignConfigurationUI()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Imposta biz corrente per usare i suoi metodi.
        /// </summary>
        /// <param name="activeConfiguration"></param>
        internal void SetCurrentBiz(IConfigurationBiz activeConfiguration)
        {
            // The direct casts below throw if activeConfiguration is not a
            // DigitalSignServerConfiguragionBiz, so that type is a precondition.
            iBiz = activeConfiguration as DigitalSignServerConfiguragionBiz;
            //Recupero e ImpostO la liste della tipologie di firma
            cmbDigitalSignMode.ItemsSource = new List<DigitalSignatureMode>()
            { 
                DigitalSignatureMode.None, 
                 DigitalSignatureMode.PKNet, 
                 DigitalSignatureMode.Namirial,
                 DigitalSignatureMode.Solradex_AliasLab 
                 , DigitalSignatureMode.Solradex_ALBENIX
            };
            // The owner kind is offered as plain strings, not an enum.
            cmbDigitalSignatureOwnerKind.ItemsSource = new List<string>
            {
                "person",
                "company"
            };
            // The binding is OneWay, so only changes from the biz's CurrentConfiguration reach the
            // DataContext. Field edits go into the configuration object itself, not back through
            // this binding.
            BindingHelper.CreateBinding(this, FrameworkElement.DataContextProperty, activeConfiguration, "CurrentConfiguration", BindingMode.OneWay);
            // Password boxes cannot be data-bound, so both passwords are copied in by hand.
            pdwDigitalSignature.Password = ((DigitalSignServerConfiguragionBiz)activeConfiguration).CurrentConfiguration.DigitalSignaturePwd;
            // The handler is attached only after the initial value is set, so loading the password
            // does not write back into the configuration.
            pdwDigitalSignature.PasswordChanged += pdwDigitalSignature_PasswordChanged;
            pwdSignServerPassword.Password = ((DigitalSignServerConfiguragionBiz)activeConfiguration).CurrentConfiguration.ServerCredentialPassword;
            pwdSignServerPassword.PasswordChanged += pwdCertificatePid_PasswordChanged;
            //Evento di cambio del type ir firma di alto livello
            cmbDigitalSignMode.SelectionChanged += cmbDigitalSignMode_SelectionChanged;
        }

        /// <summary>
        /// Resets the panel to a default (credentials disabled, endpoint URL shown), then changes
        /// it for the selected mode. It reads the mode from the DataContext rather than from the
        /// combo box.
        /// </summary>
        private void cmbDigitalSignMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            txtSignServerUserName.IsEnabled = false;
            pwdSignServerPassword.IsEnabled = false;
            lblEndpointRemoteUrlDesc.Visibility = System.Windows.Visibility.Visible;
            txtEndpointRemoteUrl.Visibility = System.Windows.Visibility.Visible;
            lblEndpointRemoteUrl.Visibility = System.Windows.Visibility.Visible;

            // This mode hides the endpoint URL fields and keeps the credential fields disabled.
            if (((DigitalSignServiceConfiguration)this.DataContext).DigitalSignMode == DigitalSignatureMode.PKNet)
            {
                txtSignServerUserName.IsEnabled = false;
                pwdSignServerPassword.IsEnabled = false;
                lblEndpointRemoteUrlDesc.Visibility = System.Windows.Visibility.Collapsed;
                txtEndpointRemoteUrl.Visibility = System.Windows.Visibility.Collapsed;
                lblEndpointRemoteUrl.Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (((DigitalSignServiceConfiguration)this.DataContext).DigitalSignMode == DigitalSignatureMode.Solradex_AliasLab)
            {
                txtSignServerUserName.IsEnabled = true;
                pwdSignServerPassword.IsEnabled = true;
                // A default URL is filled in only when the field is empty or whitespace. A value
                // the user typed is kept when switching modes.
                if (String.IsNullOrWhiteSpace(((DigitalSignServiceConfiguration)this.DataContext).RemoteServiceUrl))
                {
                    ((DigitalSignServiceConfiguration)this.DataContext).RemoteServiceUrl = "http://192.168.243.117:8280/CryptoApplianceWS/FRMCryptoApplianceService/FRMCryptoAppliance";
                }
            }
            else if (((DigitalSignServiceConfiguration)this.DataContext).DigitalSignMode == DigitalSignatureMode.Namirial)
            {
                if (String.IsNullOrWhiteSpace(((DigitalSignServiceConfiguration)this.DataContext).RemoteServiceUrl))
                {
                    ((DigitalSignServiceConfiguration)this.DataContext).RemoteServiceUrl = "http://[IP_SWS_VIRTUAL_MACHINE]:8080/SignEngineWeb/services";
                }
            }
            else if (((DigitalSignServiceConfiguration)this.DataContext).DigitalSignMode == DigitalSignatureMode.Solradex_ALBENIX)
            {
                // This mode enables the credentials, shows the owner and signer groups, and hides
                // the generic endpoint fields.
                if (string.IsNullOrWhiteSpace(((DigitalSignServiceConfiguration)this.DataContext).RemoteServiceUrl))
                {
                    ((DigitalSignServiceConfiguration)this.DataContext).RemoteServiceUrl = "https://signing-auth-test.example";
                }
                txtSignServerUserName.IsEnabled = true;
                pwdSignServerPassword.IsEnabled = true;
                grdAlbenixOwnerGroup.Visibility = System.Windows.Visibility.Visible;
                grdAlbenixSignerGroup.Visibility = System.Windows.Visibility.Visible;

                lblEndpointRemoteUrlDesc.Visibility = System.Windows.Visibility.Collapsed;
                txtEndpointRemoteUrl.Visibility = System.Windows.Visibility.Collapsed;
                lblEndpointRemoteUrl.Visibility = System.Windows.Visibility.Collapsed;
                // The early return skips the collapse below, so the owner and signer groups stay
                // visible only for this mode.
                return;
            }

            // Reached by every other mode, including None, so the owner and signer groups are
            // hidden.
            grdAlbenixOwnerGroup.Visibility = System.Windows.Visibility.Collapsed;
            grdAlbenixSignerGroup.Visibility = System.Windows.Visibility.Collapsed;
        }
        /// <summary>
        /// Copies the sign-server password into the configuration on every keystroke.
        /// </summary>
        private void pwdCertificatePid_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ((DigitalSignServiceConfiguration)this.DataContext).ServerCredentialPassword = pwdSignServerPassword.Password;
        }

        /// <summary>
        /// Copies the signature password into the configuration on every keystroke.
        /// </summary>
        private void pdwDigitalSignature_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ((DigitalSignServiceConfiguration)this.DataContext).DigitalSignaturePwd = pdwDigitalSignature.Password;

        }

        /// <summary>
        /// Runs the URL checks, then the biz test. Any exception, including one from a null
        /// RemoteServiceUrl in the Contains calls, is caught and shown.
        /// </summary>
        private void btnTestCurrentConfiguration_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                DigitalSignServiceConfiguration currentConfiguration = (DigitalSignServiceConfiguration)this.DataContext;
                if (currentConfiguration.DigitalSignMode == DigitalSignatureMode.Solradex_AliasLab)
                {
                    // A URL missing any of these path segments only raises a warning. The test
                    // still runs afterwards.
                    if (!currentConfiguration.RemoteServiceUrl.Contains("CryptoApplianceWS")
                        || !currentConfiguration.RemoteServiceUrl.Contains("FRMCryptoApplianceService")
                        || !currentConfiguration.RemoteServiceUrl.Contains("FRMCryptoAppliance"))
                    {
                        MessageBox.Show("Avviso: Controllare l'url della servizio remoto, non sembra corrispondere al percorso noto http://[SERVERNAME]/CryptoApplianceWS/FRMCryptoApplianceService/FRMCryptoAppliance");
                    }
                }
                if (currentConfiguration.DigitalSignMode == DigitalSignatureMode.Namirial)
                {
                    if (!currentConfiguration.RemoteServiceUrl.Contains("SignEngineWeb")
                        || !currentConfiguration.RemoteServiceUrl.Contains("services"))
                    {
                        MessageBox.Show("Avviso: Controllare l'url della servizio remoto, non sembra corrispondere al percorso noto http://[IP_SWS_VIRTUAL_MACHINE]:8080/SignEngineWeb/services");
                    }
                }
                // Shows whatever text the biz returns as the test result.
                MessageBox.Show(iBiz.TestCurrentConfiguration(), "Risultato test configurazione notifica", MessageBoxButton.OK);
            }
            catch (Exception ex)
            {

                // The full exception, including its stack trace, is formatted into the message.
                MessageBox.Show(String.Format("Eccezione durante l'invocazione del test. Errore : {0}", ex));
            }
        }
    }
}
