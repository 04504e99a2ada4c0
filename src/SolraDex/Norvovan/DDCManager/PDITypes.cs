/*
 * Integer codes for document kinds, one const per kind, numbered 2001 to 2013. Because they are
 * const, callers compile the values in directly, so changing a number means rebuilding every
 * project that uses it.
 */
namespace SolraDex.Norvovan.DDCManager
{
    using System;

    public static class PDITypes
    {        
        public const Int32 Fattura_emessa = 2001;
        public const Int32 Nota_di_variazione_emessa = 2002;
        public const Int32 Fattura_ricevuta = 2003;
        public const Int32 Nota_di_variazione_ricevuta = 2004;
        public const Int32 DDT_emesso = 2005;
        public const Int32 DDT_ricevuto = 2006;
        public const Int32 Bolla_emessa = 2007;
        public const Int32 Bolla_ricevuta = 2008;
        public const Int32 Libro_Giornale = 2009;
        public const Int32 Registro_IVA = 2010;
        public const Int32 Libro_Mastro = 2011;
        public const Int32 Libro_Cespiti = 2012;
        public const Int32 Giornale_di_magazzino = 2013;        
    }
}
