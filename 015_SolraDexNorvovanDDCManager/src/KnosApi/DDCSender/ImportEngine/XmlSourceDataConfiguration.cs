/*
 * A source field located by an XPath into the XML source. Namespace-prefixed paths are turned into
 * local-name() form on assignment, and the path also serves as the key, the search target and the
 * display text.
 */
namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;


    [DataContract]
    public class XmlSourceDataConfiguration : SourceFieldConfiguration
    {
        string xmlPath;

        string readPattern;
        
        [DataMember]
        public string XmlPath
        {
            get
            {
                return xmlPath;
            }
            set
            {

                // The raw value is stored first, so if the rewrite below throws, the path stays
                // exactly as assigned.
                xmlPath = value;
                try
                {
                    // Only a path containing a colon and not already in local-name() form is
                    // rewritten, so assigning an already-rewritten path leaves it unchanged.
                    if (!string.IsNullOrWhiteSpace(xmlPath)
                           && xmlPath.Contains(@":") && !xmlPath.StartsWith(@"//*[local-name()=", StringComparison.Ordinal))
                    {
                        int firstIndex = xmlPath.IndexOf(':') + 1;
                        int lastIndex = xmlPath.IndexOf(@"/", firstIndex);
                        if (lastIndex < 0) lastIndex = xmlPath.Length;
                        string ns = xmlPath.Substring(firstIndex, lastIndex - firstIndex);
                        string xpathleght = xmlPath.Substring(lastIndex);
                        xmlPath = @"//*[local-name()='" + ns + @"']" + xpathleght;
                    }
                }
                catch
                { }

            }
        }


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

        /// <summary>
        /// The search text is not lower-cased here, so it matches the lower-cased path only when
        /// the search text is itself lower case.
        /// </summary>
        public override bool IsMatch(string search)
        {
            if (base.IsMatch(search)) return true;
            return (XmlPath!=null) ? XmlPath.ToLowerInvariant().Contains(search):false;
        }


        public override string ToString()
        {
            return string.Format(@"Path:{0}", this.XmlPath);
        }

        /// <summary>
        /// The key is the rewritten path, so two configurations assigned "ns:A" and "x:A" end up
        /// with the same key.
        /// </summary>
        public override string Key
        {
            get { return this.XmlPath; }
       }
    }
}
