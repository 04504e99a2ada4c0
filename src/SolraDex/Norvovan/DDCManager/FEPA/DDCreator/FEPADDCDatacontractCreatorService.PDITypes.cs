/*
 * Defines one fixed integer code per document kind, nested in the worker class so its other parts
 * can use them as PDITypes members.
 */
using SolraDex.Norvovan.DDCManager.Common.Workers;

namespace SolraDex.Norvovan.DDCManager.FEPA.DDCreator
{
    public partial class FEPADDCDatacontractCreatorService : WorkerBase
    {
        /// <summary>
        /// These are const values, so each number is copied into calling code at compile time;
        /// changing one means rebuilding every assembly that uses it.
        /// </summary>
        public static class PDITypes
        {
            // Fatture
            public const int FatturaPA_emessa = 1001;
            public const int Fattura_emessa = 2001;
            /// <summary>
            /// This code sits in the 1000 range with the FatturaPA entries, not beside
            /// Fattura_emessa at 2001.
            /// </summary>
            public const int Fattura_emessa_per_conto_di = 1006;
            public const int Nota_di_variazione_emessa = 2002;
            public const int FatturaPA_ricevuta = 1002;
            public const int Fattura_ricevuta = 2003;
            public const int Nota_di_variazione_ricevuta = 2004;
            public const int Lotto_fatturaPA_emesso = 1003;
            public const int Lotto_fatturaPA_ricevuto = 1004;
            public const int Notifica_FatturaPA = 1005;
            // DDT
            public const int DDT_emesso = 2005;
            public const int DDT_ricevuto = 2006;
            // Bolle
            public const int Bolla_emessa = 2007;
            public const int Bolla_ricevuta = 2008;
            // Libri contabili
            public const int Libro_Giornale = 2009;
            public const int Registro_IVA = 2010;
            public const int Libro_Mastro = 2011;
            public const int Libro_Cespiti = 2012;
            /// <summary>
            /// Every code here is distinct, and nothing checks for duplicates, so a new entry needs
            /// an unused number.
            /// </summary>
            public const int Giornale_di_magazzino = 2013;
        }
    }
}
