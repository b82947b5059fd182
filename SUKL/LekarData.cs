/*
 * Holds the workstation configuration: certificate files and passwords, access credentials,
 * prescriber details, target URL and region code. GetInstance creates one shared instance on its
 * first call and loads it through ReadConfig. ReadConfig prefers the encoded erre.cry. Otherwise
 * it loads the plain erre.cfg and replaces it with an encoded erre.cry via CryptConfig. NapnitConf
 * assigns the '|'-separated fields, and Decrypt exactly reverses the byte shifts of CryptConfig.
 * When loading fails, the field defaults remain and erre.log is overwritten.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Globalization;

namespace SUKL
{
    public class LekarData
    {
        /// <summary>
        /// Shared instance returned by GetInstance. It stays null until the first call.
        /// </summary>
        private static LekarData _lekarData = null;

        /// <summary>
        /// These defaults remain when no usable config is loaded: two certificate file names, empty
        /// strings for most settings, and CZ000 for the region.
        /// </summary>
        private string _suklCertifikat = "SuklCertifikat.p12";
        private string _lekarCertifikat = "LekarCertifikat.pfx";
        private string _suklCertHeslo = "";
        private string _lekarCertHeslo = "";
        private string _suklIdentifikace = "";
        private string _suklPsw = "";
        private string _lekarIdentifikator = "";
        private string _lekarTelefon = "";
        private string _lekarICP = "";
        private string _lekarPracoviste = "";
        private string _lekarOdbornost = "";
        private string _swklienta = "";
        private string _urlSukl = "";
        private string _kraj = "CZ000";
        /// <summary>
        /// These stay null unless the config line has a 16th or 17th field.
        /// </summary>
        private string _odb_ome;
        private string _email;
        private StringBuilder _log;

        #region Načtení dat
        /// <summary>
        /// Factory method - volání je SUKL.LekarData.GetInstance()
        /// </summary>
        /// <returns>Interní objec třídy SUKL.LekarData</returns>
        public static LekarData GetInstance()
        {
            // The config files are read only on the first call. Later calls return the same object
            // even if the files changed, unless ReadConfig is called on it again.
            if (_lekarData == null)
            {
                _lekarData = new LekarData();
                _lekarData.ReadConfig();
            }
            return _lekarData;
        }
        /// <summary>
        /// Reverses CryptConfig. The text is converted to code page 852 bytes, then 16 is
        /// subtracted at even positions (counted from 0) and 32 at odd ones, wrapping modulo 256
        /// through the byte cast. For example, byte 90 becomes 74 at position 0 and 58 at position
        /// 1.
        /// </summary>
        private string Decrypt(string _cstring)
        {
            // Dekodování hesla v Config souboru:
            Encoding DosEncoding = Encoding.GetEncoding(852);
            Encoding unicodeEncoding = Encoding.Unicode;
            byte[] AR1 = unicodeEncoding.GetBytes(_cstring);
            byte[] AR2 = Encoding.Convert(unicodeEncoding, DosEncoding, AR1);
            bool addA = true;
            for (int i = 0; i < AR2.Length; i++)
            {
                if (addA)
                {
                    byte b = (byte)(AR2[i] - 16);
                    AR2[i] = b;
                    addA = false;
                }
                else
                {
                    AR2[i] = (byte)(AR2[i] - 32);
                    addA = true;
                }
            }
            // Code page 852 is single-byte, so each character matches one byte and the even/odd
            // positions line up with those CryptConfig used.
            byte[] AR3 = Encoding.Convert(DosEncoding, unicodeEncoding, AR2);
            char[] unicodeChars = new char[unicodeEncoding.GetCharCount(AR3, 0, AR3.Length)];
            unicodeEncoding.GetChars(AR3, 0, AR3.Length, unicodeChars, 0);

            return new string(unicodeChars);
        }

        /// <summary>
        /// Applies the opposite shifts, +16 at even positions and +32 at odd ones. The result is
        /// written to erre.cry in code page 852, then erre.cfg is deleted, so the plain file exists
        /// only until its first load.
        /// </summary>
        private void CryptConfig(string radek)
        {
            // Kodování hesla v Config souboru:
            Encoding DosEncoding = Encoding.GetEncoding(852);
            Encoding unicodeEncoding = Encoding.Unicode;

            byte[] AR1 = unicodeEncoding.GetBytes(radek);

            byte[] AR2 = Encoding.Convert(unicodeEncoding, DosEncoding, AR1); //prevedeme na Dos

            bool addA = true;

            for (int i = 0; i < AR2.Length; i++)
            {
                if (addA)
                {
                    byte b = (byte)(AR2[i] + 16);
                    AR2[i] = b;
                    addA = false;
                }
                else
                {
                    AR2[i] = (byte)(AR2[i] + 32);
                    addA = true;
                }
            }
            byte[] AR3 = Encoding.Convert(DosEncoding, unicodeEncoding, AR2);

            char[] unicodeChars = new char[unicodeEncoding.GetCharCount(AR3, 0, AR3.Length)];
            unicodeEncoding.GetChars(AR3, 0, AR3.Length, unicodeChars, 0);

            string unicodeString = new string(unicodeChars);
            // Overwrites any existing erre.cry. ReadConfig reads it back with the same code page,
            // which keeps every byte value intact.
            File.WriteAllText(Application.StartupPath + "\\erre.cry", unicodeString, Encoding.GetEncoding(852));
            File.Delete(Application.StartupPath + "\\erre.cfg");
        }

        /// <summary>
        /// Načtení konfiguračního souboru
        /// </summary>
        public void ReadConfig()
        {
            // erre.cry wins when both files exist. Its whole content is decoded and then split.
            // CryptConfig writes only one line, so this matches the first line of the former plain
            // file.
            if (File.Exists(Application.StartupPath + "\\erre.cry"))
            {
                FileInfo F = new FileInfo(Application.StartupPath + "\\erre.cry");
                NumberFormatInfo MyPrice = (NumberFormatInfo)CultureInfo.InstalledUICulture.NumberFormat.Clone();
                MyPrice.NumberDecimalSeparator = ".";
                MyPrice.CurrencyDecimalSeparator = ".";
                char[] delimitersMyChar = "|".ToCharArray();
                StreamReader Myfile = new StreamReader(F.FullName.ToString(), Encoding.GetEncoding(852));
                string[] textLine = Decrypt(Myfile.ReadToEnd()).Split(delimitersMyChar);
                Myfile.Close();
                NapnitConf(textLine);
            }
            else
            {
                if (File.Exists(Application.StartupPath + "\\erre.cfg"))
                {
                    FileInfo F = new FileInfo(Application.StartupPath + "\\erre.cfg");
                    NumberFormatInfo MyPrice = (NumberFormatInfo)CultureInfo.InstalledUICulture.NumberFormat.Clone();
                    MyPrice.NumberDecimalSeparator = ".";
                    MyPrice.CurrencyDecimalSeparator = ".";
                    char[] delimitersMyChar = "|".ToCharArray();
                    StreamReader Myfile = new StreamReader(F.FullName.ToString(), Encoding.GetEncoding(852));
                    // Only the first line of erre.cfg is used. Later lines are not carried into
                    // erre.cry and disappear when the plain file is deleted.
                    string textLine1 = Myfile.ReadLine();
                    string[] textLine = textLine1.Split(delimitersMyChar);
                    Myfile.Close();
                    NapnitConf(textLine);
                    // Fields are assigned before the plain file is replaced. The encoded copy is
                    // written even when NapnitConf rejected the line as too short.
                    CryptConfig(textLine1);
                }
                else
                {
                    // With neither file present, nothing is assigned and erre.log, relative to the
                    // current directory, is overwritten in code page 852.
                    _log = new StringBuilder();
                    _log.AppendLine("SUKL.LekarData");
                    _log.AppendLine("Nelze najít konfigurační soubor v " + Application.StartupPath);
                    File.WriteAllText("erre.log", _log.ToString(), Encoding.GetEncoding(852));
                    return;
                }
            }
        }
        #endregion

        private void NapnitConf(string[] pole)
        {
            // A line with fewer than 15 fields leaves every setting at its previous value. Exactly
            // 15 fields fill everything except _odb_ome and _email.
            if (pole.Length < 15)
            {
                _log = new StringBuilder();
                _log.AppendLine("SUKL.LekarData");
                _log.AppendLine("Neúplný konfigurační soubor !!!");
                File.WriteAllText("erre.log", _log.ToString(), Encoding.GetEncoding(852));
                return;
            }
            _suklCertifikat = pole[0];
            _lekarCertifikat = pole[1];
            _suklCertHeslo = pole[2];
            _lekarCertHeslo = pole[3];
            _suklIdentifikace = pole[4];
            _suklPsw = pole[5];
            _lekarIdentifikator = pole[6];
            _lekarTelefon = pole[7];
            _lekarICP = pole[8];
            _lekarPracoviste = pole[9];
            _lekarOdbornost = pole[10];
            _swklienta = pole[11];
            _urlSukl = pole[12];
            _kraj = pole[14];
            // The optional trailing fields keep their earlier value when absent, which is null on
            // a fresh instance.
            _odb_ome = pole.Length > 15 ? pole[15] : _odb_ome;
            _email = pole.Length > 16 ? pole[16] : _email;
        }

        // Properties
        /// <summary>
        /// Jméno souboru s certifikáníkem SÚKL
        /// </summary>
        public string SuklCertifikát
        {
            // The file name from field 0, or the default name when no config was loaded.
            get { return _suklCertifikat; }
        }
        /// <summary>
        /// Jmeno certifikátu lékaře
        /// </summary>
        public string LekarCertifikát
        {
            get { return _lekarCertifikat; }
        }
        /// <summary>
        /// Heslo k certifikátu SÚKL
        /// </summary>
        public string SuklCertHeslo
        {
            // Empty until field 2 of a loaded config sets it.
            get { return _suklCertHeslo; }
        }
        /// <summary>
        /// Heslo k certifikátu lékaře
        /// </summary>
        public string LekarCertHeslo
        {
            get { return _lekarCertHeslo; }
        }
        /// <summary>
        /// Identifikační číslo SWKLIENT
        /// </summary>
        public string SuklIdentifikace
        {
            get { return _suklIdentifikace; }
        }
        /// <summary>
        /// Heslo pro přístup do SWKLIENT
        /// </summary>
        public string SuklPsw
        {
            get { return _suklPsw; }
        }
        /// <summary>
        /// Identifikátor lékaře
        /// </summary>
        public string LekarIdentifikator
        {
            get { return _lekarIdentifikator; }
        }
        /// <summary>
        /// Telefon na lékaře
        /// </summary>
        public string LekarTelefon
        {
            get { return _lekarTelefon; }
        }
        /// <summary>
        /// Osobní číslo lékaře
        /// </summary>
        public string LekarICP
        {
            get { return _lekarICP; }
        }
        /// <summary>
        /// Pracoviště lékáře
        /// </summary>
        public string LekarPracoviste
        {
            get { return _lekarPracoviste; }
        }
        /// <summary>
        /// Odbornost lékáře
        /// </summary>
        public string LekarOdbornost
        {
            get { return _lekarOdbornost; }
        }
        /// <summary>
        /// Celé jméno pracoviště 
        /// </summary>
        public string SwKliena
        {
            get { return _swklienta; }
        }
        /// <summary>
        /// Cilove URL aplikace SWKLIENT
        /// </summary>
        public string UrlSukl
        {
            // Field 12 of the config, or an empty string when none was loaded.
            get { return _urlSukl; }
        }

        /// <summary>
        /// Kód kraje, kde je pracoviště
        /// </summary>
        public string KrajKod
        {
            // Field 14 of the config, or CZ000 when none was loaded.
            get { return _kraj; }
        }

        /// <summary>
        /// Odbornost TxT
        /// </summary>
        public string OdbTxT
        {
            get { return _odb_ome; }
        }

        /// <summary>
        /// Email
        /// </summary>
        public string Email
        {
            get { return _email; }
        }
    }
}
