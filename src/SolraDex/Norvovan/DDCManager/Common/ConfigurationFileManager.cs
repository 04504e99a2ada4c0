/*
 * Switches the running program to another configuration profile by copying a profile file from the
 * "Config di supporto" folder next to the executing assembly over that assembly's own .config
 * file, then making ConfigurationManager reread the sections it uses. SetConfiguration maps the
 * ConfigurationType to a file name through a fixed switch, copies the file, refreshes the
 * sections, passes the enum name to RemoteServerConfiguration and finally calls
 * SetConfigurationDone. Any exception along the way becomes the returned message instead of
 * propagating.
 */
using System;
using System.IO;
using System.Reflection;
using SolraDex.Norvovan.DDCManager.Common.Configuration;

namespace SolraDex.Norvovan.DDCManager.Common
{
    public class ConfigurationFileManager
    {
        /// <summary>
        /// Occorre copiare il file di configurazione in app.config (serve per utilizzare il sistema di configurazione in maniera indipente dal Framework)
        /// </summary>
        /// <param name="newConfigType"></param>
        /// <remarks></remarks>
        public string SetConfiguration(ConfigurationType newConfigType)
        {
            try
            {
                string executingPath = Assembly.GetExecutingAssembly().Location;
                // The target is the assembly path with ".config" appended, for example Service.exe
                // becomes Service.exe.config.
                string configPath = executingPath + ".config";
                string configPath_Dir = Path.Combine(Path.GetDirectoryName(executingPath), "Config di supporto");
                string newConfigFileName = "";
                switch (newConfigType)
                {
                    case ConfigurationType.NOT_PA:
                        newConfigFileName = "Config_Non_PubblicaAmministrazione_01.config";
                        break;
                    case ConfigurationType.TEST_NOT_PA:
                        newConfigFileName = "Config_Test.config";
                        break;
                    case ConfigurationType.PA:
                        newConfigFileName = "Config_PubblicaAmministrazione_01.config";
                        break;
                    case ConfigurationType.TEST_PA:
                        newConfigFileName = "Config_Test- PA.config";
                        break;
                    case ConfigurationType.DEMO_NOT_PA:
                        newConfigFileName = "Config_DEMO.config";
                        break;
                }
                // Overwrite is true, so the previous configuration file is replaced without any
                // backup.
                File.Copy(Path.Combine(configPath_Dir, newConfigFileName), configPath, true);

                // Without these refreshes ConfigurationManager would keep serving the cached
                // sections it read before the copy.
                System.Configuration.ConfigurationManager.RefreshSection("appSettings");
                System.Configuration.ConfigurationManager.RefreshSection("system.serviceModel/behaviors");
                System.Configuration.ConfigurationManager.RefreshSection("system.serviceModel/bindings");
                System.Configuration.ConfigurationManager.RefreshSection("system.serviceModel/client");
                System.Configuration.ConfigurationManager.RefreshSection("system.serviceModel/services");
                // The running office takes the mode of the profile.
                Configuration.Services.RemoteServerConfiguration.SetCurrentConfiguration(newConfigType.ToString());
                KnosServiceConfiguration.SetConfigurationDone();
                return "Impostazione della configurazione completata con successo";
            }
            catch (Exception ex)
            {
                // Callers must inspect the text: success and failure both return a string, and
                // this one includes the full exception.
                return string.Format("Errore durante la copia del file di configurazione selezionato {0}", ex);
            }
        }       
    }
}
