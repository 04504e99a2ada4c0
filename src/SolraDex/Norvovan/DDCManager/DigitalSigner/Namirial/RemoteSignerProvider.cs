/*
 * Builds a new Namirial RemoteSigner on each request from a lazily created singleton. Nothing is
 * cached, so every caller owns its signer and the channel inside it.
 */
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.DigitalSigner.Common;

namespace SolraDex.Norvovan.DDCManager.DigitalSigner.Namirial
{
    /// <summary>
    /// Fornisce il motore di firma remota Namirial (SignEngineWeb) all'indirizzo della configurazione di firma.
    /// </summary>
    public class RemoteSignerProvider
    {
        private RemoteSignerProvider()
        {
        }
        private static object lockObject = new object();
        private static RemoteSignerProvider _current = null;
        public static RemoteSignerProvider Current
        {
            get
            {
                // The unlocked check skips the lock once the instance exists. The second check
                // inside the lock stops two first callers from both creating one.
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new RemoteSignerProvider();
                        }
                    }
                }
                return _current;
            }
        }
        /// <summary>
        /// envelopeKey is not used. The address is read from DigitalSignServiceConfiguration on
        /// every call.
        /// </summary>
        public RemoteSigner GetSigner(string envelopeKey)
        {
            return new RemoteSigner(DigitalSignServiceConfiguration.Current.RemoteServiceUrl);
        }
        /// <summary>
        /// Only the URL argument is used; username and password are not passed to the signer.
        /// </summary>
        internal ISignerEngine GetSigner(string namirialVirtualAppUrl, string username, string password)
        {
            return new RemoteSigner(namirialVirtualAppUrl);
        }
    }
}
