/*
 * Identifies a job by the Knos publication it comes from. The interface extends IJobIdentifier
 * with the publication id and a previous token. KnosAPIJobIdentifier stores both values and
 * derives the string Id from the publication id.
 */
using SolraDex.Norvovan.DDCManager.Common.Model;

namespace SolraDex.DDCManager.KnosApiAnalizer
{
    interface IKnosJobIdentifier : IJobIdentifier
    {
        int SourcePubblicationId { get; set; }
        int PreviousTokenCs { get; set; }
    }

    /// <summary>
    /// Implementazione del IJobIdentifier per un JobData di tipo SP_KnosPubblicationData. Alla base di SP_KnosPubblicationData c'è l'oggetto di
    /// tipo SourceObject nei campi del quale è testuomaticamente inizializzato ID, IDStato e NomeDocumento
    /// </summary>
    public class KnosAPIJobIdentifier
        : IKnosJobIdentifier
    {
        /// <summary>
        /// Both values are stored exactly as given; the constructor does no checking.
        /// </summary>
        public KnosAPIJobIdentifier(int pubblicationId, int previousTokenCs)
        {
            SourcePubblicationId = pubblicationId;
            PreviousTokenCs = previousTokenCs;
        }

        #region IJobIdentifier Members
        public string Id
        {
            // Computed on each read, so publication 1234 gives "1234", and changing
            // SourcePubblicationId later changes Id as well.
            get { return this.SourcePubblicationId.ToString(); }
        }
        #endregion
        public int SourcePubblicationId { get; set; }
        public int PreviousTokenCs { get; set; }
    }
}
