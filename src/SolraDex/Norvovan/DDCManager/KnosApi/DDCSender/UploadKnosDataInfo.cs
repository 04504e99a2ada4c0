/*
 * Holds what one upload to Knos needs: a document class id, a list of typed attributes and a list
 * of attachments. Typed setters find an attribute by a case-insensitive name and then either
 * update it in place or append a new one. The IMultipleFilesDataContract members expose the
 * attachment file paths. GetAttributeSqlValue turns the attributes that match a source path into a
 * SQL value string for a destination column. Both lists are created empty in the constructor, so
 * setters and queries work on a new instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Knos.API.COM;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.KnosApiInterop;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender
{
    public class UploadKnosDataInfo : IMetadataDataContract, IMultipleFilesDataContract
    {
        /// <summary>
        /// Codice della classe documentale
        /// </summary>
        public int IdClass { get; set; }

        /// <summary>
        /// Lista degli attributi
        /// </summary>
        public List<AttributeDataBC> Attributes { get; set; }

        /// <summary>
        /// Lista dei files allegati
        /// </summary>
        public List<AttachData> Attaches { get; set; }

        /// <summary>
        /// Costruttore della classe
        /// </summary>
        public UploadKnosDataInfo()
        {
            Attributes = new List<AttributeDataBC>();
            Attaches = new List<AttachData>();
        }

        /// <summary>
        /// Metodo agggiungere un Attachdata all'elenco degli allegati
        /// </summary>
        /// <returns>L'attachData creato</returns>
        public AttachData CreataAndAddAttachData()
        {
            var data = new AttachData();
            Attaches.Add(data);
            return data;
        }

        /// <summary>
        /// Metodo per verificare se è stato già aggiunto un attach con il filename passato come parametro 
        /// </summary>
        /// <param name="fileName">nome del file da verificare</param>
        /// <returns></returns>
        public bool IsAttachAdded(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
                return false;

            // Compares FileName with the invariant culture, ignoring case, so "A.PDF" matches
            // "a.pdf"; a blank name always returns false.
            return Attaches != null && Attaches.Any(a => fileName.Equals(a.FileName, StringComparison.InvariantCultureIgnoreCase));
        }

        #region SETTER DEI METADATI

        /// <summary>
        /// Each SetAttribute overload only forwards to the typed setter, and C# picks the overload
        /// from the argument's static type.
        /// </summary>
        public void SetAttribute(string attributeKey, int? valore)
        {
            SetAttributeInt(attributeKey, valore);
        }

        public void SetAttributeInt(string attributeKey, int? valore)
        {
            var attr = GetAttributeByName(attributeKey);
            // If the name already exists but with another attribute type, the existing entry is
            // kept and a second entry with the same name is appended.
            if (attr == null || !(attr is AttributeIntValue))
                Attributes.Add(new AttributeIntValue(attributeKey) { Value = valore });
            else
                ((AttributeIntValue)attr).Value = valore;

        }

        public void SetAttribute(string attributeKey, decimal? valore)
        {
            SetAttributeDecimal(attributeKey, valore);
        }

        public void SetAttributeDecimal(string attributeKey, decimal? valore)
        {
            var attr = GetAttributeByName(attributeKey);
            if (attr == null || !(attr is AttributeDecimalValue))
                Attributes.Add(new AttributeDecimalValue(attributeKey) { Value = valore });
            else
                ((AttributeDecimalValue)attr).Value = valore;

        }

        public void SetAttribute(string attributeKey, DateTime? valore)
        {
            SetAttributeDateTime(attributeKey, valore);
        }

        public void SetAttributeDateTime(string attributeKey, DateTime? valore)
        {
            var attr = GetAttributeByName(attributeKey);
            if (attr == null || !(attr is AttributeDateTime))
                Attributes.Add(new AttributeDateTime(attributeKey) { Value = valore });
            else
                ((AttributeDateTime)attr).Value = valore;
        }

        public void SetAttribute(string attributeKey, bool? valore)
        {
            SetAttributeBool(attributeKey, valore);
        }

        public void SetAttributeBool(string attributeKey, bool? valore)
        {
            var attr = GetAttributeByName(attributeKey);
            if (attr == null || !(attr is AttributeBoolean))
                Attributes.Add(new AttributeBoolean(attributeKey) { Value = valore });
            else
                ((AttributeBoolean)attr).Value = valore;
        }

        public void SetAttribute(String attributeKey, string valore)
        {
            SetAttributeString(attributeKey, valore);
        }

        /// <summary>
        /// Returns the stored attribute, either the new one or the updated one, so the caller can
        /// keep working on it.
        /// </summary>
        public AttributeString SetAttributeString(String attributeKey, string valore)
        {
            var attr = GetAttributeByName(attributeKey) as AttributeString;
            if (attr == null || attr == null)
            {
                attr = new AttributeString(attributeKey) { Value = valore };
                Attributes.Add(attr);
            }
            else
            {
                attr.Value = valore;
            }
            return attr;
        }

        /// <summary>
        /// Always appends without a name lookup, so calling it twice with the same name gives two
        /// entries.
        /// </summary>
        public void AddAttributeObject(string attributeName, List<int> attachedObjectIds)
        {
            AttributeObjectValue v = new AttributeObjectValue(attributeName) { Value = attachedObjectIds };
            Attributes.Add(v);
        }

        private AttributeDataBC GetAttributeByName(String attributeKey)
        {
            // Returns the first attribute whose name matches, ignoring case, or null if none
            // matches.
            return (Attributes.Where(a => a.AttributeName.Equals(attributeKey, StringComparison.InvariantCultureIgnoreCase))).FirstOrDefault();
        }

        #endregion

        #region IMultipleFilesDataContract

        public ImportXmlToDbMappingConfig KnosMapping { get; set; }

        /// <summary>
        /// Paths are returned in attachment order, and duplicates are kept.
        /// </summary>
        public List<string> GetFilesToMove()
        {
            return Attaches.Select(t => t.FilePath).ToList();
        }

        public bool ContainAttach(string filePathToCheck)
        {
            // Compares FilePath, whereas IsAttachAdded compares FileName.
            return Attaches.Any(t => string.Equals(t.FilePath, filePathToCheck, StringComparison.InvariantCultureIgnoreCase));
        }

        #endregion


        internal string GetAttributeSqlValue(XmlSourceDataConfiguration source, DestinationFieldConfiguration destination)
        {
            // The name comparison here is exact and case-sensitive, unlike in the setters, so an
            // attribute set as "Total" does not match an XmlPath of "total"; the query is deferred
            // and runs again at each Count and at the foreach.
            var attributeData = Attributes.Where(d => d.AttributeName == source.XmlPath);
            // Where never returns null, so the result depends only on the count being 0, and a
            // count of 0 returns null.
            if (attributeData == null || attributeData.Count() == 0)
                return null;

            LogService.Current.Debug("Estratti {0} attributi compatibili per il path {1}", attributeData.Count(), source.XmlPath);

            string sqlAttributeValue = null;
            // The first non-blank value wins: if two "Total" attributes give "" and then "12.5",
            // the method returns "12.5".
            foreach (var item in attributeData)
            {
                sqlAttributeValue = item.GetSqlClauseValueStr(destination.DbColumnName);
                LogService.Current.Debug("Estratta stringa [{0}] per destination.DbColumnName:{1}", sqlAttributeValue, destination.DbColumnName);
                if (!string.IsNullOrWhiteSpace(sqlAttributeValue))
                    return sqlAttributeValue;
                LogService.Current.Debug("Stringa non valida, provo il prossimo attributo");
            }
            // Reached only when every matching attribute gave a blank or null value.
            return null;
        }
    }
}
