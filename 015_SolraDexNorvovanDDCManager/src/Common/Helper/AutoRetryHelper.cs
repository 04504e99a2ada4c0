/*
 * Runs an action until it succeeds or until maxRetryTimes attempts have failed, with no delay
 * between attempts, and reports only the final failure to a callback.
 */
using System;

namespace SolraDex.Norvovan.DDCManager.Common.Helper
{
    public static class AutoRetryHelper
    {
        public static void Execute(Action function, int maxRetryTimes, Action<Exception> onErrorAction)
        {
            if (function == null)
                throw new ArgumentException("Action must be defined");

            if (maxRetryTimes <= 0)
                throw new ArgumentException("MaxRetryTimes must be >= 1");

            int currentRetry = 0;
            Exception ex = null;
            // With maxRetryTimes 3, failures on attempts 1 and 2 followed by a success end the
            // loop without a callback, while three failures call onErrorAction once with the third
            // exception.
            while (currentRetry < maxRetryTimes)
            {
                currentRetry++;
                try
                {
                    function();
                    break;
                }
                catch (Exception e)
                {
                    ManageException(e, currentRetry);
                    if (ex == null)
                        ex = e;

                    if (currentRetry >= maxRetryTimes)
                        onErrorAction(e);
                }
            }
        }

        /// <summary>
        /// Manage exception occurred during retrying process
        /// </summary>
        /// <param name="err"></param>
        /// <param name="retryTime"></param>
        public static void ManageException(Exception err, int retryTime)
        {

        }
    }
}
