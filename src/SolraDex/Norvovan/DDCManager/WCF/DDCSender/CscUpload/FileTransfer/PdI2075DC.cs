namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Data contract di <see cref="PdI2075"/>.
    /// </summary>
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DataContractAttribute(Name = "PdI2075DC", Namespace = "http://www.cs-schemas.example/CS/2015/11")]
    public class PdI2075DC : PdIBase
    {
        /// <summary>
        /// Codice contratto.
        /// </summary>
        [OptionalField]
        private string CodiceContrattoField;

        /// <summary>
        /// Codice Fiscale della Controparte.
        /// </summary>
        [OptionalField]
        private string CodiceFiscaleControparteField;

        /// <summary>
        /// Data contratto.
        /// </summary>
        [OptionalField]
        private System.Nullable<System.DateTime> DataContrattoField;

        /// <summary>
        /// Denominazione e/o ragione sociale della Controparte.
        /// </summary>
        [OptionalField]
        private string DenominazioneControparteField;

        /// <summary>
        /// Descrizione tipologia contratto.
        /// </summary>
        [OptionalField]
        private string DescrizioneTipologiaContrattoField;

        /// <summary>
        /// Indica il tipo di impegno.
        /// </summary>
        private PdIFileType FileTypeField;

        /// <summary>
        /// Partita IVA della Controparte.
        /// </summary>
        [OptionalField]
        private string PartitaIvaControparteField;

        /// <summary>
        /// Periodo di riferimento.
        /// </summary>
        private int PeriodoRiferimentoField;

        /// <summary>
        /// Riferimento contratto.
        /// </summary>
        [OptionalField]
        private string RiferimentoContrattoField;

        /// <summary>
        /// Codice contratto.
        /// </summary>
        [DataMember()]
        public string CodiceContratto
        {
            get
            {
                return this.CodiceContrattoField;
            }

            set
            {
                if ((object.ReferenceEquals(this.CodiceContrattoField, value) != true))
                {
                    this.CodiceContrattoField = value;
                    this.RaisePropertyChanged("CodiceContratto");
                }
            }
        }

        /// <summary>
        /// Codice Fiscale della Controparte.
        /// </summary>
        [DataMember()]
        public string CodiceFiscaleControparte
        {
            get
            {
                return this.CodiceFiscaleControparteField;
            }

            set
            {
                if ((object.ReferenceEquals(this.CodiceFiscaleControparteField, value) != true))
                {
                    this.CodiceFiscaleControparteField = value;
                    this.RaisePropertyChanged("CodiceFiscaleControparte");
                }
            }
        }

        /// <summary>
        /// Data contratto.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> DataContratto
        {
            get
            {
                return this.DataContrattoField;
            }

            set
            {
                if ((this.DataContrattoField.Equals(value) != true))
                {
                    this.DataContrattoField = value;
                    this.RaisePropertyChanged("DataContratto");
                }
            }
        }

        /// <summary>
        /// Denominazione e/o ragione sociale della Controparte.
        /// </summary>
        [DataMember()]
        public string DenominazioneControparte
        {
            get
            {
                return this.DenominazioneControparteField;
            }

            set
            {
                if ((object.ReferenceEquals(this.DenominazioneControparteField, value) != true))
                {
                    this.DenominazioneControparteField = value;
                    this.RaisePropertyChanged("DenominazioneControparte");
                }
            }
        }

        /// <summary>
        /// Descrizione tipologia contratto.
        /// </summary>
        [DataMember()]
        public string DescrizioneTipologiaContratto
        {
            get
            {
                return this.DescrizioneTipologiaContrattoField;
            }

            set
            {
                if ((object.ReferenceEquals(this.DescrizioneTipologiaContrattoField, value) != true))
                {
                    this.DescrizioneTipologiaContrattoField = value;
                    this.RaisePropertyChanged("DescrizioneTipologiaContratto");
                }
            }
        }

        /// <summary>
        /// Indica il tipo di impegno.
        /// </summary>
        [DataMember(IsRequired = true)]
        public PdIFileType FileType
        {
            get
            {
                return this.FileTypeField;
            }

            set
            {
                if ((this.FileTypeField.Equals(value) != true))
                {
                    this.FileTypeField = value;
                    this.RaisePropertyChanged("FileType");
                }
            }
        }

        /// <summary>
        /// Partita IVA della Controparte.
        /// </summary>
        [DataMember()]
        public string PartitaIvaControparte
        {
            get
            {
                return this.PartitaIvaControparteField;
            }

            set
            {
                if ((object.ReferenceEquals(this.PartitaIvaControparteField, value) != true))
                {
                    this.PartitaIvaControparteField = value;
                    this.RaisePropertyChanged("PartitaIvaControparte");
                }
            }
        }

        /// <summary>
        /// Periodo di riferimento.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public int PeriodoRiferimento
        {
            get
            {
                return this.PeriodoRiferimentoField;
            }

            set
            {
                if ((this.PeriodoRiferimentoField.Equals(value) != true))
                {
                    this.PeriodoRiferimentoField = value;
                    this.RaisePropertyChanged("PeriodoRiferimento");
                }
            }
        }

        /// <summary>
        /// Riferimento contratto.
        /// </summary>
        [DataMember()]
        public string RiferimentoContratto
        {
            get
            {
                return this.RiferimentoContrattoField;
            }

            set
            {
                if ((object.ReferenceEquals(this.RiferimentoContrattoField, value) != true))
                {
                    this.RiferimentoContrattoField = value;
                    this.RaisePropertyChanged("RiferimentoContratto");
                }
            }
        }
    }
}
