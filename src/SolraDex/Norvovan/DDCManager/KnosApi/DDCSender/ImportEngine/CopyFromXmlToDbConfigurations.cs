/*
 * Keeps one shared, lazily loaded set of XML-to-database mapping entries, each keyed by an Id
 * string, and makes sure the standard entries for the known document types are present in memory.
 * The first read of Current takes a lock and calls TryLoadConfiguration, which fetches the stored
 * object from ConfigurationBaseClass under COPY_FROM_XML_TO_DB_CONFIGURATION_KEY, assigns it to
 * _current and then calls EnsureStandardConfigurations. That method appends a fully built entry
 * for each standard Id not yet in MappedXml. TrySaveConfiguration writes through the same base
 * class and installs the returned object as Current. The nested static classes hold the Id strings
 * and field-pattern source names the standard entries are built from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.Common.Configuration;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    /// <summary>
    /// Persisted configuration listing how each XML document type is copied into database fields.
    /// Each mapping is an ImportXmlToDbMappingConfig identified by Id. A static Current instance is
    /// loaded once and then kept up to date with the standard mappings.
    /// </summary>
    [DataContract]
    public class CopyFromXmlToDbConfigurations : ConfigurationBaseClass
    {
        #region Standard Configurations Constants

        /// <summary>
        /// Field and Id names for the SE mapping. STANDARD_SCARTO_ESITO_COMMITTENTE is the Id used
        /// to detect whether the standard entry already exists.
        /// </summary>
        public static class Config_SE
        {
            /// <summary>
            /// These members are static but neither const nor readonly, so any code can reassign
            /// them at run time. A new value for STANDARD_SCARTO_ESITO_COMMITTENTE changes both the
            /// Id searched for and the Id written in the SE block of EnsureStandardConfigurations,
            /// because that block reads this field in both places.
            /// </summary>
            public static string STANDARD_SCARTO_ESITO_COMMITTENTE = "FEPA Scarto esito committente (SE)";
            public static string IDENTIFICATIVO_SDI = "Identificativo SDI";
            public static string MESSAGE_ID = "Message ID";
            public static string MESSAGE_ID_COMMITTENTE = "Message Id Committente";
            public static string NOTE = "Note";
            public static string PECMESSAGEID = "Pec message Id";
            public static string ANNO_RIFERIMENTO_FATTURA = "Anno riferimento fattura";
            public static string NUMERO_RIFERIMENTO_FATTURA = "Numero riferimento fattura";
            public static string POSIZIONE_RIFERIMENTO_FATTURA = "Posizione riferimento fattura";
            /// <summary>
            /// Stored exactly as written, in upper case. Pattern sources are compared as text
            /// elsewhere, so a stored "Scarto" would be a different value from this one.
            /// </summary>
            public static string SCARTO = "SCARTO";
            /// <summary>
            /// The same "Tipo documento" text appears in most of these classes. Each standard entry
            /// receives its own pattern built from its own class's field, so reassigning one
            /// class's field does not affect the others.
            /// </summary>
            public static string TIPO_DOCUMENTO = "Tipo documento";
        }

        /// <summary>
        /// Field and Id names for the main invoice mapping. STANDARD_CONFIG_FEPA must equal the Id
        /// literal used when the entry is created.
        /// </summary>
        public static class Config_FEPA
        {
            /// <summary>
            /// The existence check compares stored Ids with this field using string ==, which is
            /// ordinal and case-sensitive. For example, a stored entry whose Id is "fepa" does not
            /// match, so the load adds a second entry with Id "FEPA".
            /// </summary>
            public static string STANDARD_CONFIG_FEPA = "FEPA";
            public static string CODICE_DESTINATARIO_IPA = "Codice Destinatario IPA";
            /// <summary>
            /// The FEPA and EC mappings add the period field as Numeric, while NE and DT add their
            /// own period field as String. The data type comes from each AddCopyFieldPattern call,
            /// not from this name.
            /// </summary>
            public static string PERIODO_DI_IMPOSTA = "Periodo di imposta";
            public static string DATA_REGISTRAZIONE = "Data registrazione";
            public static string NUMERO_DOCUMENTO = "Numero documento";
            public static string DATA_DOCUMENTO = "Data documento";
            public static string TIPO_DOCUMENTO = "Tipo documento";
            /// <summary>
            /// The CED_PREST_ and CESS_COMM_ groups each hold six names (IdPaese, Partita IVA,
            /// Codice Fiscale, Nome, Cognome, Denominazione). All twelve are added to the FEPA
            /// mapping as String patterns with empty destinations.
            /// </summary>
            public static string CED_PREST_ID_PAESE = "IdPaese Cedente/Prestatore";
            public static string CED_PREST_PARTITA_IVA = "Partita IVA Cedente/Prestatore";
            public static string CED_PREST_CODIFCE_FISCALE = "Codice Fiscale Cedente/Prestatore";
            public static string CED_PREST_NOME = "Nome Cedente/Prestatore";
            public static string CED_PREST_COGNOME = "Cognome Cedente/Prestatore";
            public static string CED_PREST_DENOMINAZIONE = "Denominazione Cedente/Prestatore";
            public static string CESS_COMM_ID_PAESE = "IdPaese Cessionario/Committente";
            public static string CESS_COMM_PARTITA_IVA = "Partita IVA Cessionario/Committente";
            public static string CESS_COMM_CODICE_FISCALE = "Codice Fiscale Cessionario/Committente";
            public static string CESS_COMM_DENOMINAZIONE = "Denominazione Cessionario/Committente";
            public static string CESS_COMM_NOME = "Nome Cessionario/Committente";
            public static string CESS_COMM_COGNOME = "Cognome Cessionario/Committente";
            public static string NOME_FILE_FATTURAPA = "Nome file FatturaPA";
        }

        /// <summary>
        /// Supplies the Id and field names for the AT mapping. The AT block reads
        /// STANDARD_CONFIG_ATTESTAZIONE_TRASM_FATTURA both for the existence check and for the new
        /// entry's Id, so the two always use the same text at the moment the check runs.
        /// </summary>
        public static class Config_AT
        {
            public static string STANDARD_CONFIG_ATTESTAZIONE_TRASM_FATTURA = "FEPA Attestazione trasmissione fattura (AT)";
            /// <summary>
            /// The value has no space between the words, whereas Config_FEPA.DATA_DOCUMENTO has
            /// one. Pattern sources are stored verbatim, so these are two distinct source names.
            /// This one is also added as String, while FEPA's is DateTime.
            /// </summary>
            public static string DATA_DOCUMENTO = "DataDocumento";
            public static string TIPO_DOCUMENTO = "Tipo documento";
            public static string OGGETTO = "Oggetto";
            public static string IDENTIFICATIVO_SDI = "Identificativo SdI";
            public static string DESTINATARIO = "Destinatario";
            public static string MESSAGE_ID = "Message Id";
            public static string NOME_FILE = "Nome  File";
            public static string NOTE = "Note";
            public static string PEC_MESSAGE_ID = "Pec message Id";
            public static string RIFERIMENTO_ARCHIVIO_NOMEFILE = "Nome file riferimento archivio";
            public static string RIFERIMENTO_ARCHIVIO_IDENTIFICATIVO_SDI = "Identificativo SDI riferimento archivio";
        }

        /// <summary>
        /// Members declared const are copied into calling assemblies at compile time. Changing one
        /// requires rebuilding those callers, whereas static string fields are read at run time.
        /// </summary>
        public static class Config_RC
        {
            /// <summary>
            /// As a const, this Id can be used in switch cases and attribute arguments. The
            /// remaining RC members are ordinary static fields that can be reassigned at run time.
            /// </summary>
            public const string STANDARD_RICEVUTA_CONSEGNA = "FEPA Ricevuta consegna (RC)";
            public static string TIPO_DOCUMENTO = "Tipo documento";
            public static string IDENTIFICATIVO_SDI = "Identificativo SdI";
            public static string OGGETTO = "Oggetto";
            public static string DATA_ORA_CONSEGNA = "Data/ora consegna";
            public static string DATA_ORA_RICEZIONE = "Data/ora ricezione";
            public static string DESTINATARIO_CODICE = "Codice destinatario";
            public static string DESTINATARIO_DESCRIZIONE = "Codice descrizione";
            public static string INTERMEDIARIO_DUPLICE_RUOLO = "Intermediario con duplice ruolo";
            public static string RIFERIMENTO_ARCHIVIO_NOMEFILE = "Nome file riferimento archivio";
            public static string RIFERIMENTO_ARCHIVIO_IDENTIFICATIVO_SDI = "Identificativo SDI riferimento archivio";
            /// <summary>
            /// The text ends in upper-case "ID". Config_SE.PECMESSAGEID and
            /// Config_AT.PEC_MESSAGE_ID end in "Id", so an ordinal comparison treats them as
            /// different names.
            /// </summary>
            public static string PEC_MESSAGE_ID = "Pec message ID";
            public static string FILENAME = "Nome file";
            public static string MESSAGE_ID = "Message ID";
        }

        /// <summary>
        /// Supplies the Id and field names for the MC mapping. The MC block uses
        /// STANDARD_NOTIFICA_MANCATA_CONSEGNA for both the existence check and the new Id, so
        /// reassigning it at run time before the first load moves both together.
        /// </summary>
        public static class Config_MC
        {
            public static string STANDARD_NOTIFICA_MANCATA_CONSEGNA = "FEPA Notifica mancata consegna (MC)";
            public static string TIPO_DOCUMENTO = "Tipo documento";
            public static string OGGETTO = "Oggetto";
            public static string IDENTIFICATIVO_SDI = "Identificativo SdI";
            public static string DATA_ORA_RICEZIONE = "Data ora ricezione";
            public static string DESCRIZIONE = "Descrizione";
            public static string MESSAGE_ID = "Message ID";
            public static string NOME_FILE = "Nome file";
            public static string NOTE = "Note";
            public static string PEC_MESSAGE_ID = "Pec message ID";
            public static string RIFERIMENTO_ARCHIVIO_NOMEFILE = "Nome file riferimento archivio";
            public static string RIFERIMENTO_ARCHIVIO_IDENTIFICATIVO_SDI = "Identificativo SDI riferimento archivio";
        }

        /// <summary>
        /// Supplies the Id and field names for the NE mapping. STANDARD_NOTIFICA_ESITO is read for
        /// both the lookup and the new entry's Id. The field names are all added as String,
        /// including PERIODO_DI_IMPOSTA.
        /// </summary>
        public static class Config_NE
        {
            public static string STANDARD_NOTIFICA_ESITO = "FEPA Notifica esito (NE)";
            public static string IDENTIFICATIVO_SDI = "Identificativo SDI";
            public static string OGGETTO = "Oggetto";
            public static string PERIODO_DI_IMPOSTA = "Periodo di imposta";
            public static string TIPO_DOCUMENTO = "Tipo documento";
            public static string ESITO_COMMITTENTE = "Esito committente";
            public static string INTERMEDIARIO_CON_DUPLICE_RUOLO = "Intermediario con duplice ruolo";
            public static string MESSAGE_ID = "Message ID";
            public static string NOME_FILE = "Nome file";
            public static string NOTE = "Note";
            public static string PEC_MESSAGE_ID = "Pec message ID";
        }

        /// <summary>
        /// Names here are stored as field-pattern sources inside the saved configuration. Renaming
        /// a value changes what new standard entries contain, but already stored entries keep the
        /// old text.
        /// </summary>
        public static class Config_DT
        {
            /// <summary>
            /// Being const, this value is compiled into any caller that reads it. The DT block of
            /// EnsureStandardConfigurations repeats it as a literal instead of reading it.
            /// </summary>
            public const string STANDARD_CONFIG_NOTIFICA_DECORRENZA_TERMINI = "FEPA Notifica decorrenza termini (DT)";
            public static string OGGGETTO = "Oggetto";
            public static string TIPO_DOCUMENTO = "Tipo documento";
            public static string PERIODO_DI_IMPOSTA = "Periodo di imposta";
            public static string IDENTIFICATIVO_SDI = "Identificativo SDI";
            public static string DESCRIZIONE = "Descrizione";
            public static string INTERMEDIARIO_CON_DUPLICE_RUOLO = "Intermediario  con duplice ruolo";
            public static string MESSAGE_ID = "Message ID";
            public static string NOME_FILE = "Nome file";
            public static string NOTE = "Note";
            public static string PECMESSAGEID = "Pec message ID";
            public static string ANNO_RIFERIMENTO_FATTURA = "Anno riferimento fattura";
            public static string NUMERO_RIFERIMENTO_FATTURA = "Numero riferimento fattura";
            public static string POSIZIONE_RIFERIMENTO_FATTURA = "Posizione riferimento fattura";
        }

        /// <summary>
        /// Supplies the Id and field names for the NS mapping. The NS block reads
        /// STANDARD_NOTIFICA_SCARTO for both the lookup and the new Id, and each of the ten
        /// remaining members becomes one String pattern.
        /// </summary>
        public static class Config_NS
        {
            public static string STANDARD_NOTIFICA_SCARTO = "FEPA Notifica di scarto (NS)";
            public static string TIPO_DOCUMENTO = "Tipo documento";
            public static string IDENTIFICATIVO_SDI = "Identificativo SDI";
            public static string DATA_ORA_RICEZIONE = "Data/ora ricezione";
            public static string LISTA_ERRORI = "Lista errori";
            public static string MESSAGE_ID = "Message ID";
            public static string NOME_FILE = "Nome file";
            public static string NOTE = "Note";
            public static string PEC_MESSAGE_ID = "Pec message ID";
            public static string RIFERIMENTO_ARCHIVIO_NOMEFILE = "Nome file riferimento archivio";
            public static string RIFERIMENTO_ARCHIVIO_IDENTIFICATIVO_SDI = "Identificativo SDI riferimento archivio";
        }

        #region Standard FEPA configuration constants

        /// <summary>
        /// Values here are const and are used as literals in EnsureStandardConfigurations. Both
        /// places must change together.
        /// </summary>
        public static class Config_EC
        {
            public const string STANDARD_CONFIG_NOTIFICA_ESITO_COMMITTENTE = "FEPA Notifica Esito committente (EC)";
            #region importCopyFieldPattern

            /// <summary>
            /// These six members sit inside the importCopyFieldPattern region. The EC block passes
            /// equal literals, not these constants, so changing a constant here alters neither the
            /// pattern sources nor the Id check.
            /// </summary>
            public const string IDENTIFICATIVO_SDI = "Identificativo SdI";
            public const string NUMERO_DOCUMENTO = "Numero documento";
            public const string PEDIODO_DI_IMPOSTA = "Periodo di imposta";
            public const string ESITO = "Esito";
            public const string DESCRIZIONE = "Descrizione";
            public const string TIPO_DOCUMENTO = "Tipo documento";

            #endregion
        }

        /// <summary>
        /// Every member is const, so none can be reassigned at run time. The MT block of
        /// EnsureStandardConfigurations writes the same texts as literals rather than reading these
        /// constants.
        /// </summary>
        public static class Config_MT
        {
            public const string STANDARD_CONFIG_FILE_METADATI = "FEPA File metadati (MT)";
            #region importCopyFieldPattern

            public const string TIPO_DOCUMENTO = "Tipo documento";
            public const string IDENTIFICATIVO_SDI = "Identificativo SdI";
            public const string CODICE_DESTINATARIO = "Codice Destinatario";
            public const string FORMATO = "Formato";
            public const string MESSAGE_ID = "Message Id";
            public const string NOME_FILE = "Nome File";
            public const string OGGETTO = "Oggetto";

            #endregion
        }

        #endregion

        #region Well Known Classes
        public static class KnosWellKnownClass
        {
            public const int FATTURE_PA = 4803;
        }
        #endregion
        #endregion

        /// <summary>
        /// Shared instance. It is assigned by TryLoadConfiguration and by the private Current
        /// setter.
        /// </summary>
        private static CopyFromXmlToDbConfigurations _current;
        /// <summary>
        /// Storage key under which ConfigurationBaseClass loads, saves and checks this
        /// configuration.
        /// </summary>
        public static readonly string COPY_FROM_XML_TO_DB_CONFIGURATION_KEY = "COPY_FROM_XML_TO_DB_CONFIGURATION_KEY";

        /// <summary>
        /// A single static lock is shared by the lazy load in the getter and by the private setter.
        /// TryLoadConfiguration writes _current directly, not through the setter, so calling it
        /// from inside this lock never takes the lock a second time. Calling that public method
        /// directly replaces _current without taking this lock.
        /// </summary>
        private static readonly object lockObject = new object();

        /// <summary>
        /// Every instance uses the same key, including one created by deserialization if the
        /// serializer calls this constructor.
        /// </summary>
        public CopyFromXmlToDbConfigurations()
        {
            // ConfigurationKey is inherited from ConfigurationBaseClass. Setting it here means an
            // instance built with new and passed to TrySaveConfiguration already carries the same
            // key the static methods use.
            this.ConfigurationKey = COPY_FROM_XML_TO_DB_CONFIGURATION_KEY;
        }

        /// <summary>
        /// Lazily loads the configuration on first read. The null check is repeated inside the lock
        /// so that only one thread runs TryLoadConfiguration while others wait, and later readers
        /// skip the lock entirely.
        /// </summary>
        public static CopyFromXmlToDbConfigurations Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        // Example: threads A and B both see null at the first check. A takes the
                        // lock and loads; B then enters, sees the instance A stored and skips the
                        // load. Without this second check, B would load again and replace the
                        // object A already returned.
                        if (_current == null)
                        {
                            // TryLoadConfiguration assigns _current itself, so its return value is
                            // not needed here.
                            TryLoadConfiguration();
                        }
                    }
                }

                // If the save path stored null, this read starts a fresh load from storage on the
                // next access.
                return _current;
            }
            // Inside this file, only TrySaveConfiguration assigns through this setter. The load
            // path writes the backing field directly.
            private set
            {
                // Writes share the lock used by the lazy load, so a save cannot interleave with a
                // first-time load.
                lock (lockObject)
                {
                    _current = value;
                }
            }
        }

        /// <summary>
        /// Backing store for MappedXml. It stays null until the getter first runs or the setter
        /// assigns it. The data contract is declared on the property, not on this field.
        /// </summary>
        private List<ImportXmlToDbMappingConfig> _mappedXml;

        #region proprietà

        /// <summary>
        /// Serialized through the property. The getter never returns null: a missing or null list
        /// is replaced by an empty one on first read, so callers can add to it directly.
        /// </summary>
        [DataMember]
        public List<ImportXmlToDbMappingConfig> MappedXml
        {
            get
            {
                // EnsureStandardConfigurations depends on this. Example: a stored configuration
                // with no list is read, the getter returns a new empty list, Any finds no Id at
                // all, and all ten standard entries are appended to that same list object.
                if (_mappedXml == null)
                    _mappedXml = new List<ImportXmlToDbMappingConfig>();

                return _mappedXml;
            }
            // Null is accepted here. The next read turns it into a new empty list.
            set { _mappedXml = value; }
        }

        #endregion

        /// <summary>
        /// Loads and returns the shared instance, replacing any object already held in _current. It
        /// is reached from the Current getter under the lock on first use, and any caller may also
        /// invoke it directly to force a reload from storage.
        /// </summary>
        public static CopyFromXmlToDbConfigurations TryLoadConfiguration()
        {
            // EnsureStandardConfigurations reads _current directly, so _current must be assigned
            // before that call. If the base loader returns null, the following call fails on
            // MappedXml.
            _current = ConfigurationBaseClass.TryLoadConfiguration<CopyFromXmlToDbConfigurations>(CopyFromXmlToDbConfigurations.COPY_FROM_XML_TO_DB_CONFIGURATION_KEY);
            // The standard mappings are added only in memory here. They reach storage only when
            // TrySaveConfiguration is called with this instance.
            EnsureStandardConfigurations();
            // Returns the same object now held in _current, including the standard entries just
            // added in memory.
            return _current;
        }

        /// <summary>
        /// The saved result becomes Current without passing through EnsureStandardConfigurations.
        /// Standard entries removed from configToSave stay missing until the next load.
        /// </summary>
        public static CopyFromXmlToDbConfigurations TrySaveConfiguration(CopyFromXmlToDbConfigurations configToSave)
        {
            // The base call's return value, not configToSave itself, becomes Current. The
            // assignment goes through the private setter and so takes the shared lock.
            Current = ConfigurationBaseClass.TrySaveConfiguration<CopyFromXmlToDbConfigurations>(CopyFromXmlToDbConfigurations.COPY_FROM_XML_TO_DB_CONFIGURATION_KEY, configToSave);
            // Reading Current here goes through the getter. Example: if the base save returned
            // null, the getter sees null, loads from storage and runs
            // EnsureStandardConfigurations, so the caller receives a freshly loaded object rather
            // than null.
            return Current;
        }

        /// <summary>
        /// Checks storage for the key without loading or changing Current.
        /// </summary>
        public static bool Exist()
        {
            return ConfigurationBaseClass.Exist(CopyFromXmlToDbConfigurations.COPY_FROM_XML_TO_DB_CONFIGURATION_KEY);
        }

        /// <summary>
        /// Each standard mapping is matched only by Id. An entry with the same Id is kept as
        /// stored, including any user edits, and only missing Ids are added. Running this again on
        /// the same list adds nothing. Changing a standard Id string leaves the entry saved under
        /// the old Id in place and adds a second one under the new Id.
        /// </summary>
        private static void EnsureStandardConfigurations()
        {
            #region FEPA

            // Any over an empty list is false, so a brand-new store receives every standard entry.
            // The comparison is string ==, which is ordinal and case-sensitive.
            var configFepa = _current.MappedXml.Any(m => m.Id == Config_FEPA.STANDARD_CONFIG_FEPA);
            if (!configFepa)
            {
                // Every one of the ten standard entries sets AppendSourceXml and
                // IsStandardConfiguration to true. They differ in Id, XmlRoot and field patterns.
                // This one uses the literal "FEPA" for its Id while the check above reads
                // Config_FEPA.STANDARD_CONFIG_FEPA.
                var importConfig = new ImportXmlToDbMappingConfig()
                {
                    AppendSourceXml = true,
                    IsStandardConfiguration = true,
                    Id = "FEPA",
                    XmlRoot = "FatturaElettronica",
                };

                // The entry is added to the list first and filled in afterwards. Its Source,
                // Destination and field patterns are set on the same object that is now in
                // MappedXml.
                _current.MappedXml.Add(importConfig);

                // All ten standard entries use this same description text and set IsStandardSource
                // to true. The source-level flag is separate from the per-pattern IsStandardValue
                // set in the loop below.
                importConfig.Source = new XmlImportSource
                {
                    Description = "Formato FEPA standard (casi gestiti in automatico)",
                    IsStandardSource = true
                };

                // The destination class is left blank, with id 0, for the user to fill in later.
                // Standard mappings start with no target class.
                importConfig.Destination = new ExportDestination()
                {
                    ClassName = "",
                    IdClass = 0
                };

                // This is the only FEPA field with a preset destination ("title"). Every other
                // field has an empty destination name, to be mapped later.
                importConfig.AddCopyFieldPattern("Oggetto", "title", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_FEPA.NUMERO_DOCUMENTO, "", DestinationDataType.String);
                // In this entry the period field is Numeric, the document and registration dates
                // are DateTime, and the other seventeen fields, counting "Oggetto", are String,
                // for twenty patterns in total. A type changed here only affects entries created
                // afterwards, because existing Ids are kept as stored.
                importConfig.AddCopyFieldPattern(Config_FEPA.PERIODO_DI_IMPOSTA, "", DestinationDataType.Numeric);
                importConfig.AddCopyFieldPattern(Config_FEPA.DATA_DOCUMENTO, "", DestinationDataType.DateTime);
                importConfig.AddCopyFieldPattern(Config_FEPA.CODICE_DESTINATARIO_IPA, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_FEPA.CED_PREST_ID_PAESE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_FEPA.CED_PREST_PARTITA_IVA, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_FEPA.CED_PREST_CODIFCE_FISCALE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_FEPA.CED_PREST_DENOMINAZIONE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_FEPA.CED_PREST_NOME, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_FEPA.CED_PREST_COGNOME, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_FEPA.CESS_COMM_ID_PAESE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_FEPA.CESS_COMM_PARTITA_IVA, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_FEPA.CESS_COMM_CODICE_FISCALE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_FEPA.CESS_COMM_DENOMINAZIONE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_FEPA.CESS_COMM_NOME, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_FEPA.CESS_COMM_COGNOME, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_FEPA.DATA_REGISTRAZIONE, "", DestinationDataType.DateTime);
                importConfig.AddCopyFieldPattern(Config_FEPA.TIPO_DOCUMENTO, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_FEPA.NOME_FILE_FATTURAPA, "", DestinationDataType.String);

                // Every pattern on this new entry was added just above, so all of them are flagged
                // as standard values.
                foreach (var copyFieldPattern in importConfig.CopyFieldPattern)
                {
                    // Each pattern's Source is dereferenced, so AddCopyFieldPattern must give
                    // every pattern a non-null Source before this loop runs.
                    copyFieldPattern.Source.IsStandardValue = true;
                }
            }

            #endregion

            #region NOTIFICA ESITO COMMITTENTE

            // The literal must stay equal to Config_EC.STANDARD_CONFIG_NOTIFICA_ESITO_COMMITTENTE
            // and to the Id set below. If they differ, a duplicate entry is added on every load.
            var notificaEsitoCommittenteConfig = _current.MappedXml.Any(mn => mn.Id == "FEPA Notifica Esito committente (EC)");
            // When this is false, the block appends a new entry. When it is true, the stored entry
            // is left exactly as loaded, even if its fields or flags differ from the ones built
            // below.
            if (!notificaEsitoCommittenteConfig)
            {
                // XmlRoot "NotificaEsitoCommittente" identifies the document element this entry
                // applies to. The Id is a literal here, not a read of Config_EC.
                var importConfig = new ImportXmlToDbMappingConfig()
                {
                    AppendSourceXml = true,
                    IsStandardConfiguration = true,
                    Id = "FEPA Notifica Esito committente (EC)",
                    XmlRoot = "NotificaEsitoCommittente"
                };

                _current.MappedXml.Add(importConfig);

                importConfig.Source = new XmlImportSource
                {
                    Description = "Formato FEPA standard (casi gestiti in automatico)",
                    IsStandardSource = true
                };

                importConfig.Destination = new ExportDestination()
                {
                    ClassName = "",
                    IdClass = 0
                };

                // These literals match the Config_EC constants. Config_EC.TIPO_DOCUMENTO is not
                // added to this mapping.
                importConfig.AddCopyFieldPattern("Identificativo SdI", "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern("Numero documento", "", DestinationDataType.String);
                // As in FEPA, the period field is added as Numeric. The other four EC patterns are
                // String.
                importConfig.AddCopyFieldPattern("Periodo di imposta", "", DestinationDataType.Numeric);
                importConfig.AddCopyFieldPattern("Esito", "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern("Descrizione", "", DestinationDataType.String);

                foreach (var copyFieldPattern in importConfig.CopyFieldPattern)
                {
                    copyFieldPattern.Source.IsStandardValue = true;
                }
            }

            #endregion
            
            #region FILE METADATI (MT) NOTIFICA DI METADATI

            // The literal must stay equal to Config_MT.STANDARD_CONFIG_FILE_METADATI and to the Id
            // below for the existence check to find a saved entry.
            var fileMetadatiConfig = _current.MappedXml.Any(mn => mn.Id == "FEPA File metadati (MT)");
            // Compares against a literal, so Config_MT.STANDARD_CONFIG_FILE_METADATI can change
            // without affecting this check. Only this literal and the Id literal below decide
            // whether the entry is found.
            if (!fileMetadatiConfig)
            {
                // XmlRoot "MetadatiInvioFile". All seven patterns below are String with empty
                // destinations.
                var importConfig = new ImportXmlToDbMappingConfig()
                {
                    AppendSourceXml = true,
                    IsStandardConfiguration = true,
                    Id = "FEPA File metadati (MT)",
                    XmlRoot = "MetadatiInvioFile"
                };

                _current.MappedXml.Add(importConfig);

                importConfig.Source = new XmlImportSource
                {
                    Description = "Formato FEPA standard (casi gestiti in automatico)",
                    IsStandardSource = true
                };

                importConfig.Destination = new ExportDestination()
                {
                    ClassName = "",
                    IdClass = 0
                };

                // The sources are literals matching Config_MT values, so renaming a Config_MT
                // constant leaves these pattern sources unchanged.
                importConfig.AddCopyFieldPattern("Identificativo SdI", "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern("Tipo documento", "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern("Codice Destinatario", "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern("Formato", "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern("Message Id", "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern("Nome File", "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern("Oggetto", "", DestinationDataType.String);

                foreach (var copyFieldPattern in importConfig.CopyFieldPattern )
                {
                    copyFieldPattern.Source.IsStandardValue = true;
                }
            }

            #endregion

            #region ATTESTAZIONE TRASMISSIONE FATTURA

            // Reads the Config_AT field directly, so a run-time change to that field moves the
            // lookup and the new Id together.
            var ATFattConfig = _current.MappedXml.Any(mn => mn.Id == Config_AT.STANDARD_CONFIG_ATTESTAZIONE_TRASM_FATTURA);
            if (!ATFattConfig)
            {
                // XmlRoot "AttestazioneTrasmissioneFattura". The Id is taken from Config_AT rather
                // than written as a literal.
                var importConfig = new ImportXmlToDbMappingConfig()
                {
                    AppendSourceXml = true,
                    IsStandardConfiguration = true,
                    Id = Config_AT.STANDARD_CONFIG_ATTESTAZIONE_TRASM_FATTURA,
                    XmlRoot = "AttestazioneTrasmissioneFattura"
                };

                _current.MappedXml.Add(importConfig);

                importConfig.Source = new XmlImportSource
                {
                    Description = "Formato FEPA standard (casi gestiti in automatico)",
                    IsStandardSource = true
                };

                importConfig.Destination = new ExportDestination()
                {
                    ClassName = "",
                    IdClass = 0
                };

                // Only this AT field has a preset destination column name. The other AT fields
                // start unmapped.
                importConfig.AddCopyFieldPattern(Config_AT.IDENTIFICATIVO_SDI, "varchar_43", DestinationDataType.String);
                // The AT document date is added as String, whereas the FEPA date fields are
                // DateTime.
                importConfig.AddCopyFieldPattern(Config_AT.DATA_DOCUMENTO, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_AT.TIPO_DOCUMENTO, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_AT.OGGETTO, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_AT.IDENTIFICATIVO_SDI, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_AT.DESTINATARIO, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_AT.MESSAGE_ID, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_AT.NOME_FILE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_AT.NOTE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_AT.PEC_MESSAGE_ID, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_AT.RIFERIMENTO_ARCHIVIO_NOMEFILE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_AT.RIFERIMENTO_ARCHIVIO_IDENTIFICATIVO_SDI, "", DestinationDataType.String);

                foreach (var copyFieldPattern in importConfig.CopyFieldPattern)
                {
                    copyFieldPattern.Source.IsStandardValue = true;
                }
            }

            #endregion

            #region RICEVUTA CONSEGNA

            // The literal must match Config_RC.STANDARD_RICEVUTA_CONSEGNA and the Id below.
            var RCConfig = _current.MappedXml.Any(mn => mn.Id == "FEPA Ricevuta consegna (RC)");
            // Ordinal comparison against a literal. A stored Id that differs only in case or
            // spacing is treated as absent, and a new RC entry is appended beside it.
            if (!RCConfig)
            {
                // XmlRoot "RicevutaConsegna". The thirteen patterns below use every Config_RC
                // field member once, all as String.
                var importConfig = new ImportXmlToDbMappingConfig()
                {
                    AppendSourceXml = true,
                    IsStandardConfiguration = true,
                    Id = "FEPA Ricevuta consegna (RC)",
                    XmlRoot = "RicevutaConsegna"
                };

                _current.MappedXml.Add(importConfig);

                importConfig.Source = new XmlImportSource
                {
                    Description = "Formato FEPA standard (casi gestiti in automatico)",
                    IsStandardSource = true
                };

                importConfig.Destination = new ExportDestination()
                {
                    ClassName = "",
                    IdClass = 0
                };

                importConfig.AddCopyFieldPattern(Config_RC.TIPO_DOCUMENTO, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_RC.IDENTIFICATIVO_SDI, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_RC.OGGETTO, "", DestinationDataType.String);
                // The delivery and receipt date/time fields are added as String, not DateTime.
                // Their text is copied as found.
                importConfig.AddCopyFieldPattern(Config_RC.DATA_ORA_CONSEGNA, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_RC.DATA_ORA_RICEZIONE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_RC.DESTINATARIO_CODICE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_RC.DESTINATARIO_DESCRIZIONE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_RC.INTERMEDIARIO_DUPLICE_RUOLO, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_RC.RIFERIMENTO_ARCHIVIO_NOMEFILE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_RC.RIFERIMENTO_ARCHIVIO_IDENTIFICATIVO_SDI, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_RC.PEC_MESSAGE_ID, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_RC.FILENAME, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_RC.MESSAGE_ID, "", DestinationDataType.String);

                foreach (var copyFieldPattern in importConfig.CopyFieldPattern)
                {
                    copyFieldPattern.Source.IsStandardValue = true;
                }
            }

            #endregion

            #region NOTIFICA MANCATA CONSEGNA

            // Reads the Config_MC field for the lookup, and the same field supplies the new Id
            // below.
            var MCConfig = _current.MappedXml.Any(mn => mn.Id == Config_MC.STANDARD_NOTIFICA_MANCATA_CONSEGNA);
            if (!MCConfig)
            {
                // The Id comes from Config_MC. AppendSourceXml and IsStandardConfiguration are set
                // to true as in every other standard entry.
                var importConfig = new ImportXmlToDbMappingConfig()
                {
                    AppendSourceXml = true,
                    IsStandardConfiguration = true,
                    Id = Config_MC.STANDARD_NOTIFICA_MANCATA_CONSEGNA,
                    XmlRoot = "RicevutaConsegna"
                };

                _current.MappedXml.Add(importConfig);

                importConfig.Source = new XmlImportSource
                {
                    Description = "Formato FEPA standard (casi gestiti in automatico)",
                    IsStandardSource = true
                };

                importConfig.Destination = new ExportDestination()
                {
                    ClassName = "",
                    IdClass = 0
                };

                importConfig.AddCopyFieldPattern(Config_MC.DATA_ORA_RICEZIONE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_MC.TIPO_DOCUMENTO, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_MC.OGGETTO, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_MC.IDENTIFICATIVO_SDI, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_MC.DATA_ORA_RICEZIONE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_MC.DESCRIZIONE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_MC.MESSAGE_ID, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_MC.NOME_FILE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_MC.NOTE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_MC.PEC_MESSAGE_ID, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_MC.RIFERIMENTO_ARCHIVIO_NOMEFILE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_MC.RIFERIMENTO_ARCHIVIO_IDENTIFICATIVO_SDI, "", DestinationDataType.String);

                foreach (var copyFieldPattern in importConfig.CopyFieldPattern)
                {
                    copyFieldPattern.Source.IsStandardValue = true;
                }
            }

            #endregion

            #region NOTIFICA ESITO

            // Reads Config_NE.STANDARD_NOTIFICA_ESITO for the lookup, and the same field supplies
            // the Id below.
            var NEConfig = _current.MappedXml.Any(mn => mn.Id == Config_NE.STANDARD_NOTIFICA_ESITO);
            if (!NEConfig)
            {
                // The Id comes from Config_NE. AppendSourceXml and IsStandardConfiguration are set
                // to true as in the other standard entries.
                var importConfig = new ImportXmlToDbMappingConfig()
                {
                    AppendSourceXml = true,
                    IsStandardConfiguration = true,
                    Id = Config_NE.STANDARD_NOTIFICA_ESITO,
                    XmlRoot = "RicevutaConsegna"
                };

                _current.MappedXml.Add(importConfig);

                importConfig.Source = new XmlImportSource
                {
                    Description = "Formato FEPA standard (casi gestiti in automatico)",
                    IsStandardSource = true
                };

                importConfig.Destination = new ExportDestination()
                {
                    ClassName = "",
                    IdClass = 0
                };

                importConfig.AddCopyFieldPattern(Config_NE.OGGETTO, "", DestinationDataType.String);
                // Added as String here, unlike the Numeric period field in the FEPA and EC
                // entries.
                importConfig.AddCopyFieldPattern(Config_NE.PERIODO_DI_IMPOSTA, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_NE.TIPO_DOCUMENTO, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_NE.ESITO_COMMITTENTE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_NE.INTERMEDIARIO_CON_DUPLICE_RUOLO, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_NE.MESSAGE_ID, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_NE.NOME_FILE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_NE.NOTE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_NE.PEC_MESSAGE_ID, "", DestinationDataType.String);

                foreach (var copyFieldPattern in importConfig.CopyFieldPattern)
                {
                    copyFieldPattern.Source.IsStandardValue = true;
                }
            }

            #endregion

            #region NOTIFICA DECORRENZA TERMINI

            // The literal must match Config_DT.STANDARD_CONFIG_NOTIFICA_DECORRENZA_TERMINI and the
            // Id below.
            var DTConfig = _current.MappedXml.Any(mn => mn.Id == "FEPA Notifica decorrenza termini (DT)");
            if (!DTConfig)
            {
                // XmlRoot "NotificaDecorrenzaTermini". The Id is a literal equal to Config_DT's
                // const.
                var importConfig = new ImportXmlToDbMappingConfig()
                {
                    AppendSourceXml = true,
                    IsStandardConfiguration = true,
                    Id = "FEPA Notifica decorrenza termini (DT)",
                    XmlRoot = "NotificaDecorrenzaTermini"
                };

                _current.MappedXml.Add(importConfig);

                importConfig.Source = new XmlImportSource
                {
                    Description = "Formato FEPA standard (casi gestiti in automatico)",
                    IsStandardSource = true
                };

                importConfig.Destination = new ExportDestination()
                {
                    ClassName = "",
                    IdClass = 0
                };

                // Config_DT also defines invoice reference fields (year, number, position), but
                // only the fields listed here are added to the standard DT mapping.
                importConfig.AddCopyFieldPattern(Config_DT.OGGGETTO, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_DT.TIPO_DOCUMENTO, "", DestinationDataType.String);
                // The period field is String in this entry, as in NE.
                importConfig.AddCopyFieldPattern(Config_DT.PERIODO_DI_IMPOSTA, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_DT.IDENTIFICATIVO_SDI, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_DT.DESCRIZIONE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_DT.INTERMEDIARIO_CON_DUPLICE_RUOLO, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_DT.MESSAGE_ID, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_DT.NOME_FILE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_DT.NOTE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_DT.PECMESSAGEID, "", DestinationDataType.String);

                foreach (var copyFieldPattern in importConfig.CopyFieldPattern)
                {
                    copyFieldPattern.Source.IsStandardValue = true;
                }
            }

            #endregion

            #region NOTIFICA SCARTO

            // Reads the Config_NS field for the lookup, and the same field supplies the Id below.
            var NSConfig = _current.MappedXml.Any(mn => mn.Id == Config_NS.STANDARD_NOTIFICA_SCARTO);
            if (!NSConfig)
            {
                // XmlRoot "NotificaScarto". The ten patterns below use every Config_NS field
                // member once, all as String.
                var importConfig = new ImportXmlToDbMappingConfig()
                {
                    AppendSourceXml = true,
                    IsStandardConfiguration = true,
                    Id = Config_NS.STANDARD_NOTIFICA_SCARTO,
                    XmlRoot = "NotificaScarto"
                };

                _current.MappedXml.Add(importConfig);

                importConfig.Source = new XmlImportSource
                {
                    Description = "Formato FEPA standard (casi gestiti in automatico)",
                    IsStandardSource = true
                };

                importConfig.Destination = new ExportDestination()
                {
                    ClassName = "",
                    IdClass = 0
                };

                importConfig.AddCopyFieldPattern(Config_NS.TIPO_DOCUMENTO, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_NS.IDENTIFICATIVO_SDI, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_NS.DATA_ORA_RICEZIONE, "", DestinationDataType.String);
                // The error list is kept as a single String pattern, not split into separate
                // fields.
                importConfig.AddCopyFieldPattern(Config_NS.LISTA_ERRORI, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_NS.MESSAGE_ID, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_NS.NOME_FILE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_NS.NOTE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_NS.PEC_MESSAGE_ID, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_NS.RIFERIMENTO_ARCHIVIO_NOMEFILE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_NS.RIFERIMENTO_ARCHIVIO_IDENTIFICATIVO_SDI, "", DestinationDataType.String);

                foreach (var copyFieldPattern in importConfig.CopyFieldPattern)
                {
                    copyFieldPattern.Source.IsStandardValue = true;
                }
            }

            #endregion

            #region SCARTO ESITO COMMITTENTE

            // Last standard entry checked. After this block, each of the ten standard Ids is in
            // MappedXml at least once.
            var SEConfig = _current.MappedXml.Any(mn => mn.Id == Config_SE.STANDARD_SCARTO_ESITO_COMMITTENTE);
            if (!SEConfig)
            {
                // XmlRoot "ScartoEsitoCommittente". The Id comes from Config_SE, and the ten
                // patterns below use each Config_SE field member once.
                var importConfig = new ImportXmlToDbMappingConfig()
                {
                    AppendSourceXml = true,
                    IsStandardConfiguration = true,
                    Id = Config_SE.STANDARD_SCARTO_ESITO_COMMITTENTE,
                    XmlRoot = "ScartoEsitoCommittente"
                };

                _current.MappedXml.Add(importConfig);

                importConfig.Source = new XmlImportSource
                {
                    Description = "Formato FEPA standard (casi gestiti in automatico)",
                    IsStandardSource = true
                };

                importConfig.Destination = new ExportDestination()
                {
                    ClassName = "",
                    IdClass = 0
                };

                importConfig.AddCopyFieldPattern(Config_SE.TIPO_DOCUMENTO, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_SE.IDENTIFICATIVO_SDI, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_SE.MESSAGE_ID, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_SE.MESSAGE_ID_COMMITTENTE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_SE.NOTE, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_SE.PECMESSAGEID, "", DestinationDataType.String);
                // The year, number and position of the invoice reference are added as String, not
                // Numeric.
                importConfig.AddCopyFieldPattern(Config_SE.ANNO_RIFERIMENTO_FATTURA, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_SE.NUMERO_RIFERIMENTO_FATTURA, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_SE.POSIZIONE_RIFERIMENTO_FATTURA, "", DestinationDataType.String);
                importConfig.AddCopyFieldPattern(Config_SE.SCARTO, "", DestinationDataType.String);

                foreach (var copyFieldPattern in importConfig.CopyFieldPattern)
                {
                    // Once this loop ends, the method returns with the standard entries added only
                    // in memory. Nothing is written to storage here.
                    copyFieldPattern.Source.IsStandardValue = true;
                }
            }

            #endregion
        }
    }
}
