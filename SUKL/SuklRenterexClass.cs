namespace SUKL
{
    using System;
    using System.IO;
    using System.Net;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Cryptography.Xml;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;
    using SUKL.Properties;
    using SUKL.RenterexCommon;
    using SUKL.RenterexLekar;

    public class SuklRenterexClass
    {
        private static SuklRenterexClass _serviceRenterex = null;
        private static LekarData _conf;
        private static CuepWebService _renterexService;
        private static CommonWebService _commonWebService;
        private RenterexData _renterexData;
        private StringBuilder _log;
        private X509Certificate _signX509;
        private string _commonNamespace = "http://www.sukl.cz/erp/common";
        private string _namespace = "http://www.sukl.cz/erp/cuep";
        private string _verzeSukl = "202201A";
        private string _verzeSW = "Elratra_RRpzt";
        private static Object _serviceRenterexLock = new object();

        private SuklRenterexClass()
        {
            //dobrovolně zaveden TLS1.2 protokol (ze zákona platný od 30.6.2018
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            switch (ServicePointManager.SecurityProtocol)
            {
                case SecurityProtocolType.Tls12:
                case SecurityProtocolType.Tls11:
                    break;
                default:
                    _log = new StringBuilder();
                    _log.AppendLine("SUKL.SuklRenterexClass");
                    _log.AppendLine("CHYBA - není správný TLS protokol: " + ServicePointManager.SecurityProtocol.ToString());
                    File.WriteAllText("erepzt.log", _log.ToString());
                    break;
            }

            // Načtení konfiguračního formuláře
            _conf = LekarData.GetInstance();

            if (this.SSLCertifikat() == null) return;

            _renterexService = new CuepWebService
            {
                Url = @"https://cuep-soap.test-erecept.sukl.cz/",
                Credentials = this.SetLekar(), 
                PreAuthenticate = true
            };
            _renterexService.ClientCertificates.Add(this.SSLCertifikat());

            _commonWebService = new CommonWebService
            {
                Url = @"https://common-soap.test-erecept.sukl.cz/",
                Credentials = this.SetLekar(),
                PreAuthenticate = true
            };
            _commonWebService.ClientCertificates.Add(this.SSLCertifikat());
        }

        #region Singleton
        public static SuklRenterexClass GetInstanceRenterex()
        {
            if (_serviceRenterex == null)
            {
                lock (_serviceRenterexLock)
                {
                    if (_serviceRenterex == null)
                        _serviceRenterex = new SuklRenterexClass();
                }
            }

            return _serviceRenterex;
        }

        // Makes _serviceRenterex null, effectively deleting it if it ever existed.
        public static bool ClearInstanceRenterex()
        {
            _serviceRenterex = null;
            return true;
        }
        #endregion

        #region PublicMetods
        public object GetPing()
        {
            try
            {
                return _commonWebService.AppPing(this.ZpravaCommonDotaz());
            }
            catch(Exception ex) {
                _log = new StringBuilder();
                _log.AppendLine("SUKL.SuklRenterexClass.GetPing -> " + DateTime.Now.ToString());
                _log.AppendLine("Server CU SUKL je nedostupný, nebo Vám nejde internet");
                _log.AppendLine(ex.ToString());
                File.WriteAllText("erre.log", _log.ToString(), Encoding.GetEncoding(852));
                return null;
            }
        }

        public object GetPingZEP()
        {
            return _commonWebService.AppPingZEP(this.TestZEPSignature());
        }

        public object ZalozPoukaz()
        {
            try
            {
                _renterexData = new RenterexData(); 
                _renterexData.ReadDatafromTxt();
                return _renterexService.ZalozitPoukaz(this.ZalozeniPoukazuSignature());
            }
            catch(Exception ex)
            {
                _log = new StringBuilder();
                _log.AppendLine("Založit poukaz -> " + DateTime.Now.ToString());
                _log.AppendLine("Chyba založení poukazu");
                _log.AppendLine(ex.Message.ToString());
                File.WriteAllText("erre.log", _log.ToString(), Encoding.GetEncoding(852));
                return null;
            }
        }
        #endregion

        #region GetPingSykl
        private RenterexCommon.zprava_bez_dotaz_type ZpravaCommonDotaz()
        {
            return new RenterexCommon.zprava_bez_dotaz_type
            {
                Zprava = this.ZpravaCDotaz(),
                Doklad = this.DokladCPristupujici()
            };
        }
        #endregion

        #region  GetPingSyklCommon
        private RenterexCommon.zprava_dotaz_type ZpravaCDotaz()
        {
            return new RenterexCommon.zprava_dotaz_type
            {
                Odeslano = DateTime.Now,
                ID_Zpravy = Guid.NewGuid().ToString().ToUpper(),
                SW_Klienta = _verzeSW,
                Verze = _verzeSukl
            };
        }

        private RenterexCommon.pristupujici_doklad_dotaz_type DokladCPristupujici()
        {
            return new RenterexCommon.pristupujici_doklad_dotaz_type
            {
                Pristupujici = this.IdentifikaceCPristupujici()
            };
        }

        private RenterexCommon.identifikace_pristupujiciho_type IdentifikaceCPristupujici()
        {
            return new RenterexCommon.identifikace_pristupujiciho_type
            {
                Pracoviste = _conf.LekarPracoviste,
                Uzivatel = _conf.SuklIdentifikace
            };
        }

        private zprava_zep_dotaz_type TestZEPSignature()
        {

            XmlRootAttribute root = new XmlRootAttribute { ElementName = "AppPingZEPDotaz", Namespace = _commonNamespace };
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(zprava_zep_dotaz_type), root);
            XmlWriterSettings settings = new XmlWriterSettings { Encoding = Encoding.UTF8, Indent = false, OmitXmlDeclaration = true };
            string xmlString = null;

            using (StringWriter stringWriter = new StringWriter())
            {
                using (XmlWriter xw = XmlWriter.Create(stringWriter, settings))
                {
                    XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                    namespaces.Add(string.Empty, _commonNamespace);
                    xmlSerializer.Serialize(xw, this.ZpravaDotazZEP(), namespaces);
                }
                xmlString = stringWriter.ToString();
            }

            xmlString = this.PodpisXmlSH256(xmlString, _signX509);

            using (TextReader reader = new StringReader(xmlString))
            {
                return (zprava_zep_dotaz_type)xmlSerializer.Deserialize(reader);
            }
        }

        private zprava_zep_dotaz_type ZpravaDotazZEP()
        {
            return new zprava_zep_dotaz_type
            {
                Zprava = this.ZpravaCDotaz()
            };
        }
        #endregion
        //====================================================================
        //RENTEREX- LEKAR
        private RenterexLekar.zprava_bez_dotaz_type ZpravaNoDotaz()
        {
            return new RenterexLekar.zprava_bez_dotaz_type
            {
                Zprava = this.ZpravaDotaz(),
                Doklad = this.DokladPristupujici()
            };
        }

        private RenterexLekar.zprava_dotaz_type ZpravaDotaz()
        {
            return new RenterexLekar.zprava_dotaz_type
            {
                Odeslano = DateTime.Now,
                ID_Zpravy = Guid.NewGuid().ToString().ToUpper(),
                SW_Klienta = _verzeSW,
                Verze = _verzeSukl

            };
        }

        private RenterexLekar.pristupujici_doklad_dotaz_type DokladPristupujici()
        {
            return new RenterexLekar.pristupujici_doklad_dotaz_type
            {
                Pristupujici = this.IdentifikacePristupujici()
            };
        }

        private RenterexLekar.identifikace_pristupujiciho_type IdentifikacePristupujici()
        {
            return new RenterexLekar.identifikace_pristupujiciho_type
            {
                Pracoviste = _conf.LekarPracoviste,
                Uzivatel = _conf.SuklIdentifikace
            };
        }

        #region ZalozeniPoukazu
        private zalozeni_predpisu_epo_dotaz_type ZalozeniPoukazuDotaz()
        {
            return new zalozeni_predpisu_epo_dotaz_type
            {
                Zprava = this.ZpravaDotaz(),
                Doklad = this.DokladDotaz(),
            };
        }

        private zalozeni_predpisu_epo_doklad_dotaz_type DokladDotaz()
        {
            zalozeni_predpisu_epo_doklad_dotaz_type doc = new zalozeni_predpisu_epo_doklad_dotaz_type();
            doc.Predepisujici = this.Predepisujici();
            doc.Pacient = this.Pacient();
            doc.DatumVystaveni = _renterexData.POVystaveno;
            doc.PlatnostDo = _renterexData.POPlatiDo;

            if (_renterexData.Pozn.Length > 0)
                doc.Pozn = _renterexData.Pozn;

            if (_renterexData.PoznProZP.Length > 0)
                doc.PoznamkaPredepisujiciProZP = _renterexData.PoznProZP;

            if (_renterexData.DruhPojisteni != "NEZADANO")
            {
                doc.DruhPojisteniSpecified = true;
                switch (_renterexData.DruhPojisteni)
                {
                    case "VEREJNE": doc.DruhPojisteni = druh_pojisteni.VEREJNE; break;
                    case "EU": doc.DruhPojisteni = druh_pojisteni.POJISTENI_EU; break;
                    case "SMLUVNI": doc.DruhPojisteni = druh_pojisteni.SMLUVNI_PRIPOJISTENI; break;
                    case "CESTOVNI": doc.DruhPojisteni = druh_pojisteni.CESTOVNI_PRIPOJISTENI; break;
                    default: doc.DruhPojisteni = druh_pojisteni.VEREJNE; break;
                }
            }

            doc.StavPoukazu = this.StavEPO(_renterexData.StavEPO);
            doc.StavSchvalovani = this.StavSchvaleni(_renterexData.SchvaleniEPO);

            switch(_renterexData.CisZadPZS > 0 || _renterexData.DatPodaniSigKod != null)
            {
                case true:
                    doc.Revize = this.Revize();
                    break;
            }

            doc.Lecebna = this.LecebnaPomucka();
            doc.Diagnoza = _renterexData.Diagnoza;

            return doc;
        }

        private ulozeni_poukaz_lecebna_epo_type LecebnaPomucka()
        {
            ulozeni_poukaz_lecebna_epo_type lp = new ulozeni_poukaz_lecebna_epo_type();
            lp.DocasnaSpecified = true;
            switch (_renterexData.PomuckaTrvala)
            {
                case true:
                    lp.Docasna = lecebna_pomucka_docasna.TRVALA;
                    break;

                default:
                    lp.Docasna = lecebna_pomucka_docasna.DOCASNA;
                    lp.DocasnaPocetMesicuSpecified = true;
                    lp.DocasnaPocetMesicu = _renterexData.DocasnaMesicu;
                    lp.RepasovanaSpecified = true;
                    switch (_renterexData.Repasovana)
                    {
                        case true:
                            lp.Repasovana = lecebna_pomucka_repasovana.REPASOVANA;
                            break;
                        default:
                            lp.Repasovana = lecebna_pomucka_repasovana.NOVA;
                            break;
                    }
                    break;
            }

            switch (_renterexData.Inkontinence != null)
            {
                case true:
                    lp.StupenInkontinence = _renterexData.Inkontinence;
                    break;
            }

            lp.ZPL = this.ZdravotnickyProstredek();

            return lp;
        }

        private ulozeni_poukaz_zdrav_prostredek_epo_type[] ZdravotnickyProstredek()
        {
            ulozeni_poukaz_zdrav_prostredek_epo_type[] ztype = new ulozeni_poukaz_zdrav_prostredek_epo_type[_renterexData.ListPomucekRENTEREX.Items.Count];
            int i = 0;
            foreach (DataPomuckaItem pom in _renterexData.ListPomucekRENTEREX.Items)
            {
                ztype[i] = new ulozeni_poukaz_zdrav_prostredek_epo_type();
                ztype[i].MJ = "bal";
                ztype[i].ID_ZP_Zdroj = pom.IDZPZdroj;
                ztype[i].Kod = pom.KodSukl;
                ztype[i].Mnozstvi = pom.Mnozstvi;

                switch (pom.KodSukl)
                {
                    case "9999999": ztype[i].Nazev = pom.Nazev; break;
                }

                switch (pom.Nezamenovat)
                {
                    case true:
                        ztype[i].Nezamenovat = pom.Nezamenovat;
                        ztype[i].NezamenovatSpecified = true;
                        break;
                }

                ztype[i].Skupina = pom.Skupina;
                ztype[i].Uhrada = this.Uhrada(pom.Uhrada);
                ztype[i].UhradaSpecified = true;
                i++;
            }

            return ztype;
        }

        private uhrada_type Uhrada(string _uhrada)
        {
            switch (_uhrada)
            {
                case "PACIENT": return uhrada_type.PACIENT;
                case "PACIENT_ZAM": return uhrada_type.PACIENT_ZAM;
                case "ZAKLADNI": return uhrada_type.UHR1;
                case "UHR2": return uhrada_type.UHR2;
                case "UHR3": return uhrada_type.UHR3;
                case "UHR1ZAM": return uhrada_type.UHR1_ZAM;
                case "UHR2ZAM": return uhrada_type.UHR2_ZAM;
                case "UHR3ZAM": return uhrada_type.UHR3_ZAM;
                default:  return uhrada_type.PACIENT;
            }
        }

        private ulozeni_revize_type Revize()
        {
            ulozeni_revize_type ur = new ulozeni_revize_type();
            ur.ZadankaPZSSpecified = true;
            ur.ZadankaPZS = _renterexData.CisZadPZS;
            ur.DatumPodaniSpecified = (_renterexData.DatPodani != null);
            ur.DatumPodani = _renterexData.DatPodani;
            ur.DatumSignalniKodSpecified = (_renterexData.DatPodaniSigKod != null);
            ur.DatumSignalniKod = _renterexData.DatPodaniSigKod;

            if (_renterexData.PozadavekR.Length > 0)
                ur.SpecifikacePozadavku = _renterexData.PozadavekR;

            if (_renterexData.ZduvodneniR.Length > 0)
                ur.Zduvodneni = _renterexData.ZduvodneniR;

            return ur;
        }

        private ulozeni_stav_schvalovani_poukazu StavSchvaleni(string schvaleni)
        {

            switch (schvaleni)
            {
                case "KESCHVALENI": return ulozeni_stav_schvalovani_poukazu.KE_SCHVALENI;
                case "NEVYZADUJE": return ulozeni_stav_schvalovani_poukazu.NEVYZADUJE_SCHVALENI;
                default: return ulozeni_stav_schvalovani_poukazu.NEVYZADUJE_SCHVALENI;
            }
        }

        private ulozeni_stav_elektronickeho_poukazu StavEPO(string stav)
        {
            switch (stav)
            {
                case "PREDEPSANY": return ulozeni_stav_elektronickeho_poukazu.PREDEPSANY;
                case "CEKA_NA_PODKLADY": return ulozeni_stav_elektronickeho_poukazu.CEKA_NA_PODKLADY;
                default: return ulozeni_stav_elektronickeho_poukazu.PREDEPSANY;
            }
        }

        private ulozeni_predepisujici_type Predepisujici()
        {
            ulozeni_predepisujici_type predep = new ulozeni_predepisujici_type
            {
                ICZ = _conf.LekarICP,
                ICP = _conf.LekarICP,
                Uzivatel = _conf.SuklIdentifikace,
                Odbornost = _conf.OdbTxT,
                PZS = _conf.LekarPracoviste,
                Telefon = _conf.LekarTelefon
            };

            switch (_conf.Email != string.Empty && _conf.Email.Length > 7)
            {
                case true:
                    predep.Email = _conf.Email;
                    break;
            }

            return predep;
        }

        private ulozeni_pacient_type Pacient()
        {
            ulozeni_pacient_type pc = new ulozeni_pacient_type { CP = _renterexData.PacientRC, ZP = _renterexData.PacientZP };

            pc.Totoznost = new totoznost_type();
            pc.Totoznost.DatumNarozeniSpecified = true;
            pc.Totoznost.DatumNarozeni = _renterexData.PacientNarozen.Date;
            pc.Totoznost.Jmeno = new jmeno_osoby_type { Jmena = _renterexData.PacientJmeno, Prijmeni = _renterexData.PacientPrijmeni };
            pc.Totoznost.Adresa = new adresa_type();
            pc.Totoznost.Adresa.NazevObce = _renterexData.PacientNazevObce;
            pc.Totoznost.Adresa.NazevUlice = _renterexData.PacientNazevUlice;
            pc.Totoznost.Adresa.CisloOrientacni = _renterexData.PacientCisOr;
            pc.Totoznost.Adresa.PSC = _renterexData.PacientPSC;

            switch (_renterexData.PacientKontakt.Length > 8) 
            {
                case true:
                    {
                decimal result;

                        switch(decimal.TryParse(_renterexData.PacientKontakt, out result))
                        {
                            case true:
                                pc.Telefon = _renterexData.PacientKontakt;
                                pc.NotifikaceSpecified = true;
                                pc.Notifikace = notifikace.EMAIL;
                                pc.Notifikace = notifikace.SMS;
                        break;
                        }
                    }
                    break;
            }

            switch (_renterexData.PacientKontakt.Length > 0)
            {
                case true:
                    pc.KontaktniAdresa = _renterexData.PacientKontakt;
                    break;
            }

            return pc;
        }

        private zalozeni_predpisu_epo_dotaz_type ZalozeniPoukazuSignature()
        {

            XmlRootAttribute root = new XmlRootAttribute { ElementName = "ZalozeniPredpisuDotaz", Namespace = _namespace };
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(zalozeni_predpisu_epo_dotaz_type), root);
            XmlWriterSettings settings = new XmlWriterSettings { Encoding = Encoding.UTF8, Indent = false, OmitXmlDeclaration = true };
            string xmlString = null;

            using (StringWriter stringWriter = new StringWriter())
            {
                using (XmlWriter xw = XmlWriter.Create(stringWriter, settings))
                {
                    XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                    namespaces.Add(string.Empty, _namespace);
                    xmlSerializer.Serialize(xw, this.ZalozeniPoukazuDotaz(), namespaces);
                }

                xmlString = stringWriter.ToString();
            }

            // Podepsání XML SHA256
            xmlString = this.PodpisXmlSH256(xmlString, _signX509);

            using (TextReader reader = new StringReader(xmlString))
            {
                return (zalozeni_predpisu_epo_dotaz_type)xmlSerializer.Deserialize(reader);
            }
        }
        #endregion

        #region Certificate
        private X509Certificate SSLCertifikat()
        {
            // Vlastní certifikát pro SSL komunikaci
            string path = Application.StartupPath + "\\" + _conf.SuklCertifikát;
            string password = _conf.SuklCertHeslo;
            X509Certificate x509;

            if (File.Exists(path))
            {
                try
                {
                    x509 = new X509Certificate(path, password);
                }
                catch
                {
                    _log = new StringBuilder();
                    _log.AppendLine("SUKL.SuklRenterexClass.SSLCertifikat");
                    _log.AppendLine("Heslo k certifikátu není správné");
                    File.WriteAllText("erepzt.log", _log.ToString(), Encoding.GetEncoding(852));
                    x509 = null;
                }

            }
            else
            {
                _log = new StringBuilder();
                _log.AppendLine("SUKL.SuklRenterexClass.SSLCertifikat");
                _log.AppendLine("Certifikát pro zabezpečenou komunikaci SSL nebyl nalezen.");
                File.WriteAllText("erepzt.log", _log.ToString(), Encoding.GetEncoding(852));
                return null;
            }

            return x509;
        }

        private NetworkCredential SetLekar()
        {
            NetworkCredential networkCred = null;

            try
            {
                networkCred = new NetworkCredential(_conf.SuklIdentifikace, _conf.SuklPsw);

                // Vlastní certifikát pro podepisování SHA256
                string path = Application.StartupPath + "\\" + _conf.LekarCertifikát;
                string password = _conf.LekarCertHeslo;

                _signX509 = new X509Certificate(path, password);
            }
            catch
            {
                _log = new StringBuilder();
                _log.AppendLine("SUKL.SuklRenterexClass.SetLekar");
                _log.AppendLine("Lékař nemá implementován certifikát, nebo nemá přístup do CÚ SUKL (špatně zadaný Sukl_identifikátor nebo Sukl_heslo) ");
                File.WriteAllText("erepzt.log", _log.ToString(), Encoding.GetEncoding(852));
            }

            return networkCred;
        }

        /// <summary>
        /// Podepisuje XML zpravu pomoci certifikatu (SHA256).
        /// </summary>
        /// <param name="xmlString">XML zpráva jako řetězec.</param>
        /// <param name="_cert">X.509 certifikát.</param>
        /// <returns>Podepsanou XML zprávu jako řetězec.</returns>
        private string PodpisXmlSH256(string xmlString, X509Certificate _cert)
        {
            _log = new StringBuilder();

            XmlDocument xmlDoc = new XmlDocument { PreserveWhitespace = true };

            xmlDoc.LoadXml(xmlString);

            if (_cert == null)
            {
                _log.AppendLine("SUKL.SuklLekarClass.PodpisXML");
                _log.AppendLine("Chyba při podepisování XML zprávy.");
                _log.AppendLine("Nebyl předán certifikát.");
                _log.AppendLine("Zkontrolujte, zda máte nainstalovány aktualizace WINDOWS");
                File.WriteAllText("erre.log", _log.ToString(), Encoding.GetEncoding(852));
                return xmlString;
            }

            X509Certificate2 cert = new X509Certificate2(_cert);

            SignedXml signedXml = new SignedXml(xmlDoc)
            {
                SigningKey = cert.PrivateKey
            };

            // Algoritmus pro podpis
            signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";

            // Metoda pro kanonizaci 
            signedXml.SignedInfo.CanonicalizationMethod = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315";

            // Vytváření digestu
            Reference reference = new Reference { Uri = "" };

            // Nastaveni metody Digestu 
            reference.DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256";

            // Transformator
            XmlDsigC14NTransform xmlDSigTransform = new XmlDsigC14NTransform { Algorithm = "http://www.w3.org/2000/09/xmldsig#enveloped-signature" };
            reference.AddTransform(xmlDSigTransform);

            // Přidání Reference
            signedXml.AddReference(reference);

            // Nastaveni KeyInfo
            KeyInfo keyInfo = new KeyInfo();

            // Nastaveni X509, KeyInfo.
            KeyInfoX509Data keyInfoX509Data = new KeyInfoX509Data();
            keyInfoX509Data.AddCertificate(_cert);
            keyInfoX509Data.AddIssuerSerial(_cert.Issuer, _cert.GetSerialNumberString());

            keyInfo.AddClause(keyInfoX509Data);

            keyInfo.AddClause(new RSAKeyValue((RSACryptoServiceProvider)cert.PublicKey.Key));

            signedXml.KeyInfo = keyInfo;

            // Vypocet signatury
            try
            {
                signedXml.ComputeSignature();
                XmlElement xmlDigitalSignature = signedXml.GetXml();
                xmlDoc.DocumentElement.AppendChild(xmlDoc.ImportNode(xmlDigitalSignature, true));
            }
            catch
            {
                _log.AppendLine("SUKL.SuklRenterexClass.PodpisXML");
                _log.AppendLine("Chyba při podepisování XML zprávy");
                _log.AppendLine("Certifikát zřejmě nepoužívá správné šifrování je přenesen z WIN XP, VISTA či LINUX");
                _log.AppendLine("Lze vyřešit programem IcaPfxTool.exe (od 1.certifikační autority)");
                _log.AppendLine("Pokud nepomůže IcaPfxTool, zkontrolujte zda opravdu máte Framework 4.6.2 .");
                _log.AppendLine("U WIN 7 zkontrolujte zda máte instalovány aktualizace WINDOWS");
                File.WriteAllText("erepzt.log", _log.ToString(), Encoding.GetEncoding(852));
            }

            return xmlDoc.InnerXml;
        }
        #endregion
    }
}

namespace SUKL.Properties
{
    using System;
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.3.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(Synchronized(new Settings())));

        public static Settings Default => defaultInstance;


        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [SpecialSetting(SpecialSetting.WebServiceUrl)]
        [DefaultSettingValue("http://backing-erp-as:8080/cuer/CUERLekar")]
        public string SUKL_ErpLekar_CUERLekar => (string)this["SUKL_ErpLekar_CUERLekar"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [SpecialSetting(SpecialSetting.WebServiceUrl)]
        [DefaultSettingValue("http://localhost:49646/Endpoints/CuepWebService.asmx")]
        public string SUKL_WebReference_CuepWebService => (string)this["SUKL_WebReference_CuepWebService"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [SpecialSetting(SpecialSetting.WebServiceUrl)]
        [DefaultSettingValue("http://localhost:49646/Endpoints/CommonWebService.asmx")]
        public string SUKL_WebReference_CommonWebService => (string)this["SUKL_WebReference_CommonWebService"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [SpecialSetting(SpecialSetting.WebServiceUrl)]
        [DefaultSettingValue("http://localhost:49646/Endpoints/CuepWebService.asmx")]
        public string SUKL_RenterexLekar_CuepWebService => (string)this["SUKL_RenterexLekar_CuepWebService"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [SpecialSetting(SpecialSetting.WebServiceUrl)]
        [DefaultSettingValue("http://localhost:49646/Cuer/CUERLekarService.asmx")]
        public string SUKL_LZerpSUKL_CUERLekarService => (string)this["SUKL_LZerpSUKL_CUERLekarService"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [SpecialSetting(SpecialSetting.WebServiceUrl)]
        [DefaultSettingValue("http://localhost:49646/Endpoints/CuzoWebService.asmx")]
        public string SUKL_CuzoLekar_CuzoWebService => (string)this["SUKL_CuzoLekar_CuzoWebService"];
    }
}
