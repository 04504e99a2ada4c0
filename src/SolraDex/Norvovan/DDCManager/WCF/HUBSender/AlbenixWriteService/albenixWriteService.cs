/*
 * Plain property bags with no behavior: a File nests an array of Attachment objects, and a Flow
 * nests an array of Entry name/value pairs; nothing here links a File to a Flow.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService
{
    public class File
    {
        public string name { get; set; }

        public DateTime date { get; set; }

        /// <summary>
        /// Companion flag for date; under XmlSerializer's Specified naming convention, date is
        /// written only while this is true, so a default DateTime need not be sent.
        /// </summary>
        public bool dateSpecified { get; set; }

        public string id { get; set; }

        public string annotation { get; set; }

        public byte[] content { get; set; }

        public Attachment[] attachments { get; set; }

        public string hubId { get; set; }

        public string category { get; set; }
    }

    public class Flow
    {
        public string type { get; set; }

        public Entry[] extraData { get; set; }
    }

    public class Attachment
    {

        private string nameField;

        private string annotationField;

        private byte[] contentField;

        public string name { get; set; }

        public string annotation { get; set; }

        public byte[] content { get; set; }
    }

    public class Entry
    {

        public string name { get; set; }

        public string value { get; set; }
    }
}
