// Stand-in helper (no outside library here): writes a PAdES signature into a PDF as an incremental update
// (signature dictionary /ETSI.CAdES.detached with a detached CMS over /ByteRange) and reads such signatures back.
// Used by the PKNETLib EnvelopeClass stand-in and by the signing server stand-ins in stubs/Servers/Signers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;

namespace PKNETLib
{
    public static class PdfSignatureWriter
    {
        /// <summary>
        /// The reserved /Contents holds 16384 hex digits, so the encoded CMS can be at most 8192
        /// bytes. No timestamp is added, and a long certificate chain can pass that limit and make
        /// AddSignature throw.
        /// </summary>
        private const int ContentsHexLength = 16384;
        private static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");

        public static bool IsPdf(byte[] content)
        {
            return content != null && content.Length > 5 && Latin1.GetString(content, 0, 5) == "%PDF-";
        }

        public static int CountSignatures(byte[] pdf)
        {
            return Regex.Matches(Latin1.GetString(pdf), @"/Type\s*/Sig\b").Count;
        }

        /// <summary>Adds a signature (incremental update) signed with the given certificate.</summary>
        public static byte[] AddSignature(byte[] pdf, X509Certificate2 certificate, string reason, string location, string contact)
        {
            if (!IsPdf(pdf))
            {
                throw new ArgumentException("Il contenuto da firmare PAdES non è un PDF");
            }
            string text = Latin1.GetString(pdf);
            int startXref = text.LastIndexOf("startxref", StringComparison.Ordinal);
            int trailer = startXref < 0 ? -1 : text.LastIndexOf("trailer", startXref, StringComparison.Ordinal);
            // Only a file whose last section has a classic "trailer" keyword can be signed. A PDF
            // that has only cross-reference streams is rejected.
            if (trailer < 0)
            {
                throw new ArgumentException("PDF senza trailer: firma PAdES non supportata");
            }
            string trailerText = text.Substring(trailer, startXref - trailer);
            long prevXref = long.Parse(Regex.Match(text.Substring(startXref), @"startxref\s+(\d+)").Groups[1].Value, CultureInfo.InvariantCulture);
            int size = int.Parse(Regex.Match(trailerText, @"/Size\s+(\d+)").Groups[1].Value, CultureInfo.InvariantCulture);
            Match root = Regex.Match(trailerText, @"/Root\s+(\d+\s+\d+\s+R)");

            var sb = new StringBuilder(text);
            sb.Append('\n');
            int objOffset = sb.Length;
            // Only the /Sig dictionary and a one-entry xref section are appended. No signature
            // field, widget annotation or AcroForm entry points to it, as a PDF signer normally
            // writes, and the new trailer keeps /Root but drops any /Info or /ID.
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0} 0 obj\n<</Type/Sig/Filter/Adobe.PPKLite/SubFilter/ETSI.CAdES.detached/Reason({1})/Location({2})/ContactInfo({3})/M(D:{4})/ByteRange [",
                size, Escape(reason), Escape(location), Escape(contact), DateTime.UtcNow.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture) + "Z");
            int byteRangeStart = sb.Length;
            sb.Append("0000000000 0000000000 0000000000 0000000000");
            sb.Append("]/Contents <");
            int contentsStart = sb.Length - 1;
            int hexStart = sb.Length;
            sb.Append('0', ContentsHexLength);
            sb.Append('>');
            int contentsEnd = sb.Length;
            sb.Append(">>\nendobj\n");
            int xrefOffset = sb.Length;
            sb.AppendFormat(CultureInfo.InvariantCulture, "xref\n{0} 1\n{1:D10} 00000 n\r\ntrailer\n<</Size {2}{3}/Prev {4}>>\nstartxref\n{5}\n%%EOF\n",
                size, objOffset, size + 1, root.Success ? "/Root " + root.Groups[1].Value : "", prevXref, xrefOffset);
            int total = sb.Length;
            string byteRange = string.Format(CultureInfo.InvariantCulture, "{0:D10} {1:D10} {2:D10} {3:D10}", 0, contentsStart, contentsEnd, total - contentsEnd);
            sb.Remove(byteRangeStart, byteRange.Length).Insert(byteRangeStart, byteRange);

            byte[] result = Latin1.GetBytes(sb.ToString());
            byte[] signedData = new byte[contentsStart + (total - contentsEnd)];
            Buffer.BlockCopy(result, 0, signedData, 0, contentsStart);
            Buffer.BlockCopy(result, contentsEnd, signedData, contentsStart, total - contentsEnd);
            var cms = new SignedCms(new ContentInfo(signedData), true);
            cms.ComputeSignature(new CmsSigner(certificate));
            byte[] signature = cms.Encode();
            if (signature.Length * 2 > ContentsHexLength)
            {
                throw new InvalidOperationException("Firma troppo grande per lo spazio riservato nel PDF");
            }
            byte[] hex = Latin1.GetBytes(BitConverter.ToString(signature).Replace("-", ""));
            Buffer.BlockCopy(hex, 0, result, hexStart, hex.Length);
            return result;
        }

        /// <summary>Reads each signature of the PDF with the bytes it covers (detached CMS decoded over its /ByteRange).</summary>
        public static List<SignedCms> ReadSignatures(byte[] pdf)
        {
            var list = new List<SignedCms>();
            string text = Latin1.GetString(pdf);
            foreach (Match m in Regex.Matches(text, @"/ByteRange\s*\[\s*(\d+)\s+(\d+)\s+(\d+)\s+(\d+)\s*\]\s*/Contents\s*<([0-9A-Fa-f]+)>"))
            {
                long a = long.Parse(m.Groups[1].Value), b = long.Parse(m.Groups[2].Value), c = long.Parse(m.Groups[3].Value), d = long.Parse(m.Groups[4].Value);
                byte[] data = new byte[b + d];
                Buffer.BlockCopy(pdf, (int)a, data, 0, (int)b);
                Buffer.BlockCopy(pdf, (int)c, data, (int)b, (int)d);
                string hex = m.Groups[5].Value;
                byte[] der = new byte[hex.Length / 2];
                for (int i = 0; i < der.Length; i++)
                {
                    der[i] = byte.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber);
                }
                var cms = new SignedCms(new ContentInfo(data), true);
                cms.Decode(TrimDer(der));
                list.Add(cms);
            }
            return list;
        }

        private static byte[] TrimDer(byte[] der)
        {
            int len = der[1], header = 2;
            if ((len & 0x80) != 0)
            {
                int n = len & 0x7F;
                len = 0;
                for (int i = 0; i < n; i++)
                {
                    len = (len << 8) | der[2 + i];
                }
                header = 2 + n;
            }
            byte[] trimmed = new byte[header + len];
            Buffer.BlockCopy(der, 0, trimmed, 0, trimmed.Length);
            return trimmed;
        }

        private static string Escape(string value)
        {
            return (value ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        }
    }
}
