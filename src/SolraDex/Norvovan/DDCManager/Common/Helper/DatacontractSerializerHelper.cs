using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace SolraDex.Norvovan.DDCManager.Common.Helper
{
    /// <summary>
    /// Copia e serializzazione di oggetti DataContract (DataContractSerializer).
    /// </summary>
    public static class DatacontractSerializerHelper
    {
        /// <summary>
        /// Copia profonda: serializza e deserializza l'oggetto.
        /// </summary>
        public static T ObjectCopy<T>(T source)
        {
            if (source == null)
                return default(T);

            var serializer = new DataContractSerializer(typeof(T));
            using (var ms = new MemoryStream())
            {
                serializer.WriteObject(ms, source);
                ms.Position = 0;
                return (T)serializer.ReadObject(ms);
            }
        }

        /// <summary>
        /// Testo XML (indentato) dell'oggetto, per i log.
        /// </summary>
        public static string SerializeObject(object source)
        {
            if (source == null)
                return null;

            var serializer = new DataContractSerializer(source.GetType());
            var sb = new StringBuilder();
            using (var writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true }))
            {
                serializer.WriteObject(writer, source);
            }
            return sb.ToString();
        }
    }
}
