/*
 * Translates between HUBFlow enum values and the strings the hub service uses. GetType and
 * GetRoute turn a flow into its wire name, GetDirectoryName turns it into a folder name, and
 * GetFlow parses a wire name back into a flow. All four throw a plain Exception on null or
 * unmapped input instead of returning a fallback. The mappings are not symmetric, so a parsed flow
 * may not convert back.
 */
using System;
using System.Collections.Generic;
using SolraDex.Norvovan.DDCManager.Common.Configuration;

namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender
{
    public static class HubFlowSupport
    {
        /// <summary>
        /// These constants are the wire strings, and GetFlow's string switch matches them
        /// case-sensitively, so each one must be spelled exactly as the service sends it.
        /// </summary>
        const string B2B = "B2B";
        const string PEC = "PEC";
        const string EMAIL = "EMAIL";
        const string POSTEL = "POSTEL";
        const string SDI = "SDI";
        const string STORE = "STORE";
        const string SDIPR = "SDIPR";
        const string SDIPA = "SDIPA";
        const string SELFSEND = "SELFSEND";
        const string SELFINV = "SELFINV";
        /// <summary>
        /// AUTOINVIO is only an input alias: GetFlow maps it to SELFSEND, and GetType then emits
        /// "SELFSEND", so the original string does not round-trip.
        /// </summary>
        const string AUTOINVIO = "AUTOINVIO";
        const string IMPEXP = "IMPEXP";
        const string OCR = "OCR";
        /// <summary>
        /// The four constants from here down are only parsed by GetFlow; GetType and
        /// GetDirectoryName have no case for these flows and throw.
        /// </summary>
        const string ESIGNAL_RECEIVED = "ESIGNAL_RECEIVED";
        const string NOTIFY_ERROR_DOWNLOAD = "NOTIFY_ERROR_DOWNLOAD";
        const string NOTIFY_EXPIRATION_ES = "NOTIFY_EXPIRATION_ES";
        const string NOTIFY_REJECT_ES = "NOTIFY_REJECT_ES";

        /// <summary>
        /// GetType
        /// </summary>
        public static String GetType(HUBFlow? hubFlow)
        {
            // A null flow is rejected here with its own message instead of falling through to the
            // switch default.
            if (!hubFlow.HasValue)
            {
                throw new Exception("Errore, l'hubflow non è correttamente configurato");
            }


            // Each mapped value returns the constant with the same spelling, for example
            // HUBFlow.SDIPA gives "SDIPA".
            switch (hubFlow)
            {
                case HUBFlow.B2B:
                    return B2B;
                case HUBFlow.PEC:
                    return PEC;
                case HUBFlow.EMAIL:
                    return EMAIL;
                case HUBFlow.POSTEL:
                    return POSTEL;
                case HUBFlow.SDI:
                    return SDI;
                case HUBFlow.SELFSEND:
                    return SELFSEND;
                case HUBFlow.STORE:
                    return STORE;
                case HUBFlow.SELFINV:
                    return SELFINV;
                case HUBFlow.SDIPR:
                    return SDIPR;
                case HUBFlow.SDIPA:
                    return SDIPA;
                case HUBFlow.IMPEXP:
                    return IMPEXP;
                case HUBFlow.OCR:
                    return OCR;
                // Any value without a case, such as ESIGNAL_RECEIVED or the NOTIFY flows, throws
                // with the enum value's name in the message.
                default:
                    throw new Exception(
                        String.Format("Errore, l'hubflow con il valore {0} non è correttamente decodificabile in un valore accettato dal servizio",
                        hubFlow));
            }
        }

        /// <summary>
        /// GetDirectoryName
        /// </summary>
        public static String GetDirectoryName(HUBFlow? hubFlow)
        {
            if (!hubFlow.HasValue)
            {
                throw new Exception("Errore, l'hubflow non è correttamente configurato");
            }


            // Same cases as GetType, except that OCR has no case and throws, and two flows map to
            // folder names that differ from their wire strings.
            switch (hubFlow)
            {
                case HUBFlow.B2B:
                    return B2B;
                case HUBFlow.PEC:
                    return PEC;
                case HUBFlow.EMAIL:
                    return EMAIL;
                case HUBFlow.POSTEL:
                    return POSTEL;
                case HUBFlow.SDI:
                    return SDI;
                case HUBFlow.SELFSEND:
                    // SELFSEND yields "AUTO INVIO" here but "SELFSEND" from GetType, so folder
                    // names and route strings cannot be used in place of each other.
                    return "AUTO INVIO";
                case HUBFlow.STORE:
                    return STORE;
                case HUBFlow.SELFINV:
                    return "AUTOFATTURA";
                case HUBFlow.SDIPR:
                    return SDIPR;
                case HUBFlow.SDIPA:
                    return SDIPA;
                case HUBFlow.IMPEXP:
                    return IMPEXP;
                default:
                    throw new Exception(
                        String.Format("Errore, l'hubflow con il valore {0} non è correttamente decodificabile in un valore accettato dal servizio",
                        hubFlow));
            }
        }

        /// <summary>
        /// The route is exactly the GetType string, so the flows that GetType rejects throw here as
        /// well.
        /// </summary>
        public static String GetRoute(HUBFlow? hubFlow)
        {
            return GetType(hubFlow);
        }

        internal static List<HUBFlow> GetAvailableAutoconfigTypes()
        {
            // A new list is built on each call, so a caller can change it without affecting later
            // callers.
            return new List<HUBFlow> { HUBFlow.SDI, HUBFlow.STORE, HUBFlow.SELFINV, HUBFlow.SELFSEND };
        }

        internal static HUBFlow GetFlow(String flowType)
        {
            // Null or differently cased input matches no case and reaches the default throw; for
            // example "sdi" fails while "SDI" returns HUBFlow.SDI.
            switch (flowType)
            {
                case B2B:
                    return HUBFlow.B2B;
                case EMAIL:
                    return HUBFlow.EMAIL;
                case POSTEL:
                    return HUBFlow.POSTEL;
                case SDI:
                    return HUBFlow.SDI;
                case PEC:
                    return HUBFlow.PEC;
                case STORE:
                    return HUBFlow.STORE;
                case SDIPR:
                    return HUBFlow.SDIPR;
                case SDIPA:
                    return HUBFlow.SDIPA;
                case SELFSEND:
                    return HUBFlow.SELFSEND;
                case SELFINV:
                    return HUBFlow.SELFINV;
                case AUTOINVIO:
                    return HUBFlow.SELFSEND;
                case IMPEXP:
                    return HUBFlow.IMPEXP;
                case OCR:
                    return HUBFlow.OCR;
                case ESIGNAL_RECEIVED:
                    return HUBFlow.ESIGNAL_RECEIVED;
                case NOTIFY_ERROR_DOWNLOAD:
                    return HUBFlow.NOTIFY_ERROR_DOWNLOAD;
                case NOTIFY_EXPIRATION_ES:
                    return HUBFlow.NOTIFY_EXPIRATION_ES;
                case NOTIFY_REJECT_ES:
                    return HUBFlow.NOTIFY_REJECT_ES;
                default:
                    throw new Exception(
                        String.Format("Errore, il flusso ALBENIX con il valore {0} non è correttamente decodificabile in un valore accettato dal servizio",
                        flowType));
            }
        }
    }
}
