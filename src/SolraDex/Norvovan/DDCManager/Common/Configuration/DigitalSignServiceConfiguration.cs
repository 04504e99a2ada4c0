/*
 * Holds the digital-signature settings as a stored configuration under a fixed key, with a cached
 * process-wide instance: signing mode, remote server and its credentials, certificate, owner and
 * signer data. Current loads on first read under a lock, and TryLoadConfiguration and
 * TrySaveConfiguration both replace the cache with what the base load or save returns.
 * GetDigitalSignatureAccessInfo copies the certificate and server-access subset into a
 * CertificateInfo. TestConfiguration hands a configuration to whatever subscribes to
 * SignFileTestRequestEvent and returns the result left in the argument.
 */
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.Common.Events;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    /// <summary>
    /// Configurazione della firma digitale degli allegati: motore, server remoto, certificato, titolare e firmatario.
    /// </summary>
    [DataContract]
    public class DigitalSignServiceConfiguration : ConfigurationBaseClass
    {
        public static readonly string DIGITAL_SIGN_SERVICE_CONFIGURATION_KEY = "DIGITAL_SIGN_SERVICE_CONFIGURATION";

        private static DigitalSignServiceConfiguration _current;
        private static readonly object lockObject = new object();

        /// <summary>
        /// Gives a new instance the same key that the static load, save and Exist use.
        /// </summary>
        public DigitalSignServiceConfiguration()
        {
            this.ConfigurationKey = DIGITAL_SIGN_SERVICE_CONFIGURATION_KEY;
        }

        #region Properties

        [DataMember]
        public DigitalSignatureMode DigitalSignMode { get; set; }

        [DataMember]
        public string RemoteServiceUrl { get; set; }

        [DataMember]
        public string ServerCredentialUserName { get; set; }

        [DataMember]
        public string ServerCredentialPassword { get; set; }

        /// <summary>Identificativo del certificato (alias / utente di firma)</summary>
        [DataMember]
        public string DigitalSignatureName { get; set; }

        /// <summary>Pin / password del certificato</summary>
        [DataMember]
        public string DigitalSignaturePwd { get; set; }

        [DataMember]
        public string DigitalSignatureOwnerKind { get; set; }
        [DataMember]
        public string DigitalSignatureOwnerCompany { get; set; }
        [DataMember]
        public string DigitalSignatureOwnerFirstName { get; set; }
        [DataMember]
        public string DigitalSignatureOwnerLastName { get; set; }
        [DataMember]
        public string DigitalSignatureOwnerFiscalCode { get; set; }
        [DataMember]
        public string DigitalSignatureOwnerVAT { get; set; }

        [DataMember]
        public string DigitalSignatureSignerFirstName { get; set; }
        [DataMember]
        public string DigitalSignatureSignerLastName { get; set; }
        [DataMember]
        public string DigitalSignatureSignerFiscalCode { get; set; }
        [DataMember]
        public string DigitalSignatureSignerEmail { get; set; }
        [DataMember]
        public string DigitalSignatureSignerMobile { get; set; }
        [DataMember]
        public string DigitalSignatureSignerPin { get; set; }

        #endregion

        /// <summary>
        /// Dati di accesso al certificato e al server di firma per il job.
        /// </summary>
        public CertificateInfo GetDigitalSignatureAccessInfo()
        {
            // Only four values are passed on. DigitalSignatureName becomes CertificateId,
            // DigitalSignaturePwd becomes CertificatePin, and the server user name and password
            // become the server access pair. The mode, the URL and the owner and signer fields are
            // left out.
            return new CertificateInfo
            {
                CertificateId = this.DigitalSignatureName,
                CertificatePin = this.DigitalSignaturePwd,
                ServerAccessUsername = this.ServerCredentialUserName,
                ServerAccessPassword = this.ServerCredentialPassword
            };
        }

        /// <summary>
        /// Firma un contenuto di prova con la configurazione indicata (servizio di firma, parte 009) e ne restituisce l'esito.
        /// </summary>
        public string TestConfiguration(DigitalSignServiceConfiguration configToTest)
        {
            // The configuration to try is passed in the argument, not taken from this instance or
            // from Current. The result is read back from the same argument object, so a subscriber
            // has to write SignTestResult before RaiseEvent returns for it to show up here.
            var arg = new SignFileTestRequestArg { ConfigurationToTest = configToTest };
            SignFileTestRequestEvent.RaiseEvent(arg);
            return arg.SignTestResult;
        }

        #region static methods

        public static DigitalSignServiceConfiguration Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        // The second check inside the lock keeps a thread that waited from loading
                        // again. A null load leaves _current null, so the next read retries.
                        if (_current == null)
                            TryLoadConfiguration();
                    }
                }
                return _current;
            }
        }

        public static DigitalSignServiceConfiguration TryLoadConfiguration()
        {
            _current = TryLoadConfiguration<DigitalSignServiceConfiguration>(DIGITAL_SIGN_SERVICE_CONFIGURATION_KEY);
            return _current;
        }

        public static DigitalSignServiceConfiguration TrySaveConfiguration(DigitalSignServiceConfiguration configToSave)
        {
            // After a save, Current returns the object given back by the base save, which need not
            // be configToSave itself.
            _current = TrySaveConfiguration<DigitalSignServiceConfiguration>(DIGITAL_SIGN_SERVICE_CONFIGURATION_KEY, configToSave);
            return _current;
        }

        public static bool Exist()
        {
            return Exist(DIGITAL_SIGN_SERVICE_CONFIGURATION_KEY);
        }

        #endregion
    }
}
