/*
 * Loads, checks and saves the directory analysis configuration through a
 * ConfigurationServiceProxy, and builds the office list a hub user can choose from. The shared
 * state is currentConfiguration. LoadConfiguration replaces it, and before that it asks the
 * service to undo tested changes on the previous instance. TestConfiguration and
 * ValidateAllConfiguration set each DirectoryConfig's IsValidated flag. SaveConfiguration sends
 * the configuration only after every check passes. Save and validation failures are shown in
 * message boxes and reported by returning false. GetOfficeDescriptor reloads the configuration
 * before querying companies, so the office flags match the directories currently stored by the
 * service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.WCFService;
using SolraDex.Norvovan.DDCManager.Common.HubModel;
using System.Windows.Forms;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
    /// <summary>
    /// Implements IConfigurationBiz, which exposes ConfigurationName and a base-typed
    /// CurrentConfiguration. Change notifications come from BaseBiz's OnPropertyChanging and
    /// OnPropertyChanged.
    /// </summary>
    public class DirectoryAnalizerConfigurationBiz : BaseBiz, IConfigurationBiz
    {
        /// <summary>
        /// Created once in the constructor and used for every service call this instance makes.
        /// </summary>
        private ConfigurationServiceProxy configurationServiceProxy;

        /// <summary>
        /// Null until the first LoadConfiguration. SaveConfiguration needs a prior load, because
        /// validation enumerates its Directories.
        /// </summary>
        private DirectoryAnalizerConfiguration currentConfiguration;

        public DirectoryAnalizerConfigurationBiz()
        {
            configurationServiceProxy = new ConfigurationServiceProxy();
        }

        public void LoadConfiguration()
        {
            // The undo runs before the fetch, so it targets the instance about to be discarded,
            // not the newly loaded one.
            if (currentConfiguration != null)
            {
                configurationServiceProxy.UndoTestedDirectoryConfiguration(currentConfiguration);
            }
            DirectoryAnalizerConfiguration loadedConfiguration = configurationServiceProxy.GetDirectoriesConfiguration();
            // A null list becomes an empty one, so validation and GetOfficeDescriptor can
            // enumerate Directories without null checks.
            if (loadedConfiguration.Directories == null)
            {
                loadedConfiguration.Directories = new List<DirectoryConfig>();
            }
            // Assigning through the property raises the change notifications, but only when the
            // new object differs by Object.Equals.
            CurrentConfiguration = loadedConfiguration;
        }

        /// <summary>
        /// Returns true only if every directory passes validation and the service call does not
        /// throw. Validation itself may already have shown its own message boxes before the generic
        /// one below.
        /// </summary>
        public bool SaveConfiguration()
        {
            if (ValidateAllConfiguration())
            {
                try
                {
                    configurationServiceProxy.SaveDirectoriesConfiguration(this.currentConfiguration);
                    return true;
                }
                catch (Exception ex)
                {
                    // The exception text is appended directly to the fixed message, with no
                    // separator.
                    MessageBox.Show("Errore durante il salvataggio della configurazione." + ex.Message);
                }
            }
            else
            {
                MessageBox.Show("La validazione delle directory non è andata a buon fine, correggere gli errori e riprovare.");
            }
            return false;
        }

        public void UndoTestedDirectoryConfiguration()
        {
            try
            {
                // Only configurations flagged as changed are sent for undo. Any exception is
                // ignored, including the one thrown when nothing has been loaded yet.
                if (this.currentConfiguration.IsConfigurationChanged)
                {
                    configurationServiceProxy.UndoTestedDirectoryConfiguration(currentConfiguration);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enforces two rules: every directory must pass the service test, and each cycle
        /// (IsCicloAttivo true or false) may have at most one FEPASyncro directory. Example: three
        /// directories, two of them active-cycle FEPASyncro. All three are tested, both synced ones
        /// get IsValidated false even if their tests returned "OK", the message reports 2, and the
        /// result is false.
        /// </summary>
        private bool ValidateAllConfiguration()
        {
            bool returnValue = true;
            foreach (DirectoryConfig curConfig in currentConfiguration.Directories)
            {
                string validationOutput = TestConfiguration(curConfig);
                // The &= does not stop the loop, so every directory is tested and flagged even
                // after an earlier failure.
                returnValue &= (validationOutput == "OK");
            }

            // The query is lazy, so Count() and the foreach each run it again over Directories.
            var directoryCicloAttivoSincronizzata = currentConfiguration.Directories.Where(d => d.IsCicloAttivo && d.JobMode == JobMode.FEPASyncro);
            if (directoryCicloAttivoSincronizzata != null && directoryCicloAttivoSincronizzata.Count() > 1)
            {
                foreach (DirectoryConfig curConfig in directoryCicloAttivoSincronizzata)
                {
                    // This overwrites the IsValidated value that TestConfiguration set moments
                    // earlier.
                    curConfig.IsValidated = false;
                }
                MessageBox.Show("Ci sono " + directoryCicloAttivoSincronizzata.Count() + " directory sincronizzate sul ciclo attivo. E' possibile sincronizzare una sola cartella per il ciclo attivo");
                returnValue = false;
            }

            // The same single-folder rule, applied to the passive cycle.
            var directoryCiclpPassivo = currentConfiguration.Directories.Where(d => d.IsCicloAttivo == false && d.JobMode == JobMode.FEPASyncro);
            if (directoryCiclpPassivo != null && directoryCiclpPassivo.Count() > 1)
            {
                foreach (DirectoryConfig curConfig in directoryCiclpPassivo)
                {
                    curConfig.IsValidated = false;
                }
                MessageBox.Show("Ci sono " + directoryCiclpPassivo.Count() + " directory sincronizzate sul ciclo passivo. E' possibile sincronizzare una sola cartella per il ciclo passivo");
                returnValue = false;
            }

            return returnValue;
        }
        
        /// <summary>
        /// The returned string is "OK" on success. Otherwise it is the service's own text, or the
        /// full ToString of any exception thrown by the call. IsValidated is always set from this
        /// result, so the flag reflects the latest test.
        /// </summary>
        public string TestConfiguration(DirectoryConfig configToTest)
        {
            string retValue = "OK";
            try
            {
                retValue = configurationServiceProxy.TestDirectoryConfiguration(configToTest);
            }
            catch(Exception ex)
            {
                retValue = ex.ToString();
            }
            configToTest.IsValidated = retValue == "OK";
            return retValue;
        }
        #region IConfigurationBiz implementation
        public DirectoryAnalizerConfiguration CurrentConfiguration
        {
            get { return currentConfiguration; }
            set
            {
                // Object.Equals handles null on either side and uses any Equals override the
                // configuration type defines.
                if (!Object.Equals(currentConfiguration, value))
                {
                    OnPropertyChanging("CurrentConfiguration");
                    currentConfiguration = value;
                    OnPropertyChanged("CurrentConfiguration");
                }
            }
        }

        public string ConfigurationName
        {
            get { return "Directories analyzer"; }
        }

        /// <summary>
        /// The explicit interface member exposes the same instance as ConfigurationBaseClass for
        /// callers that only know IConfigurationBiz.
        /// </summary>
        ConfigurationBaseClass IConfigurationBiz.CurrentConfiguration
        {
            get { return currentConfiguration; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reloads the configuration, fetches the companies, flattens their linked offices, and
        /// marks as selected and already selected every office whose Id equals some directory's
        /// HUBOfficeCode. Example: directories with codes A and B, offices A and C. A gets both
        /// flags and C stays unflagged. Returns null only when the service returned no company
        /// list.
        /// </summary>
        public List<OfficeDescriptor> GetOfficeDescriptor(string hubUserName, string hubPassword, string hubCompany)
        {
            LoadConfiguration();
            //Uso la login normale per leggere la configurazione gia caricata, cosi effettuo la distinzione di aziende e uffici
            List<CompanyDescriptor> companies = GetCompanyList(hubUserName, hubPassword, hubCompany);
            if (companies != null)
            {
                List<OfficeDescriptor> listOfficesDescriptor = new List<OfficeDescriptor>();
                foreach (CompanyDescriptor curCompany in companies)
                {
                    listOfficesDescriptor.AddRange(curCompany.UfficiCollegati);
                }

                if (this.CurrentConfiguration != null && this.CurrentConfiguration.Directories != null)
                {
                    foreach (DirectoryConfig directory in this.CurrentConfiguration.Directories)
                    {
                        foreach (OfficeDescriptor officeRead in listOfficesDescriptor.Where(od => od.Id == directory.HUBOfficeCode))
                        {
                            officeRead.IsAlreadySelected = true;
                            officeRead.IsSelected = true;
                        }
                    }
                }

                return listOfficesDescriptor;
            }
            return null;
        }

        /// <summary>
        /// Both message boxes can appear for one call. The list is returned as received, so it can
        /// be null or empty. An empty list makes GetOfficeDescriptor return an empty office list,
        /// not null.
        /// </summary>
        private List<CompanyDescriptor> GetCompanyList(string tempUsername, string tempPassword, string tempCompany)
        {
            HubConfigurationCompanyListResponse loginResponse = configurationServiceProxy.GetCompanyList(new HubConfigurationCompanyListRequest
            {
                TempUsername = tempUsername,
                TempPassword = tempPassword,
                TempCompanyRequested = tempCompany
            });

            if (!string.IsNullOrWhiteSpace(loginResponse.Error))
            {
                MessageBox.Show(loginResponse.Error);
            }

            if (loginResponse.CompanyList == null || loginResponse.CompanyList.Count == 0)
            {
                MessageBox.Show("Nessuna azienda / ufficio trovato per l'utenza inserita");
            }

            return loginResponse.CompanyList;
        }
        #endregion
    }
}
