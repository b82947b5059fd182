/*
 * Downloads vaccine batch lists from a remote JSON service over HTTPS with a client certificate.
 * It keeps batches whose expiry is after today and writes them as pipe-separated lines to
 * eO_sarze.csv in the working directory. GetSarze and GetSarzeAll each build a URL, call
 * WResponse, deserialize the body with Json.NET into Sarze or AllSarze, filter and write.
 * WResponse logs HTTP error bodies and rethrows, and the callers' WebException handlers log other
 * error responses, all to erre.log. The certificate file and password come from the LekarData
 * instance.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Remoting;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;
using System.Globalization;

namespace SUKL
{
    public class SarzeOck
    {
        /// <summary>
        /// Reassigned from LekarData.GetInstance() each time a certificate is loaded.
        /// </summary>
        private LekarData _conf;

        private string GetUrl()
        {
            return "https://prehledy.sukl.cz/";
        }
        private X509Certificate SUKLCertifikat()
        {
            _conf = LekarData.GetInstance();
            // The configured file name is joined to the startup folder with a forward slash.
            string cF = Application.StartupPath + @"/" + _conf.SuklCertifikát;
            string cPass = _conf.SuklCertHeslo;

            X509Certificate cert;
            // Any failure loading the certificate, such as a wrong password or missing file,
            // returns null instead of throwing.
            try
            {
                cert = new X509Certificate(cF, cPass);
            }
            catch
            {
                return null;
            }
            return cert;
        }

        private WebResponse WResponse(string _urlr, string _method, string _bodyRequest)
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(new Uri(_urlr));
            req.PreAuthenticate = true;
            req.AllowAutoRedirect = true;
            req.ClientCertificates.Add(SUKLCertifikat());
            req.Method = _method;
            req.ContentType = "application/json";
            req.Accept = "application/json";

            // A body is written only for non-empty text; both GET callers pass string.Empty, so no
            // request stream is opened.
            if (_bodyRequest != string.Empty)
            {
                byte[] byteArray = Encoding.UTF8.GetBytes(_bodyRequest);
                req.ContentLength = byteArray.Length;
                using (Stream ds = req.GetRequestStream())
                {
                    ds.Write(byteArray, 0, byteArray.Length);
                }
            }
            WebResponse response = null;
            try
            {
                response = req.GetResponse();
            }
            catch (WebException ex)
            {
                // Only protocol errors, where the server answered with an error status, have their
                // body logged, together with the request body. Every WebException is rethrown, so
                // the caller always sees the failure.
                if (ex.Status == WebExceptionStatus.ProtocolError)
                {
                    using (var sr = new StreamReader(ex.Response.GetResponseStream()))
                    {
                        string strresp = sr.ReadToEnd();
                        StringBuilder erlog = new StringBuilder();
                        erlog.AppendLine(strresp);
                        erlog.AppendLine(_bodyRequest);
                        File.WriteAllText("erre.log", erlog.ToString(), Encoding.GetEncoding(852));
                    }
                }
                throw;
            }
            return response;
        }

        public void GetSarze(string _sukl)
        {
            string responseFromServer = null;
            string url = string.Empty;

            url = GetUrl() + @"vakciny/sarze/" + _sukl;

            try
            {
                using (WebResponse respw = WResponse(url, "GET", string.Empty))
                {
                    using (var sr = new StreamReader(respw.GetResponseStream()))
                    {
                        responseFromServer = sr.ReadToEnd();
                    }
                    // Json.NET matches the lowercase property names of Sarze and Data to the JSON
                    // keys.
                    Sarze sr1 = JsonConvert.DeserializeObject<Sarze>(responseFromServer);
                    if (sr1.celkem > 0)
                    {
                        StringBuilder sarze = new StringBuilder();
                        // The loop trusts celkem as the length of data. A shorter array throws
                        // IndexOutOfRangeException, which is not a WebException and so leaves the
                        // method.
                        for (int i = 0; i < sr1.celkem; i++)
                        {
                            // Expiry must be exactly "dd.MM.yyyy", otherwise FormatException is
                            // thrown. A batch is kept only if its expiry is strictly after today,
                            // so one expiring today is dropped.
                            if (DateTime.ParseExact(sr1.data[i].expirace,"dd.MM.yyyy", CultureInfo.CurrentCulture) > DateTime.Now.Date)
                            {
                                sarze.AppendLine(sr1.data[i].kodSUKL + "|" + sr1.data[i].nazev + "|" + sr1.data[i].sarze + "|" + sr1.data[i].expirace);
                            }
                        }
                        // The file is overwritten on each successful call. When celkem is 0 it is
                        // not touched, so earlier contents remain.
                        File.WriteAllText("eO_sarze.csv", sarze.ToString());
                    }
                }
            }
            catch (WebException we)
            {
                // The error response is disposed whether or not it is read.
                using (WebResponse respErr = we.Response)
                {
                    // WResponse has already read and logged the body of an HTTP error
                    if (respErr != null && we.Status != WebExceptionStatus.ProtocolError)
                    {
                        using (var sr = new StreamReader(respErr.GetResponseStream()))
                        {
                            responseFromServer = sr.ReadToEnd();
                            File.WriteAllText("erre.log", responseFromServer, Encoding.GetEncoding(852));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works like GetSarze but requests the list without a code in the path.
        /// </summary>
        public void GetSarzeAll()
        {
            string responseFromServer = null;
            string url = string.Empty;

            url = GetUrl() + @"vakciny/sarze";

            try
            {
                using (WebResponse respw = WResponse(url, "GET", string.Empty))
                {
                    using (var sr = new StreamReader(respw.GetResponseStream()))
                    {
                        responseFromServer = sr.ReadToEnd();
                    }
                    // AllSarze differs from Sarze only by poslednZmena, which this method does not
                    // read.
                    AllSarze sr1 = JsonConvert.DeserializeObject<AllSarze>(responseFromServer);
                    if (sr1.celkem > 0)
                    {
                        StringBuilder sarze = new StringBuilder();
                        for (int i = 0; i < sr1.celkem; i++)
                        {
                            if (DateTime.ParseExact(sr1.data[i].expirace, "dd.MM.yyyy", CultureInfo.CurrentCulture) > DateTime.Now.Date)
                            {
                                sarze.AppendLine(sr1.data[i].kodSUKL + "|" + sr1.data[i].nazev + "|" + sr1.data[i].sarze + "|" + sr1.data[i].expirace);
                            }
                        }
                        // Writes the same file as GetSarze, so whichever method ran last
                        // determines its contents.
                        File.WriteAllText("eO_sarze.csv", sarze.ToString());
                    }
                }
            }
            catch (WebException we)
            {
                using (WebResponse respErr = we.Response)
                {
                    // WResponse has already read and logged the body of an HTTP error
                    if (respErr != null && we.Status != WebExceptionStatus.ProtocolError)
                    {
                        using (var sr = new StreamReader(respErr.GetResponseStream()))
                        {
                            responseFromServer = sr.ReadToEnd();
                            File.WriteAllText("erre.log", responseFromServer, Encoding.GetEncoding(852));
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Response shape for a single-code request: the batch array and its reported count.
    /// </summary>
    public class Sarze
    {
        public Data[] data { get; set; }
        public int celkem { get; set; }
    }
    public class AllSarze
    {
        public Data[] data { get; set; }
        public int celkem { get; set; }
        public string poslednZmena { get; set; }
    }
    /// <summary>
    /// All values are kept as strings; only expirace is parsed, by the callers above.
    /// </summary>
    public class Data
    {
        public string kodSUKL { get; set; }
        public string nazev { get; set; }
        public string sarze { get; set; }
        public string propustenoDne { get; set; }
        public string expirace { get; set; }
    }
}
