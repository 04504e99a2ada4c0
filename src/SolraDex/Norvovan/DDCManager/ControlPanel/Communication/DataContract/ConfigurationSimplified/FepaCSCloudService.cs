/*
 * Holds the editable settings for a cloud upload service: three upload directory configurations
 * and the identity fields of the producing subject, each field paired with a validity flag. Every
 * setter stores a value only when it differs from the current one, and then passes the property
 * name to OnPropertyChanged from ServiceConfigBase. The base class drives two hooks.
 * OnEnableErrorEmit forwards error emission to the three directory objects.
 * OnValidateConfiguration runs the base checks first and, only if they pass, recomputes all six
 * validity flags from the identity strings and combines them into the result.
 */
using System;
using System.IO;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Communication.DataContract.ConfigurationSimplified
{
    /// <summary>
    /// The directory objects are created in the constructor, so the error-emission and validation
    /// hooks below can rely on them existing unless a caller replaces them.
    /// </summary>
    public class FepaCSCloudService : ServiceConfigBase
    {
        /// <summary>
        /// Backing fields for the three directories; their setters compare with Equals before
        /// storing.
        /// </summary>
        private SingleDirectoryConfig commonDirectory;

        private SingleDirectoryConfig fepaActive;

        private SingleDirectoryConfig fepaPassive;

        /// <summary>
        /// Each identity string has a bool beside it that OnValidateConfiguration overwrites on
        /// every successful run.
        /// </summary>
        private string soggettoProduttore_IdPaese;

        private bool isSoggettoProduttore_IdPaeseValid;

        private string soggettoProduttore_PartitaIva;

        private bool isSoggettoProduttore_PartitaIvaValid;

        private string soggettoProduttore_CodiceFiscale;

        private bool isSoggettoProduttore_CodiceFiscaleValid;

        private string soggettoProduttore_Denominazione;

        private bool isSoggettoProduttore_DenominazioneValid;

        private string soggettoProduttore_Nome;

        private bool isSoggettoProduttore_NomeValid;

        private string soggettoProduttore_Cognome;

        private bool isSoggettoProduttore_CognomeValid;

        /// <summary>
        /// Assigns through the public properties rather than the fields, so each directory
        /// assignment also reaches OnPropertyChanged during construction, because the fields start
        /// null and Equals against null is false.
        /// </summary>
        public FepaCSCloudService()
            : base()
        {
            // Only the fixed display title and description are set here; every other directory
            // setting keeps whatever SingleDirectoryConfig defaults to.
            this.CommonDirectory = new SingleDirectoryConfig();
            this.CommonDirectory.DirectoryTitle = "Directory generica XML + allegati (nomeallegato.*.xml + nomeallegato.*";
            this.CommonDirectory.DirectoryDescription = "Upload documenti generici in conservazione cloud con file metadati .xml";

            this.FEPAActive = new SingleDirectoryConfig();
            this.FEPAActive.DirectoryTitle = "Directory per file FEPA ciclo ATTIVO gestiti manualmente";
            this.FEPAActive.DirectoryDescription = "Upload della FATTURE FRP PA e non PA relative al ciclo attivo in conservazione sostitutitiva sul server CCT Solradex";

            this.FEPAPassive = new SingleDirectoryConfig();
            this.FEPAPassive.DirectoryTitle = "Directory per file gestiti manualmente (nomeallegato.*.meta + nomeallegato.*)";
            this.FEPAPassive.DirectoryDescription = "Upload documenti generici in conservazione cloud con file metadati .meta";
        }

        /// <summary>
        /// Common directory
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public SingleDirectoryConfig CommonDirectory
        {
            get
            {
                return this.commonDirectory;
            }
            set
            {
                // Equals is called on the incoming value, so value must not be null; whether two
                // distinct instances count as equal depends on the equality SingleDirectoryConfig
                // defines.
                if (!value.Equals(this.commonDirectory))
                {
                    this.commonDirectory = value;
                    this.OnPropertyChanged("CommonDirectory");
                }
            }
        }

        /// <summary>
        /// FEPA Directory active
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public SingleDirectoryConfig FEPAActive
        {
            get
            {
                return this.fepaActive;
            }
            set
            {
                // Same rule as CommonDirectory: assigning an equal value leaves the field
                // unchanged and does not call OnPropertyChanged.
                if (!value.Equals(this.fepaActive))
                {
                    this.fepaActive = value;
                    this.OnPropertyChanged("FEPAActive");
                }
            }
        }


        /// <summary>
        /// FEPA Directory
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public SingleDirectoryConfig FEPAPassive
        {
            get
            {
                return this.fepaPassive;
            }
            set
            {
                if (!value.Equals(this.fepaPassive))
                {
                    this.fepaPassive = value;
                    this.OnPropertyChanged("FEPAPassive");
                }
            }
        }

        /// <summary>
        /// SoggettoProduttore_IdPaese
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SoggettoProduttore_IdPaese
        {
            get
            {
                return this.soggettoProduttore_IdPaese;
            }
            set
            {
                // The string != operator compares text ordinally, so assigning identical text
                // again is silent, while null and an empty string count as different values.
                if (this.soggettoProduttore_IdPaese != value)
                {
                    this.soggettoProduttore_IdPaese = value;
                    this.OnPropertyChanged("SoggettoProduttore_IdPaese");
                }
            }
        }

        /// <summary>
        /// IsSoggettoProduttore_IdPaeseValid
        /// </summary>
        public bool IsSoggettoProduttore_IdPaeseValid
        {
            get
            {
                // Returns the stored flag passed through the base class ValidationValue rather
                // than the raw field, so what callers and the validation below read is whatever
                // that method yields.
                return this.ValidationValue(this.isSoggettoProduttore_IdPaeseValid);
            }
            set
            {
                // The setter compares against the raw field, not the getter's result, so a change
                // notification reflects only a change in the stored flag.
                if (this.isSoggettoProduttore_IdPaeseValid != value)
                {
                    this.isSoggettoProduttore_IdPaeseValid = value;
                    this.OnPropertyChanged("IsSoggettoProduttore_IdPaeseValid");
                }
            }
        }

        /// <summary>
        /// SoggettoProduttore_PartitaIva
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SoggettoProduttore_PartitaIva
        {
            get
            {
                return this.soggettoProduttore_PartitaIva;
            }
            set
            {
                if (this.soggettoProduttore_PartitaIva != value)
                {
                    this.soggettoProduttore_PartitaIva = value;
                    this.OnPropertyChanged("SoggettoProduttore_PartitaIva");
                }
            }
        }

        /// <summary>
        /// IsSoggettoProduttore_PartitaIvaValid
        /// </summary>
        public bool IsSoggettoProduttore_PartitaIvaValid
        {
            get
            {
                return this.ValidationValue(this.isSoggettoProduttore_PartitaIvaValid);
            }
            set
            {
                if (this.isSoggettoProduttore_PartitaIvaValid != value)
                {
                    this.isSoggettoProduttore_PartitaIvaValid = value;
                    this.OnPropertyChanged("IsSoggettoProduttore_PartitaIvaValid");
                }
            }
        }

        /// <summary>
        /// SoggettoProduttore_CodiceFiscale
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SoggettoProduttore_CodiceFiscale
        {
            get
            {
                return this.soggettoProduttore_CodiceFiscale;
            }
            set
            {
                if (this.soggettoProduttore_CodiceFiscale != value)
                {
                    this.soggettoProduttore_CodiceFiscale = value;
                    this.OnPropertyChanged("SoggettoProduttore_CodiceFiscale");
                }
            }
        }

        /// <summary>
        /// IsSoggettoProduttore_CodiceFiscaleValid
        /// </summary>
        public bool IsSoggettoProduttore_CodiceFiscaleValid
        {
            get
            {
                return this.ValidationValue(this.isSoggettoProduttore_CodiceFiscaleValid);
            }
            set
            {
                if (this.isSoggettoProduttore_CodiceFiscaleValid != value)
                {
                    this.isSoggettoProduttore_CodiceFiscaleValid = value;
                    this.OnPropertyChanged("IsSoggettoProduttore_CodiceFiscaleValid");
                }
            }
        }

        /// <summary>
        /// SoggettoProduttore_Denominazione
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SoggettoProduttore_Denominazione
        {
            get
            {
                return this.soggettoProduttore_Denominazione;
            }
            set
            {
                if (this.soggettoProduttore_Denominazione != value)
                {
                    this.soggettoProduttore_Denominazione = value;
                    this.OnPropertyChanged("SoggettoProduttore_Denominazione");
                }
            }
        }

        /// <summary>
        /// IsSoggettoProduttore_DenominazioneValid
        /// </summary>
        public bool IsSoggettoProduttore_DenominazioneValid
        {
            get
            {
                return this.ValidationValue(this.isSoggettoProduttore_DenominazioneValid);
            }
            set
            {
                if (this.isSoggettoProduttore_DenominazioneValid != value)
                {
                    this.isSoggettoProduttore_DenominazioneValid = value;
                    this.OnPropertyChanged("IsSoggettoProduttore_DenominazioneValid");
                }
            }
        }

        /// <summary>
        /// SoggettoProduttore_Nome
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SoggettoProduttore_Nome
        {
            get
            {
                return this.soggettoProduttore_Nome;
            }
            set
            {
                if (this.soggettoProduttore_Nome != value)
                {
                    this.soggettoProduttore_Nome = value;
                    this.OnPropertyChanged("SoggettoProduttore_Nome");
                }
            }
        }

        /// <summary>
        /// IsSoggettoProduttore_NomeValid
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool IsSoggettoProduttore_NomeValid
        {
            // Unlike the other five validity flags, this property carries DataMember, so it is
            // part of the serialized data contract.
            get
            {
                return this.ValidationValue(this.isSoggettoProduttore_NomeValid);
            }
            set
            {
                if (this.isSoggettoProduttore_NomeValid != value)
                {
                    this.isSoggettoProduttore_NomeValid = value;
                    this.OnPropertyChanged("IsSoggettoProduttore_NomeValid");
                }
            }
        }

        /// <summary>
        /// SoggettoProduttore_Cognome
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SoggettoProduttore_Cognome
        {
            get
            {
                return this.soggettoProduttore_Cognome;
            }
            set
            {
                if (this.soggettoProduttore_Cognome != value)
                {
                    this.soggettoProduttore_Cognome = value;
                    this.OnPropertyChanged("SoggettoProduttore_Cognome");
                }
            }
        }

        /// <summary>
        /// IsSoggettoProduttore_CognomeValid
        /// </summary>
        public bool IsSoggettoProduttore_CognomeValid
        {
            get
            {
                return this.ValidationValue(this.isSoggettoProduttore_CognomeValid);
            }
            set
            {
                if (this.isSoggettoProduttore_CognomeValid != value)
                {
                    this.isSoggettoProduttore_CognomeValid = value;
                    this.OnPropertyChanged("IsSoggettoProduttore_CognomeValid");
                }
            }
        }

        /// <summary>
        /// Calls the base hook first, then forwards to each directory configuration.
        /// </summary>
        protected override void OnEnableErrorEmit()
        {
            base.OnEnableErrorEmit();

            // The three calls dereference the fields directly, so each directory must still be
            // non-null when this hook runs.
            this.commonDirectory.EnableErrorEmit();
            this.fepaActive.EnableErrorEmit();
            this.fepaPassive.EnableErrorEmit();
        }

        /// <summary>
        /// Returns false at once if the base validation fails; in that case the identity flags keep
        /// their previous values and no message from this class is shown.
        /// </summary>
        protected override bool OnValidateConfiguration(bool emitMessages)
        {
            var baseresp = base.OnValidateConfiguration(emitMessages);

            if (!baseresp)
            {
                return baseresp;
            }

            // Each flag becomes true when its string holds at least one non-whitespace character.
            // For example, " " counts as blank and sets the flag false, while "IT" sets it true.
            IsSoggettoProduttore_CodiceFiscaleValid = !string.IsNullOrWhiteSpace(SoggettoProduttore_CodiceFiscale);
            IsSoggettoProduttore_PartitaIvaValid = !string.IsNullOrWhiteSpace(SoggettoProduttore_PartitaIva);
            IsSoggettoProduttore_IdPaeseValid = !string.IsNullOrWhiteSpace(SoggettoProduttore_IdPaese);
            // The denomination passes either when it is filled or when both first name and surname
            // are filled. One operand reads the field soggettoProduttore_Nome instead of the
            // property, but both hold the same string.
            IsSoggettoProduttore_DenominazioneValid = !string.IsNullOrWhiteSpace(SoggettoProduttore_Denominazione) || (!string.IsNullOrWhiteSpace(soggettoProduttore_Nome) && !string.IsNullOrWhiteSpace(SoggettoProduttore_Cognome));
            // Surname and first name are each accepted when filled, or when a denomination makes
            // them unnecessary. For example, with a blank denomination, a first name set and a
            // blank surname, the flags come out as denomination false, surname false and first
            // name true.
            IsSoggettoProduttore_CognomeValid = !string.IsNullOrWhiteSpace(SoggettoProduttore_Cognome) || !string.IsNullOrWhiteSpace(SoggettoProduttore_Denominazione);
            IsSoggettoProduttore_NomeValid = !string.IsNullOrWhiteSpace(SoggettoProduttore_Nome) || !string.IsNullOrWhiteSpace(SoggettoProduttore_Denominazione);
            // Reads the flags back through their getters, so ValidationValue applies here. Tax
            // code, VAT number and country id must all pass, plus the name rule. Worked case:
            // denomination filled and names blank gives denomination, surname and first name all
            // true, so the result is true if the other three pass. A blank denomination with only
            // a first name gives false. In effect, a producer is accepted with either a
            // denomination or both a first name and a surname.
            bool respValid =
                IsSoggettoProduttore_CodiceFiscaleValid &&
                IsSoggettoProduttore_PartitaIvaValid &&
                IsSoggettoProduttore_IdPaeseValid &&
                (IsSoggettoProduttore_DenominazioneValid || (IsSoggettoProduttore_CognomeValid && IsSoggettoProduttore_NomeValid));

            // Messages are shown only when the caller asks for them. The WPF MessageBox.Show call
            // is modal and blocks until the user closes it, which is why callers that validate
            // silently pass emitMessages as false.
            if (emitMessages && !respValid)
            {
                System.Windows.MessageBox.Show("Correggere le informazioni del soggetto produttore");
            }

            // The flags have already been updated and their change notifications sent before this
            // result is returned, whatever the result is.
            return respValid;
        }
    }
}
