/*
 * Part of the stand-in for the remote preservation services (see Program.cs): the archive on disk.
 * One folder per PdI under the store folder: pdi.xml (the uploaded data contract), the uploaded file, status.txt.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer;

namespace Preservation
{
    public class StoredPdI
    {
        public int IdPdI;
        public string Folder;
        public string TypeName;
        public string FileName;
        public int IdStatus;
        public string StatusName;
        public DateTime DateCreation;
    }

    public class PreservationStore
    {
        public const int STATUS_ACQUISITO = 1;
        public const string STATUS_ACQUISITO_NAME = "Acquisito";

        readonly string root;
        readonly object sync = new object();

        public PreservationStore(string root)
        {
            this.root = root;
            Directory.CreateDirectory(root);
        }

        public StoredPdI Add(UploadTypedPdIInputDC upload)
        {
            lock (sync)
            {
                // from 2: the document system stores a PdI id as TokenCS = -id, where -1 means "to preserve" and 0 "none"
                int id = Directory.GetDirectories(root).Select(d => Path.GetFileName(d)).Select(n => { int v; return int.TryParse(n, out v) ? v : 0; })
                    .DefaultIfEmpty(1).Max() + 1;
                string folder = Path.Combine(root, id.ToString());
                Directory.CreateDirectory(folder);

                using (var writer = XmlWriter.Create(Path.Combine(folder, "pdi.xml"), new XmlWriterSettings { Indent = true }))
                    new DataContractSerializer(typeof(UploadTypedPdIInputDC)).WriteObject(writer, upload);

                if (upload.PdIBase != null && upload.PdIBase.FileContent != null)
                    File.WriteAllBytes(Path.Combine(folder, "file_" + Path.GetFileName(upload.PdIBase.FileName ?? "document")), upload.PdIBase.FileContent);

                SetStatus(id, STATUS_ACQUISITO, STATUS_ACQUISITO_NAME);
                return Get(id);
            }
        }

        public void SetStatus(int id, int idStatus, string statusName)
        {
            File.WriteAllLines(Path.Combine(root, id.ToString(), "status.txt"), new[] { idStatus.ToString(), statusName });
        }

        public StoredPdI Get(int id)
        {
            string folder = Path.Combine(root, id.ToString());
            if (!File.Exists(Path.Combine(folder, "pdi.xml")))
                return null;

            var upload = Read(id);
            string[] status = File.ReadAllLines(Path.Combine(folder, "status.txt"));
            return new StoredPdI
            {
                IdPdI = id,
                Folder = folder,
                TypeName = upload.PdIBase == null ? null : upload.PdIBase.GetType().Name,
                FileName = upload.PdIBase == null ? null : upload.PdIBase.FileName,
                IdStatus = int.Parse(status[0]),
                StatusName = status.Length > 1 ? status[1] : null,
                DateCreation = File.GetCreationTime(Path.Combine(folder, "pdi.xml"))
            };
        }

        public UploadTypedPdIInputDC Read(int id)
        {
            using (var reader = XmlReader.Create(Path.Combine(root, id.ToString(), "pdi.xml")))
                return (UploadTypedPdIInputDC)new DataContractSerializer(typeof(UploadTypedPdIInputDC)).ReadObject(reader);
        }

        public IEnumerable<StoredPdI> List()
        {
            return Directory.GetDirectories(root).Select(d => { int v; return int.TryParse(Path.GetFileName(d), out v) ? v : 0; })
                .Where(v => v > 0).OrderBy(v => v).Select(Get).Where(p => p != null);
        }

        /// <summary>
        /// PdIs whose stored data contract contains the text (case-insensitive).
        /// </summary>
        public IEnumerable<StoredPdI> Search(string text)
        {
            return List().Where(p => File.ReadAllText(Path.Combine(p.Folder, "pdi.xml")).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
        }
    }
}
