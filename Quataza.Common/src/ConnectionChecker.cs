/*
 * Reports whether a fixed web address answers within 15 seconds. Any exception, including an HTTP
 * error status, gives false.
 */
using System;
using System.Net;
using System.IO;
using System.Net.NetworkInformation;


namespace Quataza.Common
{
    public static class ConnectionChecker
    {

        public static bool IsConnected()
        {

            Uri edavki = new Uri("http://edavki.durs.si");
            WebRequest req = WebRequest.Create(edavki);
            try
            {
                req.Timeout = 15000;
                WebResponse resp = req.GetResponse();
                // Closing the response frees the connection it holds.
                resp.Close();
                req = null;
                return true;
            }
            catch
            {
                req = null;
                return false;
            }
        }

    }
}
