/*
 * Describes, as a data-contract configuration stored under one fixed key, how fields read from XML
 * are copied to database columns. MappedXml holds the individual ImportXmlToDbMappingConfig
 * entries. The nested static classes group literal label strings by document kind, and each group
 * opens with its STANDARD_ name. The change flag ties the two levels together: reading it folds
 * every mapping's own flag into the base flag, and setting it to false pushes false down to every
 * mapping. A reset should therefore go through this property rather than through single mappings.
 */
using System;
using System.Collections.ObjectModel;

using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.Common.Configuration;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    /// <summary>
    /// Class of the configuration for the mapping of CCT XML fields to db columns
    /// </summary>
    [DataContract]
    public class CopyFromXmlToDbConfigurations : ConfigurationBaseClass
    {
        /// <summary>
        /// The constructor copies this key into ConfigurationKey, so every instance carries the
        /// same key. Because it is static readonly rather than const, callers read it at runtime
        /// instead of having its text compiled into them.
        /// </summary>
        public static readonly string COPY_FROM_XML_TO_DB_CONFIGURATION_KEY = "COPY_FROM_XML_TO_DB_CONFIGURATION_KEY";

        /// <summary>
        /// Labels for the SE group: the first member is the group's standard name and the rest name
        /// single fields. Every group in this class defines TIPO_DOCUMENTO with the same text.
        /// These are plain static fields, not const, so they cannot be used as switch case labels
        /// or attribute arguments.
        /// </summary>
        public static class Config_SE
        {
            public static String STANDARD_SCARTO_ESITO_COMMITTENTE = "FEPA Scarto esito committente (SE)";
            public static string IDENTIFICATIVO_SDI = "Identificativo SDI";
            public static string MESSAGE_ID = "Message ID";
            public static string MESSAGE_ID_COMMITTENTE = "Message Id Committente";
            public static string NOTE = "Note";
            public static string PECMESSAGEID = "Pec message Id";
            public static string ANNO_RIFERIMENTO_FATTURA = "Anno riferimento fattura";
            public static string NUMERO_RIFERIMENTO_FATTURA = "Numero riferimento fattura";
            public static string POSIZIONE_RIFERIMENTO_FATTURA = "Posizione riferimento fattura";
            public static string SCARTO = "SCARTO";
            public static string TIPO_DOCUMENTO = "Tipo documento";
        }
        /// <summary>
        /// Labels for the FEPA group. Most fields come in two parallel sets that differ only by the
        /// party suffix at the end of the text. Like the NE group, it defines no SDI identifier
        /// label.
        /// </summary>
        public static class Config_FEPA
        {
            public static string STANDARD_CONFIG_FEPA = "FEPA";
            public static string CODICE_DESTINATARIO_IPA = "Codice Destinatario IPA";
            public static string PERIODO_DI_IMPOSTA = "Periodo di imposta";
            public static string DATA_REGISTRAZIONE = "Data registrazione";
            public static string NUMERO_DOCUMENTO = "Numero documento";
            public static string DATA_DOCUMENTO = "Data documento";
            public static string TIPO_DOCUMENTO = "Tipo documento";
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
        /// Labels for the AT group. Its two archive-reference labels have exactly the same text as
        /// those in the RC, MC and NS groups.
        /// </summary>
        public static class Config_AT
        {
            public static String STANDARD_CONFIG_ATTESTAZIONE_TRASM_FATTURA = "FEPA Attestazione trasmissione fattura (AT)";
            public static string DATA_DOCUMENTO = "DataDocumento";
            public static string TIPO_DOCUMENTO = "Tipo documento";
            public static string OGGETTO = "Oggetto";
            public static string IDENTIFICATIVO_SDI = "Identificativo SdI";
            public static string DESTINATARIO = "Destinatario";
            public static string MESSAGE_ID = "Message Id";
            /// <summary>
            /// The value has two spaces between its words. Text comparisons against it are exact,
            /// so the spacing is part of the label.
            /// </summary>
            public static string NOME_FILE = "Nome  File";
            public static string NOTE = "Note";
            public static string PEC_MESSAGE_ID = "Pec message Id";
            public static string RIFERIMENTO_ARCHIVIO_NOMEFILE = "Nome file riferimento archivio";
            public static string RIFERIMENTO_ARCHIVIO_IDENTIFICATIVO_SDI = "Identificativo SDI riferimento archivio";
        }
        /// <summary>
        /// Labels for the RC group. Only the standard name is const, so it alone can be used where
        /// a compile-time constant is needed, such as a switch case; the field labels are static
        /// fields read at runtime.
        /// </summary>
        public static class Config_RC
        {
            public const String STANDARD_RICEVUTA_CONSEGNA = "FEPA Ricevuta consegna (RC)";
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
            public static string PEC_MESSAGE_ID = "Pec message ID";
            public static string FILENAME = "Nome file";
            public static string MESSAGE_ID = "Message ID";
        }
        /// <summary>
        /// Labels for the MC group. It shares its archive-reference labels and the Note label text
        /// with the AT and NS groups.
        /// </summary>
        public static class Config_MC
        {
            public static String STANDARD_NOTIFICA_MANCATA_CONSEGNA = "FEPA Notifica mancata consegna (MC)";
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
        /// Labels for the NE group. Like FEPA, it has no SDI identifier label, and it has no
        /// archive-reference labels.
        /// </summary>
        public static class Config_NE
        {
            public static String STANDARD_NOTIFICA_ESITO = "FEPA Notifica esito (NE)";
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
        /// Labels for the DT group, with a const standard name and static field labels. Its three
        /// invoice-reference labels have the same text as the matching SE labels.
        /// </summary>
        public static class Config_DT
        {
            public const String STANDARD_CONFIG_NOTIFICA_DECORRENZA_TERMINI = "FEPA Notifica decorrenza termini (DT)";
            public static string OGGGETTO = "Oggetto";
            public static string TIPO_DOCUMENTO = "Tipo documento";
            public static string PERIODO_DI_IMPOSTA = "Periodo di imposta";
            public static string IDENTIFICATIVO_SDI = "Identificativo SDI";
            public static string DESCRIZIONE = "Descrizione";
            /// <summary>
            /// This value also contains two consecutive spaces, and exact text matching treats them
            /// as part of the label.
            /// </summary>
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
        /// Labels for the NS group. Apart from the error-list label, its members mirror the MC
        /// group's reception, message and archive-reference labels.
        /// </summary>
        public static class Config_NS
        {
            public static String STANDARD_NOTIFICA_SCARTO = "FEPA Notifica di scarto (NS)";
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
        /// <summary>
        /// Labels for the EC group. Every member here is const, so all of them, not only the
        /// standard name, can serve as switch case labels or attribute arguments.
        /// </summary>
        public static class Config_EC
        {
            public const String STANDARD_CONFIG_NOTIFICA_ESITO_COMMITTENTE = "FEPA Notifica Esito committente (EC)";
            public const string IDENTIFICATIVO_SDI = "Identificativo SdI";
            public const string NUMERO_DOCUMENTO = "Numero documento";
            public const string PEDIODO_DI_IMPOSTA = "Periodo di imposta";
            public const string ESITO = "Esito";
            public const string DESCRIZIONE = "Descrizione";
            public const string TIPO_DOCUMENTO = "Tipo documento";
        }
        /// <summary>
        /// Labels for the MT group. Like EC, it is declared entirely with const members.
        /// </summary>
        public static class Config_MT
        {
            public const String STANDARD_CONFIG_FILE_METADATI = "FEPA File metadati (MT)";
            public const string TIPO_DOCUMENTO = "Tipo documento";
            public const string IDENTIFICATIVO_SDI = "Identificativo SdI";
            public const string CODICE_DESTINATARIO = "Codice Destinatario";
            public const string FORMATO = "Formato";
            public const string MESSAGE_ID = "Message Id";
            public const string NOME_FILE = "Nome File";
            public const string OGGETTO = "Oggetto";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CopyFromXmlToDbConfigurations"/> class.
        /// </summary>
        public CopyFromXmlToDbConfigurations()
        {
            // Only the key is set here. MappedXml is not created, so it stays null until assigned,
            // and both change-flag accessors check for that.
            ConfigurationKey = COPY_FROM_XML_TO_DB_CONFIGURATION_KEY;
        }

        /// <summary>
        /// Gets or sets the name of the xml.
        /// </summary>
        /// <value>
        /// The name of the xml.
        /// </value>
        [DataMember]
        public ObservableCollection<ImportXmlToDbMappingConfig> MappedXml { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is configuration changed.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is configuration changed; otherwise, <c>false</c>
        /// </value>
        public override bool IsConfigurationChanged
        {

            get
            {
                // With no mapping list, the result is just the base flag.
                if (MappedXml != null)
                {
                    foreach (ImportXmlToDbMappingConfig colMap in MappedXml)
                    {
                        // Because || short-circuits, once the base flag is true the remaining
                        // mappings are not read. The result is written back to the base, so one
                        // dirty mapping keeps the whole configuration marked even after that
                        // mapping clears its own flag. Example: base false and mappings false then
                        // true gives base true after the loop, and true is returned.
                        base.IsConfigurationChanged = base.IsConfigurationChanged || colMap.IsConfigurationChanged;
                    }
                }

                return base.IsConfigurationChanged;
            }

            set
            {
                base.IsConfigurationChanged = value;
                // Only a reset cascades. Setting true marks the base alone, while setting false
                // also clears every mapping, so the next read does not fold a stale child flag
                // back into the base.
                if (!value)
                {
                    if (MappedXml != null)
                    {
                        foreach (ImportXmlToDbMappingConfig colMap in MappedXml)
                        {
                            colMap.IsConfigurationChanged = false;
                        }
                    }
                }
            }
        }
    }
}
