/*
 * Provides one shared tester that, once registered, answers each Knos server test request by
 * trying to log in and writing the outcome text into the request's TestMessageResult. The
 * username, password and URL all come from the request's ConfigToTest when it is set, otherwise
 * all three come from KnosApiConfiguration.Current, so the two sources are never mixed.
 * RegisterService must run before any request is handled, because it is what subscribes the
 * handler. A successful login leaves "OK", and every failure, including any exception, leaves an
 * Italian message instead.
 */
using Knos.API.COM;
using System;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Events;

namespace SolraDex.KnosDDCManager.KnosApi.DDCSender
{



    public class KnosAPI_Tester : KnosAPI_Worker
    {
        /// <summary>
        /// Shared by all threads that read Current, so that only one of them builds the instance at
        /// a time.
        /// </summary>
        private static object lockObject = new Object();
        private static KnosAPI_Tester _current = null;

        /// <summary>
        /// Accesso alla singletong class
        /// </summary>
        public static KnosAPI_Tester Current
        {
            get
            {
                // The outer check skips the lock once the instance exists; the inner check stops a
                // thread that was waiting on the lock from building a second instance.
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new KnosAPI_Tester();
                        }
                    }
                }
                return _current;
            }
        }

        /// <summary>
        /// Private, so Current is the only way to get an instance; the name is handed to the base
        /// worker.
        /// </summary>
        private KnosAPI_Tester()
            : base("KnosAPI_Tester")
        {

        }

        public override void RegisterService()
        {
            // The base registration runs first, then the test handler is subscribed, then
            // Initialize is called.
            base.RegisterService();
            KnosApiServerTestEvent.SubScribeEvent(OnKnosApiServerTestEvent);
            Initialize();
        }


        private void OnKnosApiServerTestEvent(KnosApiServerTestEventRequestArg obj)
        {

            //recupero le configurazioin da quella di default o da quella passata come parametro
            string kUserName = null;
            string kPassword = null;
            string kUrl = null;

            // ConfigToTest wins as a whole, so a partly filled test configuration is not completed
            // from the default one.
            if (obj.ConfigToTest != null)
            {
                kUserName = obj.ConfigToTest.KnosUserName;
                kPassword = obj.ConfigToTest.KnosPassword;
                kUrl = obj.ConfigToTest.KnosUrl;
            }
            else
            {
                kUserName = KnosApiConfiguration.Current.KnosUserName;
                kPassword = KnosApiConfiguration.Current.KnosPassword;
                kUrl = KnosApiConfiguration.Current.KnosUrl;
            }
            // Only the username and URL are checked here, so an empty password still goes on to
            // the login attempt.
            try
            {
                //controllo che le configurazioni non siano nulle
                if (string.IsNullOrWhiteSpace(kUserName))
                {
                    obj.TestMessageResult = "Impossibile testare la connessione con Knos con username vuoto";
                    return;
                }

                if (string.IsNullOrWhiteSpace(kUrl))
                {
                    obj.TestMessageResult = "Il parametro Knos URL è obbligatorio. Impossibile proseguire con il test ";
                    return;
                }

                obj.TestMessageResult = "OK";
                //effettuo il login su Knos
                IKnosClient kclient = null;
                var kresultIndirectLogin = knosContext.GetKnosClient(kUrl, out kclient);
                kclient.AvoidLoginForAlreadyLoggedUser = false;
                if (!kresultIndirectLogin.HasErrors)
                {
                    int loginResult = 0;
                    var kresult = kclient.Login(kUserName, kPassword, out loginResult);
                    // Login counts as failed if the result carries errors or the out value is 0;
                    // any other value is success.
                    if (kresult.HasErrors || loginResult == 0)
                    {
                        obj.TestMessageResult = "La login su Knos ha restituito i seguenti ERRORI: " + GetErrorText(kresult);
                        return;
                    }
                    else
                    {
                        obj.TestMessageResult = "OK";
                        return;
                    }
                }
                else
                {
                    obj.TestMessageResult = "La connessione a Knos ha restituito i seguenti ERRORI: " + GetErrorText(kresultIndirectLogin);
                    return;
                }
            }
            catch
            {
                // Any exception from getting the client or from logging in ends here, and only the
                // username is reported, not the exception details.
                obj.TestMessageResult = string.Format("Errore nel tentativo di autenticazione sui server di knos. Username:[{0}]. Il server non risponde o le informazioni di autenticazione sono sbagliate.", kUserName);
                return;
            }
        }

    }
}
