using System;
using System.Net;

namespace NetLib
{
    public static class Internet
    {
        /// <summary>
        /// true quand le site de l'éditeur répond (quelle que soit la réponse)
        /// </summary>
        public static bool IsConnected()
        {
            try
            {
                HttpWebRequest Request                      = (HttpWebRequest)WebRequest.Create(CommonLib.SoftwareDesc.WebSite);
                // HEAD asks only for the headers, so the check does not download the page.
                Request.Method                              = "HEAD";
                // Two seconds at most, in milliseconds; a slower site counts as not connected.
                Request.Timeout                             = 2000;
                // The response is closed at once so its connection is released.
                Request.GetResponse().Close();
                return true;
            }
            catch (WebException ex)
            {
                // A WebException that carries a response means the server answered with an error
                // status, which still proves the site is reachable.
                return ex.Response != null;
            }
            catch (Exception)
            {
                // Any other failure, such as an invalid site address, means not connected.
                return false;
            }
        }
    }
}
