/*
 * Sends a doctor's query for a patient's medication record to the SUKL eRecept SOAP service, using
 * TLS 1.2, a client SSL certificate and network credentials taken from the shared LekarData
 * configuration. GetInstanceLZ creates one shared instance, and its constructor configures the
 * service proxy. ReadLZ loads the patient from a text file through LezData and then builds the
 * request tree: the message header from ZpravaDotaz and the document from DotazDoklad, Pacient,
 * PacientTotoznost, Jmeno and Adresa. Failures are written to erre.log in code page 852, replacing
 * the file's earlier contents, and the public methods then return null.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using SUKL.LZerpSUKL;


namespace SUKL
{
    ///<summary>
    ///SuklLZClass pro načtení lékového záznamu pacienta
    /// </summary>
     public class SuklLZClass
    {

        #region attr

        /// <summary>
        /// Configuration shared by all instances; every certificate path, password and identifier
        /// below is read from it.
        /// </summary>
        private static LekarData _conf;
        private static CUERLekarService _LZService;
        /// <summary>
        /// Set only by ReadLZ; Jmeno, Adresa, PacientTotoznost and DotazDoklad read it, so they can
        /// only run after ReadLZ has loaded the patient.
        /// </summary>
        private LezData _lezData;
       
        private static SuklLZClass _serviceLZ = null;
        private static object _serviceLock = new object();

        private string _namespace = "http://www.sukl.cz/erp/201912";
        /// <summary>
        /// Sent as the message version in every header built by ZpravaDotaz, together with the
        /// client software name on the next line.
        /// </summary>
        private string _verzeSukl = "201912A";
        private string _verzeSW = "Elratra_RRerp";
        /// <summary>
        /// Recreated at each error, so erre.log only ever holds the most recent failure.
        /// </summary>
        private StringBuilder _log;
        private X509Certificate _signX509;

        #endregion attr


        #region constructor

        private SuklLZClass()
        {
            // Sets the protocol for the whole process, before any request is sent.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            _conf = LekarData.GetInstance();

            if (SSLCertifikat() == null) { return; }
            
            _LZService = new CUERLekarService();
            _LZService.Url = "https://lekar-soap.erecept.sukl.cz/cuer/Lekar2";
            // SetLekar returns null only if building the credential itself throws; a failed doctor
            // certificate load still returns the credential.
            _LZService.Credentials = SetLekar();

            // Sends the credentials with the first request instead of waiting for an
            // authentication challenge.
            _LZService.PreAuthenticate = true;
            _LZService.ClientCertificates.Add(SSLCertifikat());//předání certifikátu pro SSL          

        }


        #endregion


        #region  Public method and properties

        /// <summary>
        /// vrací instanci třídy připojení k LZ v SUKL
        /// </summary>
        /// <returns></returns>
        public static SuklLZClass GetInstanceLZ()
        {
            // Double-checked locking: the unlocked test skips the lock once the instance exists,
            // and the locked test stops two threads from both constructing it.
            if (_serviceLZ == null)
            {
                lock (_serviceLock)
                {
                    if (_serviceLZ == null)
                        _serviceLZ = new SuklLZClass();
                }
            }
            return _serviceLZ;
        }
        /// <summary>
        /// Vyčistí instanci SUKL
        /// </summary>
        /// <returns></returns>
        public static bool ClearInstanceErp()
        {
            // The next GetInstanceLZ runs the constructor again, which reloads configuration and
            // certificates and overwrites the static proxy.
            _serviceLZ = null;
            return true;
        }

        /// <summary>
        /// Test komunikace se serverem
        /// </summary>
        /// <returns></returns>
        public object GetPing()
        {
            try
            {
                // Test komunikace se serverem.
                // V případě nekomunikace, nebo nefunkčnosti WS
                // je chyba zapsána do logu a metoda vrací null.
                return _LZService.AppPing(ZpravaNoDotaz());

            }
            catch (Exception e)
            {
                _log = new StringBuilder();
                _log.AppendLine("SUKL.LZClass.GetPing");
                _log.AppendLine("Server CU SUKL je nedostupný, nebo Vám nejde internet");
                _log.AppendLine(e.ToString());
                // WriteAllText replaces erre.log, which is resolved against the current working
                // directory, and writes it in the DOS Central European code page.
                File.WriteAllText("erre.log", _log.ToString(), Encoding.GetEncoding(852));
                return null;

            }
        }



        /// <summary>
        ///  Dotaz na lékový záznam pacienta.
        /// </summary>
        /// <returns></returns>
        public object ReadLZ()
        {


            try
            {
                // A fresh LezData on each call, so the patient text file is read again for every
                // query.
                _lezData = new LezData();
                _lezData.ReadPacientLZfromTXT();
                
                // The request is built only after the patient data is loaded, because its builders
                // read _lezData.
                return _LZService.NacistLekovyZaznam(NacistLekovyZaznamLekarDotaz());

            }
            catch (Exception e)
            {
                _log = new StringBuilder();
                _log.AppendLine("SUKL.LZClass.ReadLZ");
                _log.AppendLine(e.ToString());
                File.WriteAllText("erre.log", _log.ToString(), Encoding.GetEncoding(852));
                return null;
            }

        }

        #endregion


        #region Private method


        /// <summary>
        /// Pristupujici
        /// </summary>
        /// <returns></returns>
        private identifikace_pristupujiciho_type Pristupujici()
        {
            return new identifikace_pristupujiciho_type()
            {
                Pracoviste = _conf.LekarPracoviste,
                Uzivatel = _conf.SuklIdentifikace
            };
        }
        private jmeno_osoby_type Jmeno()
        {

            return new jmeno_osoby_type
            {
                Jmena = _lezData.PacientJmeno,
                Prijmeni = _lezData.PacientPrijmeni

            };

        }

        private adresa_type Adresa()
        {

            return new adresa_type
            {
                NazevObce = _lezData.PacientNazevObce,
                NazevUlice = _lezData.PacientNazevUlice,
                CisloOrientacni = _lezData.PacientCisOr,
                PSC = _lezData.PacientPSC
            };
        }

        private totoznost_type PacientTotoznost()
        {

            totoznost_type tozn = new totoznost_type
            {
                Jmeno = Jmeno()

            };
            // The match is case sensitive, so for example "jpdn" or a null value falls to the
            // default branch. ECD sends a document type and number, JPDN sends the birth date, and
            // JPDNA and the default send the birth date plus the address.
            switch (_lezData.PacientTypZtotozneni)
            {
                case "ECD":

                    // Each Specified flag tells the XML serializer to emit the matching value-type
                    // element; without it ROB or DatumNarozeni would be left out of the message.
                    tozn.ROBSpecified = true;
                    tozn.ROB = rob_ztotozneni.ECD;
                    tozn.DruhDokladu = _lezData.PacientTypDokladu;
                    tozn.CisloDokladu = _lezData.PacientCisloDokladu;


                    break;
                case "JPDN":

                    tozn.ROBSpecified = true;
                    tozn.ROB = rob_ztotozneni.JPDN;

                    tozn.DatumNarozeniSpecified = true;
                    tozn.DatumNarozeni = _lezData.PacientNarozen;

                    break;
                case "JPDNA":

                    tozn.ROBSpecified = true;
                    tozn.ROB = rob_ztotozneni.JPDNA;

                    tozn.DatumNarozeniSpecified = true;
                    tozn.DatumNarozeni = _lezData.PacientNarozen;
                    tozn.Adresa = Adresa();

                    break;

                default:
                    tozn.ROBSpecified = true;
                    tozn.ROB = rob_ztotozneni.JPDNA;

                    tozn.DatumNarozeniSpecified = true;
                    tozn.DatumNarozeni = _lezData.PacientNarozen;
                    tozn.Adresa = Adresa();
                    break;
            }


            return tozn;
        }

        private lz_pacient_dotaz_type Pacient()
        {

            return new lz_pacient_dotaz_type
            {
                Totoznost = PacientTotoznost()
            };
        }

        private NacistLekovyZaznamDotazDokladLekar DotazDoklad()
        {

            // The number of months of history comes from the patient file, and the number of ATC
            // characters is fixed at 5.
            return new NacistLekovyZaznamDotazDokladLekar
            {
                Pacient = Pacient(),
                Pristupujici = Pristupujici(),
                PocetMesicuSpecified = true,
                PocetMesicu = _lezData.LzMesicu,
                PocetZnakuATC = 5
            };
        }

        private NacistLekovyZaznamLekarDotaz NacistLekovyZaznamLekarDotaz()
        {

            return new NacistLekovyZaznamLekarDotaz
            {
                Zprava = ZpravaDotaz(),
                Doklad = DotazDoklad()
            };

        }

        private zprava_bez_dotaz_type ZpravaNoDotaz()
        {


            // The ping wraps the same header used by the record query.
            return new zprava_bez_dotaz_type()
            {
                Zprava = ZpravaDotaz()
            };
        }

        private zprava_dotaz_type ZpravaDotaz()
        {

            // Each call produces a new upper-case GUID and the local send time, so the ping and
            // the query never share a message ID.
            return new zprava_dotaz_type()
            {
                Odeslano = DateTime.Now,
                ID_Zpravy = Guid.NewGuid().ToString().ToUpper(),
                SW_Klienta = _verzeSW,
                Verze = _verzeSukl
            };
        }
        private X509Certificate SSLCertifikat()
        {
            // The configured file name is appended to the application folder, so the certificate
            // must sit in or below that folder.
            string sslCertFilePath = System.Windows.Forms.Application.StartupPath + "\\" + _conf.SuklCertifikát;
            string sslCertPassword = _conf.SuklCertHeslo;
            
            X509Certificate certificate;
            if (File.Exists(sslCertFilePath))
            {
                try
                {

                    // Any exception here, not only a wrong password, is logged with the password
                    // message.
                    certificate = new X509Certificate(sslCertFilePath, sslCertPassword);
                }
                catch
                {

                    _log = new StringBuilder();
                    _log.AppendLine("SUKL.LZClass.SSLCertifikat");
                    _log.AppendLine("Heslo k certifikátu není správné");
                    File.WriteAllText("erre.log", _log.ToString(), Encoding.GetEncoding(852));
                    return null;
                }
            }
            else
            {

                _log = new StringBuilder();
                _log.AppendLine("SUKL.LZClass.SSLCertifikat");
                _log.AppendLine("Certifikát pro zabezpečenou komunikaci SSL nebyl nalezen.");
                File.WriteAllText("erre.log", _log.ToString(), Encoding.GetEncoding(852));
                return null;
            }

            return certificate;

        }
        private NetworkCredential SetLekar()
        {
            NetworkCredential nc = null;
            try
            {
                // The credential is assigned before the doctor certificate is loaded, so if that
                // load throws, nc is still returned and _signX509 stays unset.
                nc = new NetworkCredential(_conf.SuklIdentifikace, _conf.SuklPsw);
                _signX509 = new X509Certificate(System.Windows.Forms.Application.StartupPath + "\\" + _conf.LekarCertifikát, _conf.LekarCertHeslo);
            }
            catch
            {
                _log = new StringBuilder();
                _log.AppendLine("SUKL.LZClass.SetLekar");
                _log.AppendLine("Lékař nemá implementován certifikát, nebo nemá přístup do CÚ SUKL (špatně zadaný Sukl_identifikátor nebo Sukl_heslo) ");
                File.WriteAllText("erre.log", _log.ToString(), Encoding.GetEncoding(852));
            }
           
            return nc;

        }

        #endregion

    }
}
