/*
 * Turns a user's accept or reject decision on an electronic invoice file into a request for
 * InvoiceControllerServiceProxy. Both paths share GetInvoiceRequest, which fills the file name and
 * the user note. For the two known schema versions it also adds a reference to one invoice body
 * chosen by index. The built request goes to the matching proxy call, and its response is returned
 * unchanged.
 */
using SolraDex.Norvovan.DDCManager.Common.InvoiceManager;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0100;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
    public class InvoiceManagerBiz : BaseBiz
    {
        private InvoiceControllerServiceProxy invoiceControllerServiceProxy;

        public InvoiceManagerBiz()
        {
            invoiceControllerServiceProxy = new InvoiceControllerServiceProxy();
        }
        internal AcceptInvoiceResponse AcceptInvoiceData(string selectedFileName, IFatturaElettronicaType fatturaElettronicaType, int? posizioneFattura, string annotazioneUtente)
        {
            AcceptInvoiceRequest request = GetInvoiceRequest<AcceptInvoiceRequest>(selectedFileName, fatturaElettronicaType, posizioneFattura, annotazioneUtente);
            return invoiceControllerServiceProxy.AcceptInvoiceData(request);
        }

        /// <summary>
        /// Generic over the request type so that accept and reject requests share one filling
        /// routine; T needs a parameterless constructor and the InvoiceRequestBaseClass members.
        /// </summary>
        private static T GetInvoiceRequest<T>(string selectedFileName, IFatturaElettronicaType fatturaElettronicaType, int? posizioneFattura, string annotazioneUtente) where T : InvoiceRequestBaseClass, new()
        {
            T request = new T();
            request.FileName = selectedFileName;
            request.AnnotazioneUtente = annotazioneUtente;
            // The two schema classes are separate types with the same shape, so each needs its own
            // cast; any other implementation, or a null invoice, leaves RiferimentoFattura as new
            // T() created it.
            if (fatturaElettronicaType is KnownSchemas.Schema0100.FatturaElettronicaType)
            {
                var inner = (KnownSchemas.Schema0100.FatturaElettronicaType)fatturaElettronicaType;
                // posizioneFattura is a zero-based index into FatturaElettronicaBody; without it
                // no reference is built, and an index past the last body throws.
                if (posizioneFattura.HasValue)
                {
                    request.RiferimentoFattura = new RiferimentoFattura();
                    request.RiferimentoFattura.AnnoFattura = inner.FatturaElettronicaBody[posizioneFattura.Value].DatiGenerali.DatiGeneraliDocumento.Data.Year.ToString();
                    request.RiferimentoFattura.NumeroFattura = inner.FatturaElettronicaBody[posizioneFattura.Value].DatiGenerali.DatiGeneraliDocumento.Numero;
                    // The position is sent one-based as text: index 0 becomes "1" and index 2
                    // becomes "3".
                    request.RiferimentoFattura.PosizioneFattura = (posizioneFattura.Value + 1).ToString();
                }
            }
            else if (fatturaElettronicaType is KnownSchemas.Schema0101.FatturaElettronicaType)
            {
                var inner = (KnownSchemas.Schema0101.FatturaElettronicaType)fatturaElettronicaType;
                if (posizioneFattura.HasValue)
                {
                    request.RiferimentoFattura = new RiferimentoFattura();
                    request.RiferimentoFattura.AnnoFattura = inner.FatturaElettronicaBody[posizioneFattura.Value].DatiGenerali.DatiGeneraliDocumento.Data.Year.ToString();
                    request.RiferimentoFattura.NumeroFattura = inner.FatturaElettronicaBody[posizioneFattura.Value].DatiGenerali.DatiGeneraliDocumento.Numero;
                    request.RiferimentoFattura.PosizioneFattura = (posizioneFattura.Value + 1).ToString();
                }
            }

            return request;
        }

        internal RejectInvoiceResponse RjectInvoiceData(string selectedFileName, IFatturaElettronicaType fatturaElettronicaType, int? posizioneFattura, string annotazioneUtente)
        {
            RejectInvoiceRequest request = GetInvoiceRequest<RejectInvoiceRequest>(selectedFileName, fatturaElettronicaType, posizioneFattura, annotazioneUtente);
            return invoiceControllerServiceProxy.RejectInvoiceData(request);
        }
    }
}
