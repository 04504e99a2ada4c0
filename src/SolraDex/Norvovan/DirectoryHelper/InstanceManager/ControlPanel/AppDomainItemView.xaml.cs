using System;
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager.ControlPanel
{
    /// <summary>
    /// Interaction logic for AppDomainItemView.xaml
    /// </summary>
    public partial class AppDomainItemView : UserControl
    {
        //Parametro di collegamento utilizzato per il DP TryAutoStart
        public static readonly DependencyProperty TryAutoStartProperty = DependencyProperty.Register("TryAutoStart",
            typeof(Boolean),
            typeof(AppDomainItemView),
            new PropertyMetadata(true));

        public static readonly DependencyProperty ControlPanelButtonVisibilityProperty = DependencyProperty.Register("ControlPanelButtonVisibility",
            typeof(Visibility),
            typeof(AppDomainItemView),
            new PropertyMetadata(Visibility.Visible));



        public AppDomainItemView()
        {
            InitializeComponent();
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(AppDomainItemView_DataContextChanged);
        }


        /// <summary>
        /// Gestisce il cambiamento di contesto per configurare i bottoni
        /// </summary>
        void AppDomainItemView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            //Se il dataContext è null non riesco a configurare i bottoni                   
            if (this.DataContext == null)
                return;

            AppDomainConfig domainCofiguration = this.DataContext as AppDomainConfig;

            if (domainCofiguration != null)
            {
                domainCofiguration.RefreshStatus();

                if (TryAutoStart && domainCofiguration.AutoStartControlPanel && domainCofiguration.Status == "AVVIATO")
                {
                    //Avvio automatico del control panel se previsto e se il servizio è disponibile
                    Button_Click(null, null);

                    if (DDCManager.ControlPanel.SimpleConfigurationMode.IsSimpleConfiguration)
                    {
                        //Chiude l'applicazione (si presume in simpleConfigurationMode)
                        Application.Current.Shutdown();
                    }
                }
            }
        }





        /// <summary>
        /// Parametro di collegamento utilizzato per il DP TryAutoStart
        /// </summary>                
        public bool TryAutoStart
        {
            get { return (bool)GetValue(TryAutoStartProperty); }
            set { SetValue(TryAutoStartProperty, value); }
        }


        /// <summary>
        /// Proprietà che regola la visibilità del pulsante di avvio
        /// </summary>        
        public Visibility ControlPanelButtonVisibility
        {
            get { return (Visibility)GetValue(ControlPanelButtonVisibilityProperty); }
            set { SetValue(ControlPanelButtonVisibilityProperty, value); }
        }


        /// <summary>
        /// Avvia il pannello utente associato all'appdomain
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            AppDomainConfig config = this.DataContext as AppDomainConfig;

            if (config != null)
                config.TryStartControlPanel();
        }





    }



}
