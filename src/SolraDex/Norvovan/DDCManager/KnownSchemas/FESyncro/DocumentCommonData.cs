/*
 * Declares the contracts for source document data. IDocumentCommonData extends
 * IUserBasedSourceObject, so every implementer also carries the nullable IdUtente. It adds
 * read/write document fields, a read-only IsActiveCicle flag and a method that returns an
 * IDelegante.
 */
namespace SolraDex.Norvovan.DDCManager.KnownSchemas.FESyncro
{
    using Interfaces;
    using System;

    public interface IDocumentCommonData : IUserBasedSourceObject
    {
        /// <summary>
        /// Only a getter is declared, so callers using the interface cannot change this flag; the
        /// implementer decides its value.
        /// </summary>
        Boolean IsActiveCicle { get; }

        Int32 IdProvenienza { get; set; }
        Int32 IdClass { get; set; }
        DateTime DateChangeStatus { get; set; }

        String Title { get; set; }

        Int32 FileSize { get; set; }
        Int32 iddoc { get; set; }
        String FileName { get; set; }
        String DataFileName { get; set; }

        String TipoDocumento { get; set; }
        Int32? Esercizio { get; set; }
        Int32 NumeroAnniConservazione { get; set; }
        DateTime? DataDocumento { get; set; }

        String Descrizione { get; set; }
        
        // campi obbligatori per FE
        String CedentePrestatore_IdPaese { get; set; }
        String CedentePrestatore_PartitaIVA { get; set; }
        String CessionarioCommittente_IdPaese { get; set; }
        String CessionarioCommittente_PartitaIVA { get; set; }
        String CessionarioCommittente_CodiceFiscale { get; set; }

        IDelegante GetCustomDelegante();
    }

    /// <summary>
    /// Declares only IdUtente, so a type can expose the user id without taking on the document
    /// fields.
    /// </summary>
    public interface IUserBasedSourceObject
    {
        Int32? IdUtente { get; set; }
    }
}
