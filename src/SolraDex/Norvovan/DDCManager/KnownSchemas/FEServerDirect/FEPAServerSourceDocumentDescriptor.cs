/*
 * Holds one document's metadata as a plain record whose properties callers fill in: parties, file
 * details, number, date, year and one labelled decimal and text pair. The same object is exposed
 * through three interfaces. Only two members do more than store a value: SourceSiteId reads
 * through UserSourceData, and SetNewIdObject assigns Cs_IdObject.
 */
namespace SolraDex.Norvovan.DDCManager.KnownSchemas.FEServerDirect
{
    using Interfaces;
    using System;

    public class FEPAServerSourceDocumentDescriptor : IFatturaElettronicaType, IMetadataDocument, IFeedbackDocument
    {
        /// <summary>
        /// Return the schema version
        /// </summary>
        /// <returns>Return the schema version</returns>
        public System.Version SchemaVersion() { return new System.Version("1.0"); }

        /// <summary>
        /// SourceSiteId is not stored here; each read goes through UserSourceData, so reading it
        /// while UserSourceData is null throws a NullReferenceException.
        /// </summary>
        public string SourceSiteId { get { return UserSourceData.SourceSiteId; } }

        public Int32 IdProvenienza { get; set; }

        public Int32 IdClass { get; set; }

        public DateTime DateChangeStatus { get; set; }

        public Int32? IdUtente { get; set; }

        public string Title { get; set; }

        public string CedentePrestatore_IdPaese { get; set; }

        public string CedentePrestatore_PartitaIVA { get; set; }

        public string Origine_IdPaese { get; set; }

        public string Origine_PartitaIVA { get; set; }

        public string Origine_CodiceFiscale { get; set; }

        public string Origine_Denominazione { get; set; }

        public string Origine_Nome { get; set; }

        public string Origine_Cognome { get; set; }

        public string CessionarioCommittente_IdPaese { get; set; }

        public string CessionarioCommittente_PartitaIVA { get; set; }

        public string CessionarioCommittente_CodiceFiscale { get; set; }

        public string Destinazione_IdPaese { get; set; }

        public string Destinazione_PartitaIVA { get; set; }

        public string Destinazione_CodiceFiscale { get; set; }

        public string Destinazione_Denominazione { get; set; }

        /// <summary>
        /// Being Int32, FileSize cannot go above 2,147,483,647.
        /// </summary>
        public Int32 FileSize { get; set; }

        public Int32 iddoc { get; set; }

        public string FileName { get; set; }

        public string DataFileName { get; set; }

        public string TipoDocumento { get; set; }

        public string NumeroDocumento { get; set; }

        public Int32? Esercizio { get; set; }

        public Int32 NumeroAnniConservazione { get; set; }

        public DateTime? DataDocumento { get; set; }

        public string Riferimento { get; set; }

        public string Descrizione { get; set; }

        public String Decimale1_Etichetta { get; set; }

        public Decimal? Decimale1_Valore { get; set; }

        public string Testo1_Etichetta { get; set; }

        public string Testo1_Valore { get; set; }

        /// <summary>
        /// Assign UserSourceData before anything reads SourceSiteId, since that property has no
        /// value of its own.
        /// </summary>
        public ISyncroData UserSourceData { get; set; }

        /// <summary>
        /// Cs_IdObject stays null until it is set directly or through SetNewIdObject.
        /// </summary>
        public  Int32?  Cs_IdObject { get; set; }

        /// <summary>
        /// Wraps the value so HasValue becomes true and replaces any earlier id; for example,
        /// SetNewIdObject(42) leaves Cs_IdObject equal to 42.
        /// </summary>
        public void SetNewIdObject(Int32 newIdObject) { this.Cs_IdObject = new Int32?(newIdObject); }
    }
}
