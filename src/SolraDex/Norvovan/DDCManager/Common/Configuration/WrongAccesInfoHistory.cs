/*
 * Keeps the list of failed logins in the settings file stored under WRONGACCESINFOHISTORY_KEY,
 * reached through the lazily loaded Current instance. After a failed login,
 * TryAppendWrongAccessInfo records the service, user and password and saves at once. Before a new
 * attempt, AreUsernameAndPasswordWrong tells whether the same triple has failed more than once.
 * Passwords are stored as a SHA-256 hash, while lookups also accept entries holding the plain
 * value. A save replaces Current with the copy read back from disk.
 */
namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Security.Cryptography;
    using System.Text;

    [DataContract]
    public class WrongAccesInfoHistory:ConfigurationBaseClass
    {
        #region public static methods

        /// <summary>
        /// Also replaces Current, so a call reloads the file for the current company; a missing or
        /// empty list becomes a new empty list, so callers can add to it directly.
        /// </summary>
        public static WrongAccesInfoHistory TryLoadConfiguration()
        {
            _current = TryLoadConfiguration<WrongAccesInfoHistory>(WRONGACCESINFOHISTORY_KEY);
            if (_current.WrongPasswordHistory==null||_current.WrongPasswordHistory.Count==0)
            {
                _current.WrongPasswordHistory= new List<WrongAccesInfo>();
            }
            return _current;
        }

        public static WrongAccesInfoHistory TrySaveConfiguration(WrongAccesInfoHistory configToSave)
        {
            Current= TrySaveConfiguration(WRONGACCESINFOHISTORY_KEY, configToSave);
            return Current;
        }

        public static bool Exist()
        {
            return Exist(WRONGACCESINFOHISTORY_KEY);
        }

        public void TryAppendWrongAccessInfo(String service, string username, string password)
        {
            if (username == null || password == null||service==null)
                return;

            string passwordHash = HashPassword(service, username, password);
            // An entry matches on its hash or on the plain password, so an entry holding the plain
            // value is found too and gets the hash written on its next failure.
            var singlePasswordInfo = WrongPasswordHistory.Where(wph => wph.Match(service, username, passwordHash) || wph.Match(service, username, password)).FirstOrDefault();
            // A first failure stores count 1; any later one sets 2 rather than counting up, which
            // is the value AreUsernameAndPasswordWrong treats as blocked. Example: the same wrong
            // password twice gives 1, then 2, and the triple is then reported wrong.
            if (singlePasswordInfo == null)
            {
                WrongPasswordHistory.Add(new WrongAccesInfo() {Service = service, UserName = username, Password = passwordHash, ErrorCount = 1 });
            }
            else
            {
                singlePasswordInfo.Password = passwordHash;
                singlePasswordInfo.ErrorCount = 2;
            }
            
            TrySaveConfiguration(this);
        }

        public bool AreUsernameAndPasswordWrong(String service, string username, string password)
        {
            // Missing credentials count as wrong without any lookup; a single recorded failure
            // does not block, because the count must be above 1.
            if (username == null || password == null)
                return true;

            string passwordHash = HashPassword(service, username, password);
            var singlePasswordInfo = WrongPasswordHistory.Where(wph => wph.Match(service, username, passwordHash) || wph.Match(service, username, password)).FirstOrDefault();
            return (singlePasswordInfo != null && singlePasswordInfo.ErrorCount>1);
        }

        private static string HashPassword(string service, string username, string password)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                // The NUL separators keep, for example, service "ab" with user "c" apart from
                // service "a" with user "bc"; the Base64 text of the 32-byte digest is 44
                // characters long.
                byte[] hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(service + "\0" + username + "\0" + password));
                return Convert.ToBase64String(hash);
            }
        }

        public void ClearWrongPasswordHistory(String Service)
        {
            // Removes the entries of the given service and saves the list.
            WrongPasswordHistory.RemoveAll(wph => wph.Service == Service);
            TrySaveConfiguration(this);
        }
        #endregion

        public WrongAccesInfoHistory()
        {
            ConfigurationKey = WRONGACCESINFOHISTORY_KEY;
        }

        #region private static properties
        private static readonly object lockObject = new object();
        public static readonly string WRONGACCESINFOHISTORY_KEY = "WRONGACCESINFOHISTORY_KEY";
        #endregion

        #region public static properties
        private static WrongAccesInfoHistory _current;
        /// <summary>
        /// The first read loads the file under the lock; the second null check stops a thread that
        /// waited on the lock from loading again, and TryLoadConfiguration assigns _current itself.
        /// </summary>
        public static WrongAccesInfoHistory Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            TryLoadConfiguration();
                        }
                    }
                }
                return _current;
            }
            private set 
            {
                lock (lockObject)
                {
                    _current = value;
                }
            }
        }
        #endregion
        [DataMember]
        public List<WrongAccesInfo> WrongPasswordHistory { get; set; }

    }
}
