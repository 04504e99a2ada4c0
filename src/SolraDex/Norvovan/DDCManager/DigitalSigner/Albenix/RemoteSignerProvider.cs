/*
 * Lazily creates one shared provider that hands out remote signers. Each GetSigner overload builds
 * a new AlbenixRemoteSigner and ignores its arguments, so signers are never cached or shared
 * between callers.
 */
using System;

namespace SolraDex.Norvovan.DDCManager.DigitalSigner.Albenix
{
    public class RemoteSignerProvider
    {
        private RemoteSignerProvider()
        {
        }
        private static object lockObject = new object();
        private static RemoteSignerProvider _current = null;
        /// <summary>
        /// The outer check skips the lock once the instance exists. The inner check stops two
        /// threads that both saw null from creating two providers.
        /// </summary>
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
        /// envelopeKey is not used; each call returns a fresh signer.
        /// </summary>
        public AlbenixRemoteSigner GetSigner(string envelopeKey)
        {
            return CreateNewSigner();
        }
        private AlbenixRemoteSigner CreateNewSigner()
        {
            return new AlbenixRemoteSigner();
        }
        /// <summary>
        /// username and password are not used. The fresh signer is returned through the engine
        /// interface.
        /// </summary>
        internal SolraDex.Norvovan.DDCManager.DigitalSigner.Common.ISignerEngine GetSigner(string username, string password)
        {
            return new AlbenixRemoteSigner();
        }
    }
}
