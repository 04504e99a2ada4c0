/*
 * Keeps one ClientSigner per envelope key inside a lazily created singleton. The first request for
 * a key creates the signer, and every later request with that key gets the same instance back.
 */
using System.Collections.Generic;

namespace SolraDex.Norvovan.DDCManager.DigitalSigner.Intesi
{
	public class PkNetSignerProvider
	{
		private PkNetSignerProvider()
		{
			EnvelopeList = new Dictionary<string, ClientSigner>();
		}
		private static object lockObject = new object();
		private static PkNetSignerProvider _current = null;
		public static PkNetSignerProvider Current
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
							_current = new PkNetSignerProvider();
						}
					}
				}
				return _current;
			}
		}
		private Dictionary<string, ClientSigner> EnvelopeList { get; set; }
		public ClientSigner GetSigner(string envelopeKey)
		{
			// Locking the dictionary makes the check and add one step, so two threads asking for a
			// new key get the same signer. A null key throws ArgumentNullException, and entries
			// are never removed.
			lock (EnvelopeList)
			{
				if (!EnvelopeList.ContainsKey(envelopeKey))
				{
					EnvelopeList.Add(envelopeKey, CreateNewSigner());
				}
				return EnvelopeList[envelopeKey];
			}
		}
		private ClientSigner CreateNewSigner()
		{
			return new ClientSigner();
		}
	}
}
