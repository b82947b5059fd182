using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SUKL
{
    /// <summary>
    /// Třída zajišující načtení dat z Čuza
    /// </summary>
    public class CuzoData
    {
        private string _pacientZP, _pacientNazevObce, _pacientPSC, _pacientNazevUlice, _pacientCisOr, _pacientPrijmeni, _pacientJmeno, _pacientRC, _pacientTelefon, _pacientEmail, _pacientOckPruk;
        private DateTime _pacientNarozen, _aplikace, _expirace, _pristeOd, _pristeDo;
        private string _sukl, _kvadrant, _misto, _mj, _nazev, _pozn, _puvod, _sarze, _strana, _onemocneni, _poradi;
        private decimal _mnoz;
        private string _uhrada, _cesta;
        private string _IDPodani, _IDcuzo, _IdPripravy;
        private StringBuilder _log;


        /// <summary>
        /// Opodstatnění k úhradě
        /// </summary>
        public string Uhrada
        {
            set { _uhrada = value; }
            get { return _uhrada; }
        }
        /// <summary>
        /// Datum, od kdy je možno pacientovi léčivo uložit. 
        /// </summary>
        public DateTime PristeOD
        {
            set { _pristeOd = value; }
            get { return _pristeOd; }
        }
        /// <summary>
        /// Datum, do kdy je možno pacientovi léčivo uložit.
        /// </summary>
        public DateTime PristeDO
        {
            set { _pristeDo = value; }
            get { return _pristeDo; }
        }
        /// <summary>
        /// Číslo dávky dle adherence léčby ze SmPC  léčivého přípravku, jemuž je lék nahrazen (1, 2, 3, 4, 5, …) / „*“ lék nelze nahradit
        /// </summary>
        public string PoradiDavky
        {
            set { _poradi = value; }
            get { return _poradi; }
        }
        /// <summary>
        /// Onemocnění
        /// </summary>
        public string Onemocneni
        {
            set { _onemocneni = value; }
            get { return _onemocneni; }
        }
        /// <summary>
        /// Strana(pravá, levá, bilat)
        /// </summary>
        public string Strana
        {
            set { _strana = value; }
            get { return _strana; }
        }
        /// <summary>
        /// Šarže, S 900xxx se toleruje
        /// </summary>
        public string Sarze
        {
            set { _sarze = value; }
            get { return _sarze; }
        }
        /// <summary>
        /// Provenience
        /// </summary>
        public string Puvod
        {
            set { _puvod = value; }
            get { return _puvod; }
        }
        /// <summary>
        /// Poznámka
        /// </summary>
        public string Poznamka
        {
            set { _pozn = value; }
            get { return _pozn; }
        }
        /// <summary>
        /// Název léku
        /// </summary>
        public string Nazev
        {
            set { _nazev = value; }
            get { return _nazev; }
        }
        /// <summary>
        /// Množství 
        /// </summary>
        public decimal Mnozstvi
        {
            set { _mnoz = value; }
            get { return _mnoz; }
        }
        /// <summary>
        /// Měrná jednotka
        /// </summary>
        public string MJ
        {
            set { _mj = value; }
            get { return _mj; }
        }
        /// <summary>
        /// Místo, které přesně determinuje, kde lék pacient použije, protože v ZP je tzv. sdružený text, na který není značka (Například Velké dlaždice krytá plocha hlavy, záda, pánev, horní končetiny u Hydrocellu A malý ) 
        /// </summary>
        public string Misto
        {
            set { _misto = value; }
            get { return _misto; }
        }
        /// <summary>
        /// Kvadrant oka: kam se má lék aplikovats
        /// </summary>
        public string Kvadrant
        {
            set { _kvadrant = value; }
            get { return _kvadrant; }
        }
        /// <summary>
        /// Cesta podání zadankou předepsaného léku. 
        /// </summary>
        public string Cesta
        {
            set { _cesta = value; }
            get { return _cesta; }
        }
        /// <summary>
        /// SUKL kód
        /// </summary>
        public string Sukl
        {
            set { _sukl = value; }
            get { return _sukl; }
        }
        public DateTime Expirace
        {
            set { _expirace = value; }
            get { return _expirace; }
        }
        public DateTime Aplikace
        {
            set { _aplikace = value; }
            get { return _aplikace; }
        }
        public string PacientZP
        {
            set { _pacientZP = value; }
            get { return _pacientZP; }
        }
        public string PacientNazevObce
        {
            set { _pacientNazevObce = value; }
            get { return _pacientNazevObce; }
        }
        public string PacientPSC
        {
            set { _pacientPSC = value; }
            get { return _pacientPSC; }
        }
        public string PacientNazevUlice
        {
            set { _pacientNazevUlice = value; }
            get { return _pacientNazevUlice; }
        }
        public string PacientCisOr
        {
            set { _pacientCisOr = value; }
            get { return _pacientCisOr; }
        }
        public string PacientPrijmeni
        {
            set { _pacientPrijmeni = value; }
            get { return _pacientPrijmeni; }
        }
        public string PacientJmeno
        {
            set { _pacientJmeno = value; }
            get { return _pacientJmeno; }
        }
        public string PacientRC
        {
            set { _pacientRC = value; }
            get { return _pacientRC; }
        }
        public DateTime PacientNarozen
        {
            set { _pacientNarozen = value; }
            get { return _pacientNarozen; }
        }
        public string PacientTelefon
        {
            set { _pacientTelefon = value; }
            get { return _pacientTelefon; }
        }
        public string PacientEmail
        {
            set { _pacientEmail = value; }
            get { return _pacientEmail; }
        }
        public string PacientOckovaciPrukaz
        {
            set { _pacientOckPruk = value; }
            get { return _pacientOckPruk; }
        }
        /// <summary>
        /// ID požadavku klienta - DAxxxx<br />
        /// id_application pracovišť, která požadují vývoj řšení</strong>. V této dokumentaci jsou aplikace označeny <strong>DAxxxx</strong>.
        /// </summary>
        public string IDPodani
        {
            set { _IDPodani = value; }
            get { return _IDPodani; }
        }
        /// <summary>
        /// ID položky v čuzu. V případě žádanek v celém výčtu, jinak v celém výčtu léčivých přípravků do stejného m.j.
        /// </summary>
        public string IDOck
        {
            set { _IDcuzo = value; }
            get { return _IDcuzo; }
        }
        /// <summary>
        /// ID přípravy, kerá absolutně jednoznačně identifikuje jednu konkrétní přípravu. V Čuzu má pole název “Derivát”.
        /// </summary>
        public string IDPripravy
        {
            set { _IdPripravy = value; }
            get { return _IdPripravy; }
        }
        /// <summary>
        /// Čtení dat z txt souboru
        /// </summary>
        public void ReadPacientOckovanifromTxt()
        {
            if (File.Exists(Application.StartupPath + "\\erre.ock"))
            {
                _log = new StringBuilder();
                FileInfo F = new FileInfo(Application.StartupPath + "\\erre.ock");
                NumberFormatInfo MyPrice = (NumberFormatInfo)CultureInfo.InstalledUICulture.NumberFormat.Clone();
                MyPrice.NumberDecimalSeparator = ".";
                MyPrice.CurrencyDecimalSeparator = ".";
                char[] delimitersMyChar = "|".ToCharArray();
                StreamReader Myfile = new StreamReader(F.FullName.ToString());
                string[] textLine = Myfile.ReadLine().Split(delimitersMyChar);
                Myfile.Close();
                _pacientZP = textLine[0];
                _pacientNazevObce = textLine[1];
                _pacientPSC = textLine[2];
                _pacientNazevUlice = textLine[3];
                _pacientCisOr = textLine[4];
                _pacientPrijmeni = textLine[5];
                _pacientJmeno = textLine[6];
                _pacientNarozen = Convert.ToDateTime(textLine[7]).Date;
                _pacientRC = textLine[8];
                if (textLine[9].All(char.IsNumber))
                {
                    _pacientTelefon = textLine[9];
                }
                else
                {
                    _pacientTelefon = string.Empty;
                }
                if (textLine[10].Length > 6)
                {
                    _pacientEmail = textLine[10];
                }
                else
                {
                    _pacientEmail = string.Empty;
                }

                _pacientOckPruk = textLine[11];

                if (textLine[13] != string.Empty)
                {
                    _aplikace = Convert.ToDateTime(textLine[13]).Date;
                }

                _sukl = textLine[14];
                _nazev = textLine[15];
                if (textLine[16] != string.Empty)
                {
                    _expirace = Convert.ToDateTime(textLine[16]).Date;
                }

                _sarze = textLine[17];
                _mj = textLine[18];
                _mnoz = textLine[19] != string.Empty ? Convert.ToDecimal(textLine[19].Replace(",", "."), MyPrice) : 0;
                _poradi = textLine[20];
                if (textLine[21] != string.Empty)
                {
                    _pristeOd = Convert.ToDateTime(textLine[21]).Date;
                }

                if (textLine[22] != string.Empty)
                {
                    _pristeDo = Convert.ToDateTime(textLine[22]).Date;
                }

                _uhrada = textLine[23];
                _onemocneni = textLine[24];

                _strana = textLine[25];
                _kvadrant = textLine[26];
                _misto = textLine[27];
                _puvod = textLine[28];
                _cesta = textLine[29];
                _pozn = textLine[30];



                _IDcuzo = textLine[32];
                _IDPodani = textLine[33];
                _IdPripravy = textLine[34];
            }
        }
    }
}
