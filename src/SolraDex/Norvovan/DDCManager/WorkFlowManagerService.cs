/*
 * A single shared worker moves each job through its processing stages. Each handler receives an
 * event that carries a JobUnit and raises the next request event with that same JobUnit, so the
 * worker only routes jobs and does no processing itself. RegisterService must run before any stage
 * events are raised. The route starts with signature decoding or conversion, continues through
 * metadata deserialization, then builds upload data or a data contract chosen by JobMode and
 * metadata type, and then sends or uploads. The four sent-completed handlers each raise
 * JobSentCompletedEvent.
 */
using System;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.Common;

namespace SolraDex.Norvovan.DDCManager
{
    public class WorkFlowManagerService : WorkerBase
    {
        #region Common Static members declaration


        /// <summary>
        /// Guards the lazy creation of the singleton in Current.
        /// </summary>
        private static object lockObject = new object();


        // Static variable used to hold the singleton.
        private static WorkFlowManagerService _current = null;


        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the instance exists, and
        /// the inner test stops two threads that both saw null from each building an instance.
        /// </summary>
        public static WorkFlowManagerService Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new WorkFlowManagerService();

                        }
                    }

                }

                return _current;
            }
        }
        #endregion


        /// <summary>
        /// Private so that Current is the only way to get an instance; the string is the worker
        /// name passed to WorkerBase.
        /// </summary>
        private WorkFlowManagerService()
            : base("WorkFlowManagerService")
        {
        }


        /// <summary>
        /// Subscribes every stage handler. Events raised before this call are not routed by this
        /// worker, and calling it twice would subscribe the handlers twice.
        /// </summary>
        public override void RegisterService()
        {
            base.RegisterService();

            AcquiredWorkEvent.SubScribeEvent(this.OnAcquiredWorkEvent);
            SignedFileDecodedEvent.SubScribeEvent(this.OnSignedFileDecodedArg);
            JobMetadataDeserializedEvent.SubScribeEvent(this.OnJobMetadataDeserializedEvent);
            FEPA_CS_DataContractCreatedEvent.SubScribeEvent(OnFEPA_CS_DataContractCreatedEvent);
            FEPA_CicloAttivo_DataContractCreatedEvent.SubScribeEvent(OnFEPA_CicloAttivo_DataContractCreatedEvent);
            FEPA_CicloPassivo_DataContractCreatedEvent.SubScribeEvent(OnFEPA_CicloPassivo_DataContractCreatedEvent);
            HUB_DataContractCreatedEvent.SubScribeEvent(OnHUB_DataContractCreatedEvent);
            CommonDocumentDataContractCreatedEvent.SubScribeEvent(OnCommonDocumentDataContractCreatedEvent);
            PdISpecializedDataContractCreateResponseEvent.SubScribeEvent(OnPdISpecializedDataContractCreateResponseEvent);
            DDCSentCompletedEvent.SubScribeEvent(OnDDCSentCompletedEvent);
            FEPA_CicloAttivo_SentCompletedEvent.SubScribeEvent(OnFEPASentCicloAttivoCompletedEvent);
            FEPA_CicloPassivo_SentCompletedEvent.SubScribeEvent(OnFEPACicloPassivoSentCompletedEvent);
            HUB_CicloAttivo_SentCompletedEvent.SubScribeEvent(OnHUB_CicloAttivo_SentCompletedEvent);

            WellKnownNorvovanUploadDataCreateCompleteEvent.SubScribeEvent(OnWellKnownNorvovanUploadDataCreateCompleteEvent);

            GenericXmlNorvovanUploadDataCreateCompleteEvent.SubScribeEvent(OnGenericXmlNorvovanUploadDataCreateCompleteEvent);
        }

        /// <summary>
        /// First routing decision for a newly acquired job, based on whether its file name reports
        /// a digital signature.
        /// </summary>
        private void OnAcquiredWorkEvent(AcquiredWorkArg obj)
        {
            if (obj.JobUnit.AcquiredFileName.IsDigitalSigned())
                SignedFileDecodeEvent.RaiseEvent(new SignedFileRequestArg(obj.JobUnit));
            else
            {
                // Unsigned files use the source metadata unchanged as the working metadata. It is
                // set before either request is raised, so the next handler already sees it.
                obj.JobUnit.WorkingMetadataPayLoad = obj.JobUnit.SourceMetadataPayLoad;
                // XML flows go straight to deserialization. Other formats are first converted to
                // XML, with AutoMoveFiles set on that conversion request.
                if (obj.JobUnit.IsXMLFlow)
                    JobMetadataDeserializationRequestEvent.RaiseEvent(new JobMetadataDeserializationArg(obj.JobUnit));
                else
                    FileSourceToXmlConversionEvent.RaiseEvent(new FileSourceToXmlConversionArg(obj.JobUnit) { AutoMoveFiles = true });
            }
        }

        /// <summary>
        /// A decoded signed file always goes to metadata deserialization, without the IsXMLFlow
        /// check that unsigned files pass through.
        /// </summary>
        private void OnSignedFileDecodedArg(SignedFileDecodedArg obj)
        {
            JobMetadataDeserializationRequestEvent.RaiseEvent(new JobMetadataDeserializationArg(obj.JobUnit));


        }

        /// <summary>
        /// Chooses the contract or upload builder. JobMode is tested first, and metadata type is
        /// checked only for modes other than UploadToCsOnSite and UploadToHub.
        /// </summary>
        private void OnJobMetadataDeserializedEvent(JobMetadataDeserializedArg obj)
        {
            if (obj.JobUnit.JobMode == JobMode.UploadToCsOnSite)
            {
                // For on-site upload, metadata that implements the XML importer reader takes the
                // generic XML builder, and any other metadata takes the well-known builder.
                if (obj.JobUnit.Metadata is Common.ImportEngine.IXmlDocumentImporterReader)
                {
                    GenericXmlNorvovanUploadDataCreateRequestEvent.RaiseEvent(new GenericXmlNorvovanUploadDataCreateArg(obj.JobUnit));
                }
                else
                {
                    WellKnownNorvovanUploadDataCreateRequestEvent.RaiseEvent(new WellKnownNorvovanUploadDataCreateArg(obj.JobUnit));
                }

            }
            else if (obj.JobUnit.JobMode == JobMode.UploadToHub)
            {
                HUB_DataContractCreateRequestEvent.RaiseEvent(new HUB_DataContractCreateRequestEventArg(obj.JobUnit));
            }
            else
            {
                // Electronic-invoice metadata, either the invoice or the message type, takes a
                // FEPA route. UploadToCs uses the CS contract, and any other mode splits on
                // IsActiveCicle into the active or passive cycle.
                if (obj.JobUnit.Metadata is KnownSchemas.Interfaces.IFatturaElettronicaType
                    || obj.JobUnit.Metadata is KnownSchemas.Interfaces.IFatturaElettronicaMessaggi)
                {
                    if (obj.JobUnit.JobMode == JobMode.UploadToCs)
                        FEPA_CS_DataContractCreateRequestEvent.RaiseEvent(new FEPA_CS_DataContractCreateRequestArg(obj.JobUnit));
                    else
                    {
                        if (obj.JobUnit.IsActiveCicle)
                            FEPA_CicloAttivo_DataContractCreateRequestEvent.RaiseEvent(new FEPA_CicloAttivo_DataContractCreateRequestArg(obj.JobUnit));
                        else
                            FEPA_CicloPassivo_DataContractCreateRequestEvent.RaiseEvent(new FEPA_CicloPassivo_DataContractCreateRequestArg(obj.JobUnit));
                    }
                }
                else if (obj.JobUnit.Metadata != null)
                {
                    // Any other non-null metadata takes the specialized contract path. When
                    // Metadata is null, no event is raised and the job goes no further from here.
                    PdISpecializedDataContractCreateRequestEvent.RaiseEvent(new PdISpecializedDataContractCreateRequestArg(obj.JobUnit));
                }
            }

        }



        /// <summary>
        /// A FEPA contract built for CS is sent through the same DDC send request that the
        /// common-document and specialized paths use.
        /// </summary>
        private void OnFEPA_CS_DataContractCreatedEvent(FEPA_CS_DataContractCreatedArg obj)
        {
            DDCSendApplicationRequestEvent.RaiseEvent(new DDCSentApplicationCompletedArg(obj.JobUnit)); ;
        }


        /// <summary>
        /// Active-cycle and passive-cycle contracts each go to their own FEPA send request.
        /// </summary>
        private void OnFEPA_CicloAttivo_DataContractCreatedEvent(FEPA_CicloAttivo_DataContractCreatedArg obj)
        {
            FEPA_CicloAttivo_SendApplicationRequestEvent.RaiseEvent(new FEPA_SendRequestArg(obj.JobUnit));
        }

        private void OnFEPA_CicloPassivo_DataContractCreatedEvent(FEPA_CicloPassivo_DataContractCreatedArg obj)
        {
            FEPA_CicloPassivo_SendApplicationRequestEvent.RaiseEvent(new FEPA_SendRequestArg(obj.JobUnit));
        }

        /// <summary>
        /// A HUB contract is always sent through the active-cycle HUB send request.
        /// </summary>
        private void OnHUB_DataContractCreatedEvent(HUB_DataContractCreatedEventArg obj)
        {
            HUB_CicloAttivo_SendApplicationRequestEvent.RaiseEvent(new HUB_SendRequestArg(obj.JobUnit));
        }



        private void OnCommonDocumentDataContractCreatedEvent(CommonDocumentDataContractCreatedArg obj)
        {


            // Only UploadToCs jobs are expected here. Any other mode throws, and the exception
            // goes back to whoever raised the event.
            if (obj.JobUnit.JobMode == JobMode.UploadToCs)
                DDCSendApplicationRequestEvent.RaiseEvent(new DDCSentApplicationCompletedArg(obj.JobUnit));
            else
                throw new Exception("non dovrei essere qui...");
        }


        /// <summary>
        /// Same rule as the common-document handler: UploadToCs jobs are sent, and any other mode
        /// throws.
        /// </summary>
        private void OnPdISpecializedDataContractCreateResponseEvent(PdISpecializedDataContractCreateResponseArg obj)
        {
            if (obj.JobUnit.JobMode == JobMode.UploadToCs)
                DDCSendApplicationRequestEvent.RaiseEvent(new DDCSentApplicationCompletedArg(obj.JobUnit));
            else
                throw new Exception("non dovrei essere qui...");
        }




        /// <summary>
        /// The well-known and generic XML builders end at the same API upload request, so after
        /// this point both on-site paths are handled alike.
        /// </summary>
        private void OnWellKnownNorvovanUploadDataCreateCompleteEvent(WellKnownNorvovanUploadDataCreateCompleteArg obj)
        {
            DDCUploadToNorvovanApiRequestEvent.RaiseEvent(new DDCUploadToNorvovanApiRequestArg(obj.JobUnit));
        }




        /// <summary>
        /// Generic XML upload data goes into the same API upload request as the well-known path.
        /// </summary>
        private void OnGenericXmlNorvovanUploadDataCreateCompleteEvent(GenericXmlNorvovanUploadDataCreateCompleteArg obj)
        {
            DDCUploadToNorvovanApiRequestEvent.RaiseEvent(new DDCUploadToNorvovanApiRequestArg(obj.JobUnit));
        }



        #region WellKnown COMPLETED EVENTS 

        /// <summary>
        /// Each sent-completed handler turns its path-specific completion into one
        /// JobSentCompletedEvent, so listeners get one completion event type whichever send path
        /// the job took.
        /// </summary>
        private void OnDDCSentCompletedEvent(DDCSentCompletedArg obj)
        {
            JobSentCompletedEvent.RaiseEvent(new JobSentCompletedArg(obj.JobUnit));
        }

        private void OnFEPASentCicloAttivoCompletedEvent(FEPA_CicloAttivo_SentCompletedArg obj)
        {
            JobSentCompletedEvent.RaiseEvent(new JobSentCompletedArg(obj.JobUnit));



        }

        private void OnFEPACicloPassivoSentCompletedEvent(FEPA_CicloPassivo_SentCompletedArg obj)
        {
            JobSentCompletedEvent.RaiseEvent(new JobSentCompletedArg(obj.JobUnit));
        }

        /// <summary>
        /// HUB completions join the same JobSentCompletedEvent as the DDC and FEPA sends.
        /// </summary>
        private void OnHUB_CicloAttivo_SentCompletedEvent(HUB_CicloAttivo_SentCompletedEventArg obj)
        {
            JobSentCompletedEvent.RaiseEvent(new JobSentCompletedArg(obj.JobUnit));
        }


        #endregion WellKnown COMPLETED EVENTS       

    }


}
