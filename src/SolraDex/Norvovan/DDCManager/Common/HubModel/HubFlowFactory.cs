/*
 * Builds a single shared catalogue of known hub flows and their steps, and answers lookups on it.
 * The first read of Current creates the factory under a lock and runs InitializeWellKnownFlows,
 * which fills knownFlows in a fixed order: SDI, then SDIPR and SDIPA, then STORE, then the self
 * flows. Lookups scan that list with FirstOrDefault, so when two descriptors share a flow value
 * the one added first wins. Outside initialization, nothing in this class adds or removes flows.
 */
using System.Collections.Generic;
using System.Linq;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Log;
namespace SolraDex.Norvovan.DDCManager.Common.HubModel
{
    public class HubFlowFactory
    {
        /// <summary>
        /// Filled only during initialization. GetKnownFlows hands out this same instance, so a
        /// caller's changes are seen by every later lookup.
        /// </summary>
        List<HubFlowDescriptor> knownFlows = new List<HubFlowDescriptor>();
        /// <summary>
        /// A factory built with this constructor keeps an empty flow list, since only the Current
        /// getter runs the initialization.
        /// </summary>
        public HubFlowFactory()
        {

        }

        /// <summary>
        /// Guards only the creation of the shared instance; lookups take no lock.
        /// </summary>
        private static object lockObj = new object();
        static HubFlowFactory _current = null;
        public static HubFlowFactory Current
        {
            get
            {

                // The first test skips the lock once an instance exists. The second stops two
                // threads that both saw null from each building a factory.
                if (_current == null)
                {
                    lock (lockObj)
                    {
                        if (_current == null)
                        {
                            var factory = new HubFlowFactory();
                            // Flows are loaded before the instance is stored in _current, so a
                            // thread passing the outer check never sees a partly filled list.
                            factory.InitializeWellKnownFlows();
                            _current = factory;
                        }
                    }
                }
                return _current;
            }
        }

        /// <summary>
        /// The call order here sets the order of knownFlows and thereby decides which descriptor
        /// GetFlow returns when flows share a value.
        /// </summary>
        void InitializeWellKnownFlows()
        {

            #region "FEPA"
            InitliazeFEPAFlow();
            #endregion

            #region "STORE"
            InitializeSTOREFlow();
            #endregion

            #region "SELFINV"
            InitializeSELFINV();
            #endregion

            #region "SELFSEND"
            InitializeSELFSEND();
            #endregion
        }



        private void InitializeSELFSEND()
        {
            var sends = new HubFlowDescriptor();
            sends.Flow = HUBFlow.SELFINV;
            // Only the first step, CARICATO, allows and offers download confirmation; every later
            // step offers a decision instead.
            sends.AddStep(WellKnownStateCodes.CARICATO, HubStepStatus.Transitorio, true, true, false);
            sends.AddStep(WellKnownStateCodes.REGISTRATO, HubStepStatus.Transitorio, false, false, true);
            sends.AddStep(WellKnownStateCodes.CONTROLLATO, HubStepStatus.Transitorio, false, false, true);
            sends.AddStep(WellKnownStateCodes.VALIDATO, HubStepStatus.Transitorio, false, false, true);
            sends.AddStep(WellKnownStateCodes.SCARTATO, HubStepStatus.Finale, false, false, true);
            sends.AddStep(WellKnownStateCodes.A_DISPOSIZIONE, HubStepStatus.Finale, false, false, true);

            sends.HUBSide = HUBSide.RECIPIENT;
            knownFlows.Add(sends);
        }

        private void InitializeSELFINV()
        {
            var inves = new HubFlowDescriptor();
            inves.Flow = HUBFlow.SELFINV;
            // Confirm download applies on CARICATO and decisions on the remaining steps. SCARTATO
            // and INVIATO are the Finale steps.
            inves.AddStep(WellKnownStateCodes.CARICATO, HubStepStatus.Transitorio, true, true, false);
            inves.AddStep(WellKnownStateCodes.REGISTRATO, HubStepStatus.Transitorio, false, false, true);
            inves.AddStep(WellKnownStateCodes.CONTROLLATO, HubStepStatus.Transitorio, false, false, true);
            inves.AddStep(WellKnownStateCodes.VALIDATO, HubStepStatus.Transitorio, false, false, true);
            inves.AddStep(WellKnownStateCodes.FIRMATO, HubStepStatus.Transitorio, false, false, true);
            inves.AddStep(WellKnownStateCodes.IN_GESTIONE, HubStepStatus.Transitorio, false, false, true);
            inves.AddStep(WellKnownStateCodes.SCARTATO, HubStepStatus.Finale, false, false, true);
            inves.AddStep(WellKnownStateCodes.INVIATO, HubStepStatus.Finale, false, false, true);
            inves.HUBSide = HUBSide.RECIPIENT;
            knownFlows.Add(inves);
        }

        /// <summary>
        /// CONSERVAZIONE A NORMA
        /// </summary>
        private void InitializeSTOREFlow()
        {
            var store = new HubFlowDescriptor();
            store.Flow = HUBFlow.STORE;
            // Has two steps: the deposited document can be confirmed as downloaded, and SCARICATO
            // is Finale. For example, IsDownloadConfirmAllowed(STORE, RECIPIENT, "DEPOSITATO")
            // returns true, while "SCARICATO" returns false.
            store.AddStep(WellKnownStateCodes.DEPOSITATO, HubStepStatus.Transitorio, true, true, false);
            store.AddStep(WellKnownStateCodes.SCARICATO, HubStepStatus.Finale, false, false, true);
            store.HUBSide = HUBSide.RECIPIENT;
            knownFlows.Add(store);
        }



        /// <summary>
        /// Adds two descriptors for the given flow, transmitter first and recipient second, so
        /// GetFlow on that flow returns the transmitter one.
        /// </summary>
        private void AddALBENIXFlow(HUBFlow flow)
        {
            var albenixTX = new HubFlowDescriptor();
            albenixTX.Flow = flow;


            // All transmitter steps use the short AddStep, so none allows download confirmation or
            // offers a decision. INVIATO, RICEVUTO, RIFIUTATO and ACCETTATO are Persistente.
            albenixTX.AddStep(WellKnownStateCodes.CARICATO, HubStepStatus.Transitorio);
            albenixTX.AddStep(WellKnownStateCodes.REGISTRATO, HubStepStatus.Transitorio);
            albenixTX.AddStep(WellKnownStateCodes.CONTROLLATO, HubStepStatus.Transitorio);
            albenixTX.AddStep(WellKnownStateCodes.SCARTATO, HubStepStatus.Finale);
            albenixTX.AddStep(WellKnownStateCodes.INVIATO, HubStepStatus.Persistente);
            albenixTX.AddStep(WellKnownStateCodes.RICEVUTO, HubStepStatus.Persistente);
            albenixTX.AddStep(WellKnownStateCodes.RIFIUTATO, HubStepStatus.Persistente);
            albenixTX.AddStep(WellKnownStateCodes.ACCETTATO, HubStepStatus.Persistente);
            albenixTX.AddStep(WellKnownStateCodes.IN_GESTIONE, HubStepStatus.Transitorio);
            albenixTX.AddStep(WellKnownStateCodes.CONSERVATO, HubStepStatus.Finale);

            albenixTX.HUBSide = HUBSide.TRANSMITTER;
            knownFlows.Add(albenixTX);

            var albenixRX = new HubFlowDescriptor();
            albenixRX.Flow = flow;
            // On the recipient side only A_DISPOSIZIONE allows download confirmation, and only
            // RICEVUTO offers a decision.
            albenixRX.AddStep(WellKnownStateCodes.A_DISPOSIZIONE, HubStepStatus.Persistente, true, true, false);
            albenixRX.AddStep(WellKnownStateCodes.RICEVUTO, HubStepStatus.Persistente, false, false, true);
            albenixRX.AddStep(WellKnownStateCodes.RIFIUTATO, HubStepStatus.Finale);
            albenixRX.AddStep(WellKnownStateCodes.ACCETTATO, HubStepStatus.Finale);
            albenixRX.HUBSide = HUBSide.RECIPIENT;
            knownFlows.Add(albenixRX);
        }

        private void InitliazeFEPAFlow()
        {
            // SDI gets only a transmitter descriptor, built by the helper and added first in the
            // list.
            var sdiTx = GetSDIFlow(HUBFlow.SDI, HUBSide.TRANSMITTER);
            knownFlows.Add(sdiTx);
            // The SDIPR and SDIPA variants share the same step layout, built by AddALBENIXFlow.
            AddALBENIXFlow(HUBFlow.SDIPR);
            AddALBENIXFlow(HUBFlow.SDIPA);
        }

        private static HubFlowDescriptor GetSDIFlow(HUBFlow flow, HUBSide side)
        {
            var sdiTx = new HubFlowDescriptor() { Flow = flow };


            // Every step uses the short AddStep, so IsDownloadConfirmAllowed returns false for any
            // SDI status.
            sdiTx.AddStep(WellKnownStateCodes.CARICATO, HubStepStatus.Transitorio);
            sdiTx.AddStep(WellKnownStateCodes.REGISTRATO, HubStepStatus.Transitorio);
            sdiTx.AddStep(WellKnownStateCodes.CONTROLLATO, HubStepStatus.Transitorio);
            sdiTx.AddStep(WellKnownStateCodes.SCARTATO, HubStepStatus.Finale);
            sdiTx.AddStep(WellKnownStateCodes.IN_GESTIONE, HubStepStatus.Transitorio);
            sdiTx.AddStep(WellKnownStateCodes.A_DISPOSIZIONE, HubStepStatus.Transitorio);
            sdiTx.AddStep(WellKnownStateCodes.ACCETTATO, HubStepStatus.Finale);
            sdiTx.AddStep(WellKnownStateCodes.RIFIUTATO, HubStepStatus.Finale);
            sdiTx.AddStep(WellKnownStateCodes.NESSUNA_RISPOSTA, HubStepStatus.Finale);
            sdiTx.AddStep(WellKnownStateCodes.NON_RECAPITATO, HubStepStatus.Finale);


            sdiTx.HUBSide = HUBSide.TRANSMITTER;
            return sdiTx;
        }

        /// <summary>
        /// Step codes used by the flows above; each value equals its field name, and lookups
        /// compare step codes against these strings.
        /// </summary>
        public static class WellKnownStateCodes
        {
            public readonly static string CARICATO = "CARICATO";
            public readonly static string REGISTRATO = "REGISTRATO";
            public readonly static string CONTROLLATO = "CONTROLLATO";
            public readonly static string SCARTATO = "SCARTATO";
            public readonly static string INVIATO = "INVIATO";
            public readonly static string RICEVUTO = "RICEVUTO";
            public readonly static string RIFIUTATO = "RIFIUTATO";
            public readonly static string ACCETTATO = "ACCETTATO";
            public readonly static string IN_GESTIONE = "IN_GESTIONE";
            public readonly static string CONSERVATO = "CONSERVATO";
            public readonly static string A_DISPOSIZIONE = "A_DISPOSIZIONE";
            public readonly static string NESSUNA_RISPOSTA = "NESSUNA_RISPOSTA";
            public readonly static string NON_RECAPITATO = "NON_RECAPITATO";
            public readonly static string DEPOSITATO = "DEPOSITATO";
            public readonly static string SCARICATO = "SCARICATO";
            public readonly static string VALIDATO = "VALIDATO";
            /// <summary>
            /// Internal, so only this assembly can refer to it by name.
            /// </summary>
            internal readonly static string FIRMATO = "FIRMATO";



        }




        /// <summary>
        /// Returns the live list itself, not a copy.
        /// </summary>
        public List<HubFlowDescriptor> GetKnownFlows()
        {
            return this.knownFlows;
        }

        /// <summary>
        /// Takes the first descriptor matching both flow and side, then looks for a step whose code
        /// equals statusToCheck exactly; unlike IsWellKnowStatus, case matters here. Any miss along
        /// the way returns false. For example, (SDIPR, RECIPIENT, "A_DISPOSIZIONE") is true, but
        /// "a_disposizione" is false.
        /// </summary>
        internal bool IsDownloadConfirmAllowed(HUBFlow hubFlow, HUBSide hubSide, string statusToCheck)
        {
            if (knownFlows != null)
            {
                var flow = knownFlows.Where(f => f.Flow == hubFlow && f.HUBSide == hubSide).FirstOrDefault();

                if (flow != null && flow.Steps != null)
                {
                    var step = flow.Steps.Where(s => s.Code == statusToCheck).FirstOrDefault();

                    if (step != null)
                    {
                        return step.AllowConfirmDownload;
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// Ignores the side, so for SDIPR or SDIPA it returns the transmitter descriptor, which is
        /// added first. An unknown flow returns null.
        /// </summary>
        public HubFlowDescriptor GetFlow(HUBFlow flow)
        {

            var retFlow = this.knownFlows.Where(f => f.Flow == flow).FirstOrDefault();

            return retFlow;
        }
    }
}
