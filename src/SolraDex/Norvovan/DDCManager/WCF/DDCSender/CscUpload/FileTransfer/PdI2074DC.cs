namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Data contract di <see cref="PdI2074"/>.
    /// </summary>
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DataContractAttribute(Name = "PdI2074DC", Namespace = "http://www.cs-schemas.example/CS/2015/11")]
    public class PdI2074DC : PdIBase
    {
        /// <summary>
        /// Codice Fiscale del destinatario del preventivo e/o documento d'offerta.
        /// </summary>
        [OptionalField]
        private string CodiceFiscaleDestinatarioField;

        /// <summary>
        /// Codice Fiscale del fornitore del preventivo e/o documento d'offerta.
        /// </summary>
        [OptionalField]
        private string CodiceFiscaleFornitoreField;

        /// <summary>
        /// Codice preventivo e/o documento d'offerta.
        /// </summary>
        [OptionalField]
        private string CodicePreventivoOffertaField;

        /// <summary>
        /// Data preventivo e/o documento d'offerta.
        /// </summary>
        [OptionalField]
        private System.Nullable<System.DateTime> DataPreventivoOffertaField;

        /// <summary>
        /// Denominazione e/o ragione sociale del destinatario del preventivo e/o documento d'offerta.
        /// </summary>
        [OptionalField]
        private string DenominazioneDestinatarioField;

        /// <summary>
        /// Denominazione e/o ragione sociale del fornitore del preventivo e/o documento d'offerta.
        /// </summary>
        [OptionalField]
        private string DenominazioneFornitoreField;

        /// <summary>
        /// Descrizione tipologia preventivo e/o documento d'offerta.
        /// </summary>
        [OptionalField]
        private string DescrizioneTipologiaPreventivoOffertaField;

        /// <summary>
        /// Indica il tipo di impegno.
        /// </summary>
        private PdIFileType FileTypeField;

        /// <summary>
        /// Identificativo Paese del destinatario del preventivo e/o documento d'offerta.
        /// </summary>
        [OptionalField]
        private string IdPaeseDestinatarioField;

        /// <summary>
        /// Identificativo Paese del fornitore del preventivo e/o documento d'offerta.
        /// </summary>
        [OptionalField]
        private string IdPaeseFornitoreField;

        /// <summary>
        /// Partita IVA del destinatario del preventivo e/o documento d'offerta.
        /// </summary>
        [OptionalField]
        private string PartitaIvaDestinatarioField;

        /// <summary>
        /// Partita IVA del fornitore del preventivo e/o documento d'offerta.
        /// </summary>
        [OptionalField]
        private string PartitaIvaFornitoreField;

        /// <summary>
        /// Periodo di riferimento.
        /// </summary>
        private int PeriodoRiferimentoField;

        /// <summary>
        /// Riferimento al preventivo e/o documento d'offerta.
        /// </summary>
        [OptionalField]
        private string RiferimentoPreventivoOffertaField;

        /// <summary>
        /// Codice Fiscale del destinatario del preventivo e/o documento d'offerta.
        /// </summary>
        [DataMember()]
        public string CodiceFiscaleDestinatario
        {
            get
            {
                return this.CodiceFiscaleDestinatarioField;
            }

            set
            {
                if ((object.ReferenceEquals(this.CodiceFiscaleDestinatarioField, value) != true))
                {
                    this.CodiceFiscaleDestinatarioField = value;
                    this.RaisePropertyChanged("CodiceFiscaleDestinatario");
                }
            }
        }

        /// <summary>
        /// Codice Fiscale del fornitore del preventivo e/o documento d'offerta.
        /// </summary>
        [DataMember()]
        public string CodiceFiscaleFornitore
        {
            get
            {
                return this.CodiceFiscaleFornitoreField;
            }

            set
            {
                if ((object.ReferenceEquals(this.CodiceFiscaleFornitoreField, value) != true))
                {
                    this.CodiceFiscaleFornitoreField = value;
                    this.RaisePropertyChanged("CodiceFiscaleFornitore");
                }
            }
        }

        /// <summary>
        /// Codice preventivo e/o documento d'offerta.
        /// </summary>
        [DataMember()]
        public string CodicePreventivoOfferta
        {
            get
            {
                return this.CodicePreventivoOffertaField;
            }

            set
            {
                if ((object.ReferenceEquals(this.CodicePreventivoOffertaField, value) != true))
                {
                    this.CodicePreventivoOffertaField = value;
                    this.RaisePropertyChanged("CodicePreventivoOfferta");
                }
            }
        }

        /// <summary>
        /// Data preventivo e/o documento d'offerta.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> DataPreventivoOfferta
        {
            get
            {
                return this.DataPreventivoOffertaField;
            }

            set
            {
                if ((this.DataPreventivoOffertaField.Equals(value) != true))
                {
                    this.DataPreventivoOffertaField = value;
                    this.RaisePropertyChanged("DataPreventivoOfferta");
                }
            }
        }

        /// <summary>
        /// Denominazione e/o ragione sociale del destinatario del preventivo e/o documento d'offerta.
        /// </summary>
        [DataMember()]
        public string DenominazioneDestinatario
        {
            get
            {
                return this.DenominazioneDestinatarioField;
            }

            set
            {
                if ((object.ReferenceEquals(this.DenominazioneDestinatarioField, value) != true))
                {
                    this.DenominazioneDestinatarioField = value;
                    this.RaisePropertyChanged("DenominazioneDestinatario");
                }
            }
        }

        /// <summary>
        /// Denominazione e/o ragione sociale del fornitore del preventivo e/o documento d'offerta.
        /// </summary>
        [DataMember()]
        public string DenominazioneFornitore
        {
            get
            {
                return this.DenominazioneFornitoreField;
            }

            set
            {
                if ((object.ReferenceEquals(this.DenominazioneFornitoreField, value) != true))
                {
                    this.DenominazioneFornitoreField = value;
                    this.RaisePropertyChanged("DenominazioneFornitore");
                }
            }
        }

        /// <summary>
        /// Descrizione tipologia preventivo e/o documento d'offerta.
        /// </summary>
        [DataMember()]
        public string DescrizioneTipologiaPreventivoOfferta
        {
            get
            {
                return this.DescrizioneTipologiaPreventivoOffertaField;
            }

            set
            {
                if ((object.ReferenceEquals(this.DescrizioneTipologiaPreventivoOffertaField, value) != true))
                {
                    this.DescrizioneTipologiaPreventivoOffertaField = value;
                    this.RaisePropertyChanged("DescrizioneTipologiaPreventivoOfferta");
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
        /// Identificativo Paese del destinatario del preventivo e/o documento d'offerta.
        /// </summary>
        [DataMember()]
        public string IdPaeseDestinatario
        {
            get
            {
                return this.IdPaeseDestinatarioField;
            }

            set
            {
                if ((object.ReferenceEquals(this.IdPaeseDestinatarioField, value) != true))
                {
                    this.IdPaeseDestinatarioField = value;
                    this.RaisePropertyChanged("IdPaeseDestinatario");
                }
            }
        }

        /// <summary>
        /// Identificativo Paese del fornitore del preventivo e/o documento d'offerta.
        /// </summary>
        [DataMember()]
        public string IdPaeseFornitore
        {
            get
            {
                return this.IdPaeseFornitoreField;
            }

            set
            {
                if ((object.ReferenceEquals(this.IdPaeseFornitoreField, value) != true))
                {
                    this.IdPaeseFornitoreField = value;
                    this.RaisePropertyChanged("IdPaeseFornitore");
                }
            }
        }

        /// <summary>
        /// Partita IVA del destinatario del preventivo e/o documento d'offerta.
        /// </summary>
        [DataMember()]
        public string PartitaIvaDestinatario
        {
            get
            {
                return this.PartitaIvaDestinatarioField;
            }

            set
            {
                if ((object.ReferenceEquals(this.PartitaIvaDestinatarioField, value) != true))
                {
                    this.PartitaIvaDestinatarioField = value;
                    this.RaisePropertyChanged("PartitaIvaDestinatario");
                }
            }
        }

        /// <summary>
        /// Partita IVA del fornitore del preventivo e/o documento d'offerta.
        /// </summary>
        [DataMember()]
        public string PartitaIvaFornitore
        {
            get
            {
                return this.PartitaIvaFornitoreField;
            }

            set
            {
                if ((object.ReferenceEquals(this.PartitaIvaFornitoreField, value) != true))
                {
                    this.PartitaIvaFornitoreField = value;
                    this.RaisePropertyChanged("PartitaIvaFornitore");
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
        /// Riferimento al preventivo e/o documento d'offerta.
        /// </summary>
        [DataMember()]
        public string RiferimentoPreventivoOfferta
        {
            get
            {
                return this.RiferimentoPreventivoOffertaField;
            }

            set
            {
                if ((object.ReferenceEquals(this.RiferimentoPreventivoOffertaField, value) != true))
                {
                    this.RiferimentoPreventivoOffertaField = value;
                    this.RaisePropertyChanged("RiferimentoPreventivoOfferta");
                }
            }
        }
    }
}
