/*
 * Holds one directory choice for a simplified configuration: a path, a title and a description.
 * Each raises a change notification only when its value differs. A validity flag is recomputed
 * from the path on every assignment. Overall validation passes only when base validation passes
 * and that flag is true. Enabling error output re-announces the flag so bound views refresh its
 * display.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig.SimpleConfigPanel;
using SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig.SimpleConfigPanel.Wf;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Communication.DataContract.ConfigurationSimplified
{
    public class SingleDirectoryConfig : ConfigBase
    {
        private string directoryPath;
        private bool isDirectoryPathValid;
        private string directoryDescription;
        private string directoryTitle;

        [DataMember]
        public string DirectoryPath
        {
            get
            {
                return directoryPath;
            }

            set
            {
                if (!String.Equals(value, directoryPath))
                {
                    directoryPath = value;
                    OnPropertyChanged("DirectoryPath");
                }
                // This runs on every assignment, including an unchanged value, so setting the same
                // path again re-checks the directory. The false argument is passed to
                // WizardFlowManager.ValidateDirectory as it stands.
                IsDirectoryPathValid = WizardFlowManager.ValidateDirectory(directoryPath, false);

            }
        }

        [DataMember]
        public bool IsDirectoryPathValid
        {
            // The getter returns whatever ValidationValue from ConfigBase makes of the stored
            // flag, not the raw field.
            get { return ValidationValue(isDirectoryPathValid); }
            set
            {
                isDirectoryPathValid = value;
                OnPropertyChanged("IsDirectoryPathValid");
            }
        }

        [DataMember]
        public string DirectoryDescription
        {
            get
            {
                return directoryDescription;
            }

            set
            {
                if (!String.Equals(value, directoryDescription))
                {
                    directoryDescription = value;
                    OnPropertyChanged("DirectoryDescription");
                }
            }
        }

        [DataMember]
        public string DirectoryTitle
        {
            get
            {
                return directoryTitle;
            }

            set
            {
                if (!String.Equals(value, directoryTitle))
                {
                    directoryTitle = value;
                    OnPropertyChanged("DirectoryTitle");
                }
            }
        }

        protected override bool OnValidateConfiguration(bool emitMessages)
        {
            // Base validation runs first, and its failure returns at once, so the directory check
            // adds to the base rules rather than replacing them.
            if (!base.OnValidateConfiguration(emitMessages))
            {
                return false;
            }
            return IsDirectoryPathValid;
        }

        protected override void OnEnableErrorEmit()
        {
            OnPropertyChanged("IsDirectoryPathValid");
        }
    }
}
