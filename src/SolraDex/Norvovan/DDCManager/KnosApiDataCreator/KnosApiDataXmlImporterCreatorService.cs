/*
 * Turns a job's generic XML metadata into an upload data contract when a create-request event
 * arrives, once RegisterService has subscribed the handler. The handler reads the job's metadata
 * through an XML reader and starts from an empty UploadKnosDataInfo built from the mapping
 * configuration. It applies each copy-field rule, storing XML values, constants, referenced files
 * or publication ids found through a search event, then adds files listed under TS_FILES. A second
 * stage attaches the source attachment and the metadata file with SHA-256 hashes. A failure in
 * either stage is logged to job history and raises JobErrorEvent; otherwise the completion event
 * is raised with the same job unit.
 */
using System;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;
using SolraDex.Norvovan.DDCManager.Common.ImportEngine;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.KnosApiInterop;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using System.IO;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;
using System.Xml;

namespace SolraDex.Norvovan.DDCManager.KnosApiDataCreator
{
    public class KnosApiDataXmlImporterCreatorService : WorkerBase
    {
		/// <summary>
		/// Shared by every caller of Current so that only one thread at a time can create the
		/// singleton.
		/// </summary>
		private static object lockObject = new object();

		private static KnosApiDataXmlImporterCreatorService _current = null;
		public static KnosApiDataXmlImporterCreatorService Current
		{
			get
			{
				// The outer check skips the lock once the instance exists; the inner check stops a
				// second thread that was waiting on the lock from building another instance.
				if (_current == null)
				{
					lock (lockObject)
					{
						if (_current == null)
						{
							_current = new KnosApiDataXmlImporterCreatorService();
						}
					}
				}
				return _current;
			}
		}

		/// <summary>
		/// Being private, instances can only be obtained through Current.
		/// </summary>
		private KnosApiDataXmlImporterCreatorService() : base("KnosApiDataXmlImporterCreatorService") { }

		/// <summary>
		/// The handler only runs after this has been called; the base registration runs first.
		/// </summary>
		public override void RegisterService()
		{
			base.RegisterService();
		    GenericXmlNorvovanUploadDataCreateRequestEvent.SubScribeEvent(OnGenericXmlKnosUploadDataCreateRequestEvent);
		}

        private void OnGenericXmlKnosUploadDataCreateRequestEvent(GenericXmlNorvovanUploadDataCreateArg obj)
        {
            // Without metadata no data contract is built, and the job ends in error before any try
            // block runs.
            if (obj.JobUnit.Metadata == null)
            {
                SolraDex.Norvovan.DDCManager.Common.Log.JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, Events.AVVIO_LETTURA_METADATI_DA_DOCUMENTO_XML_GENERICO, $"Errore durante la lettura del file dei metadati, il file è null", true);

                JobErrorEvent.RaiseEvent(obj.JobUnit);
                return;
            }

            JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, Events.AVVIO_LETTURA_METADATI_DA_DOCUMENTO_XML_GENERICO, $"Avvio deserializzazione dei metadati del tipo {obj.JobUnit.Metadata}");

            try
            {
                // If the metadata is not an XmlDocumentImporterReader, xmlReader is null and the
                // next line throws, which the catch below reports as a metadata reading error.
                var xmlReader = obj.JobUnit.Metadata as XmlDocumentImporterReader;

                obj.JobUnit.DataContract = CreateEmptyKnosDataInfo(obj.JobUnit, xmlReader.Configuration);
                // A missing AppendSourceXml setting counts as true, so the metadata file is
                // attached unless the configuration turns it off explicitly.
                obj.JobUnit.AppendMetadataFile = xmlReader.Configuration.AppendSourceXml.HasValue ? xmlReader.Configuration.AppendSourceXml.Value : true;
                var dataInfo = obj.JobUnit.DataContract as UploadKnosDataInfo;
                foreach (var mapInfo in xmlReader.Configuration.CopyFieldPattern)
                {
                    object readData = null;
                    if (mapInfo is CopyXmlToDbFieldConfiguration)
                    {
                        if (mapInfo.Source is XmlSourceDataConfiguration sourceData)
                        {
							// Filtered destinations do not store the XML value itself: it is
							// turned into publication ids through SearchPubblicationDetailsEvent,
							// whose handlers fill arg.ResultIds. A rule with no filter
							// configuration is skipped entirely.
							if (mapInfo.Destination.IsSubObjectsFilterRequired)
							{
								if(mapInfo.Destination.SubDestinationFilterConfiguration == null)
								{
									continue;
								}

								object readSubDestinationFilterValue = null;

								// The result of the read is not checked; on failure the value
								// stays null, the interpolation yields an empty string, and the
								// search still runs with it.
								xmlReader.TryGetData(sourceData, mapInfo.Destination, out readSubDestinationFilterValue);
								var arg = new SearchPubblicationDetailsArg
								{
									ExtractedValue = $"{readSubDestinationFilterValue}",
									IdClass = ((PubblicationTypeDescriptor)mapInfo.Destination.SubObjectFilterSource).IdClass,  
									MappedColumnName = mapInfo.Destination.SubDestinationFilterConfiguration.DbColumnName									
								};

								SolraDex.Norvovan.DDCManager.Common.Events.SearchPubblicationDetailsEvent.RaiseEvent(arg);

								// With a mandatory decode, an empty or null result throws, and the
								// catch below aborts the whole job rather than skipping this rule.
								if (mapInfo.Destination.IsSubObjectDecodeMandatory)
								{
									if (arg.ResultIds == null || arg.ResultIds.Count == 0)
									{
										throw new Exception($"La decodifica del path xml [{ sourceData.XmlPath }] con valore [{ arg.ExtractedValue }] è indicato come obbligatorio, non sono state trovate pubblicazioni di tipo [{((PubblicationTypeDescriptor)mapInfo.Destination.SubObjectFilterSource).ClassName}] che nell'attributo [{mapInfo.Destination.SubDestinationFilterConfiguration.DebugString }] abbiano il valore [{arg.ExtractedValue}]");
									}
								}

								// For example, three ids found with multiple decode not allowed
								// throws an error naming the count 3 and listing the ids; a null
								// result on a non-mandatory rule passes and is stored as null.
								if (!mapInfo.Destination.IsSubObjectMultipleDecodeAllowed && arg.ResultIds != null && arg.ResultIds.Count > 1)
								{
									throw new Exception($"La decodifica del path xml [{ sourceData.XmlPath }] con valore [{ arg.ExtractedValue }] ha come vincolo che la decodifica restituisca un solo risultato. Sono state trovate [{arg.ResultIds.Count}] pubblicazioni di tipo [{((PubblicationTypeDescriptor)mapInfo.Destination.SubObjectFilterSource).ClassName}] che nell'attributo [{mapInfo.Destination.SubDestinationFilterConfiguration.ColumnName}] hanno il valore [{arg.ExtractedValue}]. IdPubblicazioni trovate: {KnosApiHelper.GetIds(arg.ResultIds)}");
								}
								
								// Stored under the XML path, not a database column; continue keeps
								// the rule from also going through the plain value mapping below.
								dataInfo.AddAttributeObject(sourceData.XmlPath, arg.ResultIds);								
								continue;
							}

							// A value that cannot be read is skipped silently, leaving that
							// attribute unset.
							if (!xmlReader.TryGetData(sourceData, mapInfo.Destination, out readData))
                            {
                                continue;
                            }

                            // The casts expect the reader to have returned the matching CLR type;
                            // any other type throws and ends the job through the catch. Undefined
                            // and unknown types read the value but store nothing, while
                            // ObjectObject is stored as a string.
                            switch (mapInfo.Destination.FieldDataType)
                            {
                                case DestinationDataType.Undefined:
                                    break;
                                case DestinationDataType.Int:
                                    dataInfo.SetAttributeInt(sourceData.XmlPath, ((int?)readData));
                                    break;
                                case DestinationDataType.String:
                                    dataInfo.SetAttributeString(sourceData.XmlPath, ((string)readData));
                                    break;
                                case DestinationDataType.Decimal:
                                    dataInfo.SetAttributeDecimal(sourceData.XmlPath, ((decimal?)readData));
                                    break;
                                case DestinationDataType.DateTime:
                                    dataInfo.SetAttributeDateTime(sourceData.XmlPath, ((DateTime?)readData));
                                    break;
                                case DestinationDataType.ObjectObject:
                                    dataInfo.SetAttributeString(sourceData.XmlPath, ((string)readData));
                                    break;
                                default:
                                    break;
                            }                       
                        }
                    }
                    else if (mapInfo is ConstantToDbFieldConfiguration)
                    {
                        if (mapInfo.Source is ConstantDataConfiguration constantData)
                        {
                            // Unlike XML values, constants are keyed by the destination column
                            // name and flagged IsAlreadyMapped.
                            dataInfo.SetAttributeString(mapInfo.Destination.DbColumnName, constantData.Value).IsAlreadyMapped = true;
                        }
                    }
                    else if (mapInfo is XmlToFileConfiguration)
                    {
                        string fileWeNeedToAdd = null;
                        // The string read here is a file path; if the source is not an XML source
                        // or nothing is read, no file is added.
                        if (xmlReader.TryGetString(mapInfo.Source as XmlSourceDataConfiguration, out fileWeNeedToAdd))
                        {
                            AddFileToDataInfo(obj, dataInfo, fileWeNeedToAdd);
                        }
                    }
                }

                // File lists use fixed node names: a TS_FILES child of the root element holding
                // FILE elements, each of whose non-blank text is resolved as a path.
                var fileNodes = xmlReader.XmlDocument.DocumentElement.SelectSingleNode("TS_FILES");
                if (fileNodes!=null)
                {
                    var fileNodesMoreThanOne = fileNodes.SelectNodes("FILE");
                    for (int i = 0; i < fileNodesMoreThanOne.Count; i++)
                    {
                        string xfile = fileNodesMoreThanOne[i].InnerText;
                        if (!string.IsNullOrWhiteSpace(xfile))
                        {
                            xfile = AddFileToDataInfo(obj, dataInfo, xfile);
                        }
                    }
                }
            }
            catch (Exception x)
            {
				// Any exception from the mapping loop or file lookup lands here, so one bad rule
				// fails the whole job.
				JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, Events.ERRORE_LETTURA_METADATI_DA_INDICE, x);

                JobErrorEvent.RaiseEvent(obj.JobUnit);
                return;
            }

			JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, Events.AVVIO_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO);

			try
			{
				if(obj.JobUnit.DataContract is UploadKnosDataInfo)
				{					
					// The attachment is added only when both its name and its payload are present.
					if(!string.IsNullOrWhiteSpace(obj.JobUnit.AttachFileName) && obj.JobUnit.SourceAttachPayLoad != null )
					{
						var atachdata = (obj.JobUnit.DataContract as UploadKnosDataInfo).CreataAndAddAttachData();
						atachdata.FileName = obj.JobUnit.AttachFileName;
						atachdata.FilePath = obj.JobUnit.AttachFileNamePath;
						// The hash is taken from the payload in memory, not from the file on disk.
						atachdata.HashValue = HashCodeHelper.CalculateSHA256(obj.JobUnit.SourceAttachPayLoad);
					}

					if (obj.JobUnit.AppendMetadataFile)
                    {                        
						// The metadata XML itself becomes an attachment, hashed from
						// SourceMetadataPayLoad.
						var atachdata = (obj.JobUnit.DataContract as UploadKnosDataInfo).CreataAndAddAttachData();
						atachdata.FileName = obj.JobUnit.AcquiredFileName;
						atachdata.FilePath = obj.JobUnit.AcquiredFileNamePath;
                        atachdata.HashValue = HashCodeHelper.CalculateSHA256(obj.JobUnit.SourceMetadataPayLoad);
                    }      				

					JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, Events.LETTURA_METADATI_DA_INDICE_COMPLETATA);
				}
			}
			catch (Exception x)
			{
				JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, Events.ERRORE_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO, x);

				JobErrorEvent.RaiseEvent(obj.JobUnit);
				return;
			}

			// Reached only when both stages finish without an exception.
			SolraDex.Norvovan.DDCManager.Common.Events.GenericXmlNorvovanUploadDataCreateCompleteEvent.RaiseEvent(new GenericXmlNorvovanUploadDataCreateCompleteArg(obj.JobUnit));
		}


		/// <summary>
		/// Keys written to job history for each stage; each value equals its field name.
		/// </summary>
		public static class Events
		{
			public static readonly string AVVIO_LETTURA_METADATI_DA_DOCUMENTO_XML_GENERICO = "AVVIO_LETTURA_METADATI_DA_DOCUMENTO_XML_GENERICO";
			public static readonly string ERRORE_LETTURA_METADATI_DA_INDICE = "ERRORE_LETTURA_METADATI_DA_INDICE";
			public static readonly string ERRORE_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO = "ERRORE_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO";
			public static readonly string LETTURA_METADATI_DA_INDICE_COMPLETATA = "LETTURA_METADATI_DA_INDICE_COMPLETATA";
			public static readonly string AVVIO_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO = "AVVIO_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO";
		}

		/// <summary>
		/// Trims the path and resolves a relative one against the directory of the acquired
		/// metadata file, e.g. "allegati/a.pdf" with an acquired path of "C:\in\job.xml" becomes
		/// "C:\in\allegati\a.pdf". Returns null for blank input and the resolved path otherwise.
		/// </summary>
		private static string AddFileToDataInfo(GenericXmlNorvovanUploadDataCreateArg obj, UploadKnosDataInfo dataInfo, string xFile)
        {
            if(string.IsNullOrWhiteSpace(xFile))
            {
                return null;
            }
            xFile = xFile.Trim();
            if(!Path.IsPathRooted(xFile))
            {
                xFile = Path.Combine(Path.GetDirectoryName(obj.JobUnit.AcquiredFileNamePath), xFile);
            }
            // A missing file throws, and the caller's catch fails the job.
            if(!File.Exists(xFile))
            {
                throw new Exception($"File non trovato {xFile}");
            }
            // A path that is already attached is not added twice, so a file named both by a rule
            // and under TS_FILES appears once.
            if(dataInfo.ContainAttach(xFile))
            {
                return xFile;
            }
            var atachdata = dataInfo.CreataAndAddAttachData();
            atachdata.FileName = Path.GetFileName(xFile);
            atachdata.FilePath = xFile;
            // The whole file is read into memory to compute its SHA-256 hash.
            atachdata.HashValue = HashCodeHelper.CalculateSHA256(File.ReadAllBytes(xFile));
            return xFile;
        }

        /// <summary>
        /// Sets IdClass from the configured destination, which must be a PubblicationTypeDescriptor
        /// or the cast throws, and keeps the configuration as KnosMapping. A non-blank company code
        /// is stored under "Azienda" and flagged as already mapped.
        /// </summary>
        private UploadKnosDataInfo CreateEmptyKnosDataInfo(JobUnit currentJob, ImportXmlToDbMappingConfig currentConfig)
        {            
            var result = new UploadKnosDataInfo();
            result.IdClass = ((PubblicationTypeDescriptor)currentConfig.Destination).IdClass;

			if(!string.IsNullOrWhiteSpace(currentJob.KnosCompanyCode))
			{
				result.SetAttributeString("Azienda", currentJob.KnosCompanyCode).IsAlreadyMapped = true;
			}

            result.KnosMapping = currentConfig;
            return result;
        }
    }
}
