/*
 * A single shared worker answers decoding events by reading and writing decode tables through
 * DecodeData_BR. RegisterService subscribes four handlers, and each handler reads its request from
 * the event argument and writes results back into that same object. A key lookup returns the key
 * itself when database support is off or no row matches. Saving upserts every submitted entry,
 * deletes stored keys absent from the submission, then reloads the group into the argument.
 * Exceptions are logged and swallowed, so the argument keeps whatever was filled before the
 * failure.
 */
using System;
using System.Linq;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.DataDecoder;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.Storage;
using SolraDex.Norvovan.DDCManager.Storage.Biz;


namespace SolraDex.Norvovan.DDCManager.DataDecoder
{
    public class DataDecoderService : WorkerBase
    {
        /// <summary>
        /// Guards the lazy creation of the single instance in Current.
        /// </summary>
        static object lockObject = new object();
        static DataDecoderService _current = null;
        
        public  static DataDecoderService Current
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the instance exists,
                // and the inner test stops a second instance when two threads pass the outer test
                // together.
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        { _current = new DataDecoderService(); }
                    }
                }
                return _current;
            }

        }
        /// <summary>
        /// Private, so Current is the only way to obtain the worker; the name is passed to
        /// WorkerBase.
        /// </summary>
        private DataDecoderService() : base("DataDecoderService") { }

        /// <summary>
        /// Handlers receive no events until this runs; the base registration is done first.
        /// </summary>
        public override void RegisterService()
        {
            base.RegisterService();
            DecodeDataRequestEvent.SubScribeEvent(OnDecodeDataRequest);
            DecodeGroupListRequestEvent.SubScribeEvent(OnDecodeGroupListRequest);
            DecodeGroupRequestEvent.SubScribeEvent(OnDecodeGroupRequestEvent);
            DecodeGroupSaveRequestEvent.SubScribeEvent(OnDecodeGroupSaveRequestEvent);
        }

        void OnDecodeDataRequest(DecodeDataRequestArg obj)
        {
            if (!AppConfiguration.EnableDatabaseSupport)
            {
                LogService.Current.Error("Database non attivato, decodifica basata su tabelle non disponibile");
                // Falling back to the key gives callers a usable value, e.g. key "A01" is returned
                // as "A01".
                obj.DecodedData = obj.DecodingKey;
                return;
            }

            try
            {
                // Each request opens and disposes its own business object.
                using (var dataDecoders = new DecodeData_BR())
                {
                    var dataGroupDetail = dataDecoders.GetDataGroupDetail(obj.GroupId, obj.DecodingKey);
                    if (dataGroupDetail == null)
                    {
                        // No matching row also falls back to the key; on an exception instead,
                        // DecodedData is left as it was.
                        obj.DecodedData = obj.DecodingKey;
                    }
                    else
                    {
                        obj.DecodedData = dataGroupDetail.DecodedData;
                    }
                }

            }
            catch (Exception exc)
            {
                LogService.Current.Error("Errore in estrazione dati decodificati", exc);
            }
        }


        void OnDecodeGroupListRequest(DecodeGroupListRequestArg obj)
        {
            // With database support off, GroupList is left untouched; otherwise groups are
            // appended to whatever it already holds.
            if (AppConfiguration.EnableDatabaseSupport)
                try
                {
                    using (var dataDecoders = new DecodeData_BR())
                    {
                        var groupList = dataDecoders.GetDataGroups();
                        foreach (var decodeDataGroup in groupList)
                        {
                            obj.DataDecoderConfig.GroupList.Add(new DecoderGroup()
                            {
                                Description = decodeDataGroup.Description,
                                GroupId = decodeDataGroup.GroupId
                            });
                        }
                    }

                }
                catch (Exception exc)
                { LogService.Current.Error("Nella estrazione elenco gruppi di decodifica", exc); }
        }


        private void OnDecodeGroupRequestEvent(DecodeGroupRequestArg obj)
        {
            try
            {
                LogService.Current.Debug($"Estrazione informazioni dettagliate del gruppo {obj.DataDecoderConfig.GroupId}");
                using (var dataDecoders = new DecodeData_BR())
                {
                    LogService.Current.Debug($"Creazione Decode Data BR completata");
                    var groupData = dataDecoders.GetDataGroup(obj.DataDecoderConfig.GroupId);
                    LogService.Current.Debug($"Estrazione delle informazioni della DataGroup");
                    // An unknown group leaves DecoderDataList unchanged and raises no error.
                    if (groupData != null)
                    {
                        foreach (var data in groupData.DecodeDataDetails)
                        {
                            obj.DataDecoderConfig.DecoderDataList.Add(new DecoderData()
                            {
                                DecodingKey = data.DecodeKey,
                                DecodedValue = data.DecodedData
                            });
                        }
                    }
                }

            }
            catch (Exception exc)
            { LogService.Current.Error("Errore nella estrazione delle informazioni dettaglio gruppo ", exc); }

        }

        private void OnDecodeGroupSaveRequestEvent(DecodeGroupRequestArg obj)
        {
            try
            {
                //Salva i dati
                using (var dataDecoders = new DecodeData_BR())
                {
                    // First pass: each submitted entry is inserted or updated in the group.
                    foreach (var decoderData in obj.DataDecoderConfig.DecoderDataList)
                    {
                        dataDecoders.SaveOrUpdateData(obj.DataDecoderConfig.GroupId, decoderData);
                    }
                }

                //Verifica se ci sono dati decodificati da cancellare
                using (var dataDecoders = new DecodeData_BR())
                {
                    // Read after the upserts have run; if the group is not found, accessing its
                    // details throws and the catch logs it, with the upserts already applied.
                    var groupDataBeforeUpdate = dataDecoders.GetDataGroup(obj.DataDecoderConfig.GroupId);
                    // Iterates over a copy, so deletions made through the same context cannot
                    // disturb the enumeration.
                    foreach (var storedData in groupDataBeforeUpdate.DecodeDataDetails.ToList())
                    {
                        // Keys compare case-insensitively: with stored keys "ab" and "cd" and a
                        // submission holding only "AB", only "cd" is deleted.
                        if (!obj.DataDecoderConfig.DecoderDataList.Any(ddl => ddl.DecodingKey.Equals(storedData.DecodeKey, StringComparison.InvariantCultureIgnoreCase)))
                        {
                            dataDecoders.DeleteData(obj.DataDecoderConfig.GroupId, storedData.DecodeKey);
                        }
                    }
                }

                // Clearing and reloading makes the argument reflect what is actually stored rather
                // than what was submitted.
                obj.DataDecoderConfig.DecoderDataList.Clear();
                OnDecodeGroupRequestEvent(obj);
            }
            catch (Exception exc)
            {
                LogService.Current.Error("Errore nel OnDecodeGroupSaveRequestEvent ", exc);
            }

        }

    }
}
