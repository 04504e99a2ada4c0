/*
 * Builds the typed upload data contract for a job unit when a create-request event arrives, then
 * reports either success or an error. The singleton subscribes a handler to the request event. The
 * handler first creates an empty contract whose holder fields come from configuration. It then
 * picks the concrete PdI type by matching the metadata object's runtime type name against the
 * IPdIBase implementers in PdIBase's assembly, and copies values across by name. After that it
 * fills in the file name, content, SHA-256 hash and file type wherever they are still missing.
 * Each outcome is written to job history, followed by either the response event or JobErrorEvent.
 */
using System;
using System.Linq;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.ImportEngine;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using BelriVel.eDms.Framework.DynamicLanguage;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;

namespace SolraDex.Norvovan.DDCManager.FEPA.DDCreator
{
    public partial class PdISpecializedDatacontractCreatorService : WorkerBase
    {
        /// <summary>
        /// The constructor is private, so the only instance is the one handed out by Current.
        /// </summary>
        private PdISpecializedDatacontractCreatorService() :
            base("PdISpecializedDatacontractCreatorService")
        {

        }

        #region SINGLETON

        private static object lockObject = new object();
        private static PdISpecializedDatacontractCreatorService _current = null;

        public static PdISpecializedDatacontractCreatorService Current
        {
            get
            {
                // Double-checked creation. The outer test skips the lock once the instance exists,
                // and the inner test stops two threads that both saw null from each building an
                // instance.
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new PdISpecializedDatacontractCreatorService();
                        }
                    }
                }
                return _current;
            }
        }

        #endregion

        #region REGISTRAZIONE AGLI EVENTI

        /// <summary>
        /// The base registration runs first, then the handler is subscribed. Without this call the
        /// request event is never handled.
        /// </summary>
        public override void RegisterService()
        {
            base.RegisterService();
            Common.Events.PdISpecializedDataContractCreateRequestEvent.SubScribeEvent(OnPdISpecializedDataContractCreateRequestEvent);
        }



        #endregion

        #region GESTIONE EVENTI

        /// <summary>
        /// These codes label the entries this service writes into the job history.
        /// </summary>
        public static class Events
        {
            public static readonly string AVVIO_LETTURA_METADATI_DA_INDICE = "AVVIO_LETTURA_METADATI_DA_INDICE_DOCUMENTO";
            public static readonly string ERRORE_LETTURA_METADATI_DA_INDICE = "ERRORE_LETTURA_METADATI_DA_INDICE";
            public static readonly string ERRORE_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO = "ERRORE_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO";
            public static readonly string LETTURA_METADATI_DA_INDICE_COMPLETATA = "LETTURA_METADATI_DA_INDICE_COMPLETATA";
            public static readonly string AVVIO_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO = "AVVIO_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO";
        }

        private void OnPdISpecializedDataContractCreateRequestEvent(Common.Events.PdISpecializedDataContractCreateRequestArg obj)
        {
            // Verifico che il Metadata sia popolato

            if (obj.JobUnit.Metadata == null)
            {
                // With no metadata there is nothing to map. The error is logged, JobErrorEvent is
                // raised and the method returns, so the response event never fires for this job.
                JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, Events.ERRORE_LETTURA_METADATI_DA_INDICE, String.Format("Errore durante la lettura del file dei metadati, il file è null"), true);

                JobErrorEvent.RaiseEvent(obj.JobUnit);
                return;
            }

            JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, Events.AVVIO_LETTURA_METADATI_DA_INDICE, "Avvio deserializzazione dei metadati del tipo " + obj.JobUnit.Metadata);

            // The contract is assigned before the try block, so the job unit already holds it when
            // mapping starts. The casts below rely on it being an UploadTypedPdIInputDC.
            obj.JobUnit.DataContract = CreateEmptyDataContract();


            try
            {
                // XML readers are mapped by CreateDataContractFromXml. Any other metadata object
                // goes through the type-name matching path.
                if (obj.JobUnit.Metadata is IXmlDocumentImporterReader)
                {
                    (obj.JobUnit.DataContract as UploadTypedPdIInputDC).PdIBase = CreateDataContractFromXml(obj.JobUnit);
                }
                else
                {
                    (obj.JobUnit.DataContract as UploadTypedPdIInputDC).PdIBase = CreateDataContractFrom02_00(obj.JobUnit);
                }

                var dcJobUnit = (UploadTypedPdIInputDC)obj.JobUnit.DataContract; //casting
                
                // The file name is filled only if mapping left it blank. It falls back to the
                // acquired file name, but the attachment name wins when both the attachment name
                // and its payload are present. For example, "a.xml" with attachment "b.pdf" and a
                // payload gives "b.pdf", while "b.pdf" with a null payload gives "a.xml".
                if (string.IsNullOrWhiteSpace(dcJobUnit.PdIBase.FileName))
                {
                    dcJobUnit.PdIBase.FileName = obj.JobUnit.AcquiredFileName; //PATCH 3.1.12 per i dc che non sono 02.00

                    if (!string.IsNullOrWhiteSpace(obj.JobUnit.AttachFileName) && obj.JobUnit.SourceAttachPayLoad != null)
                    {
                        dcJobUnit.PdIBase.FileName = obj.JobUnit.AttachFileName; //PATCH 3.1.12,se  doc + allegato  sostituisco con il nome del doc  con quello dell'allegato       
                    }
                }



                // Content is filled only when mapping supplied none. Size, content and hash first
                // come from the metadata payload and are then overwritten by the attachment
                // payload, under the same condition used for the file name. This keeps the name
                // and the bytes describing the same file.
                if (dcJobUnit.PdIBase.FileContent == null)
                {
                    dcJobUnit.PdIBase.FileSize = (int)obj.JobUnit.SourceMetadataPayLoad.Length;
                    dcJobUnit.PdIBase.FileContent = obj.JobUnit.SourceMetadataPayLoad;
                    dcJobUnit.PdIBase.HashType = HashType.SHA256;
                    dcJobUnit.PdIBase.HashValue = HashCodeHelper.CalculateSHA256(obj.JobUnit.SourceMetadataPayLoad);


                    if (!string.IsNullOrWhiteSpace(obj.JobUnit.AttachFileName) && obj.JobUnit.SourceAttachPayLoad != null)
                    {
                        dcJobUnit.PdIBase.FileSize = (int)obj.JobUnit.SourceAttachPayLoad.Length;
                        dcJobUnit.PdIBase.FileContent = obj.JobUnit.SourceAttachPayLoad;
                        dcJobUnit.PdIBase.HashType = HashType.SHA256;
                        dcJobUnit.PdIBase.HashValue = HashCodeHelper.CalculateSHA256(obj.JobUnit.SourceAttachPayLoad);
                    }
                }

                // FileType is not declared on PdIBase, so reflection checks whether the concrete
                // type has a public instance property with that name.
                if (dcJobUnit.PdIBase.GetType().GetMember("FileType", System.Reflection.MemberTypes.Property, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).Length > 0)
                {
                    var fileType = FileName2PdIFileTypeConverter.GetFileType(dcJobUnit.PdIBase.FileName);
                    var value = (dcJobUnit.PdIBase.GetType().InvokeMember("FileType", System.Reflection.BindingFlags.GetProperty, null, dcJobUnit.PdIBase, null));

                    // The existing value is kept unless it is null or prints as "0". An integer
                    // still at 0 prints "0", as does an enum whose zero value has no named member.
                    if (value == null || value.ToString() == "0")
                    {
                        dcJobUnit.PdIBase.GetType().InvokeMember("FileType", System.Reflection.BindingFlags.SetProperty, null, dcJobUnit.PdIBase, new object[] { fileType });
                    }
                }



                // This point is reached only when every step above succeeded. The response event
                // carries the same job unit, which now holds the filled contract.
                JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, Events.LETTURA_METADATI_DA_INDICE_COMPLETATA);
                PdISpecializedDataContractCreateResponseEvent.RaiseEvent(new PdISpecializedDataContractCreateResponseArg(obj.JobUnit));
            }
            catch (Exception ex)
            {
                // Any exception from type lookup, copying or hashing is logged with its details
                // and becomes JobErrorEvent. Fields set before the failure stay on the contract.
                JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, Events.ERRORE_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO, ex);
                JobErrorEvent.RaiseEvent(obj.JobUnit);
            }
        }

        private PdIBase CreateDataContractFrom02_00(JobUnit jobUnit)
        {
            var metadato = jobUnit.Metadata;
            return CreatePdIBaseFromMetadataSource(metadato, jobUnit);
        }

        /// <summary>
        /// The target type is chosen by the metadata object's short type name. For example,
        /// metadata whose runtime type is named X yields a new instance of the IPdIBase type named
        /// X, and DynamicPathAssignEngine then copies its values across by name. An instance that
        /// implements IPdIBase but does not derive from PdIBase is rejected before copying.
        /// </summary>
        public PdIBase CreatePdIBaseFromMetadataSource(object metadataSource, JobUnit jobUnit)
        {
            JobHistoryService.Current.AppendEventToJobHistory(false, jobUnit, SERVICE_NAME, Events.AVVIO_LETTURA_METADATI_DA_INDICE, "Ricerca del datacontract da inviare al servizio CCT");

            var pdi = CreateTypePdi(metadataSource.GetType().Name, jobUnit);

            var oPdIBase = pdi as PdIBase;
            if (!(pdi is PdIBase))
            {
                throw new Exception(string.Format("Il datacontract creato per l'invio al servizio CCT di tipo {0} non eredita da PdIBase", pdi.GetType()));
            }

            DynamicPathAssignEngine.CopyValuesByName(metadataSource, pdi, jobUnit);

            return oPdIBase;
        }

        private IPdIBase CreateTypePdi(string metadataTypeName, JobUnit jobUnit)
        {
            // Only PdIBase's own assembly is scanned, and the query is lazy, so Count and the name
            // lookup each enumerate the types again. The match is on Name alone, without
            // namespace. When two types share a name, the first one returned by GetTypes wins.
            var pdiTypes = (from ty in typeof(PdIBase).Assembly.GetTypes()
                            where typeof(IPdIBase).IsAssignableFrom(ty)
                            select ty);

            JobHistoryService.Current.AppendEventToJobHistory(false, jobUnit, SERVICE_NAME, Events.AVVIO_LETTURA_METADATI_DA_INDICE, string.Format("Ricerca dei tipi compatibili con l'interfaccia IPdIBase, trovati {0} tipi possibili", pdiTypes.Count()));

            var targetType = (from ty in pdiTypes
                              where ty.Name == metadataTypeName
                              select ty).FirstOrDefault();

            // A missing match throws, and the handler's catch turns that into a job error.
            if (targetType != null)
                JobHistoryService.Current.AppendEventToJobHistory(false, jobUnit, SERVICE_NAME, Events.AVVIO_LETTURA_METADATI_DA_INDICE, string.Format("Trovato il datacontract di destinazione {0}", targetType.ToString()));
            else
                throw new Exception(string.Format("Impossibile trovare un datacontract compatibile con il l'XSD con il nome {0}", metadataTypeName));

            IPdIBase oPdi = null;
            try
            {
                // Creation needs a public parameterless constructor. An abstract type or an
                // interface that matched by name makes CreateInstance throw, and that failure is
                // rewrapped with the type name.
                oPdi = Activator.CreateInstance(targetType) as IPdIBase;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Eccezione durante la creazione di una istanza del datacontract di tipo {0}", targetType), ex);
            }

            if (oPdi == null)
                throw new Exception(string.Format("Non è stato creato il datacontract di tipo {0}", targetType));

            return oPdi;
        }



        /// <summary>
        /// Only the holder is filled here, from the KnosServiceConfiguration singleton's
        /// SoggettoConservazione settings. PdIBase and the file fields are set by the handler
        /// afterwards.
        /// </summary>
        private UploadTypedPdIInputDC CreateEmptyDataContract()
        {
            var dataContract = new UploadTypedPdIInputDC();

            dataContract.SoggettoTitolare = new SoggettoDC();
            dataContract.SoggettoTitolare.IdPaese = KnosServiceConfiguration.Current.SoggettoConservazione_IdPaese;
            dataContract.SoggettoTitolare.PartitaIVA = KnosServiceConfiguration.Current.SoggettoConservazione_PartitaIva;
            dataContract.SoggettoTitolare.CodiceFiscale = KnosServiceConfiguration.Current.SoggettoConservazione_CodiceFiscale;
            dataContract.SoggettoTitolare.Denominazione = KnosServiceConfiguration.Current.SoggettoConservazione_Denominazione;
            dataContract.SoggettoTitolare.Nome = KnosServiceConfiguration.Current.SoggettoConservazione_Nome;
            dataContract.SoggettoTitolare.Cognome = KnosServiceConfiguration.Current.SoggettoConservazione_Cognome;

            return dataContract;
        }

        #endregion
    }
}
