/*
 * Checks whether an HTTP URL answers by sending a HEAD request with a five-second timeout and
 * judging the status code; any failure counts as unreachable.
 */
using System;
using System.Net;


namespace SolraDex.Norvovan.DDCManager.ControlPanel.Framework
{
    public class HttpUrlHelper
    {
        public static bool UrlIsValid(string url)
        {
            try
            {
                HttpWebRequest httpWebRequest = WebRequest.Create(url) as HttpWebRequest;
                httpWebRequest.Timeout = 5000;
                httpWebRequest.Method = "HEAD";
                using (HttpWebResponse httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse)
                {
                    int statusCodeAsInt = (int)httpWebResponse.StatusCode;
                    // Status 100 to 399 means reachable; 500 to 510 and every other code end in
                    // false, so a 404 also gives false.
                    if (statusCodeAsInt >= 100 && statusCodeAsInt < 400)
                    {
                        return true;
                    }
                    else if (statusCodeAsInt >= 500 && statusCodeAsInt <= 510)
                    {
                        return false;
                    }
                }
            }
            catch (WebException webException)
            {
                // Error status codes surface here as ProtocolError. That and every other
                // exception, including a non-HTTP URL where the cast yields null, end in false.
                if (webException.Status == WebExceptionStatus.ProtocolError)
                {
                    return false;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
    }

}
