/*
 * Static file-system helpers that split a file name from a chain of known extensions, build and
 * ensure paths, and move or delete files and directories. Several methods catch exceptions and
 * report the outcome as a bool or null, while SafeMoveFile and MoveAllFiles let I/O errors
 * propagate. MoveAllFiles relies on SafeMoveFile to choose a target name that does not collide,
 * and it logs each move to the job history when a job unit is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace SolraDex.Norvovan.DDCManager.Common.Helper
{
    public static class FileSystemHelper
    {
        /// <summary>
        /// Entries are lower case with a leading dot, matching the lowercased name that
        /// GetFileInformations compares against.
        /// </summary>
        private static List<string> KnownExtensions = new List<string>()
        {
            ".pdf", ".p7m", ".m7m", ".tif", ".jpg", ".xml", ".txt", ".tiff", ".jpeg", ".working", ".csv", ".xlsx"
        };

        public static string GetFileNameWithoutExtension(string filePath)
        {
            string fileNameWithoutExtensions;
            string allExtensions;

            FileSystemHelper.GetFileInformations(filePath, out fileNameWithoutExtensions, out allExtensions);

            return fileNameWithoutExtensions;
        }

        public static string GetFileAllExtensions(string filePath)
        {
            string fileNameWithoutExtensions;
            string allExtensions;

            FileSystemHelper.GetFileInformations(filePath, out fileNameWithoutExtensions, out allExtensions);

            return allExtensions;
        }

        public static void GetFileInformations(string filePath, out string fileNameWithoutExtensions, out string allExtensions)
        {
            // Report.PDF.P7M becomes report.pdf.p7m; .p7m and then .pdf are known, so
            // allExtensions ends as .pdf.p7m and the loop stops at report, which has no extension.
            // For data.v1.txt only .txt is stripped, because .v1 is not in the list.
            string fileName = Path.GetFileName(filePath).ToLowerInvariant();

            allExtensions = "";
            string extension = Path.GetExtension(fileName);
            while (!string.IsNullOrWhiteSpace(extension) && KnownExtensions.Contains(extension))
            {
                allExtensions = extension + allExtensions;

                fileName = Path.ChangeExtension(fileName, null);
                extension = Path.GetExtension(fileName);
            }

            // The name is cut from the original, non-lowercased file name by the length of the
            // collected extensions, so Report.PDF.P7M yields Report, while the returned extensions
            // stay lower case.
            fileNameWithoutExtensions = Path.GetFileName(filePath);
            fileNameWithoutExtensions = fileNameWithoutExtensions.Substring(0, fileNameWithoutExtensions.Length - allExtensions.Length);
        }

        public static string CombinePath(string fileNamePath, string newFileNameToAppend)
        {
            // Replaces the file name of fileNamePath with newFileNameToAppend in the same
            // directory.
            return Path.Combine(Path.GetDirectoryName(fileNamePath), newFileNameToAppend);
        }

        public static bool SafeFileExist(string filePath)
        {
            try
            {
                return File.Exists(filePath);
            }
            catch (Exception e)
            {
                string err = e.Message;
                return false;
            }
        }


        public static FileInfo GetFileInfo(string filePath)
        {
            try
            {
                return new FileInfo(filePath);
            }
            catch (Exception e)
            {
                string err = e.Message;
                return null;
            }
        }

        public static string EnsureDirectoryExist(string directoryPath)
        {
            // CreateDirectory also creates any missing parent directories; the path is returned so
            // the call can feed a further Path.Combine.
            if (!Directory.Exists(directoryPath))
                Directory.CreateDirectory(directoryPath);
            return directoryPath;
        }

        public static string EnsureDirectoryExist(string parentDirectory, string directoryName)
        {
            return EnsureDirectoryExist(Path.Combine(parentDirectory, directoryName));
        }

        /// <summary>
        /// Sposta il file; se la destinazione esiste già usa un nome libero (nome_1.ext, nome_2.ext...). Restituisce il percorso finale.
        /// </summary>
        public static string SafeMoveFile(string sourceFilePath, string destinationFilePath)
        {
            string finalPath = destinationFilePath;
            string directory = Path.GetDirectoryName(destinationFilePath);
            string name = Path.GetFileNameWithoutExtension(destinationFilePath);
            string extension = Path.GetExtension(destinationFilePath);
            // Probes name_1, name_2 and so on until no file or directory has that path; only the
            // last extension is kept apart, so x.pdf.p7m becomes x.pdf_1.p7m.
            for (int i = 1; File.Exists(finalPath) || Directory.Exists(finalPath); i++)
                finalPath = Path.Combine(directory, string.Format("{0}_{1}{2}", name, i, extension));
            File.Move(sourceFilePath, finalPath);
            return finalPath;
        }

        /// <summary>
        /// Sposta in destinationDirectory i file di sourceDirectory, tranne quelli con le estensioni indicate.
        /// </summary>
        public static void MoveAllFiles(SolraDex.Norvovan.DDCManager.Common.Model.JobUnit jobUnit, string sourceDirectory, string destinationDirectory, params string[] excludedExtensions)
        {
            EnsureDirectoryExist(destinationDirectory);
            // Only files directly in sourceDirectory are moved, not subdirectories; each exclusion
            // is compared case-insensitively with the last extension and must include the dot, as
            // in .xml. An exception from a move stops the loop and leaves the earlier files
            // already moved.
            foreach (var file in Directory.GetFiles(sourceDirectory))
            {
                if (excludedExtensions.Any(e => string.Equals(Path.GetExtension(file), e, StringComparison.InvariantCultureIgnoreCase)))
                    continue;
                var destination = SafeMoveFile(file, Path.Combine(destinationDirectory, Path.GetFileName(file)));
                if (jobUnit != null)
                    SolraDex.Norvovan.DDCManager.Common.Log.JobHistoryService.Current.AppendEventToJobHistory(false, jobUnit, "FileSystemHelper", "MOVE_FILE", string.Format("Spostato il file {0} in {1}", file, destination));
            }
        }

        public static bool SafeDeleteFile(string filePath)
        {
            try
            {
                // A missing file counts as success, so the result is false only when File.Exists
                // or File.Delete throws.
                if (File.Exists(filePath))
                    File.Delete(filePath);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void SafeDeleteFiles(IEnumerable<string> filePaths)
        {
            // Results are ignored, so a file that cannot be deleted does not stop the others.
            foreach (var filePath in filePaths)
                SafeDeleteFile(filePath);
        }

        /// <summary>
        /// Cancella la directory con tutto il contenuto; con dontRemoveRootDir cancella solo il contenuto. false se qualcosa non è stato cancellato.
        /// </summary>
        public static bool TryDeleteDirectory(string directoryPath, bool dontRemoveRootDir = false)
        {
            try
            {
                if (!Directory.Exists(directoryPath))
                    return true;
                if (!dontRemoveRootDir)
                {
                    Directory.Delete(directoryPath, true);
                    return true;
                }
                // Files go first, then each subdirectory recursively; any failure returns false at
                // once and leaves the remaining entries in place.
                foreach (var file in Directory.GetFiles(directoryPath))
                    File.Delete(file);
                foreach (var directory in Directory.GetDirectories(directoryPath))
                    Directory.Delete(directory, true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
