using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Model;

namespace SolraDex.Norvovan.DDCManager.DigitalSigner.Common
{
    /// <summary>
    /// Motore di firma digitale (PkNet locale, Ealide, Namirial, Albenix remoti) usato da SignerFileService.
    /// </summary>
    public interface ISignerEngine
    {
        bool AllowPades { get; }
        bool AllowXades { get; }

        /// <summary>Numero di firme gia' presenti sul contenuto</summary>
        int CounterSign(byte[] sourceAttachPayLoad);

        byte[] PDFSign(byte[] sourceAttachPayLoad, string descrizione, string location, string contact, CertificateInfo accInfo, JobUnit job);
        byte[] PDFAddSign(byte[] sourceAttachPayLoad, string descrizione, string location, string contact, CertificateInfo accInfo, JobUnit job);
        byte[] Sign(byte[] sourceAttachPayLoad, CertificateInfo accInfo, JobUnit job);
        byte[] AddSign(byte[] sourceAttachPayLoad, CertificateInfo accInfo, JobUnit job);
        byte[] XmlSign(byte[] sourceAttachPayLoad, CertificateInfo accInfo, JobUnit job);
        byte[] XmlAddSign(byte[] sourceAttachPayLoad, CertificateInfo accInfo, JobUnit job);
    }
}
