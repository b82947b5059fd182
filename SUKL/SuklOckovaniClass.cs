/*
 * Builds, signs and sends vaccination-record requests to the CÚ SUKL SOAP service through the
 * CuzoWebService proxy. A single lazily created instance sets TLS 1.2, loads the SSL client
 * certificate and user credentials from LekarData, and keeps the proxy in a static field. Each of
 * the five vaccination operations creates a fresh CuzoData, calls ReadPacientOckovanifromTxt on
 * it, builds a typed request from that data and the configuration, and returns the service
 * response, or null after writing the exception to erre.log. The create and cancel requests are
 * first serialized to XML, given an enveloped RSA-SHA256 signature with the doctor's certificate,
 * and deserialized back before being sent.
 */
using Newtonsoft.Json;
using SUKL.CuzoLekar;
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace SUKL
{
    /// <summary>
    /// Instances come only from GetInstanceOckovani because the constructor is private; connection
    /// state lives in static fields, while per-operation patient data lives in instance fields.
    /// </summary>
    public class SuklOckovaniClass
    {
        /// <summary>
        /// Cached single instance; GetInstanceOckovani fills it and ClearInstanceOckovani sets it
        /// back to null, so the next request runs the constructor again.
        /// </summary>
        private static SuklOckovaniClass _serviceO = null;
        /// <summary>
        /// Lock object that serializes the first construction in GetInstanceOckovani.
        /// </summary>
        private static object _serviceLock = new object();
        /// <summary>
        /// Configuration from LekarData.GetInstance; supplies certificate file names and passwords,
        /// the SUKL login, the workplace and the doctor's contact data used in every request.
        /// </summary>
        private static LekarData _conf;
        /// <summary>
        /// Static proxy shared by all instances; it is only assigned when the SSL certificate
        /// loads, so a failed load leaves it as it was before.
        /// </summary>
        private static CuzoWebService _CuzoService;
        /// <summary>
        /// Per-operation data, replaced by a new CuzoData at the start of each vaccination
        /// operation and read by all request-building helpers, so those helpers must run after it
        /// has been filled.
        /// </summary>
        private CuzoData _cuzoData;
        /// <summary>
        /// Shared log buffer; each error path writes with File.WriteAllText, which overwrites the
        /// target file, so a log file holds only the last message block.
        /// </summary>
        private StringBuilder _log;
        /// <summary>
        /// Doctor's eRecept certificate loaded in SetLekar; used as the signing certificate for
        /// create and cancel requests.
        /// </summary>
        private X509Certificate _signX509;
        /// <summary>
        /// Used both as the root namespace and as the default (empty prefix) namespace when request
        /// objects are serialized for signing.
        /// </summary>
        private string _namespace = "http://www.sukl.cz/erp/cuzo";
        /// <summary>
        /// Sent as Verze in every message header built by ZpravaDotaz.
        /// </summary>
        private string _verzeSukl = "202201A";
        /// <summary>
        /// Sent as SW_Klienta in every message header.
        /// </summary>
        private string _verzeSW = "Elratra_RRerp";

        //Konstruktor
        private SuklOckovaniClass()
        {
            // Set before the proxy is created so the HTTPS connection negotiates TLS 1.2; this
            // setting applies to the whole process.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;  // musí se nastavit protokol https
            _conf = LekarData.GetInstance();                        //nastavení konfigurace (parametry ze souboru TF.txt)

            // Without a readable SSL certificate the constructor stops here: no proxy is created
            // and SetLekar is not called, so if no proxy existed earlier, later service calls
            // throw inside their try blocks and return null.
            if (SSLCertifikat() == null) return;
            // SetLekar runs inside this initializer, so it also loads the signing certificate into
            // _signX509 as a side effect.
            _CuzoService = new CuzoWebService
            {
                Url = @"https://cuzo-soap.erecept.sukl.cz/",
                Credentials = SetLekar(),
                PreAuthenticate = true,
            };
            // SSLCertifikat is called a second time here, so the certificate file is read and
            // parsed again rather than reusing the object tested above.
            _CuzoService.ClientCertificates.Add(SSLCertifikat());                           //Autentizace lékaře pomocí SSL certifikátu
        }

        #region Připojení k ÚSKL  

        /// <summary>
        /// SSL certifikát pro spojení s CU SUKL, soubor s certifikátem je uložen na lokálním disku !!       
        /// </summary>
        /// <returns></returns>
        private X509Certificate SSLCertifikat()
        {
            // The configured file name is resolved against the application's startup folder, not
            // the working directory.
            string filename = Application.StartupPath + @"\" + _conf.SuklCertifikát;
            string CertPsw = _conf.SuklCertHeslo;
            // A missing file and a wrong password both yield null after writing a two-line message
            // to erre.log in code page 852; the constructor treats null as "do not create the
            // proxy".
            if (File.Exists(filename))
            {
                try
                {
                    // A wrong password makes this constructor throw, which the catch below turns
                    // into null.
                    return new X509Certificate(filename, CertPsw);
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
        }
        /// <summary>
        /// Autentizace lékaře na ÚSKL pomocí uživatelského jménem a hewslem.
        /// Uživatelske jméno a heslo je uděleno každému lékaři SUKLem
        /// </summary>
        /// <returns></returns>
        private NetworkCredential SetLekar()
        {
            // Stays null if building the credentials throws; the proxy then receives null
            // credentials.
            NetworkCredential Credentials = null;
            try
            {
                // The SUKL user identifier and password from configuration become the HTTP
                // credentials.
                Credentials = new NetworkCredential(_conf.SuklIdentifikace, _conf.SuklPsw);
                // Shares the try block with the credentials, so if only this load throws,
                // Credentials is already set and returned while _signX509 keeps its previous value
                // (null on first construction).
                _signX509 = new X509Certificate(Application.StartupPath + @"\" + _conf.LekarCertifikát, _conf.LekarCertHeslo); //načtení eReceptního certifikátu ze souboru (pro autoriz. ÚSKL)
            }
            catch
            {
                _log = new StringBuilder();
                _log.AppendLine("SUKL.LZClass.SetLekar");
                _log.AppendLine("Lékař nemá implementován certifikát, nebo nemá přístup do CÚ SUKL (špatně zadaný Sukl_identifikátor nebo Sukl_heslo) ");
                File.WriteAllText("erre.log", _log.ToString(), Encoding.GetEncoding(852));
            }
            return Credentials;
        }

        /// <summary>
        /// Vrací jedinou instanci třídy pro očkování
        /// </summary>
        /// <returns></returns>
        public static SuklOckovaniClass GetInstanceOckovani()
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test stops a thread that waited on the lock from constructing a second
            // instance.
            if (_serviceO == null)
            {
                lock (_serviceLock)
                {
                    if (_serviceO == null)
                    {
                        _serviceO = new SuklOckovaniClass();
                    }
                }
            }
            return _serviceO;
        }

        /// <summary>
        /// Zrušení instance třídy pro očkování
        /// </summary>
        /// <returns></returns>
        public static bool ClearInstanceOckovani()
        {
            // Only drops the cached reference; the static proxy and configuration keep their
            // values until a later construction reassigns them. Always returns true.
            _serviceO = null;
            return true;
        }

        /// <summary>
        /// Kontrola připojení k serveru CÚ SUKL
        /// </summary>
        /// <returns></returns>
        public object GetPing()
        {
            try
            {
                // AppPing takes a header-only message, so no CuzoData is needed; the raw service
                // response is returned.
                return _CuzoService.AppPing(ZpravaNoDotaz());
            }
            catch (Exception e)
            {
                // Any exception, whatever its cause, is reported as an unreachable server or
                // missing internet connection, followed by the full exception text.
                _log = new StringBuilder();
                _log.AppendLine("SUKL.CuzoClass.GetPing");
                _log.AppendLine("Server CU SUKL je nedostupný, nebo Vám nejde internet");
                _log.AppendLine(e.ToString());
                File.WriteAllText("erre.log", _log.ToString(), Encoding.GetEncoding(852));
                return null;
            }
        }

        #endregion

        #region Metody pro práci s očkováním

        /// <summary>
        /// Kdo ve vývoji NĚCO MĚNÍ bodá u PŘIPRAVY OČKOVÁNÍ !!!!!!!!!!!!!!!
        /// </summary>
        /// <returns></returns>
        public object PripravitOckovani()
        {
            try
            {
                // A new CuzoData per call means nothing from a previous operation is carried over;
                // everything the request needs must come from ReadPacientOckovanifromTxt.
                _cuzoData = new CuzoData();
                _cuzoData.ReadPacientOckovanifromTxt();
                // The preparation request carries the vaccinating doctor, the patient identity,
                // the SUKL code and the batch number; the response is returned as object for the
                // caller to cast.
                return _CuzoService.PripravitZaznamOckovani(PripravitZaznamOckovaniDotaz()); //vytvoření důkladu o očkování
            }
            catch (Exception e)
            {
                _log = new StringBuilder();
                _log.AppendLine(e.ToString());
                File.WriteAllText("erre.log", _log.ToString(), Encoding.GetEncoding(852));
                return null;
            }
        }


        /// <summary>
        /// Odeslání dokladu o očkování        
        /// Kdo ve vývoji NĚCO MĚNÍ bodá u ZALOŽENÍ OČKOVÁNÍ !!!!!!!!!!!!!!!!
        /// </summary>
        /// <returns></returns>
        public object ZalozitOckovani()
        {
            try
            {
                // DokladOckovani reads _cuzoData while the request is serialized, so the data must
                // be loaded first; the ID_Pripravy sent comes from this data.
                _cuzoData = new CuzoData();
                _cuzoData.ReadPacientOckovanifromTxt();
                // The request goes through serialize, sign and deserialize before reaching the
                // proxy; a failure inside ComputeSignature is logged to erecuzo.log and the
                // unsigned document continues.
                return _CuzoService.ZalozitZaznamOckovani(ZalozitZaznamOckovaniSignature());
            }
            catch (Exception e)
            {
                _log = new StringBuilder();
                _log.AppendLine(e.ToString());
                File.WriteAllText("erre.log", _log.ToString(), Encoding.GetEncoding(852));
                return null;
            }
        }

        /// <summary>
        /// Zrušení dokladu o očkování        v TESTu nefunguje
        /// </summary>
        /// <returns></returns>
        public object ZrusitOckovani()
        {
            try
            {
                // Cancellation identifies the record by IDOck and IDPodani from the freshly read
                // data and also sends IDPodani as AutorizacniID.
                _cuzoData = new CuzoData();
                _cuzoData.ReadPacientOckovanifromTxt();
                // Like creation, the cancel request is signed before it is sent.
                return _CuzoService.ZrusitZaznamOckovani(ZrusitOckovaniSignature());
            }
            catch (Exception e)
            {
                _log = new StringBuilder();
                _log.AppendLine(e.ToString());
                File.WriteAllText("erre.log", _log.ToString(), Encoding.GetEncoding(852));
                return null;
            }
        }


        /// <summary>
        /// Načtení dokladu o očkování z CŰ SUKL    v TESTu nefunguje
        /// </summary>
        /// <returns></returns>
        public object ReadZaznamOckovani()
        {
            try
            {
                // Reading a record needs only the two identifiers plus the accessing user and
                // workplace.
                _cuzoData = new CuzoData();
                _cuzoData.ReadPacientOckovanifromTxt();
                // NacistZaznamOckovaniDotaz and LoadZaznamOckovaniDotaz build the same request
                // shape; they differ only in the proxy method that receives it.
                return _CuzoService.NacistZaznamOckovani(NacistZaznamOckovaniDotaz());
            }
            catch (Exception e)
            {
                _log = new StringBuilder();
                _log.AppendLine(e.ToString());
                File.WriteAllText("erre.log", _log.ToString(), Encoding.GetEncoding(852));
                return null;
            }
        }


        /// <summary>
        /// Stažení dokladu o očkování z CŰ SUKL    
        /// </summary>
        /// <returns></returns>
        public object LoadOckovani()
        {
            try
            {
                // Uses the same identifiers as ReadZaznamOckovani but sends them to
                // StahnoutZaznamOckovani.
                _cuzoData = new CuzoData();
                _cuzoData.ReadPacientOckovanifromTxt();
                return _CuzoService.StahnoutZaznamOckovani(LoadZaznamOckovaniDotaz());
            }
            catch (Exception e)
            {
                _log = new StringBuilder();
                _log.AppendLine(e.ToString());
                // Unlike the other operations, this write uses File.WriteAllText's default UTF-8
                // encoding rather than code page 852.
                File.WriteAllText("erre.log", _log.ToString());
                return null;
            }

        }


        /// <summary>
        /// Stažení  /Odeslání je ve stejném formátu, pouze 
        /// POUŽÍVAT V PRODUKČNÍM PROSTŘEDÍ POUZE ZaZalozitZaznamOckovaniDotaz()
        /// </summary>
        /// <returns></returns>
        private nacteni_dokladu_dotaz_type LoadZaznamOckovaniDotaz()
        {
            // Metoda pro stažení záznamu o očkování. Systém je v rámci jedné metody schopen stahovat celé doklady (xml struktury) i dílčí datové sady.
            return new nacteni_dokladu_dotaz_type
            {
                Zprava = ZpravaDotaz(),
                Doklad = new nacteni_dokladu_doklad_dotaz_type
                {
                    Identifikator = new identifikace_dokladu_type                    // V rámci dotazu nyní nastavíme id o4ockování a id podání tak, jak je dostaneme v odpovědi na zalozeniZaznamu. 
                    {
                        ID_Dokladu = _cuzoData.IDOck,
                        ID_Podani = _cuzoData.IDPodani
                    },
                    Pristupujici = Pristupujici()
                }
            };
        }

        /// <summary>
        /// Zrušení dokladu o předpisu V NESSL není implementováno !??
        /// </summary>
        /// <returns></returns>
        private zruseni_dokladu_dotaz_type ZrusitZaznamOckovaniDotaz()
        {
            // Header from ZpravaDotaz and body from DelDoklad; this is the object
            // ZrusitOckovaniSignature serializes and signs.
            return new zruseni_dokladu_dotaz_type
            {
                Doklad = DelDoklad(),
                Zprava = ZpravaDotaz()
            };
        }

        /// <summary>
        /// The cancellation date is today's date without time and the reason is a fixed text, so
        /// every cancellation sends the same reason.
        /// </summary>
        private zruseni_dokladu_doklad_dotaz_type1 DelDoklad()
        {
            return new zruseni_dokladu_doklad_dotaz_type1
            {
                AutorizacniID = _cuzoData.IDPodani,
                DatumZruseni = DateTime.Now.Date,
                DuvodZruseni = "Špatně zapsaný záznam",
                Pracoviste = _conf.LekarPracoviste,
                Uzivatel = _conf.SuklIdentifikace,
                ID_Dokladu = _cuzoData.IDOck,
            };
        }


        /// <summary>
        /// Složí syrvá data pro odeslání záznamu o předepsání úkonu POUŽÍT V PRODUKČNÍM PROSTŘEDÍ !!!!!!!!!!!!!!
        /// </summary>
        /// <returns></returns>
        private zalozeni_ockovani_dotaz_type ZalozitZaznamOckovaniDotaz()
        {
            // Called from ZalozitZaznamOckovaniSignature during serialization, so the header
            // timestamp and message ID are generated at signing time.
            return new zalozeni_ockovani_dotaz_type
            {
                Zprava = ZpravaDotaz(),                             //klasická hlavička dotazu ( ČAS, IDENTITA PODÁNÍ apod.)
                Doklad = DokladOckovani()                           //Složitá již podepisovaná richdata POUŽÍT V PRODUKČNÍM PROSTŘEDÍ
            };
        }

        /// <summary>
        /// Optional elements are set only when the source value is non-empty; enum-valued fields
        /// fall back to their second value whenever the text does not match exactly.
        /// </summary>
        private zalozeni_ockovani_doklad_dotaz_type DokladOckovani()
        {
            zalozeni_ockovani_doklad_dotaz_type doklad = new zalozeni_ockovani_doklad_dotaz_type();
            // Cesta is tested by Length while Sukl and Poznamka are compared with string.Empty; in
            // each case an empty value leaves the element unset.
            if (_cuzoData.Cesta.Length > 0) doklad.CestaPodani = _cuzoData.Cesta;
            doklad.DatumAplikace = _cuzoData.Aplikace;
            doklad.Davka = Davka();
            doklad.Exspirace = _cuzoData.Expirace;
            // ExspiraceSpecified is always true, so Exspirace is always serialized, whatever date
            // CuzoData holds.
            doklad.ExspiraceSpecified = true;
            doklad.ID_Pripravy = _cuzoData.IDPripravy;
            if (_cuzoData.Sukl != string.Empty) doklad.Kod = _cuzoData.Sukl;
            doklad.Nazev = _cuzoData.Nazev;
            // Matches are exact and case-sensitive: "D" gives D, anything else (lowercase or empty
            // too) gives H; Misto ("P" else S), Puvod ("RL" else Standardni), Strana ("L" else P)
            // and Uhrada ("PACIENT" else ZAKLADNI) follow the same pattern.
            if (_cuzoData.Kvadrant == "D")
                doklad.KvadrantPodani = zalozeni_ockovani_doklad_dotaz_typeKvadrantPodani.D;
            else
                doklad.KvadrantPodani = zalozeni_ockovani_doklad_dotaz_typeKvadrantPodani.H;
            if (_cuzoData.Misto == "P")
                doklad.MistoPodani = zalozeni_ockovani_doklad_dotaz_typeMistoPodani.P;
            else
                doklad.MistoPodani = zalozeni_ockovani_doklad_dotaz_typeMistoPodani.S;
            doklad.MJ = _cuzoData.MJ;
            doklad.Mnozstvi = _cuzoData.Mnozstvi;
            doklad.Ockujici = Ockujici();
            doklad.Pacient = Pacient();
            if (_cuzoData.Poznamka != string.Empty) doklad.Pozn = _cuzoData.Poznamka;
            if (_cuzoData.Puvod == "RL")
                doklad.Puvod = zalozeni_ockovani_doklad_dotaz_typePuvod.RucneLekarem;
            else
                doklad.Puvod = zalozeni_ockovani_doklad_dotaz_typePuvod.Standardni;
            doklad.Sarze = _cuzoData.Sarze;
            if (_cuzoData.Strana == "L")
                doklad.StranaPodani = zalozeni_ockovani_doklad_dotaz_typeStranaPodani.L;
            else
                doklad.StranaPodani = zalozeni_ockovani_doklad_dotaz_typeStranaPodani.P;
            // UhradaSpecified is set unconditionally, so a Uhrada value is always sent.
            doklad.UhradaSpecified = true;
            if (_cuzoData.Uhrada == "PACIENT")
                doklad.Uhrada = uhrada_type.PACIENT;
            else
                doklad.Uhrada = uhrada_type.ZAKLADNI;
            return doklad;
        }

        /// <summary>
        /// Always returns a one-element array, so a record created here carries exactly one dose.
        /// </summary>
        private ockovani_davka_doklad_type[] Davka()
        {
            ockovani_davka_doklad_type[] davka = new ockovani_davka_doklad_type[1];
            ockovani_davka_doklad_type dav = new ockovani_davka_doklad_type();
            // Onemocneni is omitted when empty; PoradiDavky is copied as is.
            if (_cuzoData.Onemocneni != string.Empty) dav.Onemocneni = _cuzoData.Onemocneni;
            dav.PoradiDavky = _cuzoData.PoradiDavky;
            // Both next-dose dates are marked specified, so they are always serialized whatever
            // values CuzoData holds.
            dav.DatumPristiDavkyDoSpecified = true;
            dav.DatumPristiDavkyDo = _cuzoData.PristeDO;
            dav.DatumPristiDavkyOdSpecified = true;
            dav.DatumPristiDavkyOd = _cuzoData.PristeOD;
            davka[0] = dav;
            return davka;
        }

        /// <summary>
        /// složí syrová data pro načetí dokladu o očkování
        /// </summary>
        /// <returns></returns>
        private nacteni_dokladu_dotaz_type NacistZaznamOckovaniDotaz()
        {
            // Header plus record identifier and accessing user; ReadZaznamOckovani sends this
            // request.
            return new nacteni_dokladu_dotaz_type()
            {
                Zprava = ZpravaDotaz(),
                Doklad = NacistDoklad()
            };
        }

        /// <summary>
        /// Builds the same Doklad shape that LoadZaznamOckovaniDotaz writes inline, from the two
        /// helpers below.
        /// </summary>
        private nacteni_dokladu_doklad_dotaz_type NacistDoklad()
        {
            return new nacteni_dokladu_doklad_dotaz_type
            {
                Identifikator = IdentifikaceDokladu(),
                Pristupujici = Pristupujici()
            };
        }

        private identifikace_dokladu_type IdentifikaceDokladu()
        {
            return new identifikace_dokladu_type
            {
                ID_Dokladu = _cuzoData.IDOck,
                ID_Podani = _cuzoData.IDPodani
            };
        }
        /// <summary>
        /// Identifies who is reading: the configured workplace and the SUKL user identifier, the
        /// same identifier used as the login name.
        /// </summary>
        private identifikace_pristupujiciho_type Pristupujici()
        {
            return new identifikace_pristupujiciho_type
            {
                Pracoviste = _conf.LekarPracoviste,
                Uzivatel = _conf.SuklIdentifikace
            };
        }

        /// <summary>
        /// složí syrová data pro přípravu dokladu o očkování
        /// </summary>
        /// <returns></returns>
        private priprava_ockovani_dotaz_type PripravitZaznamOckovaniDotaz()
        {
            // Sent unsigned, unlike the create and cancel requests.
            return new priprava_ockovani_dotaz_type
            {
                Zprava = ZpravaDotaz(),                             //klasická hlavička dotazu ( ČAS, IDENTITA PODÁNÍ apod.)
                Doklad = DokladDotaz()                              // j.v.
            };
        }

        /// <summary>
        /// The patient here is the identification type from PacientZtotozneni, not the full patient
        /// type sent when the record is created.
        /// </summary>
        private priprava_ockovani_doklad_dotaz_type DokladDotaz()
        {
            return new priprava_ockovani_doklad_dotaz_type()
            {
                Ockujici = Ockujici(),
                Pacient = PacientZtotozneni(),
                Kod = _cuzoData.Sukl,
                Sarze = _cuzoData.Sarze
            };
        }

        /// <summary>
        /// ICZ and ICP both take LekarICP; every other field comes straight from configuration.
        /// </summary>
        private ulozeni_ockujici_type Ockujici()
        {
            ulozeni_ockujici_type os = new ulozeni_ockujici_type { ICZ = _conf.LekarICP, ICP = _conf.LekarICP, Uzivatel = _conf.SuklIdentifikace, Odbornost = _conf.LekarOdbornost, PZS = _conf.LekarPracoviste, Telefon = _conf.LekarTelefon };
            if (_conf.Email != string.Empty)
            {
                if (_conf.Email.Length > 7) os.Email = _conf.Email;
            }
            return os;
        }

        private priprava_ztotozneni_pacient_type PacientZtotozneni()
        {
            priprava_ztotozneni_pacient_type per =
                new priprava_ztotozneni_pacient_type { Totoznost = Totoznost(), RC = _cuzoData.PacientRC };
            if (_cuzoData.PacientOckovaciPrukaz.Length > 0) per.OckovaciPrukaz = _cuzoData.PacientOckovaciPrukaz;
            // Pohlavi is filled only for RC values longer than 8 characters, which also guarantees
            // the third character exists for Substring(2, 1).
            if (_cuzoData.PacientRC.Length > 8)
            {
                per.PohlaviSpecified = true;
                // The third character decides: "5" or "6" gives F, any other digit gives M; e.g.
                // "0051010000" gives F, "0001010000" gives M.
                if (_cuzoData.PacientRC.Substring(2, 1) == "5" || _cuzoData.PacientRC.Substring(2, 1) == "6")
                    per.Pohlavi = pohlavi.F;
                else
                    per.Pohlavi = pohlavi.M;
            }

            return per;
        }


        /// <summary>
        /// The full patient for record creation: PacientRC goes into CP and PacientZP into ZP.
        /// </summary>
        private ulozeni_pacient_type Pacient()
        {
            ulozeni_pacient_type pcn = new ulozeni_pacient_type { CP = _cuzoData.PacientRC, ZP = _cuzoData.PacientZP };
            pcn.Totoznost = Totoznost();
            // A non-empty patient e-mail switches Notifikace to EMAIL and sends the address;
            // otherwise NotifikaceSpecified stays false and XmlSerializer writes no Notifikace
            // element.
            if (_cuzoData.PacientEmail.Length > 0)
            {
                pcn.NotifikaceSpecified = true;
                pcn.Notifikace = notifikace.EMAIL;
                pcn.Notifikace = notifikace.EMAIL;
                pcn.Email = _cuzoData.PacientEmail;
            }
            if (_cuzoData.PacientOckovaciPrukaz.Length > 0) pcn.OckovaciPrukaz = _cuzoData.PacientOckovaciPrukaz;
            return pcn;
        }

        /// <summary>
        /// Shared by the preparation and creation requests, so both send the same birth date, name
        /// and address.
        /// </summary>
        private totoznost_type Totoznost()
        {
            // Only the date part of PacientNarozen is kept, and it is always marked specified.
            totoznost_type tozn = new totoznost_type { DatumNarozeniSpecified = true, DatumNarozeni = _cuzoData.PacientNarozen.Date };
            tozn.Jmeno = new jmeno_osoby_type() { Jmena = _cuzoData.PacientJmeno, Prijmeni = _cuzoData.PacientPrijmeni };
            tozn.Adresa = new adresa_type();
            tozn.Adresa.NazevObce = _cuzoData.PacientNazevObce;
            tozn.Adresa.NazevUlice = _cuzoData.PacientNazevUlice;
            tozn.Adresa.CisloOrientacni = _cuzoData.PacientCisOr;
            tozn.Adresa.PSC = _cuzoData.PacientPSC;
            return tozn;
        }

        /// <summary>
        /// Wraps the standard header for calls that carry no body, such as AppPing.
        /// </summary>
        private zprava_bez_dotaz_type ZpravaNoDotaz()
        {
            return new zprava_bez_dotaz_type
            {
                Zprava = ZpravaDotaz()
            };
        }

        /// <summary>
        /// Each call makes a new header: current local time, a fresh uppercase GUID as message ID,
        /// and the fixed version constants, so every request gets its own ID.
        /// </summary>
        private zprava_dotaz_type ZpravaDotaz()
        {
            return new zprava_dotaz_type
            {
                Odeslano = DateTime.Now,
                ID_Zpravy = Guid.NewGuid().ToString().ToUpper(),
                SW_Klienta = _verzeSW,
                Verze = _verzeSukl,
            };
        }

        /// <summary>
        /// Použití ROOT a namespace u XmlSerializer je trik, který lze nalézt na internetu!
        /// </summary>
        /// <returns></returns>
        private zalozeni_ockovani_dotaz_type ZalozitZaznamOckovaniSignature()
        {
            // An explicit root name and namespace override whatever root element the type itself
            // would produce, so the signed XML starts with this element.
            XmlRootAttribute xRoot = new XmlRootAttribute();             //Požadavek na format xml řešen tak, že do xml bodu načítání dat je ručně doplněn root image
            xRoot.ElementName = "ZalozeniOckovaniDotaz";                 //a je zadán namespace (Za každou cenu je nutné dodrřžet konzistenci naming a namespace)
            xRoot.Namespace = _namespace;
            // The same serializer reads the signed string back, so root name and namespace must
            // match on both sides.
            XmlSerializer serializer = new XmlSerializer(typeof(zalozeni_ockovani_dotaz_type), xRoot);

            // No indentation and no XML declaration keep the string compact; any whitespace would
            // become part of the signed content because the document is loaded with
            // PreserveWhitespace.
            XmlWriterSettings mySettings = new XmlWriterSettings
            {
                Encoding = Encoding.UTF8,
                Indent = false,
                OmitXmlDeclaration = true
            };
            string xml;
            using (StringWriter stringWriter = new StringWriter())
            {
                using (XmlWriter myWriter = XmlWriter.Create(stringWriter, mySettings))
                {
                    // Mapping the empty prefix to the namespace makes it the default namespace, so
                    // elements carry no prefix, and passing this list stops the serializer from
                    // adding its usual xsi and xsd declarations.
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    ns.Add("", _namespace);
                    serializer.Serialize(myWriter, ZalozitZaznamOckovaniDotaz(), ns);
                }
                // Read only after the inner using has disposed the XmlWriter, so all buffered
                // output has reached the StringWriter.
                xml = stringWriter.ToString();
            }
            // The signed XML, with the Signature element appended to the root, is parsed back into
            // the request type the proxy method accepts.
            using (TextReader reader = new StringReader(PodpisXmlSH256(xml, _signX509)))                              // Podepsání poslané zprávy do sukl
            {
                return (zalozeni_ockovani_dotaz_type)serializer.Deserialize(reader);         // Nutné podeslat třídu pro SOAP HEAD do metody!!!
            }
        }

        /// <summary>
        /// Použití ROOT a namespace u XmlSerializer je trik, který lze nalézt na internetu!
        /// </summary>
        /// <returns></returns>
        private zruseni_dokladu_dotaz_type ZrusitOckovaniSignature()
        {
            // Same procedure as ZalozitZaznamOckovaniSignature, with a different root element and
            // request type.
            XmlRootAttribute xRoot = new XmlRootAttribute();             //Požadavek na format xml řešen tak, že do xml bodu načítání dat je ručně doplněn root image
            xRoot.ElementName = "ZruseniOckovaniDotaz";                 //a je zadán namespace (Za každou cenu je nutné dodrřžet konzistenci naming a namespace)
            xRoot.Namespace = _namespace;
            XmlSerializer serializer = new XmlSerializer(typeof(zruseni_dokladu_dotaz_type), xRoot);

            XmlWriterSettings mySettings = new XmlWriterSettings
            {
                Encoding = Encoding.UTF8,
                Indent = false,
                OmitXmlDeclaration = true
            };
            string xml;
            using (StringWriter stringWriter = new StringWriter())
            {
                using (XmlWriter myWriter = XmlWriter.Create(stringWriter, mySettings))
                {
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    ns.Add("", _namespace);
                    // ZrusitZaznamOckovaniDotaz is evaluated here, so its header is created at
                    // signing time.
                    serializer.Serialize(myWriter, ZrusitZaznamOckovaniDotaz(), ns);
                }
                xml = stringWriter.ToString();
            }
            // The signed result is parsed back into zruseni_dokladu_dotaz_type for
            // ZrusitZaznamOckovani.
            using (TextReader reader = new StringReader(PodpisXmlSH256(xml, _signX509)))                              // Podepsání poslané zprávy do sukl
            {
                return (zruseni_dokladu_dotaz_type)serializer.Deserialize(reader);                  // Nutné podeslat třídu pro SOAP HEAD do metody!!!
            }
        }
        #endregion

        #region Vlastní podepisování option SignCuzo

        /// <summary>
        /// Podepsání XML zprávy certifikátem lékaře (RSA-SHA256)
        /// </summary>
        /// <param name="xmlString"></param>
        /// <param name="_cert"></param>
        /// <returns></returns>
        private string PodpisXmlSH256(string xmlString, X509Certificate _cert)
        {
            // Fresh buffer that collects messages from both error paths in this method.
            _log = new StringBuilder();
            // PreserveWhitespace keeps the text unchanged between loading and canonicalization, so
            // the digest covers the same characters that are returned.
            XmlDocument document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(xmlString);

            // A null certificate is only logged here; execution continues to the next line.
            if (_cert == null)
            {
                _log.AppendLine("SUKL.SuklOckovaniClass.PodpisXML");
                _log.AppendLine("Chyba při podepisování XML zprávy.");
                _log.AppendLine("Nebyl předán certifikát.");
                _log.AppendLine("Zkontrolujte, zda máte nainstalovány aktualizace WINDOWS");
                File.WriteAllText("erre.log", _log.ToString(), Encoding.GetEncoding(852));
            }
            // The X509Certificate2 wrapper exposes the private key used for signing and the public
            // key added to KeyInfo.
            X509Certificate2 _cert2 = new X509Certificate2(_cert);
            SignedXml signedXml = new SignedXml(document) { SigningKey = _cert2.PrivateKey };
            // RSA with SHA-256 for the signature value, and inclusive C14N 1.0 without comments
            // for SignedInfo.
            signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
            signedXml.SignedInfo.CanonicalizationMethod = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315";

            // An empty Uri references the whole document, so the signature covers the entire
            // request.
            Reference reference = new Reference { Uri = "" };
            reference.DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256";
            // The transform is written with the enveloped-signature algorithm URI, which tells a
            // verifier to remove the Signature element before computing the digest.
            XmlDsigC14NTransform t = new XmlDsigC14NTransform { Algorithm = "http://www.w3.org/2000/09/xmldsig#enveloped-signature" };
            reference.AddTransform(t);
            signedXml.AddReference(reference);

            // KeyInfo carries the certificate, its issuer and serial number, and the RSA public
            // key, giving the receiver several ways to find the verifying key.
            KeyInfo keyInfo = new KeyInfo();
            KeyInfoX509Data keyInfoCertificate = new KeyInfoX509Data();
            keyInfoCertificate.AddCertificate(_cert);
            keyInfoCertificate.AddIssuerSerial(_cert.Issuer, _cert.GetSerialNumberString());
            keyInfo.AddClause(keyInfoCertificate);
            // The cast assumes an RSA key; any other key type throws here, outside the try block,
            // to the calling operation.
            keyInfo.AddClause(new RSAKeyValue((RSA)_cert2.PublicKey.Key));
            signedXml.KeyInfo = keyInfo;
            try
            {
                // Exceptions during signing are caught below, and the document is then returned
                // without a Signature element.
                signedXml.ComputeSignature();
                XmlElement xmlDigitalSignature = signedXml.GetXml();
                // Appended as the last child of the root element, making the signature enveloped
                // in the document it signs.
                document.DocumentElement.AppendChild(xmlDigitalSignature);
            }
            catch
            {
                // This path writes to erecuzo.log, not erre.log.
                _log.AppendLine("SUKL.SuklOckovaniClass.PodpisXML");
                _log.AppendLine("Chyba při podepisování XML zprávy");
                _log.AppendLine("Certifikát zřejmě nepoužívá správné šifrování je přenesen z WIN XP, VISTA či LINUX");
                _log.AppendLine("Lze vyřešit programem IcaPfxTool.exe (od 1.certifikační autority)");
                _log.AppendLine("Pokud nepomůže IcaPfxTool, zkontrolujte zda opravdu máte Framework 4.6.2 .");
                _log.AppendLine("U WIN 7 zkontrolujte zda máte instalovány aktualizace WINDOWS");
                File.WriteAllText("erecuzo.log", _log.ToString(), Encoding.GetEncoding(852));
            }

            // Returned whether or not signing succeeded; the callers deserialize it in either
            // case.
            return document.InnerXml;
        }
        #endregion
    }
}
