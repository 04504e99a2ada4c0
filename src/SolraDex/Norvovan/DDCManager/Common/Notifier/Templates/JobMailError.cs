/*
 * Composes the error mail for a failed job: the subject names the job's acquired file, and the
 * body receives the job log, transformed by the embedded JobHistoryViewver.xslt when possible.
 * StartPopulateReplacing runs from the base class before the body and subject are built and fills
 * both placeholders, so JobUnit and LogPathWrote must be set before sending.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using System.IO;
using System.Xml.XPath;
using SolraDex.Norvovan.DDCManager.Common.Model;

namespace SolraDex.Norvovan.DDCManager.Common.Notifier.Templates
{
    public class JobMailError : MailComposerBase
    {
       /// <summary>
       /// Placeholder keys; templates reference them wrapped in braces, as SubjectTemplate does.
       /// </summary>
       public const string JOB_FILE_INDEX_NAME = "JOB_FILE_INDEX_NAME";
       public const string JOB_LOG_XMLT_TRANSLATED_RESULT = "JOB_LOG_XMLT_TRANSLATED_RESULT";



       public String LogPathWrote { get; set; }
       public JobUnit JobUnit { get; set; }


       public override string SubjectTemplate
        {
            get { return "Si è verificato un errore nell'elaborazione del file {"+ JOB_FILE_INDEX_NAME + "}"; }
        }

       public override string BodyResourceFileName
        {
            get { return "JobMailError.html"; }
        }

       protected override void StartPopulateReplacing()
       {
           // A null JobUnit throws here, before any log handling.
           AddReplaceData(JOB_FILE_INDEX_NAME, JobUnit.AcquiredFileName);

           // File.Exists is false for a null or empty path, so those fall through to the fixed
           // text below.
           if (File.Exists(LogPathWrote ))
           {
               try
               {
                   using (FileStream fs = File.OpenRead(LogPathWrote))
                   {
                       /* Creazione XPath Document */
                       XPathDocument myXPathDoc = new XPathDocument(fs);

                       /* Creazione del trasformatore XSLT */
                       XslCompiledTransform myXslTrans = new XslCompiledTransform();

                       /* Caricamento dell'XSLT using XmlReader */
                       using (Stream istream = typeof (JobMailError).Assembly.GetManifestResourceStream(
                           typeof (JobMailError).Namespace + ".JobHistoryViewver.xslt"))
                       {
                           using (XmlReader myXmlReader = XmlReader.Create(istream))
                           {
                               myXslTrans.Load(myXmlReader);
                           }
                       }

                       Byte[] binResult;
                       // The transform writes into memory; XmlTextWriter with a null encoding
                       // writes UTF-8, which is why the bytes are decoded as UTF-8.
                       using (MemoryStream target = new MemoryStream())
                       {
                           using (XmlTextWriter myWriter = new XmlTextWriter(target, null))
                           {
                               myXslTrans.Transform(myXPathDoc, null, myWriter);
                               myWriter.Flush();
                               binResult = target.ToArray();
                           }

                           AddReplaceData(JOB_LOG_XMLT_TRANSLATED_RESULT, Encoding.UTF8.GetString(binResult));
                       }
                   }
               }
               catch
               {
                   // Any failure in loading or transforming, such as malformed log XML, falls back
                   // to the raw log text; a read error here is not caught.
                   AddReplaceData(JOB_LOG_XMLT_TRANSLATED_RESULT, File.ReadAllText(LogPathWrote));
               }
           }
           else
           {
               AddReplaceData(JOB_LOG_XMLT_TRANSLATED_RESULT, "Log elaborazione non disponibile, controllare il log di sistema del servizio");
           }
       }
    }
}
