/*
 * Builds a PdI data contract driven by an XML-to-CCT mapping carried in the job's metadata. The
 * target type is created from the last segment of the mapping's destination name. Each field
 * mapping then reads a constant or an XPath value and optionally decodes it through
 * DecodeDataRequestEvent. The value either loads an attachment into the job, or is converted and
 * written by path to the job's upload contract (well-known destinations) or to the new PdI.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.ImportEngine;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.DataContract.FileXMLToCCT;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer;
using BelriVel.eDms.Framework.DynamicLanguage;

namespace SolraDex.Norvovan.DDCManager.FEPA.DDCreator
{
    public partial class PdISpecializedDatacontractCreatorService : WorkerBase
    {
        /// <summary>
        /// Crea il datacontract PdI indicato dalla mappatura XML → CCT e lo valorizza con i valori letti dall'XML
        /// (o con le costanti della mappatura). I campi noti (es. SoggettoTitolare.*) vanno sul datacontract di upload,
        /// il tag di tipo file indica l'allegato da inviare.
        /// </summary>
        private PdIBase CreateDataContractFromXml(JobUnit jobUnit)
        {
            var reader = jobUnit.Metadata as XmlToCCTReader;
            if (reader == null || reader.Configuration == null || reader.XmlDocument == null)
                throw new Exception(string.Format("Il metadato del tipo {0} non contiene una mappatura XML verso CCT", jobUnit.Metadata));

            var destination = reader.Configuration.Destination as ExportToIndiceDaConservare;
            if (destination == null || string.IsNullOrWhiteSpace(destination.DataContractName))
                throw new Exception(string.Format("La mappatura {0} non indica il datacontract di destinazione", reader.Configuration.Id));

            // Keeps only the text after the last dot: "X.Y.PdI2004DC" gives "PdI2004DC". A name
            // without a dot gives LastIndexOf -1, so Substring(0) keeps it whole.
            string dataContractName = destination.DataContractName.Substring(destination.DataContractName.LastIndexOf('.') + 1);
            var pdi = CreateTypePdi(dataContractName, jobUnit) as PdIBase;
            if (pdi == null)
                throw new Exception(string.Format("Il datacontract creato per l'invio al servizio CCT di tipo {0} non eredita da PdIBase", dataContractName));

            foreach (var mapping in reader.Configuration.CopyFieldPattern)
            {
                var xmlMapping = mapping as XmlToIndexFieldConfiguration;
                if (xmlMapping == null)
                    continue;

                string value = null;
                if (xmlMapping.IsConstantValue)
                {
                    value = xmlMapping.ConstantValue;
                }
                else if (xmlMapping.Source != null && !string.IsNullOrWhiteSpace(xmlMapping.Source.XmlPath))
                {
                    XmlNode node = reader.XmlDocument.SelectSingleNode(xmlMapping.Source.XmlPath);
                    if (node != null)
                        value = node.InnerText;
                }

                // A missing XPath node, a blank path or a null constant skips the field and leaves
                // the contract's default value.
                if (value == null)
                    continue;

                if (xmlMapping.IsDecodingDataEnabled && !string.IsNullOrWhiteSpace(xmlMapping.DecoderGroupSelected))
                {
                    var decodeRequest = new DecodeDataRequestArg(xmlMapping.DecoderGroupSelected, value);
                    DecodeDataRequestEvent.RaiseEvent(decodeRequest);
                    // The decoded text replaces the original, so both the attachment path and the
                    // type conversion below see the decoded value.
                    value = decodeRequest.DecodedData;
                }

                if (xmlMapping is ControlPanel.Communication.DataContract.FileXMLToCCT.XmlToFileConfiguration)
                {
                    string filePath = value;
                    // Relative paths resolve against the folder of the acquired XML. With
                    // AcquiredFileNamePath "in/lotto.xml" and value "att/a.pdf", the file read is
                    // "in/att/a.pdf" and AttachFileName becomes "a.pdf". A file mapping writes no
                    // contract field.
                    if (!Path.IsPathRooted(filePath) && !string.IsNullOrWhiteSpace(jobUnit.AcquiredFileNamePath))
                        filePath = Path.Combine(Path.GetDirectoryName(jobUnit.AcquiredFileNamePath), filePath);

                    jobUnit.AttachFileName = Path.GetFileName(filePath);
                    jobUnit.AttachFileNamePath = filePath;
                    jobUnit.SourceAttachPayLoad = File.ReadAllBytes(filePath);
                    continue;
                }

                if (xmlMapping.Destination == null || string.IsNullOrWhiteSpace(xmlMapping.Destination.ColumnName))
                    continue;

                // Well-known destinations are written onto jobUnit.DataContract and all others
                // onto the PdI returned to the caller.
                object target = xmlMapping.Destination.IsWellKnownDestination ? jobUnit.DataContract : pdi;
                DynamicPathAssignEngine.FillValue(target, xmlMapping.Destination.ColumnName,
                    ConvertXmlValue(value, xmlMapping.Destination.FieldDataType, xmlMapping.Source != null ? xmlMapping.Source.ReadPattern : null));
            }

            return pdi;
        }

        /// <summary>
        /// Turns mapped text into the destination type; parse failures are not caught here and
        /// reach the caller. Boolean is true only for "1" or "true" in any case, so "yes" gives
        /// false. Numeric rejects "12.5", while Decimal in the invariant culture reads it as 12.5.
        /// DateTime uses ParseExact when a ReadPattern is given and a free invariant parse
        /// otherwise; other types return the text unchanged.
        /// </summary>
        private static object ConvertXmlValue(string value, DestinationDataType dataType, string readPattern)
        {
            switch (dataType)
            {
                case DestinationDataType.Boolean:
                    return value == "1" || string.Equals(value, "true", StringComparison.InvariantCultureIgnoreCase);
                case DestinationDataType.Numeric:
                    return int.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture);
                case DestinationDataType.Decimal:
                    return decimal.Parse(value, NumberStyles.Number, CultureInfo.InvariantCulture);
                case DestinationDataType.DateTime:
                    return string.IsNullOrWhiteSpace(readPattern)
                        ? DateTime.Parse(value, CultureInfo.InvariantCulture)
                        : DateTime.ParseExact(value, readPattern, CultureInfo.InvariantCulture);
                default:
                    return value;
            }
        }
    }
}
