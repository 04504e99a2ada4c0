/*
 * Import source field read from an XML path, which is also its Key. An assigned path with a
 * namespace prefix is rewritten so that its first prefixed step matches by local name only. The
 * path can also be found through IsMatch.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.XPath;
using SolraDex.Norvovan.DDCManager.Common;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    [DataContract]
    public class XmlSourceDataConfiguration : SourceFieldConfiguration
    {
        string xmlPath;
        [DataMember]
        public string XmlPath
        {
            get
            {
                return xmlPath;
            }
            set
            {
                // Assigned before the rewrite, so a failed rewrite keeps the raw text. This setter
                // raises no PropertyChanged.
                xmlPath = value;
                // The local-name() prefix check keeps an already rewritten path, which still
                // contains colons, from being rewritten again. If no slash follows the first
                // colon, IndexOf returns -1, Substring throws, and the exception is caught,
                // leaving the path as assigned.
                try
                {
                    //Riconosce, se cè un tag di ambiente (ex: de:BPLBodyContent/de:BPLVariant/de:BPLVariantField)
                    if (!string.IsNullOrWhiteSpace(xmlPath) && (xmlPath.Contains(":")) && !xmlPath.StartsWith("//*[local-name()=", StringComparison.Ordinal))
                    {
                        int indiceOfColon = xmlPath.IndexOf(':') + 1;
                        int indiceOfNextSlash = xmlPath.IndexOf("/", indiceOfColon);
                        string tag = xmlPath.Substring(indiceOfColon, indiceOfNextSlash - indiceOfColon);
                        string newPathPortion = xmlPath.Substring(indiceOfNextSlash);
                        xmlPath = string.Format("//*[local-name()='{0}']{1}", tag, newPathPortion);
                    }
                }
                catch
                {
                }
            }
        }

        string readPattern;
        [DataMember]
        public string ReadPattern
        {
            get
            {
                return readPattern;
            }
            set
            {
                if (readPattern != value)
                {
                    readPattern = value;
                    OnPropertyChanged("ReadPattern");
                }
            }
        }

        public override bool IsMatch(string search)
        {
            if (base.IsMatch(search))
                return true;
            
            // Tried only after the base match fails. The path is lower-cased but search is not, so
            // this branch matches only when search is lower-case text.
            return this.XmlPath != null && this.XmlPath.ToLowerInvariant().Contains(search); 
        }
        
        public override string ToString()
        {
            return string.Format("Path:{0}", this.XmlPath);
        }

        public override string Key
        {
            get { return this.XmlPath; }
        }
    }
}
