using System;
using System.Net;

namespace WLPGFTPPlugin
{
    // FTP operations on a session's server
    public static class FtpHelper
    {
        // Logs in to the session's server and lists its directory. Returns false with the server's
        // status when the FTP exchange fails, or with Undefined and the error's message where no
        // server answered.
        public static Boolean FTPTest(Session session, out FtpStatusCode statusCode, out String statusDesc)
        {
            UriBuilder uri = new UriBuilder(Uri.UriSchemeFtp, session.Host, session.Port, session.Directory);
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(uri.Uri);
            request.Method = WebRequestMethods.Ftp.ListDirectory;
            request.Credentials = new NetworkCredential(session.Username, session.Password);
            // Without the IE proxy no proxy is used, with it the system's default one
            request.Proxy = session.Proxy ? WebRequest.GetSystemWebProxy() : null;

            try
            {
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                {
                    statusCode = response.StatusCode;
                    statusDesc = response.StatusDescription;
                    return true;
                }
            }
            catch (WebException ex)
            {
                FtpWebResponse response = ex.Response as FtpWebResponse;
                statusCode = (response == null) ? FtpStatusCode.Undefined : response.StatusCode;
                // Where no server answered there is no status, and the error's message tells why
                statusDesc = (statusCode == FtpStatusCode.Undefined) ? ex.Message : response.StatusDescription;
                if (response != null)
                {
                    response.Close();
                }
                return false;
            }
        }
    }
}
