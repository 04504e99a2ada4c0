using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration.Services
{
    /// <summary>
    /// Endpoint di un servizio remoto: indirizzo e nome del binding WCF da usare.
    /// </summary>
    [DataContract]
    public class EndPointInfo
    {
        public const string HttpEndpointBinding = "HttpEndpointBinding";
        public const string HttpMTOMEndpointBinding = "HttpMTOMEndpointBinding";
        public const string HttpSecureEndpointBinding = "HttpSecureEndpointBinding";
        public const string HttpSecureMTOMEndpointBinding = "HttpSecureMTOMEndpointBinding";
        public const string HUBServerServiceBinding = "HUBServerServiceBinding";

        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string EndPointAddressUrl { get; set; }

        [DataMember]
        public string BindingName { get; set; }

        public EndpointAddress GetEndPointAddress()
        {
            return new EndpointAddress(EndPointAddressUrl);
        }

        /// <summary>
        /// Binding basic HTTP per nome: "Secure" e HUB su https (Transport), "MTOM" con codifica Mtom.
        /// </summary>
        public Binding GetBinding()
        {
            var name = BindingName ?? string.Empty;
            var secure = name == HttpSecureEndpointBinding || name == HttpSecureMTOMEndpointBinding || name == HUBServerServiceBinding
                || (EndPointAddressUrl != null && EndPointAddressUrl.StartsWith("https", StringComparison.OrdinalIgnoreCase));
            var binding = new BasicHttpBinding(secure ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
            {
                Name = name,
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                SendTimeout = TimeSpan.FromMinutes(10),
                ReceiveTimeout = TimeSpan.FromMinutes(10)
            };
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            // Mono non gestisce MTOM lato servizio: sotto Mono gli endpoint "MTOM" usano la codifica Text
            if ((name == HttpMTOMEndpointBinding || name == HttpSecureMTOMEndpointBinding) && Type.GetType("Mono.Runtime") == null)
                binding.MessageEncoding = WSMessageEncoding.Mtom;
            return binding;
        }
    }
}
