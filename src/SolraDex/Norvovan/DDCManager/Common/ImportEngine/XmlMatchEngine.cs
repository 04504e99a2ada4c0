/*
 * Selects the single import mapping that fits an incoming XML document, in two variants: one
 * searches the XML-to-CCT mappings, the other the XML-to-database mappings. Both load the stream
 * into an XmlDocument and keep the non-standard configurations whose XmlRoot matches the root
 * element's local name. They then keep only those whose filter list is empty or is fully satisfied
 * according to IsListMatch. Exactly one survivor is returned, none yields null and several throw,
 * so the configured roots and filters must tell every mapping apart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.Common.ImportEngine
{
    using JobHistoryService = SolraDex.Norvovan.DDCManager.Common.Log.JobHistoryService;
    public class XmlMatchEngine
    {
        /// <summary>
        /// Source name passed with every job-history entry written by this engine.
        /// </summary>
        public const string XMLMATCHENGINE = "XmlMatchEngine";

        static XmlMatchEngine _current = null;

        private XmlMatchEngine()
        {

        }

        /// <summary>
        /// Returns one shared instance built on first access; the engine has no instance fields, so
        /// every caller can share it.
        /// </summary>
        public static XmlMatchEngine Current
        {
            get
            {
                if(_current==null)
                    _current = new XmlMatchEngine();

                return _current;
            }
        }

        /// <summary>
        /// Returns the XML-to-CCT mapping for the document in ms, or null when the XML cannot be
        /// loaded or nothing fits; on success xmlDocument holds the parsed document for the caller
        /// to reuse. After a load failure xmlDocument is the empty instance created before Load, so
        /// callers should test the return value rather than xmlDocument.
        /// </summary>
        public XMLToCCTMappingConfig FindXmlToCCTReaderConfig(string indexFileName, ref System.IO.MemoryStream ms, out System.Xml.XmlDocument xmlDocument, JobUnit job)
        {
            JobHistoryService.Current.AppendEventToJobHistory(false, job, XMLMATCHENGINE, "FindXmlToCCTReaderConfig", "Ricerca mappatura XML dal contenuto del file XML");
            indexFileName = indexFileName.ToLowerInvariant();

            xmlDocument = null;
            try
            {
                xmlDocument = new System.Xml.XmlDocument();
                // Load reads from the stream's current position, so ms must be positioned at the
                // start of the XML.
                xmlDocument.Load(ms);
            }
            catch (Exception ex)
            {
                JobHistoryService.Current.AppendEventToJobHistory(job, XMLMATCHENGINE, "Impossibile caricare il file XML", ex);
                return null;
            }

            // LocalName drops any prefix, so a root written as a:Order and one written as Order
            // both yield "Order".
            string rootElement = xmlDocument.DocumentElement.LocalName;
            JobHistoryService.Current.AppendEventToJobHistory(false, job, XMLMATCHENGINE, "FindXmlToCCTReaderConfig", "Ricerca delle configurazioni con nodo radice:" + rootElement);

            IEnumerable<XMLToCCTMappingConfig> matchs;
                // Here the root test is exact and case-sensitive: XmlRoot "Order" matches only a
                // root whose local name is "Order", and configurations with a standard source are
                // never candidates.
                matchs = CopyFromXMLToCCTMainConfiguration.Current.MappedXml.Where(d => !d.Source.IsStandardSource && d.XmlRoot != null && d.XmlRoot.Equals(rootElement));

            if (matchs == null || matchs.Count() == 0)
            {
                JobHistoryService.Current.AppendEventToJobHistory(true, job, XMLMATCHENGINE, "FindXmlToCCTReaderConfig", string.Format("Non è disponibile nessuna configurazione con per gli XML che hanno come nodo radice {0}", rootElement));
                return null;
            }

            // Configurations without filters are accepted on the root alone, while those with
            // filters must satisfy all of them. Example: one unfiltered mapping plus one filtered
            // mapping that passes gives two survivors, and so the exception below.
            List<XMLToCCTMappingConfig> finalMatch = new List<XMLToCCTMappingConfig>();
            foreach (var m in matchs.ToList())
            {
                if (m.XmlFilterValues != null && m.XmlFilterValues.Count > 0)
                {
                    if (IsConfigurationMatch(xmlDocument, m, job))
                    {
                        finalMatch.Add(m);
                    }
                }
                else
                {
                    finalMatch.Add(m);
                }
            }

            //sono rimaste delle corrispondenze non direttamente discriminabili?
            if (finalMatch.Count == 0)
                return null;
            else if (finalMatch.Count() > 1)
            {
                // Ambiguity is raised as an exception instead of taking the first survivor, so an
                // arbitrary mapping is never used.
                throw new Exception(string.Format("Sono state trovate più configurazioni per gli XML con nodo radice {0} impossibile individuare quale utilizzare", rootElement));
            }

            return finalMatch.First();
        }

        /// <summary>
        /// Follows the same steps as FindXmlToCCTReaderConfig over the XML-to-database mappings,
        /// but uses a looser root test and writes a history entry when the filters eliminate every
        /// candidate.
        /// </summary>
        public ImportXmlToDbMappingConfig FindXmlReaderConfig(string indexFileName, ref System.IO.MemoryStream ms, out System.Xml.XmlDocument xmlDocument, JobUnit job)
        {
            JobHistoryService.Current.AppendEventToJobHistory(false, job, XMLMATCHENGINE, "FindXmlReaderConfig", "Ricerca mappatura XML dal contenuto del file XML");
            indexFileName = indexFileName.ToLowerInvariant();

            xmlDocument = null;
            try
            {
                xmlDocument = new System.Xml.XmlDocument();
                xmlDocument.Load(ms);
            }
            catch (Exception ex)
            {
                JobHistoryService.Current.AppendEventToJobHistory(job, XMLMATCHENGINE, "Impossibile caricare il file XML", ex);
                return null;
            }

            string rootElement = xmlDocument.DocumentElement.LocalName;
            JobHistoryService.Current.AppendEventToJobHistory(false, job, XMLMATCHENGINE, "FindXmlReaderConfig", "Ricerca delle configurazioni con nodo radice:" + rootElement);

            IEnumerable<ImportXmlToDbMappingConfig> matchs;
                // Besides an exact match, a prefixed XmlRoot matches on its suffix: "ns:Invoice"
                // fits a document whose root local name is "Invoice", whatever prefix the document
                // itself uses.
                matchs = CopyFromXmlToDbConfigurations.Current.MappedXml.Where(d =>
                {
                    return !d.Source.IsStandardSource &&
                    d.XmlRoot != null &&
                    (d.XmlRoot.Equals(rootElement) || d.XmlRoot.EndsWith(":" + rootElement));
                });

            if (matchs == null || matchs.Count() == 0)
            {
                JobHistoryService.Current.AppendEventToJobHistory(true, job, XMLMATCHENGINE, "FindXmlReaderConfig", string.Format("Non è disponibile nessuna configurazione con per gli XML che hanno come nodo radice {0}", rootElement));
                return null;
            }

            List<ImportXmlToDbMappingConfig> finalMatch = new List<ImportXmlToDbMappingConfig>();
            foreach (var m in matchs.ToList())
            {
                if (m.XmlFilterValues != null && m.XmlFilterValues.Count > 0)
                {
                    if (IsConfigurationMatch(xmlDocument, m, job))
                    {
                        finalMatch.Add(m);
                    }
                }
                else
                {
                    finalMatch.Add(m);
                }
            }

            //sono rimaste delle corrispondenze non direttamente discriminabili?
            if (finalMatch.Count == 0)
            {
                JobHistoryService.Current.AppendEventToJobHistory(true, job, XMLMATCHENGINE, "FindXmlReaderConfig", string.Format("Sono state trovate {0} configurazioni utili per l'XML con rootElement {1} ma nessuna è compatibile per via dei filtri in mappatura", matchs.Count(), rootElement));
                return null;
            }
            else if (finalMatch.Count() > 1)
            {
                throw new Exception(string.Format("Sono state trovate più configurazioni per gli XML con nodo radice {0} impossibile individuare quale utilizzare", rootElement));
            }

            return finalMatch.First();
        }

        /// <summary>
        /// Logs the configuration Id and delegates to IsListMatch; the twin overload below does the
        /// same for the database mapping type.
        /// </summary>
        private bool IsConfigurationMatch(System.Xml.XmlDocument xmlDocument, XMLToCCTMappingConfig mc, JobUnit job)
        {
            JobHistoryService.Current.AppendEventToJobHistory(false, job, XMLMATCHENGINE, "IsConfigurationMatch", string.Format("Verifica della compatibilità della configurazione {0} ", mc.Id));
            return IsListMatch(xmlDocument, mc.XmlFilterValues,mc.Id,job);
        }

        private bool IsConfigurationMatch(System.Xml.XmlDocument xmlDocument, ImportXmlToDbMappingConfig mc, JobUnit job)
        {
            JobHistoryService.Current.AppendEventToJobHistory(false, job, XMLMATCHENGINE, "IsConfigurationMatch", string.Format("Verifica della compatibilità della configurazione {0} ", mc.Id));
            return IsListMatch(xmlDocument, mc.XmlFilterValues, mc.Id, job);
        }

        /// <summary>
        /// Returns true only when every filter holds, and a filter holds when at least one node
        /// selected by its path has inner text equal to FilteringValue, ignoring case under the
        /// invariant culture. An empty filter list returns true, though callers only reach here
        /// with at least one filter.
        /// </summary>
        private bool IsListMatch(System.Xml.XmlDocument xmlDocument, List<XmlFilterValue> xmlFilterValues,string mapConfigId,JobUnit job)
        {
            bool finalMatch = true;
            foreach (XmlFilterValue filter in xmlFilterValues)
            {
                JobHistoryService.Current.AppendEventToJobHistory(false, job, XMLMATCHENGINE, "IsConfigurationMatch", "Ricerca nodi XML compatibili con la ricerca " + filter.XmlFilterPath);
                // SelectNodes gets no namespace manager, so the filter path can only use
                // unprefixed names, which match elements that are in no namespace.
                System.Xml.XmlNodeList nodes = xmlDocument.SelectNodes(filter.XmlFilterPath);
                if (nodes == null || nodes.Count == 0)
                {
                    JobHistoryService.Current.AppendEventToJobHistory(job, XMLMATCHENGINE, "IsConfigurationMatch", "Nessun nodo XML trovato per il path di filtro " + filter.XmlFilterPath,true);
                    finalMatch = false;
                    // A path that selects no node fails the configuration at once and skips the
                    // remaining filters.
                    break;
                }
                else
                    JobHistoryService.Current.AppendEventToJobHistory(false, job, XMLMATCHENGINE, "IsConfigurationMatch", string.Format("Trovato {0} nodi XML compatibili con il path {1}", nodes.Count, filter.XmlFilterPath));

                bool find = false;
                for (int i = 0; i < nodes.Count; i++)
                {
                    var node = nodes[i];
                    // Example: FilteringValue "IT" matches node text "it" but not " IT ", because
                    // whitespace is not trimmed before comparing.
                    find = find || string.Equals(filter.FilteringValue, node.InnerText, StringComparison.InvariantCultureIgnoreCase);
                    if (find == true)
                    {
                        JobHistoryService.Current.AppendEventToJobHistory(false, job, XMLMATCHENGINE, "IsConfigurationMatch", string.Format("Trovato nel nodo il valore di filtro {0}", filter.FilteringValue));
                        break;
                    }
                    else
                    {
                        JobHistoryService.Current.AppendEventToJobHistory(false, job, XMLMATCHENGINE, "IsConfigurationMatch", string.Format("Trovato nel nodo il valore {0} che non coincide con il filtro richiesto {1}", node.InnerText, filter.FilteringValue));
                    }
                }

                // A filter whose nodes exist but never match sets the result to false without
                // breaking, so later filters are still evaluated and logged but cannot turn the
                // result back to true.
                finalMatch = finalMatch && find;

                if (!finalMatch)
                {
                    JobHistoryService.Current.AppendEventToJobHistory(false,job, XMLMATCHENGINE, "IsConfigurationMatch", string.Format("Non tutte le regole di filtro sono rispettate per la configurazione con Id {0}, il file XML non corrisponde con questa configurazione XML", mapConfigId));
                }
            }
            return finalMatch;
        }
    }
}
