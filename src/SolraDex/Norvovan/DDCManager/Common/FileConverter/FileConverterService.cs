/*
 * Turns an acquired CSV or XLSX file into one XML file per row when a
 * FileSourceToXmlConversionEvent arrives. The handler picks a converter by file name and writes
 * each XML the converter yields into an EXPANDED folder beside the source. It then optionally
 * moves the other files there, disposes the converter and raises JobSentCompletedEvent. Any
 * failure during setup, writing or moving is recorded in the job history and ends with
 * JobErrorEvent instead of the completion event.
 */
using System;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.Common.Events;
using System.IO;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;

namespace SolraDex.Norvovan.DDCManager.Common.FileConverter
{
    using JobHistoryService = SolraDex.Norvovan.DDCManager.Common.Log.JobHistoryService;
    public class FileConverterService : WorkerBase
    {
        static object lockObject = new object();
        static FileConverterService _current = null;

        /// <summary>
        /// Double-checked lazy creation; the constructor is private, so Current is the only
        /// instance.
        /// </summary>
        public static FileConverterService Current
        {
            get
            {
                if (_current == null)
                    lock (lockObject)
                        if (_current == null)
                            _current = new FileConverterService();
                return _current;
            }
        }

        private FileConverterService() : base("FileConverterService") { }

        /// <summary>
        /// The subscription happens only here, so conversion requests go unhandled until
        /// RegisterService has run.
        /// </summary>
        public override void RegisterService()
        {
            base.RegisterService();

            FileSourceToXmlConversionEvent.SubScribeEvent(OnFileSourceToXmlConversionEventRequest);
        }

        void OnFileSourceToXmlConversionEventRequest(FileSourceToXmlConversionArg obj)
        {
            // Jobs flagged as XML flow need no conversion and are reported as errors if they are
            // routed here.
            if (obj.JobUnit.IsXMLFlow)
            {
                JobErrorEvent.RaiseEvent(obj.JobUnit);
                return;
            }

            ISourceToXmlConverterEngine sourceEngine = null;
            try
            {
                // CSV is checked first; a file that matches neither converter leaves sourceEngine
                // null, so nothing is written and the job still reaches JobSentCompletedEvent.
                if (CsvRowToXMLConverter.IsMatch(obj.JobUnit.AcquiredFileName))
                {
                    JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, "Selezionato il motore di conversione Csv To Xml");
                    sourceEngine = new CsvRowToXMLConverter();
                    ((CsvRowToXMLConverter)sourceEngine).SetCsvSource(obj.JobUnit.AcquiredFileNamePath, true, ';');
                }
                else if (XlsxToXMLConverter.IsMatch(obj.JobUnit.AcquiredFileName))
                {
                    JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, "Selezionato il motore di conversione Xlsx To Xml");
                    sourceEngine = new XlsxToXMLConverter();
                    ((XlsxToXMLConverter)sourceEngine).SetXlsxSource(obj.JobUnit.AcquiredFileNamePath, true);
                }
                JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, "Impostata la sorgente dati sul motore di conversione");
            }
            catch (Exception ex)
            {
                JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, "Eccezione durante l'inizializzazione del motore di conversione", ex);
                JobErrorEvent.RaiseEvent(obj.JobUnit);
                return;
            }

            if (sourceEngine != null)
            {
                string outputFileNamePattern = null;
                string outputFolder = null;
                try
                {
                    outputFolder = System.IO.Path.GetDirectoryName(obj.JobUnit.AcquiredFileNamePath);
                    outputFolder = System.IO.Path.Combine(outputFolder, "EXPANDED");
                    // The inner Format inserts "..._{0}.xml" as an argument, so its {0} stays
                    // literal for the per-row Format below. Example: orders.csv gives
                    // EXPANDED\orders_<yyMMddHHmmss>_{0}.xml, and the timestamp is taken once, so
                    // all rows of a run share it.
                    outputFileNamePattern =
                        Path.Combine(
                            outputFolder,
                            string.Format("{0}_{1}", FileSystemHelper.GetFileNameWithoutExtension(obj.JobUnit.AcquiredFileName), DateTime.Now.ToString("yyMMddHHmmss") + "_{0}.xml"));
                    // Created before any row is written, because WriteAllBytes does not create
                    // missing folders.
                    FileSystemHelper.EnsureDirectoryExist(outputFolder);
                }
                catch (Exception ex)
                {
                    JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, "Eccezione durante la creazione del pattern per la creazione dei file di output", ex);
                    JobErrorEvent.RaiseEvent(obj.JobUnit);
                    return;
                }

                try
                {
                    byte[] bytes = null;
                    int rowIndex = 0;
                    do
                    {
                        // Declared outside the try so the wrapping exception can name the file
                        // being written; it is still null if GetNextXml itself failed.
                        string outFile = null;
                        try
                        {
                            JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, "CREATE XMLFILE", string.Format("Creazione del file XML della riga {0} ", rowIndex));
                            // GetNextXml returns null after the last row, which ends the do-while;
                            // for a source with no rows the first call already returns null and no
                            // file is written.
                            bytes = sourceEngine.GetNextXml();

                            if (bytes == null)
                                JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, "CREATE XMLFILE", string.Format("Ultima riga raggiunta IdRiga: [{0}] ", rowIndex));
                            else
                            {
                                // Row numbers are zero-padded to eight digits so file names sort
                                // in row order: rowIndex 7 gives ..._00000007.xml.
                                outFile = string.Format(outputFileNamePattern, rowIndex.ToString().PadLeft(8, '0'));
                                File.WriteAllBytes(outFile, bytes);

                                JobHistoryService.Current.AppendEventToJobHistory(true, obj.JobUnit, SERVICE_NAME, "CREATE XMLFILE", string.Format("Creato il file {0} ", outFile));
                            }

                            // Also counts the final null call, so after the loop rowIndex is one
                            // more than the number of files written.
                            rowIndex++;
                        }
                        catch (Exception ex) { throw new Exception(string.Format("Eccezione alla riga {0}, filename {1}", rowIndex, outFile), ex); }
                    }
                    while (bytes != null);

                    try
                    {
                        // Runs only after every row is written, and a failure here is wrapped and
                        // reported like a row failure, so the job ends with JobErrorEvent.
                        if (obj.AutoMoveFiles)
                        {
                            LogService.Current.Info("Sposto tutti i file con estensione diversa da quella del main file nella outputfolder {0}", outputFolder);
                            FileSystemHelper.MoveAllFiles(obj.JobUnit, Path.GetDirectoryName(obj.JobUnit.AcquiredFileNamePath), outputFolder, Path.GetExtension(obj.JobUnit.AcquiredFileNamePath),".log");
                        }
                    }
                    catch (Exception ex) { throw new Exception(string.Format("Eccezione durante lo spostamento dei file"), ex); }

                    try
                    {
                        if (sourceEngine != null)
                        {
                            // A Dispose failure is only logged, so it does not stop the completion
                            // event.
                            sourceEngine.Dispose();
                            sourceEngine = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogService.Current.Error("Errore durante il disposing del motore di conversione",ex);
                    }

                }
                catch (Exception ex)
                {
                    // Returns before JobSentCompletedEvent, so this handler never raises both the
                    // error and the completion event for one job.
                    JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, "Eccezione durante la creazione dei file di output", ex);
                    if (sourceEngine != null)
                        try { sourceEngine.Dispose(); } catch (Exception dex) { LogService.Current.Error("Errore durante il disposing del motore di conversione", dex); }
                    JobErrorEvent.RaiseEvent(obj.JobUnit);
                    return;
                }

            }

            JobSentCompletedEvent.RaiseEvent(new JobSentCompletedArg(obj.JobUnit));
        }
    }
}
