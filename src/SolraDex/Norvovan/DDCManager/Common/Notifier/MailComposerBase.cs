using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace SolraDex.Norvovan.DDCManager.Common.Notifier
{

    /// <summary>
    /// Builds the subject and HTML body of an e-mail by replacing "{KEY}" tags with values that
    /// subclasses register.
    /// </summary>
    public abstract class MailComposerBase
    {

        /// <summary>
        /// Subject of email unless overriden by specific templates
        /// Tags available:
        ///     {JOB_FILE_INDEX_NAME}
        /// </summary>
        /// <example>
        /// "Si è verificato un errore nell'elaborazione del file {NOME_FILE}" 
        /// </example>
        public abstract String SubjectTemplate { get; }
        
        /// <summary>
        /// File name of html body of email, in the Templates folder
        /// </summary>
        public abstract String BodyResourceFileName { get; }

        /// <summary>
        /// All template data replacings by strings present in html template
        /// </summary>
        private Dictionary<String, String> replacingStrings = new Dictionary<string, string>();   
        
        protected abstract void StartPopulateReplacing();
        /// <summary>
        /// Call PopulateReplacingStrings first, or the tags are left unreplaced or hold stale
        /// values.
        /// </summary>
        public String PopulateSubject()
        {
            return ReplaceData(this.SubjectTemplate);
        }

        public String PopulateBody()
        {
            var templatesFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // ReadWrite sharing lets the template be read while another process has it open; a
            // missing template throws FileNotFoundException.
            using (Stream stream = new FileStream( Path.Combine(templatesFolder, "Templates", BodyResourceFileName), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    String mailBody = reader.ReadToEnd();
                    return ReplaceData(mailBody);
                }
            }
        }

        private String ReplaceData(String sourceData)
        {
            foreach (String replaceString in this.replacingStrings.Keys)
            {
                // Tags with no registered value stay in the text as "{KEY}".
                sourceData = sourceData.Replace("{" + replaceString + "}", this.replacingStrings[replaceString]);
            }

            return sourceData;
        }

        internal void ClearReplacingData()
        {
            this.replacingStrings.Clear();
        }

        protected void AddReplaceData(String key, String value)
        {
            // An indexer assignment, so registering a key twice keeps the last value instead of
            // throwing.
            this.replacingStrings[key] = value;
        }

        public void PopulateReplacingStrings()
        {
            // Cleared first so values from an earlier mail never carry over into this one.
            ClearReplacingData();
            StartPopulateReplacing();
        }
    }
}
