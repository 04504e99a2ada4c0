/*
 * Supplies Ealide RemoteSigner instances through a lazily created singleton. Neither GetSigner
 * overload caches anything: each call builds a new signer with its own service client, so the
 * caller owns it and should dispose it.
 */
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.DigitalSigner.Common;

namespace SolraDex.Norvovan.DDCManager.DigitalSigner.Ealide
{
    public class RemoteSignerProvider
    {
        private RemoteSignerProvider()
        {
        }
        private static object lockObject = new object();
        /// <summary>
        /// Created on the first read of Current. It is checked before and inside the lock on
        /// lockObject, so later reads skip the lock.
        /// </summary>
        private static RemoteSignerProvider _current = null;
        public static RemoteSignerProvider Current
        {
            get
            {
                // DCL al posto del lock
                // Vedi http://www.codeproject.com/Articles/185053/5-Lazy-loading-singleton-designs-for-NET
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
        /// envelopeKey does not select anything. The address is read from
        /// DigitalSignServiceConfiguration on each call.
        /// </summary>
        public RemoteSigner GetSigner(string envelopeKey)
        {
            return CreateNewSigner();
        }
        private RemoteSigner CreateNewSigner()
        {
            return new RemoteSigner(DigitalSignServiceConfiguration.Current.RemoteServiceUrl);
        }
        /// <summary>
        /// Only the URL argument is used; username and password do not reach the signer.
        /// </summary>
        internal ISignerEngine GetSigner(string namirialVirtualAppUrl, string username, string password)
        {
            return new RemoteSigner(namirialVirtualAppUrl);
        }
    }
}
