/*
 * Reads and writes decoding groups and their per-key decoded values through the inherited context.
 * The single-group and single-detail lookups are written with a case-insensitive StringComparison
 * on group id and key, while SaveOrUpdateData and DeleteData compare with plain equality, which
 * the database evaluates under its own collation. Every method logs a failure together with its
 * arguments and rethrows it, so callers see every error.
 */
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.DataDecoder;
using SolraDex.Norvovan.DDCManager.Common.Log;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolraDex.Norvovan.DDCManager.Storage.DL
{
    /// <summary>
    /// DL per il decoding dati
    /// </summary>
    internal class DecodeData_DL : DataLayerBaseClass
    {
        /// <summary>
        /// richiede la lista di gruppo dati configurati
        /// </summary>
        /// <returns></returns>
        public List<DecodeDataGroup> GetDataGroups()
        {
            try
            {
                // Groups are sorted by description, and their detail collections are not loaded
                // because there is no Include.
                return db.DecodeDataGroup.OrderBy(ddg => ddg.Description).ToList();
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Get data groups exception", ex);
                throw ex;
            }
        }

        /// <summary>
        /// rishiede il gruppo di dati
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public DecodeDataGroup GetDataGroup(string groupId)
        {
            // With database support off this returns null without a query, the same result as an
            // unknown group; only this method checks the flag.
            if (!AppConfiguration.EnableDatabaseSupport)
            {
                return null;
            }

            try
            {
                // Include fetches the detail rows with the group; FirstOrDefault gives null when
                // no group matches.
                return db.DecodeDataGroup.Include("DecodeDataDetails").Where(ddg => groupId.Equals(ddg.GroupId, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
            }
            catch (Exception ex)
            {
                LogService.Current.Error(string.Format("Get GetDataGroup {0} exception", groupId), ex);
                throw ex;
            }
        }

        /// <summary>
        /// richiede il dettaglio del gruppo
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="selectedDecodeKey"></param>
        /// <returns></returns>
        public DecodeDataDetails GetDataGroupDetail(string groupId, string selectedDecodeKey)
        {
            try
            {
                // Both group id and key must match; null when no detail row exists.
                return db.DecodeDataDetails.Where(ddd => groupId.Equals(ddd.GroupId, StringComparison.InvariantCultureIgnoreCase)
                 && selectedDecodeKey.Equals(ddd.DecodeKey, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
            }
            catch (Exception ex)
            {
                LogService.Current.Error(string.Format("Get GetDataGroupDetail groupid {0} selecteddecodedkey {1} exception", groupId, selectedDecodeKey), ex);
                throw ex;
            }
        }

        /// <summary>
        /// salva e aggiorna i dati di decodifica
        /// </summary>
        /// <param name="data"></param>
        internal void SaveOrUpdateData(string groupId, DecoderData data)
        {
            try
            {
                // cerco il dettaglio, se non presente lo aggiungo
                var currentDetail = db.DecodeDataDetails.Where(ddd => ddd.GroupId == groupId && ddd.DecodeKey == data.DecodingKey).FirstOrDefault();
                // Insert or update on the pair of group id and decoding key: for example, saving
                // key K in group G twice inserts a row on the first call and updates that same row
                // on the second.
                if (currentDetail == null)
                {
                    // non esiste aggiungo un nuovo record
                    currentDetail = db.DecodeDataDetails.Create();
                    currentDetail.GroupId = groupId;
                    currentDetail.DecodeKey = data.DecodingKey;
                    // The new row is tracked as Added, so the DecodedData value assigned after
                    // this branch is part of the insert.
                    db.DecodeDataDetails.Add(currentDetail);
                }
                else
                {
                    // Marking the row Modified makes SaveChanges write all its columns, not only
                    // DecodedData.
                    db.Entry(currentDetail).State = System.Data.Entity.EntityState.Modified;
                }

                // trasferisco il contenuto verso il dettaglio
                currentDetail.DecodedData = data.DecodedValue;

                // salvo la configurazione
                db.SaveChanges();
            }
            catch (Exception ex)
            {
                LogService.Current.Error(string.Format("SaveOrUpdateData groupid {0}  ", groupId), ex);
                throw ex;
            }
        }

        /// <summary>
        /// Cancella la decodifica
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="decodeKeyToRemove"></param>
        internal void DeleteData(string groupId, string decodeKeyToRemove)
        {
            try
            {
                // cerco il dettaglio, se presente lo cancello
                var currentDetail = db.DecodeDataDetails.Where(ddd => ddd.GroupId == groupId && ddd.DecodeKey == decodeKeyToRemove).FirstOrDefault();
                // A missing key is a no-op: nothing is removed and SaveChanges is not called.
                if (currentDetail != null)
                {
                    db.DecodeDataDetails.Remove(currentDetail);
                    db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                LogService.Current.Error(string.Format("DeleteData groupid {0} , decodeKeyToRemove {1} ", groupId, decodeKeyToRemove), ex);
                throw ex;
            }
        }
    }
}
