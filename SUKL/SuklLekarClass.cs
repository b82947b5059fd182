/*
 * Builds, signs and sends e-prescription requests from a doctor's workstation to the SUKL central
 * register through the generated ErpLekar.CUERLekar proxy, and prints the resulting e-prescription
 * on a preprinted form. A single lazily created instance loads the register URL, credentials and
 * two certificates: one for the TLS client connection and one for signing each message. Each
 * public request reloads prescription data from ErpData into _erpData, turns it into the proxy's
 * request types, serializes that to XML, adds an enveloped XML-DSig signature and deserializes the
 * signed XML back into the proxy type before sending it. Errors go to erre.log, each write
 * replacing the file's previous contents, and many failures come back to the caller as a null
 * result.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;


namespace SUKL
{ 
	public class SuklLekarClass
    {
		#region Privatní atributy

		/// <summary>
		/// Used both as the root element namespace and as the default (empty-prefix) namespace when
		/// requests are serialized for signing, so the signed XML carries no extra prefixes.
		/// </summary>
		private string _namespace = "http://www.sukl.cz/erp/201704";

		/// <summary>
		/// Sent as Verze in every message header built by ZpravaDotaz.
		/// </summary>
		private string _verzeSukl = "202501A";
		private string _verzeSW = "Elratra_RRerp";

		/// <summary>
		/// Static, so every instance shares the configuration read in the constructor.
		/// </summary>
		private static LekarData _conf;
		/// <summary>
		/// Set by ZalozPredpis, ZrusPredpis and the print handler just before use; the
		/// request-building methods read it and assume it is already filled.
		/// </summary>
		private ErpData _erpData;
		private StringBuilder _log;
		/// <summary>
		/// Signing certificate loaded by SetLekar; it stays null if that load fails, and
		/// PodpisXmlSH256 then returns the XML unsigned.
		/// </summary>
		private X509Certificate _signX509 = null;

		#endregion Privatní atributy

		#region Konstruktory
		/// <summary>
		/// Private so that instances come only from GetInstanceErp. The steps run in order: TLS
		/// setting, configuration, SSL certificate check, then the proxy with credentials and
		/// client certificate.
		/// </summary>
		private SuklLekarClass()
		{
			if (DateTime.Now > new DateTime(2024, 12, 31))
			{
				_verzeSukl = "202501A";
			}

			// ServicePointManager is process-wide, so this limits every HTTPS connection in the
			// process to TLS 1.2, not just the register calls.
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
			if (ServicePointManager.SecurityProtocol != SecurityProtocolType.Tls12 && ServicePointManager.SecurityProtocol != SecurityProtocolType.Tls11)
			{
				_log = new StringBuilder();
				_log.AppendLine("SUKL.SuklLekarClass");
				_log.AppendLine("CHYBA - není správný TLS protokol: " + ServicePointManager.SecurityProtocol.ToString());
				File.WriteAllText("erre.log", _log.ToString());
			}

            // Must come before SSLCertifikat and SetLekar, which both read file names and
            // passwords from _conf.
            _conf = LekarData.GetInstance();

			// If the SSL certificate cannot be loaded, the constructor stops here and _erpService
			// is not assigned, so the proxy is not built with these settings.
			if (SSLCertifikat() == null) return;

			// Credentials = SetLekar() also loads the signing certificate into _signX509 as a side
			// effect.
			_erpService = new ErpLekar.CUERLekar
			{
				Url = _conf.UrlSukl,
				Credentials = SetLekar(),
				PreAuthenticate = true
			};

			//Nacteni certifikatu pro SSL
			_erpService.ClientCertificates.Add(SSLCertifikat());
		}

        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the instance exists, and
        /// the inner test stops two threads that both passed the outer test from each building one.
        /// </summary>
        public static SuklLekarClass GetInstanceErp()
        {
            if (_serviceErp == null)
            {
                lock (_serviceErpLock)
                {
                    if (_serviceErp == null)
                    {
                        _serviceErp = new SuklLekarClass();
                    }
                }
            }
            return _serviceErp;
        }

        /// <summary>
        /// The next GetInstanceErp call then builds a new instance, reloading configuration and
        /// certificates.
        /// </summary>
        public static bool ClearInstanceErp()
        {
            _serviceErp = null;
            return true;
        }

		#endregion Konstruktory

		#region Privatní metody

        /// <summary>
        /// Loads the TLS client certificate from a file beside the executable, named in _conf, with
        /// the configured password. A missing file or a load failure (logged as a wrong password)
        /// both give null after the message is written to erre.log.
        /// </summary>
        private X509Certificate SSLCertifikat()
		{
			string _cerName;
			string _cerHeslo;

			X509Certificate _return;

			_cerName = Application.StartupPath + "\\" + _conf.SuklCertifikát;
			_cerHeslo = _conf.SuklCertHeslo;

			if (File.Exists(_cerName))
			{
				try
				{
					_return = new X509Certificate(_cerName, _cerHeslo);
				}
				catch
				{
					_log = new StringBuilder();
					_log.AppendLine("SUKL.SuklLekarClass.SSLCertifikat");
					_log.AppendLine("Heslo k certifikátu není správné");
                    // The log is written in code page 852; the relative file name puts it in the
                    // current working directory, not necessarily beside the executable.
                    File.WriteAllText("erre.log", _log.ToString(), System.Text.Encoding.GetEncoding(852));
					_return = null;
				}
			}
			else
			{
				_log = new StringBuilder();
				_log.AppendLine("SUKL.SuklLekarClass.SSLCertifikat");
				_log.AppendLine("Certifikát pro zabezpečenou komunikaci SSL nebyl nalezen.");
                File.WriteAllText("erre.log", _log.ToString(), System.Text.Encoding.GetEncoding(852));
				return null;
			}
			return _return;
		}

        /// <summary>
        /// Both the network credential and the signing certificate are built inside one try. If the
        /// certificate load throws, the credential is already assigned and is still returned, while
        /// _signX509 stays null.
        /// </summary>
        private NetworkCredential SetLekar()
		{
			NetworkCredential _returnValue = null;
			//Značka konektoru - identifikátor a heslo
			try
			{
				_returnValue = new NetworkCredential(_conf.SuklIdentifikace, _conf.SuklPsw);

				_signX509 = new X509Certificate(Application.StartupPath + "\\" + _conf.LekarCertifikát, _conf.LekarCertHeslo);
			}
			catch
			{
				_log = new StringBuilder();
				_log.AppendLine("SUKL.SuklLekarClass.SetLekar");
				_log.AppendLine("Lékař nemá implementován certifikát, nebo nemá přístup do CÚ SUKL (špatně zadaný Sukl_identifikátor nebo Sukl_heslo) ");
                File.WriteAllText("erre.log", _log.ToString(), System.Text.Encoding.GetEncoding(852));
			}
			return _returnValue;
		}

		/// <summary>
		/// Maps the text state code from the data file to the register's enum; any unknown or null
		/// code falls back to PREDEPSANY. Example: "CASTECNE" gives CASTECNE_VYDANY.
		/// </summary>
		private ErpLekar.stav_elektronickeho_receptu StavErecptu(string stav)
		{
			ErpLekar.stav_elektronickeho_receptu _stav;

			switch (stav)
			{
				case "VYDANO":
					_stav = ErpLekar.stav_elektronickeho_receptu.PLNE_VYDANY;
					break;
				case "PRIPRAVA":
					_stav = ErpLekar.stav_elektronickeho_receptu.PRIPRAVOVANY;
					break;
				case "CASTECNE":
					_stav = ErpLekar.stav_elektronickeho_receptu.CASTECNE_VYDANY;
					break;
				case "NEDOKONCENO":
					_stav = ErpLekar.stav_elektronickeho_receptu.NEDOKONCENY_VYDEJ;
					break;
				case "PREDEPSANO":
					_stav = ErpLekar.stav_elektronickeho_receptu.PREDEPSANY;
					break;
				case "KESCHVALENI":
					_stav = ErpLekar.stav_elektronickeho_receptu.KE_SCHVALENI;
					break;
				case "ZAMITNUTO":
					_stav = ErpLekar.stav_elektronickeho_receptu.ZAMITNUTY;
					break;
				case "UZAVRENY":
					_stav = ErpLekar.stav_elektronickeho_receptu.UZAVRENY;
					break;
				default:
					_stav = ErpLekar.stav_elektronickeho_receptu.PREDEPSANY;
					break;
			}
			return _stav;
		}

		/// <summary>
		/// Maps the payment code to the register's enum; any other value, including null, becomes
		/// PACIENT.
		/// </summary>
		private ErpLekar.uhrada Uhrada(string _uhrada)
		{
			ErpLekar.uhrada _return;

			switch (_uhrada)
			{
				case "PACIENT":
					_return = ErpLekar.uhrada.PACIENT;
					break;
				case "ZAKLADNI":
					_return = ErpLekar.uhrada.ZAKLADNI;
					break;
				case "ZVYSENA":
					_return = ErpLekar.uhrada.ZVYSENA;
					break;
				default:
					_return = ErpLekar.uhrada.PACIENT;
					break;
			}

			return _return;
		}






        #endregion Privatní metody


        #region Public metody

        //Založení požadavku na PINg Rozhraní ERP
        public object GetPing()
        {
            // A ping carries only the message header. Any exception is logged together with its
            // full text and turned into a null result.
            try
            {
                return _erpService.AppPing(ZpravaNoDotaz());
            }
            catch (Exception ex)
            {
                _log = new StringBuilder();
                _log.AppendLine("SUKL.SuklLekarClass.GetPing");
                _log.AppendLine("Server CU SUKL je nedostupný, nebo Vám nejde internet");
                _log.AppendLine(ex.ToString());
                File.WriteAllText("erre.log", _log.ToString(), System.Text.Encoding.GetEncoding(852));
                return null;
            }
        }

		//Založení požadavku na Ping ZEP s kontrolou SSL
        public object GetPingZEP()
        {
            // No try here, so proxy or signing exceptions reach the caller; TestZEPSignature signs
            // the header so the server can check the signature chain.
            return _erpService.AppPingZEP(TestZEPSignature());
        }

	    //Založeni předpisu na CU SUKL
		// Vrací Objekt odpovedi na zaláženi ... zjištění pak lze pomocí iserror property
        public object ZalozPredpis()
        {
            try
            {
                // Fresh data is read for every call, and it must be in _erpData before
                // ZalozeniPredpisuSignature builds the document. A failure anywhere in building,
                // signing or sending is caught below and gives null with only the exception
                // message logged.
                _erpData = new ErpData();
                _erpData.ReadDatafromTxt();
                return _erpService.ZalozitPredpis(ZalozeniPredpisuSignature());
            }
            catch (Exception _ex)
            {
                _log = new StringBuilder();
                _log.AppendLine("Založit předpis");
                _log.AppendLine("Chyba založení předpisu");
                _log.AppendLine(_ex.Message.ToString());
                File.WriteAllText("erre.log", _log.ToString(), System.Text.Encoding.GetEncoding(852));
                return null;
            }
        }

        //Zrušení předpisu na CU SUKL
        // Vrací Objekt odpovedi na zaláženi ... zjištění pak lze pomocí iserror property
        public object ZrusPredpis()
        {
            // ReadErpDel supplies IDPodani and IDErp, which DokladZruseni sends as the
            // authorization ID and document ID. This method has no catch, so exceptions propagate.
            _erpData = new ErpData();
            _erpData.ReadErpDel();
            return _erpService.ZrusitPredpis(ZruseniPredpisuSignature());
        }

        //Tisk e-receptu na predtisknutém formuláři
        public void PrintErp()
        {
            // Printing is event-driven: Print() raises PrintPage once, and _print_PrintPage draws
            // the page.
            PrintDocument _print = new PrintDocument();

            _print.PrintPage += new PrintPageEventHandler(this._print_PrintPage);

            string[] _prnConf;

            _prnConf = PrnConfRead();
            // Field 1 of erre.prn names the printer; when the file is absent, malformed or the
            // field is empty, the system default printer is used.
            if (_prnConf != null && _prnConf[1] != string.Empty)
            {
                _print.PrinterSettings.PrinterName = _prnConf[1];
            }

            try
            {
                _print.Print();
            }
            catch (Exception _ex)
            {
                _log = new StringBuilder();
                _log.AppendLine("SUKL.SuklLekarClass.PrintErp");
                _log.AppendLine("Printer : ");
                _log.AppendLine(_ex.ToString());
                File.WriteAllText("erre.log", _log.ToString(), System.Text.Encoding.GetEncoding(852));
            }
        }

        /// <summary>
        /// Returns the first line of erre.prn split on '|', or null if the file is absent or the
        /// line does not have exactly 16 fields, as for an empty file.
        /// </summary>
        private string[] PrnConfRead()
        {
            string[] _retval = null;
            if (File.Exists(Application.StartupPath + "\\erre.prn"))
            {
                FileInfo _file;
                //nacteni konfigurace tisk

                _file = new FileInfo(Application.StartupPath + "\\erre.prn");

                char[] _splitter = "|".ToCharArray();

                StreamReader _r = new StreamReader(_file.FullName.ToString());
                string _radek1 = _r.ReadLine();
                _r.Close();

                // A file whose first line is null (empty file) is treated as an empty line, which
                // splits to one field and so fails the 16-field check.
                _retval = (_radek1 ?? string.Empty).Split(_splitter);
                if (_retval.Length != 16)
                {
                    return null;
                }
            }
            return _retval;
        }
        /// <summary>
        /// Draws one page: it reads the prescription data again, takes layout settings from
        /// erre.prn, prints a header and three lines per drug, then optionally a Code 128 barcode.
        /// Each line moves down by _dy + _fontSize; with defaults the Y position goes 20, 35, 50
        /// and so on.
        /// </summary>
        private void _print_PrintPage(object sender, PrintPageEventArgs e)
        {
            //nacteni definition

            _erpData = new ErpData();
            _erpData.ReadDatafromTxt();

            string _lineout = string.Empty;

            string _fontType = "Times New Roman";
            int _fontSize = 10;
            int _prnX = 20;
            int _prnY = 20;

            bool _prntBarCode = false;
            int _dy = 5;

            bool _isCode128 = false;
            int _prnVerze = 1;
            bool _usevertical = false;

            string[] _prnConf;

            ///načtení konfigurace tisku	
            if (File.Exists(Application.StartupPath + "\\erre.prn"))
            {
                _prnConf = PrnConfRead();//nacteni dat z filu

                if (_prnConf != null)
                {
                    // The installed-font search runs only when field 3 names a font, so _isCode128
                    // can become true, and a barcode can print, only in that case.
                    if (_prnConf[3] != string.Empty)
                    {
                        InstalledFontCollection _installedFonts = new InstalledFontCollection();

                        foreach (FontFamily _font in _installedFonts.Families)
                        {
                            if (_font.Name == _prnConf[3])
                            {
                                // The requested font is taken only if an installed family has
                                // exactly that name; otherwise Times New Roman stays.
                                _fontType = _prnConf[3];
                            }

                            if (_font.Name == "Code 128")
                            {
                                _isCode128 = true;
                            }
                        }
                    }
                    try
                    {
                        // Values at or below each threshold keep the default. Example: size "12"
                        // gives 12, size "5" keeps 10. A non-numeric field throws, and the empty
                        // catch keeps the settings already applied while the later ones stay at
                        // their defaults.
                        if (Convert.ToInt32(_prnConf[5]) > 6)
                        {
                            _fontSize = Convert.ToInt32(_prnConf[5]);
                        }
                        if (Convert.ToInt32(_prnConf[7]) > 10)
                        {
                            _prnX = Convert.ToInt32(_prnConf[7]);
                        }
                        if (Convert.ToInt32(_prnConf[9]) > 10)
                        {
                            _prnY = Convert.ToInt32(_prnConf[9]);
                        }
                        // Convert.ToBoolean accepts only "True"/"False" text (case-insensitive);
                        // anything else throws into the same empty catch.
                        if (Convert.ToBoolean(_prnConf[11]))
                        {
                            _prntBarCode = Convert.ToBoolean(_prnConf[11]);
                        }
                        if (Convert.ToInt32(_prnConf[13]) > 1)
                        {
                            _prnVerze = Convert.ToInt32(_prnConf[13]);
                        }

                        if (Convert.ToBoolean(_prnConf[15]))
                        {
                            _usevertical = Convert.ToBoolean(_prnConf[15]);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            // ReadMsg's value is printed here and again encoded as the barcode below.
            _lineout = "ZP " + _erpData.PacientZP + "       E-Recept : " + _erpData.ReadMsg();
            e.Graphics.DrawString(_lineout, new Font(_fontType, _fontSize), new SolidBrush(System.Drawing.Color.Black), _prnX, _prnY);

            _prnY = _prnY + _dy + _fontSize;
            _lineout = _erpData.PacientJmeno + " " + _erpData.PacientPrijmeni;
            e.Graphics.DrawString(_lineout, new Font(_fontType, _fontSize), new SolidBrush(System.Drawing.Color.Black), _prnX, _prnY);

            _lineout = _erpData.PacientRC;

            _prnY = _prnY + _dy + _fontSize;

            e.Graphics.DrawString(_lineout, new Font(_fontType, _fontSize), new SolidBrush(System.Drawing.Color.Black), _prnX, _prnY);

			// The printed date is today's date at print time, not ERPVystaveno.
			_lineout = "-------------------Vystaveno : " + DateTime.Now.ToString("dd.MM.yyyy");


			_prnY = _prnY + _dy + _fontSize;
			e.Graphics.DrawString(_lineout, new Font(_fontType, _fontSize), new SolidBrush(System.Drawing.Color.Black), _prnX, _prnY);

			_prnY = _prnY + _dy + _fontSize;

			// Drawing continues down the page with no page-break handling; every item goes to this
			// single page.
			foreach (ErpDataLekItem _lp in _erpData.LekyErp.Items)
			{
				_lineout = _lp.Nazev;

				e.Graphics.DrawString(_lineout, new Font(_fontType, _fontSize), new SolidBrush(System.Drawing.Color.Black), _prnX, _prnY);
				_prnY = _prnY + _dy + _fontSize;

				_lineout = "Forma/Síla/Balení : " + _lp.Forma + " / " + _lp.Sila + " / " + _lp.Baleni;

				e.Graphics.DrawString(_lineout, new Font(_fontType, _fontSize), new SolidBrush(System.Drawing.Color.Black), _prnX, _prnY);
				_prnY = _prnY + _dy + _fontSize;

				_lineout = "Množství : " + _lp.Mnozstvi.ToString();

				e.Graphics.DrawString(_lineout, new Font(_fontType, _fontSize), new SolidBrush(System.Drawing.Color.Black), _prnX, _prnY);
				_prnY = _prnY + _dy + _fontSize;
			}

			//tisk carovy kód 128
			if (_prntBarCode && _isCode128)
			{
				try
				{
					// Print version picks the barcode font size: 1 or less gives 36, 2 gives 48, 3
					// or more gives 60.
					int _barcodeFontSize = 36;

					if (_prnVerze < 2)
					{
						_barcodeFontSize = 36; //velky
					}
					else if (_prnVerze == 2)
					{
						_barcodeFontSize = 48;//stredni
					}
					else if (_prnVerze > 2)
					{
						_barcodeFontSize = 60; //maly
					}

					// BarcodeConverter128 produces the character string that the "Code 128" font
					// renders as bars.
					_lineout = SUKL.BarcodeConverter128.StringToBarcode(_erpData.ReadMsg());
					// With the vertical flag the text runs top to bottom from the same starting
					// point instead of left to right.
					if (_usevertical)
					{
						StringFormat _format = new StringFormat();
						_format.FormatFlags = StringFormatFlags.DirectionVertical;
						e.Graphics.DrawString(_lineout, new Font("Code 128", _barcodeFontSize, FontStyle.Regular),
							new SolidBrush(System.Drawing.Color.Black), _prnX, _prnY, _format);
					}
					else
					{
						e.Graphics.DrawString(_lineout, new Font("Code 128", _barcodeFontSize, FontStyle.Regular),
							new SolidBrush(System.Drawing.Color.Black), _prnX, _prnY);
					}
				}
				catch
				{
				}
			}
		}


		//Zruší předpis v CU SUKL
		private ErpLekar.zruseni_dokladu_dotaz_type ZruseniPredpisuDotaz()
		{
			// Cancellation request: a cancellation document plus a new message header.
			var _z = new ErpLekar.zruseni_dokladu_dotaz_type()
			{
				Doklad = DokladZruseni(),
				Zprava = ZpravaDotaz()
			};

			return _z;
		}

		//Zruší předpis v CU SUKL
		private ErpLekar.zruseni_dokladu_doklad_dotaz_type DokladZruseni()
		{
			// The cancellation date is today's date, and the reason is the fixed text "Chybně
			// předepsáno".
			var _d = new ErpLekar.zruseni_dokladu_doklad_dotaz_type()
			{
				DatumZruseni = DateTime.Now.Date,
				DuvodZruseni = "Chybně předepsáno",
				Pracoviste = _conf.LekarPracoviste,
				Uzivatel = _conf.SuklIdentifikace,
				AutorizacniID = _erpData.IDPodani,
                ID_Dokladu = _erpData.IDErp
			};

			return _d;
		}

		//Doklad pro založení předpisu v CU SUKL
		private ErpLekar.zalozeni_predpisu_erp_doklad_dotaz_type DokladDotaz()
		{
			// Builds the prescription document from _erpData. Optional fields get their *Specified
			// flag set only when they carry a value, so that XmlSerializer omits the rest.
			var _d = new ErpLekar.zalozeni_predpisu_erp_doklad_dotaz_type()
			{
				Predepisujici = Predepisujici(),
				Pacient = Pacient()
			};

			//modry pruh 1.1.2022 povinný uvest - cannot be null
            if (DateTime.Now > new DateTime(2021, 12, 31) && _erpData.ModryPruh)
			{
				// Set only when ModryPruh is true, so a false value is left out of the request.
				_d.ModryPruhSpecified = true;
				_d.ModryPruh = _erpData.ModryPruh;
			}

			if (_erpData.DoporucujiciICP != string.Empty)
			{
				// The recommending doctor block is added only when an ICP is present.
				_d.Doporucujici = Doporucujici();
			}
			if (_erpData.Akutni)
			{
				_d.AkutniSpecified = true;
				_d.Akutni = _erpData.Akutni;
			}
			_d.DatumVystaveni = _erpData.ERPVystaveno.Date;
			// Repeat counts of 1 or less are sent as not specified; for example, 3 is sent with
			// Opakovani = 3.
			if (_erpData.Opakovani <= 1)
			{
				_d.OpakovaniSpecified = false;
				_d.Opakovani = 1;
			}
			else
			{
				_d.OpakovaniSpecified = true;
				_d.Opakovani = _erpData.Opakovani;
			}

			_d.PlatnostDo = _erpData.ERPPlatiDo.Date;

			if (_erpData.Pozn.Length > 0)
			{
				_d.Pozn = _erpData.Pozn;

				// The first character of the note marks the doctor alert: "*" gives
				// PRISTI_NAVSTEVA, "#" gives BEZODKLADNE, and any other note sends none. The
				// Length check above keeps Substring from throwing on an empty note.
				if (_erpData.Pozn.Substring(0, 1) == "*")
				{
					_d.UpozornitLekareSpecified = true;
					_d.UpozornitLekare = UpozornitLekare("*");
				}

				if (_erpData.Pozn.Substring(0, 1) == "#")
				{
					_d.UpozornitLekareSpecified = true;
					_d.UpozornitLekare = UpozornitLekare("#");
				}
			}

			if (_erpData.Rodina)
			{
				_d.RodinaSpecified = true;
				_d.Rodina = _erpData.Rodina;
			}

			// "NEZADANO" leaves insurance type unspecified; any other unlisted code is sent as
			// VEREJNE.
			if (_erpData.DruhPojisteni != "NEZADANO")
			{
				_d.DruhPojisteniSpecified = true;

				switch (_erpData.DruhPojisteni)
				{
					case "VEREJNE":
						_d.DruhPojisteni = ErpLekar.druh_pojisteni.VEREJNE;
						break;
					case "EU":
						_d.DruhPojisteni = ErpLekar.druh_pojisteni.POJISTENI_EU;
						break;
					case "SMLUVNI":
						_d.DruhPojisteni = ErpLekar.druh_pojisteni.SMLUVNI_PRIPOJISTENI;
						break;
					case "CESTOVNI":
						_d.DruhPojisteni = ErpLekar.druh_pojisteni.CESTOVNI_PRIPOJISTENI;
						break;
					default:
						_d.DruhPojisteni = ErpLekar.druh_pojisteni.VEREJNE;
						break;
				}
			}

			_d.Stav = StavErecptu(_erpData.StavERP);


			// Drug items are built last.
			_d.PLP = Leky();

			return _d;
		}

		//Predepisovane leky
		private ErpLekar.ulozeni_predepsany_lp_erp_type[] Leky()
		{
			//pole pro vrat predepsanych leků
			ErpLekar.ulozeni_predepsany_lp_erp_type[] _leky = new ErpLekar.ulozeni_predepsany_lp_erp_type[_erpData.LekyErp.Items.Count];

			// Index into the array, which is sized to the item count, so each item fills one slot
			// in order.
			int _num = 0;	

			foreach (ErpDataLekItem _l in _erpData.LekyErp.Items)
			{
				_leky[_num] = new ErpLekar.ulozeni_predepsany_lp_erp_type();
 				{
					// Empty text fields are left unset (null) so they are omitted from the XML.
					if (_l.Diagnoza != string.Empty)
					{			
						_leky[_num].Diagnoza = _l.Diagnoza;
					}

					_leky[_num].Mnozstvi = _l.Mnozstvi;
					_leky[_num].Navod = _l.Davkovani;
					_leky[_num].ID_LP_Zdroj = _l.IDLPZdroj.ToString();

					if (_l.Nezamenovat)
					{
						_leky[_num].NezamenovatSpecified = true;
						_leky[_num].Nezamenovat = _l.Nezamenovat;
					}
					if (_l.Prekroceni)
					{
						_leky[_num].PrekroceniSpecified = true;
						_leky[_num].Prekroceni = _l.Prekroceni;
					}

					_leky[_num].Uhrada = Uhrada(_l.Uhrada);

					if (_l.ZadankaZP > 0)
					{
						_leky[_num].ZadankaZP = _l.ZadankaZP.ToString();
					}

					// TypLeku picks which of the four drug shapes is filled. HVLPR is a registered
					// product with SUKL code and ATC; HVLPN and INN send name, form, strength and
					// package; any other value, including an empty one, is treated as IPLP.
					if (_l.TypLeku == "HVLPR")
					{
						_leky[_num].HVLPReg = new ErpLekar.hvlp_type()
						{
							Kod = _l.KodSukl,
							ATC = _l.Atc,
							Nazev = _l.Nazev
						};

						if (_l.Sila != string.Empty)
						{
							_leky[_num].HVLPReg.Sila = _l.Sila;
						}
						if (_l.Forma != string.Empty)
						{
							_leky[_num].HVLPReg.Forma = _l.Forma;
						}
						if (_l.Baleni != string.Empty)
						{
							_leky[_num].HVLPReg.Baleni = _l.Baleni;
						}
					}
					else if (_l.TypLeku == "HVLPN")
					{
						_leky[_num].HVLPNereg = new ErpLekar.hvlp_type()
						{
							Nazev = _l.Nazev,
							Forma = _l.Forma,
							Sila = _l.Sila,
							Baleni = _l.Baleni
						};
					}
					else if (_l.TypLeku == "INN")
					{
						_leky[_num].INN = new ErpLekar.inn_predpis_type()
						{
							Nazev = _l.Nazev,
							Forma = _l.Forma,
							Sila = _l.Sila,
							Baleni = _l.Baleni
						};
					}
					else //IPLP
					{
						// IPLP ingredients are read from a file only when that file exists beside
						// the executable; otherwise Slozka stays null.
						_leky[_num].IPLP = new ErpLekar.iplp_predpis_type()
						{
							Nazev = _l.Nazev
						};

						if (_l.MSSoubor != string.Empty)
						{
							if (File.Exists(Application.StartupPath + "\\" + _l.MSSoubor))
							{
								_leky[_num].IPLP.Slozka = SlozkyMS(_l.MSSoubor);
							}
						}
						if (_l.MSPostupPripravy != string.Empty)
						{
							_leky[_num].IPLP.PostupPripravy = _l.MSPostupPripravy;
						}
						else
						{
							_leky[_num].IPLP.PostupPripravy = "-"; //musí vždy něco být - cannot  be empty pokud tam bude rovina - pojede to
						}
					}
				}
				_num++;
			}

			return _leky;
		}

		/// <summary>
		/// Reads the ingredient file (code page 852), one ingredient per line as
		/// name|amount|unit|code. Each line needs at least four fields; a shorter line throws,
		/// which ZalozPredpis catches and logs.
		/// </summary>
		private ErpLekar.slozka_iplp_predpis_type[] SlozkyMS(string souborMS)
		{
			FileInfo _file;

			_file = new FileInfo(Application.StartupPath + "\\" + souborMS);

			char[] _splitter = "|".ToCharArray();

			StreamReader _r = new StreamReader(_file.FullName.ToString(), System.Text.Encoding.GetEncoding(852));

			string line;
			ArrayList _slozky = new ArrayList();

			// Lines are gathered first so that the result array can be sized to the line count.
			while ((line = _r.ReadLine()) != null)
			{
				_slozky.Add(line);
			}
			_r.Close();

			ErpLekar.slozka_iplp_predpis_type[] _iplpSlozky = new ErpLekar.slozka_iplp_predpis_type[_slozky.Count];

			for (int _i = 0; _i < _slozky.Count; _i++)
			{
				string[] _ret = _slozky[_i].ToString().Split(_splitter);
				ErpLekar.slozka_iplp_predpis_type _l = new ErpLekar.slozka_iplp_predpis_type();

				_l.Nazev = _ret[0];
				// A decimal comma is read as a point, whatever the culture. Example: "1,5" becomes 1.5.
				_l.Mnozstvi = Convert.ToDecimal(_ret[1].Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);

				// "G" in any case means grams, and the 7-character code is a raw material; any
				// other unit means pieces, and the code is a registered product. A code of another
				// length is ignored.
				if (_ret[2].ToUpper() == "G")
				{
					_l.Jednotka = ErpLekar.jednotka.g;

					if (_ret[3].Length == 7)
					{
						_l.Surovina = _ret[3];
					}
				}
				else
				{
					_l.Jednotka = ErpLekar.jednotka.ks;
					if (_ret[3].Length == 7)
					{
						_l.HVLPReg = _ret[3];
					}
				}
				_iplpSlozky[_i] = _l;
			}
			return _iplpSlozky;
		}

		/// <summary>
		/// Only "*" gives PRISTI_NAVSTEVA; every other input gives BEZODKLADNE.
		/// </summary>
		private ErpLekar.upozornit_lekare UpozornitLekare(string _u)
		{
			ErpLekar.upozornit_lekare _p = ErpLekar.upozornit_lekare.PRISTI_NAVSTEVA;
			if (_u == "*")
			{
				_p = ErpLekar.upozornit_lekare.PRISTI_NAVSTEVA;
			}
			else
			{
				_p = ErpLekar.upozornit_lekare.BEZODKLADNE;
			}
			return _p;
		}

		/// <summary>
		/// Builds the recommending doctor and provider from the Doporucujici* fields of _erpData.
		/// </summary>
		private ErpLekar.ulozeni_doporucujici_type Doporucujici()
		{
			ErpLekar.ulozeni_doporucujici_type _d = new ErpLekar.ulozeni_doporucujici_type();

			_d.Jmeno = new ErpLekar.jmeno_osoby_type();
			_d.Odbornost = _erpData.DoporucujiciOdbornost;
			_d.PZS = new ErpLekar.doporucujici_poskytovatel_type();

			_d.Jmeno.Jmena = _erpData.DoporucujiciJmeno;
			_d.Jmeno.Prijmeni = _erpData.DoporucujiciPrijmeni;
			_d.PZS.ICP = _erpData.DoporucujiciICP;
			_d.PZS.Nazev = _erpData.DoporucujiciNazev;
			_d.PZS.Telefon = _erpData.DoporucujiciTelefon;

			return _d;
		}

		/// <summary>
		/// Prescriber identity comes from configuration, not from the data file, so every request
		/// from this workstation names the same doctor and workplace.
		/// </summary>
		private ErpLekar.ulozeni_predepisujici_type Predepisujici()
		{
			ErpLekar.ulozeni_predepisujici_type _p = new ErpLekar.ulozeni_predepisujici_type()
			{
				ICP = _conf.LekarICP,
				Lekar = _conf.SuklIdentifikace,
				Odbornost = _conf.LekarOdbornost,
				PZS = _conf.LekarPracoviste,
				Telefon = _conf.LekarTelefon
			};

			// After a fixed cutoff date the region code is added as well.
			if (DateTime.Now > new DateTime(2022, 1, 1))
			{
				_p.KrajKod = _conf.KrajKod;
			}

			return _p;
		}

		/// <summary>
		/// Patient identity and address come from _erpData; the birth date is always sent as
		/// specified.
		/// </summary>
		private ErpLekar.ulozeni_pacient_type Pacient()
		{
			ErpLekar.ulozeni_pacient_type _pacient = new ErpLekar.ulozeni_pacient_type()
			{
				CP = _erpData.PacientRC,
				ZP = _erpData.PacientZP,
                Totoznost = new ErpLekar.totoznost_type(),
			};

			_pacient.Totoznost.DatumNarozeni = _erpData.PacientNarozen.Date;
			_pacient.Totoznost.DatumNarozeniSpecified = true;
			_pacient.Totoznost.Jmeno = new ErpLekar.jmeno_osoby_type() 
			{
				Jmena = _erpData.PacientJmeno,
				Prijmeni = _erpData.PacientPrijmeni
			};

			_pacient.Totoznost.Adresa = new ErpLekar.adresa_type()
			{
				NazevObce = _erpData.PacientNazevObce,
				NazevUlice = _erpData.PacientNazevUlice,
				CisloOrientacni = _erpData.PacientCisOr,
				PSC = _erpData.PacientPSC
			};

			// A phone is sent only if it is longer than 8 characters and parses as a decimal.
			// Example: "603123456" is sent, "12345678" is not. When it is sent, notification is
			// switched on and ends as SMS.
			if (_erpData.PacientTelefon.Length > 8)
			{
				decimal _ph;

				if (decimal.TryParse(_erpData.PacientTelefon, out _ph))
				{
					_pacient.Telefon = _erpData.PacientTelefon;

					_pacient.NotifikaceSpecified = true;
					_pacient.Notifikace = ErpLekar.notifikace.EMAIL;
					_pacient.Notifikace = ErpLekar.notifikace.SMS;

				}
			}

			// The contact address is sent only when it is non-empty.
			if (_erpData.PacientKontaktniAdresa.Length > 0)
			{
				_pacient.KontaktniAdresa = _erpData.PacientKontaktniAdresa;
			}

			return _pacient;
		}

		/// <summary>
		/// Header is built before the document, so Odeslano is stamped before the data is
		/// assembled.
		/// </summary>
		private ErpLekar.zalozeni_predpisu_erp_dotaz_type ZalozeniPredpisuDotaz()
		{
			var _z = new ErpLekar.zalozeni_predpisu_erp_dotaz_type()
			{
				Zprava = ZpravaDotaz(),
				Doklad = DokladDotaz()
			};

			return _z;
		}

		/// <summary>
		/// Wrapper holding only a header, used for the plain ping.
		/// </summary>
		private ErpLekar.zprava_bez_dotaz_type ZpravaNoDotaz()
		{
			var _z = new ErpLekar.zprava_bez_dotaz_type()
			{
				Zprava = ZpravaDotaz()
			};

			return _z;
		}

		/// <summary>
		/// Header-only wrapper for the signed ZEP ping.
		/// </summary>
		private ErpLekar.zprava_zep_dotaz_type ZpravaDotazZEP()
		{
			ErpLekar.zprava_zep_dotaz_type _z = new ErpLekar.zprava_zep_dotaz_type()
			{
				Zprava = ZpravaDotaz()
			};
			return _z;
		}

		//Zprava obecna
		private ErpLekar.zprava_dotaz_type ZpravaDotaz()
		{
			// Each call makes a new uppercase GUID, so every request, including a retry, has its
			// own message ID.
			var _z = new ErpLekar.zprava_dotaz_type()
			{
				Odeslano = DateTime.Now,
				ID_Zpravy = Guid.NewGuid().ToString().ToUpper(),
				SW_Klienta = _verzeSW,
				Verze = _verzeSukl
			};

			return _z;
		}




		//Zruší předpis v CU SUKL
		private ErpLekar.zruseni_dokladu_dotaz_type ZruseniPredpisuSignature()
		{
            // Serialize, sign, deserialize: the root name and namespace must match what the server
            // expects for this operation, because the signature covers the whole serialized
            // document.
            XmlRootAttribute xRoot = new XmlRootAttribute();
            xRoot.ElementName = "ZruseniPredpisuDotaz";
            xRoot.Namespace = _namespace;

            // The same serializer is used in both directions, so the signed text maps back to the
            // same type.
            XmlSerializer _FormatterReq = new XmlSerializer(typeof(ErpLekar.zruseni_dokladu_dotaz_type), xRoot);

            // No indentation and no declaration keep the signed text free of whitespace and
            // headers that the proxy would not send again.
            XmlWriterSettings _xmlSettings = new XmlWriterSettings()
            {
                Encoding = Encoding.UTF8,
                Indent = false,
                OmitXmlDeclaration = true
            };

            string _res = null;

            using (System.IO.StringWriter Output = new System.IO.StringWriter())
            {
                using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(Output, _xmlSettings))
                {
                    var ns = new XmlSerializerNamespaces();
                    // The empty prefix makes the register namespace the default one, so elements
                    // are written without a prefix.
                    ns.Add("", _namespace);


                    _FormatterReq.Serialize(writer, ZruseniPredpisuDotaz(), ns);
                }

                _res = Output.ToString();
            }

            // The signed text is deserialized back into the proxy type so the web-service call can
            // send it. The Signature element maps to the proxy type's Signature member, so it
            // reaches the server unchanged.
            using (TextReader _tr = new StringReader(PodpisXmlSH256(_res, _signX509)))
            {
                return (ErpLekar.zruseni_dokladu_dotaz_type)_FormatterReq.Deserialize(_tr);
            }
        }

		//Založit předpis v CU SUKL
		private ErpLekar.zalozeni_predpisu_erp_dotaz_type ZalozeniPredpisuSignature()
		{
            // Same serialize-sign-deserialize sequence as the cancellation, with the
            // ZalozeniPredpisuDotaz root.
            XmlRootAttribute xRoot = new XmlRootAttribute();
            xRoot.ElementName = "ZalozeniPredpisuDotaz";
            xRoot.Namespace = _namespace;

            XmlSerializer _FormatterReq = new XmlSerializer(typeof(ErpLekar.zalozeni_predpisu_erp_dotaz_type), xRoot);

            XmlWriterSettings _xmlSettings = new XmlWriterSettings()
			{
				Encoding = Encoding.UTF8,
				Indent = false,
				OmitXmlDeclaration = true
			};

            string _res = null;

            using (System.IO.StringWriter Output = new System.IO.StringWriter())
            {
                using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(Output, _xmlSettings))
                {
                    var ns = new XmlSerializerNamespaces();
                    ns.Add("", _namespace);


                    _FormatterReq.Serialize(writer, ZalozeniPredpisuDotaz(), ns);
                }

                _res = Output.ToString();
            }

            using (TextReader _tr = new StringReader(PodpisXmlSH256(_res, _signX509)))
            {
                return (ErpLekar.zalozeni_predpisu_erp_dotaz_type)_FormatterReq.Deserialize(_tr);
            }
        }

		//Ping ZEP - test certifikatu a zabezpečení
		private ErpLekar.zprava_zep_dotaz_type TestZEPSignature()
		{
			// Same sequence with the AppPingZEPDotaz root and a header-only body.
			XmlRootAttribute xRoot = new XmlRootAttribute();
			xRoot.ElementName = "AppPingZEPDotaz";
			xRoot.Namespace = _namespace;

			XmlSerializer _FormatterReq = new XmlSerializer(typeof(ErpLekar.zprava_zep_dotaz_type), xRoot);

			XmlWriterSettings _xmlSettings = new XmlWriterSettings()
			{
				Encoding = Encoding.UTF8,
				Indent = false,
				OmitXmlDeclaration = true
			};

			string _res = null;

			using (System.IO.StringWriter Output = new System.IO.StringWriter())
			{
				using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(Output, _xmlSettings))
				{
					var ns = new XmlSerializerNamespaces();
					ns.Add("", _namespace);


					_FormatterReq.Serialize(writer, ZpravaDotazZEP(), ns);
				}

				_res = Output.ToString();
			}

			using (TextReader _tr = new StringReader(PodpisXmlSH256(_res, _signX509)))
			{
				return (ErpLekar.zprava_zep_dotaz_type)_FormatterReq.Deserialize(_tr);
			}
		}

		/// <summary>
		/// Slouzi k podepsani XML zpravy SHA 256
		/// </summary>
		private string PodpisXmlSH256(string xmlString, X509Certificate _cert)
		{
			// Replaces any earlier log text, so erre.log gets only this method's messages if it
			// writes.
			_log = new StringBuilder();

			XmlDocument doc = new XmlDocument();

			// Whitespace is preserved so that the digest is computed over exactly the serialized
			// text.
			doc.PreserveWhitespace = true;

			doc.LoadXml(xmlString);

			// A null certificate is logged here and the XML goes back unsigned, so the register
			// answers with a SOAP fault that the caller logs.
			if (_cert == null)
			{
				_log.AppendLine("SUKL.SuklLekarClass.PodpisXML");
				_log.AppendLine("Chyba při podepisování XML zprávy.");
				_log.AppendLine("Nebyl předán certifikát.");
				_log.AppendLine("Zkontrolujte, zda máte nainstalovány aktualizace WINDOWS");

                File.WriteAllText("erre.log", _log.ToString(), System.Text.Encoding.GetEncoding(852));
				return xmlString;
			}

			//zacatek pres podepsani
			X509Certificate2 _cert2 = new X509Certificate2(_cert);

			SignedXml signedXml = new SignedXml(doc);

			// Signs with RSA-SHA256 and inclusive C14N canonicalization of SignedInfo.
			signedXml.SigningKey = _cert2.PrivateKey;
			signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
			signedXml.SignedInfo.CanonicalizationMethod = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315";

			Reference reference = new Reference();
			// An empty URI makes the reference cover the whole document.
			reference.Uri = "";

			reference.DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256";

			XmlDsigC14NTransform _conT = new XmlDsigC14NTransform();
			// The reference declares the enveloped-signature transform. Because the Signature
			// element is appended only after ComputeSignature, the digest covers the document
			// without it, which is what that transform gives back when the server verifies.
			_conT.Algorithm = "http://www.w3.org/2000/09/xmldsig#enveloped-signature";
			reference.AddTransform(_conT);

			signedXml.AddReference(reference);

			// Create a new KeyInfo object
			KeyInfo keyInfo = new KeyInfo();

			// Load the certificate into a KeyInfoX509Data object and add it to the KeyInfo object.
			KeyInfoX509Data _kiData = new KeyInfoX509Data();
			// KeyInfo carries the certificate, its issuer and serial number, and the RSA public
			// key, so the server can identify and check the signer.
			_kiData.AddCertificate(_cert);
			_kiData.AddIssuerSerial(_cert.Issuer, _cert.GetSerialNumberString());
			keyInfo.AddClause(_kiData);

			keyInfo.AddClause(new RSAKeyValue((RSA)_cert2.PublicKey.Key));

			// Add the KeyInfo object to the SignedXml object.
			signedXml.KeyInfo = keyInfo;

			try
			{
				// On failure here the catch logs likely certificate causes and the document goes
				// back unsigned.
				signedXml.ComputeSignature();

				// Append the element to the XML document.
				XmlElement xmlDigitalSignature = signedXml.GetXml(); //into signed xml
				// ImportNode is needed because GetXml returns an element owned by another
				// document; the signature becomes the last child of the root.
				doc.DocumentElement.AppendChild(doc.ImportNode(xmlDigitalSignature, true));
			}
			catch
			{
				_log.AppendLine("SUKL.SuklLekarClass.PodpisXML");
				_log.AppendLine("Chyba při podepisování XML zprávy");
				_log.AppendLine("Certifikát zřejmě nepoužívá správné šifrování je přenesen z WIN XP, VISTA či LINUX");
				_log.AppendLine("Lze vyřešit programem IcaPfxTool.exe (od 1.certifikační autority)");
				_log.AppendLine("Pokud nepomůže IcaPfxTool, zkontrolujte zda opravdu máte Framework 4.6.2 .");
				_log.AppendLine("U WIN 7 zkontrolujte zda máte instalovány aktualizace WINDOWS");
                File.WriteAllText("erre.log", _log.ToString(), System.Text.Encoding.GetEncoding(852));
			}

			// The signed or, after a failure, unsigned XML as text.
			return doc.InnerXml;
		}
		#endregion Privatní metody

		#region Private Atributy
		/// <summary>
		/// The shared instance handed out by GetInstanceErp and cleared by ClearInstanceErp.
		/// </summary>
		private static SuklLekarClass _serviceErp = null;
        /// <summary>
        /// Lock object for the double-checked creation in GetInstanceErp.
        /// </summary>
        private static object _serviceErpLock = new Object();

		/// <summary>
		/// Static proxy shared by all instances; the constructor assigns it only after the SSL
		/// certificate has loaded.
		/// </summary>
		private static ErpLekar.CUERLekar _erpService;

		#endregion Private atributy

	}
}
