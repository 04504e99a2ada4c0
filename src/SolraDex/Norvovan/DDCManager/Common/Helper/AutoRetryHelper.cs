/*
 * Runs an action for up to a given number of attempts and logs each failure with its attempt
 * number through LogService. Once the attempts run out, it hands the last exception to a callback,
 * and nothing is rethrown to the caller.
 */
using System;
using SolraDex.Norvovan.DDCManager.Common.Log;

namespace SolraDex.Norvovan.DDCManager.Common.Helper
{
    public static class AutoRetryHelper
    {
        public static void ManageException(Exception err, int retryTime)
        {
            LogService.Current.Error(String.Format("Numero tentativi: {0}", retryTime), err);
        }

        public static void Execute(Action function, int maxRetryTimes, Action<Exception> onErrorAction)
        {


            if (function == null)
            {
                throw new ArgumentException("Action must be defined");
            }

            if (maxRetryTimes <= 0)
            {
                throw new ArgumentException("MaxRetryTimes must be >= 1");
            }

            int retryTimes = 0;

            Exception outerException = null;
            // Example with maxRetryTimes 3: failing twice and then succeeding logs two errors and
            // leaves through the break. Failing all three times logs three errors and passes the
            // third exception to onErrorAction.
            while (retryTimes < maxRetryTimes)
            {
                retryTimes++;

                try
                {
                    function();
                    break;
                }
                catch (Exception err)
                {
                    ManageException(err, retryTimes);
                    if (outerException == null)
                        outerException = err;

                    if (retryTimes >= maxRetryTimes)
                    {
                        onErrorAction(err);
                    }

                    continue;

                }

            }
        }
    }
}
