using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for an outgoing-cycle job to be sent to the FEPA service. Shares its argument with the incoming-cycle request.
    /// </summary>
    public class FEPA_CicloAttivo_SendApplicationRequestEvent : CompositePresentationEvent<FEPA_SendRequestArg> {
        public static void RaiseEvent(FEPA_SendRequestArg currentMessage) {
            EventHelper.PublishEvent<FEPA_CicloAttivo_SendApplicationRequestEvent, FEPA_SendRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<FEPA_SendRequestArg> action) {
            EventHelper.SubScribeEvent<FEPA_CicloAttivo_SendApplicationRequestEvent, FEPA_SendRequestArg>(action);
        }
    }

    /// <summary>
    /// Asks for an incoming-cycle job to be sent to the FEPA service.
    /// </summary>
    public class FEPA_CicloPassivo_SendApplicationRequestEvent : CompositePresentationEvent<FEPA_SendRequestArg> {
        public static void RaiseEvent(FEPA_SendRequestArg currentMessage) {
            EventHelper.PublishEvent<FEPA_CicloPassivo_SendApplicationRequestEvent, FEPA_SendRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<FEPA_SendRequestArg> action) {
            EventHelper.SubScribeEvent<FEPA_CicloPassivo_SendApplicationRequestEvent, FEPA_SendRequestArg>(action);
        }
    }

    /// <summary>
    /// Job to send to the FEPA services.
    /// </summary>
    public class FEPA_SendRequestArg : JobArg {
        public FEPA_SendRequestArg(JobUnit job) : base(job) {
        }
    }
}
