namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Data contract di <see cref="PdI2076"/>.
    /// </summary>
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DataContractAttribute(Name = "PdI2076DC", Namespace = "http://www.cs-schemas.example/CS/2015/11")]
    public class PdI2076DC : PdIBase
    {
        /// <summary>
        /// Data di Fine.
        /// </summary>
        [OptionalField()]
        private System.Nullable<System.DateTime> DataFineField;

        /// <summary>
        /// Data di Inizio.
        /// </summary>
        [OptionalField()]
        private System.Nullable<System.DateTime> DataInizioField;

        /// <summary>
        /// Indica il tipo di impegno.
        /// </summary>
        private PdIFileType FileTypeField;

        /// <summary>
        /// Pagina finale.
        /// </summary>
        [OptionalField()]
        private System.Nullable<int> PaginaFinaleField;

        /// <summary>
        /// Pagina iniziale.
        /// </summary>
        [OptionalField()]
        private System.Nullable<int> PaginaInizialeField;

        /// <summary>
        /// Periodo di riferimento.
        /// </summary>
        private int PeriodoRiferimentoField;

        /// <summary>
        /// Identificativo sezionale.
        /// </summary>
        [OptionalField()]
        private string SezionaleField;

        /// <summary>
        /// Tipo di registro.
        /// </summary>
        private string TipoField;

        /// <summary>
        /// Data di Fine.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> DataFine
        {
            get
            {
                return this.DataFineField;
            }

            set
            {
                if ((this.DataFineField.Equals(value) != true))
                {
                    this.DataFineField = value;
                    this.RaisePropertyChanged("DataFine");
                }
            }
        }

        /// <summary>
        /// Data di Inizio.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> DataInizio
        {
            get
            {
                return this.DataInizioField;
            }

            set
            {
                if ((this.DataInizioField.Equals(value) != true))
                {
                    this.DataInizioField = value;
                    this.RaisePropertyChanged("DataInizio");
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

        [DataMember()]
        public System.Nullable<int> PaginaFinale
        {
            get
            {
                return this.PaginaFinaleField;
            }

            set
            {
                if ((this.PaginaFinaleField.Equals(value) != true))
                {
                    this.PaginaFinaleField = value;
                    this.RaisePropertyChanged("PaginaFinale");
                }
            }
        }

        [DataMember()]
        public System.Nullable<int> PaginaIniziale
        {
            get
            {
                return this.PaginaInizialeField;
            }

            set
            {
                if ((this.PaginaInizialeField.Equals(value) != true))
                {
                    this.PaginaInizialeField = value;
                    this.RaisePropertyChanged("PaginaIniziale");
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
        /// Identificativo sezionale.
        /// </summary>
        [DataMember()]
        public string Sezionale
        {
            get
            {
                return this.SezionaleField;
            }

            set
            {
                if ((object.ReferenceEquals(this.SezionaleField, value) != true))
                {
                    this.SezionaleField = value;
                    this.RaisePropertyChanged("Sezionale");
                }
            }
        }

        /// <summary>
        /// Tipo di registro.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public string Tipo
        {
            get
            {
                return this.TipoField;
            }

            set
            {
                if ((object.ReferenceEquals(this.TipoField, value) != true))
                {
                    this.TipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
    }
}
