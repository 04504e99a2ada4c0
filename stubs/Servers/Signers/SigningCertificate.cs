// Stand-in helper for the signing servers (Ealide CryptoAppliance, Namirial SignEngineWeb, Albenix signature write API)
// and the PKNet smart card: a self-signed RSA/SHA-256 test certificate made at run time (Mono.Security, since
// CertificateRequest is not supported by Mono), as PFX bytes or loaded with its private key. Mono now and then loads a
// made PKCS#12 key without its CRT, so that certificate cannot sign: a new one is made then.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using Mono.Security.X509;

namespace Servers.Signers
{
    public static class SigningCertificate
    {
        public static byte[] CreatePfx(string subjectName, string password)
        {
            while (true)
            {
                byte[] pfx = MakePfx(subjectName, password);
                try
                {
                    new SignedCms(new ContentInfo(new byte[] { 1 })).ComputeSignature(new CmsSigner(new X509Certificate2(pfx, password, X509KeyStorageFlags.Exportable)));
                    return pfx;
                }
                catch (CryptographicException)
                {
                }
            }
        }

        private static byte[] MakePfx(string subjectName, string password)
        {
            using (var rsa = new RSACryptoServiceProvider(2048))
            {
                var builder = new X509CertificateBuilder(3);
                builder.SerialNumber = Guid.NewGuid().ToByteArray();
                builder.SerialNumber[0] &= 0x7F;
                builder.IssuerName = "CN=" + subjectName;
                builder.SubjectName = "CN=" + subjectName;
                builder.NotBefore = DateTime.UtcNow.AddDays(-1);
                builder.NotAfter = DateTime.UtcNow.AddYears(1);
                builder.SubjectPublicKey = rsa;
                builder.Hash = "SHA256";
                byte[] raw = builder.Sign(rsa);

                var pkcs12 = new PKCS12();
                pkcs12.Password = password;
                pkcs12.AddCertificate(new Mono.Security.X509.X509Certificate(raw));
                pkcs12.AddPkcs8ShroudedKeyBag(rsa);
                return pkcs12.GetBytes();
            }
        }

        public static X509Certificate2 Create(string subjectName)
        {
            return new X509Certificate2(CreatePfx(subjectName, ""), "", X509KeyStorageFlags.Exportable);
        }
    }
}
