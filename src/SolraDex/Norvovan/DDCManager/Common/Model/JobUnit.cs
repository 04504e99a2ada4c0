/*
 * Holds the state of one job as it moves through the pipeline: where the file came from, the
 * payloads and metadata, and the values used for sending. The constructor turns on three flags by
 * default: the XML flow, moving the attached file and appending the metadata file. It also creates
 * an empty Soggetti holder. Every other property starts at its type's default (null, false or 0)
 * until a pipeline step assigns it, and no property validates what it receives. Soggetti and
 * Soggetto carry the identity fields of the producing party.
 */
using System;
using SolraDex.Norvovan.DDCManager.Common.Configuration;

namespace SolraDex.Norvovan.DDCManager.Common.Model
{
    /// <summary>
    /// Unità di lavoro che attraversa la pipeline: file acquisito, payload, metadati, data contract e dati di invio.
    /// </summary>
    public class JobUnit
    {
        public JobUnit()
        {
            this.IsXMLFlow = true;
            this.AllowFileAttachMove = true;
            this.AppendMetadataFile = true;
            // The holder exists from the start so callers can set SoggettoProduttore without
            // checking Soggetti for null. The producer itself stays null until assigned.
            this.Soggetti = new Soggetti();
        }

        #region Acquisizione

        public IJobIdentifier JobIdentifier { get; set; }
        public string AcquireSourceService { get; set; }
        public string AcquiredFileName { get; set; }
        public string AcquiredFileNamePath { get; set; }
        public string AttachFileName { get; set; }
        public string AttachFileNamePath { get; set; }
        public JobMode JobMode { get; set; }
        /// <summary>
        /// Nullable, so null marks a job with no HUB flow value assigned.
        /// </summary>
        public HUBFlow? HubFlow { get; set; }
        public bool IsActiveCicle { get; set; }
        public bool IsPrecompiled { get; set; }
        /// <summary>false quando il sorgente (CSV/XLSX) va prima convertito in XML</summary>
        public bool IsXMLFlow { get; set; }
        public bool AllowFileAttachMove { get; set; }
        public bool AppendMetadataFile { get; set; }

        /// <summary>Nome base del file di storia del job</summary>
        public string LogFileName
        {
            // Follows AcquiredFileName, so it is null until that is set and changes whenever it
            // changes.
            get { return this.AcquiredFileName; }
        }

        #endregion

        #region Dati

        public byte[] SourceMetadataPayLoad { get; set; }
        public byte[] WorkingMetadataPayLoad { get; set; }
        public byte[] SourceAttachPayLoad { get; set; }
        public KnownSchemas.Interfaces.IMetadataDocument Metadata { get; set; }
        /// <summary>
        /// Typed as object, so readers must cast it to the type the earlier step stored.
        /// </summary>
        public object DataContract { get; set; }
        /// <summary>
        /// Starts at 0 until a value is assigned.
        /// </summary>
        public int DestinationObjId { get; set; }
        public Soggetti Soggetti { get; set; }

        #endregion

        #region Invio

        public string KnosCompanyCode { get; set; }
        public string Transmitter { get; set; }
        public string AlbenixSenderCode { get; set; }
        public string ForcedPIVAOnForeignEmptyDests { get; set; }
        public DigitalSignatureMode DigitalSignMode { get; set; }
        public CertificateInfo DigitalSignatureCertInfo { get; set; }

        #endregion
    }

    /// <summary>
    /// Exposes only a read-only Id, so code holding this interface cannot change the job's
    /// identifier through it.
    /// </summary>
    public interface IJobIdentifier
    {
        string Id { get; }
    }

    public class Soggetti
    {
        public Soggetto SoggettoProduttore { get; set; }
    }

    public class Soggetto
    {
        public string IdPaese { get; set; }
        public string PartitaIVA { get; set; }
        public string CodiceFiscale { get; set; }
        public string Denominazione { get; set; }
        public string Nome { get; set; }
        public string Cognome { get; set; }
    }
}
