/*
 * Business facade over DecodeData_DL for callers that use it in a using block. It owns one data
 * layer, and so one context, created when the facade is built and released by Dispose. Calls pass
 * straight through, except GetDataGroupDetail, which rejects blank arguments before any query.
 */
using System;
using System.Collections.Generic;
using SolraDex.Norvovan.DDCManager.Common.DataDecoder;
using SolraDex.Norvovan.DDCManager.Storage.DL;

namespace SolraDex.Norvovan.DDCManager.Storage.Biz
{
    /// <summary>
    /// BR DecodeData_BR
    /// </summary>
    public class DecodeData_BR : IDisposable
    {
        #region PRIVATE MEMBERS

        /// <summary>
        /// Created by the field initializer, so constructing the facade already builds the context
        /// and reads the connection configuration.
        /// </summary>
        DecodeData_DL dl = new DecodeData_DL();

        #endregion


        #region PUBLIC METHODS

        /// <summary>
        /// richiede la lista di gruppi dati
        /// </summary>
        /// <returns></returns>
        public List<DecodeDataGroup> GetDataGroups()
        {
            return this.dl.GetDataGroups();
        }

        /// <summary>
        /// richiede un gruppo di dati
        /// </summary>
        /// <returns></returns>
        public DecodeDataGroup GetDataGroup(string groupId)
        {
            return dl.GetDataGroup(groupId);
        }

        /// <summary>
        /// richiede il dettaglio dei dati di decodifica
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="selectedDecodeKey"></param>
        /// <returns></returns>
        public DecodeDataDetails GetDataGroupDetail(string groupId, string selectedDecodeKey)
        {
            // Null, empty or whitespace-only values return null without a query; for example ("G",
            // " ") returns null.
            if (string.IsNullOrWhiteSpace(groupId) || string.IsNullOrWhiteSpace(selectedDecodeKey))
            {
                return null;
            }

            return dl.GetDataGroupDetail(groupId, selectedDecodeKey);
        }

        /// <summary>
        /// rilascio oggetti
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// rilascio oggetti
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (dl != null)
                {
                    // Releasing the data layer disposes its context, so no further calls on this
                    // facade can query.
                    dl.Dispose();
                }
            }
        }

        /// <summary>
        /// salva o aggiorna dati di decodifica
        /// </summary>
        /// <param name="groupId">id gruppo</param>
        /// <param name="data">dati da salvare</param>
        public void SaveOrUpdateData(string groupId, DecoderData data)
        {
            // Neither argument is checked here; the data layer logs and rethrows any error.
            dl.SaveOrUpdateData(groupId, data);
        }

        /// <summary>
        /// Cancella i dati di decodifica
        /// </summary>
        /// <param name="groupId">id gruppo</param>
        /// <param name="decodeKeyToRemove">chiave da cancellare</param>
        public void DeleteData(string groupId, string decodeKeyToRemove)
        {
            // Deleting a key that is not stored leaves the data unchanged and raises no error.
            dl.DeleteData(groupId, decodeKeyToRemove);
        }
        #endregion
    }
}
