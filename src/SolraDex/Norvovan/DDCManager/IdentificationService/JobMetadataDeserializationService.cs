/*
 * Handles metadata deserialization requests for jobs as a single shared worker, turning a job's
 * working metadata bytes into an IMetadataDocument stored on JobUnit.Metadata. Requests are
 * handled only after RegisterService subscribes the handler. A configuration-driven reader chosen
 * by the job mode is tried first. Only when it yields null does the code fall back to
 * XmlSerializer deserialization over candidate types supplied by SchemaSelector. Success raises
 * the deserialized event; any exception instead adds a job-history entry and raises the job error
 * event.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Exceptions;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.KnownSchemas;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.ImportEngine;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.IdentificationService
{
    public class JobMetadataDeserializationService : WorkerBase
    {
        private static object lockObject = new object();
        private static JobMetadataDeserializationService _current = null;

        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the instance exists, and
        /// the inner test stops two threads that both saw null from each creating an instance.
        /// </summary>
        public static JobMetadataDeserializationService Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null) _current = new JobMetadataDeserializationService();
                    }
                }
                return _current;
            }
        }

        /// <summary>
        /// Private, so the only instance is the one created through Current.
        /// </summary>
        private JobMetadataDeserializationService()
            : base("JobMetadataDeserializationService")
        { }

        public override void RegisterService()
        {
            base.RegisterService();
            // Until this runs, requests raise nothing here.
            JobMetadataDeserializationRequestEvent.SubScribeEvent(OnJobMetadataDeserializationRequest);
        }

        /// <summary>
        /// The fallback never returns null (it returns a value or throws), so when the deserialized
        /// event is raised, Metadata is always set.
        /// </summary>
        private void OnJobMetadataDeserializationRequest(JobMetadataDeserializationArg obj)
        {
            try
            {
                // Un tentativo con il nuovo metodo
                obj.JobUnit.Metadata = TryFindXmlReaderConfiguration(obj.JobUnit.AcquiredFileName, obj.JobUnit.WorkingMetadataPayLoad, obj.JobUnit);

                // Un secondo tentativo con il vecchio metodo
                if (obj.JobUnit.Metadata == null)
                {
                    // Reached when the job mode matches neither upload mode, or no matching
                    // configuration or document was found.
                    obj.JobUnit.Metadata = DeserializzaFileIndice(obj.JobUnit.AcquiredFileName, obj.JobUnit.WorkingMetadataPayLoad, obj.JobUnit);
                }

                JobMetadataDeserializedEvent.RaiseEvent(new JobMetadataDeserializedArg(obj.JobUnit));
            }
            catch (System.Exception ex)
            {
                JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, "Errore durante l'apertura del file di indice", ex);
                JobErrorEvent.RaiseEvent(obj.JobUnit);
            }
        }

        /// <summary>
        /// Tries each (schema name, type) pair in list order, and the first non-null result wins.
        /// If the first type throws and the second returns an object, a third is never tried and
        /// currentSchema takes the second pair's name. Failures for one type are logged and the
        /// loop moves on.
        /// </summary>
        private IMetadataDocument DeserializzaFileIndice(string indexFileName, byte[] decodedData, JobUnit job)
        {
            MemoryStream s = new MemoryStream(decodedData);

            string currentSchema = null;
            // The stream is passed by ref, so the selector may replace it; the stream actually
            // read and closed below is whatever it leaves in s.
            List<Tuple<string, Type>> configurations = SchemaSelector.FindXmlClassType(indexFileName, ref s, out currentSchema);

            // With no candidate types there is nothing to try, so this throws before
            // deserialization is attempted.
            if (configurations == null || configurations.Count == 0)
            {
                LogService.Current.Error("Errore durante l'individuazione dello schema da utilizzare");
                throw new UnknonwXmlSchemaException("SchemaSelector, Impossibile determinare lo schema del file");
            }
            else
            {
                JobHistoryService.Current.AppendEventToJobHistory(true, job, "INDEX_DESERIALIZATION", "DeserializzaFileIndice", $"Sono state trovate {configurations.Count} configurazioni utili per l'XML {indexFileName} con schema {currentSchema}");
            }

            try
            {
                object deserializedObject = null;
                foreach (Tuple<string, Type> configuration in configurations)
                {
                    try
                    {
                        XmlSerializer serializer = new XmlSerializer(configuration.Item2);
                        // Rewinds before every attempt, because an earlier attempt may have left
                        // the position partway through or at the end.
                        s.Seek(0, SeekOrigin.Begin);
                        deserializedObject = serializer.Deserialize(s);
                        if (deserializedObject != null)
                        {
                            currentSchema = configuration.Item1;
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        JobHistoryService.Current.AppendEventToJobHistory(job, SERVICE_NAME, "Errore durante la deserializzazione del file", ex);
                        if (ex.InnerException != null)
                        {
                            // Inner exceptions are recorded separately, since they often carry the
                            // XML parse detail.
                            JobHistoryService.Current.AppendEventToJobHistory(job, SERVICE_NAME, "Errore durante la deserializzazione del file", ex.InnerException);
                        }
                        LogService.Current.Error($"Errore durante la deserializzazione della fattura elettronica file:{indexFileName}", ex);
                    }
                }
                // Still null here if every candidate threw or returned null.
                if (deserializedObject == null)
                {
                    throw new EmptyDeserializedDataException("La deserializzazione del file XML ha restituito un oggetto vuoto. Impossibile proseguire.");
                }
                else if (!(deserializedObject is IMetadataDocument))
                {
                    throw new UnknownDeserializedDataTypeException($"La deserializzazione del file XML ha un oggetto di tipo sbagliato. Impossibile proseguire. Type: {deserializedObject.GetType()}");
                }
                return deserializedObject as IMetadataDocument;
            }
            catch (Exception ex)
            {
                LogService.Current.Error($"Errore durante la deserializzazione della fattura elettronica file:{indexFileName}", ex);
                // The exceptions thrown just above are also logged here before they propagate to
                // the request handler.
                throw ex;
            }
            finally
            {
                // Runs on both success and failure, so the memory stream is closed whichever way
                // the method exits.
                s.Close();
            }
        }

        /// <summary>
        /// Returns null when the job mode is neither upload mode, or when matching yields no
        /// configuration or no parsed document. The caller treats null as the signal to fall back.
        /// </summary>
        private IMetadataDocument TryFindXmlReaderConfiguration(string indexFileName, byte[] decodedData, JobUnit job)
        {
            MemoryStream s = new MemoryStream(decodedData);
            // The helper's result replaces the original stream, and the matching calls below read
            // from it.
            s = XmlVersionHelper.VersionSafeMemoryStream(s);
            XmlDocument doc = null;

            if (job.JobMode == JobMode.UploadToCsOnSite)
            {
                var importConfiguration = XmlMatchEngine.Current.FindXmlReaderConfig(indexFileName, ref s, out doc, job);
                // Both the configuration and the parsed document are required to build a reader.
                if ((importConfiguration != null) && (doc != null))
                {
                    return new XmlDocumentImporterReader()
                    {
                        Configuration = importConfiguration,
                        XmlDocument = doc
                    };
                }
            }
            else if (job.JobMode == JobMode.UploadToCs)
            {
                XMLToCCTMappingConfig elaborateConfig = XmlMatchEngine.Current.FindXmlToCCTReaderConfig(indexFileName, ref s, out doc, job);
                if ((elaborateConfig != null) && (doc != null))
                {
                    return new XmlToCCTReader()
                    {
                        Configuration = elaborateConfig,
                        XmlDocument = doc
                    };
                }
            }
            return null;
        }
    }
}
