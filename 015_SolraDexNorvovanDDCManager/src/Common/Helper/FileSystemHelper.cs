using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace SolraDex.Norvovan.DDCManager.Common.Helper
{
    public static class FileSystemHelper
    {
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
            string fileName = Path.GetFileName(filePath).ToLowerInvariant();

            allExtensions = "";
            string extension = Path.GetExtension(fileName);
            while (!string.IsNullOrWhiteSpace(extension) && KnownExtensions.Contains(extension))
            {
                allExtensions = extension + allExtensions;

                fileName = Path.ChangeExtension(fileName, null);
                extension = Path.GetExtension(fileName);
            }

            fileNameWithoutExtensions = Path.GetFileName(filePath);
            fileNameWithoutExtensions = fileNameWithoutExtensions.Substring(0, fileNameWithoutExtensions.Length - allExtensions.Length);
        }

        public static string CombinePath(string fileNamePath, string newFileNameToAppend)
        {
            var combine = Path.Combine(Path.GetDirectoryName(fileNamePath), newFileNameToAppend);
            return combine;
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
    }
}
