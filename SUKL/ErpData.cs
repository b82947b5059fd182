/*
 * Loads a prescription (ERP) from '|'-separated text files in the application's startup folder
 * into the properties of ErpData. ReadDatafromTxt parses the first line of erre.erp into status,
 * prescriber, patient and validity fields, and builds up to two drug items into an ErpDataLekList.
 * ReadErpDel reads only the two identifiers from erre.del, and ReadMsg returns the first field of
 * erre.msg. Absent files and failed drug items are reported by overwriting erre.log in the current
 * working directory.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Text;


namespace SUKL
{
    /// <summary>
    /// Třída zajišující načtení dat ERP
    /// </summary>
    public class ErpData
    {
        /// <summary>
        /// Insurance type from field 57. ReadDatafromTxt stores "NEZADANO" when that field is
        /// empty, so after a completed read this is never empty.
        /// </summary>
        private string _druhPojisteni;
        private string _stavErp;
        /// <summary>
        /// _akutni and _rodina are false when their field is empty. Otherwise Convert.ToBoolean
        /// accepts only "True" or "False" in any letter case, and other text throws out of
        /// ReadDatafromTxt.
        /// </summary>
        private bool _akutni;
        private bool _rodina;
        /// <summary>
        /// Read from field 59 as an integer first, so "0" gives false and any other whole number
        /// gives true. Text such as "True" throws here.
        /// </summary>
        private bool _modryPruh;
        private string _pozn;
        /// <summary>
        /// Filled from fields 4–10 in the order they are declared here.
        /// </summary>
        private string _doporucujiciICZ, _doporucujiciNazev, _doporucujiciTelefon, _doporucujiciICP, _doporucujiciOdbornost, _doporucujiciPrijmeni, _doporucujiciJmeno;
        /// <summary>
        /// Only _pacientTel gets the string.Empty initializer. The other patient strings stay null
        /// until a read assigns them.
        /// </summary>
        private string _pacientZP, _pacientNazevObce, _pacientPSC, _pacientNazevUlice, _pacientCisOr, _pacientPrijmeni, _pacientJmeno, _pacientRC, _pacientTel = string.Empty;
        /// <summary>
        /// Holds either field 58 as given, when it is long and not all digits, or an address built
        /// from street, house number and town.
        /// </summary>
        private string _pacientkontakt = string.Empty;
        private DateTime _pacientNarozen;
        /// <summary>
        /// _erpPlatiDo comes from field 20, but _erpVystaveno is set to the day of reading rather
        /// than taken from the file. Field 21 is not read.
        /// </summary>
        private DateTime _erpPlatiDo, _erpVystaveno;
        /// <summary>
        /// Parsed with Convert.ToInt32 from field 22. Empty or non-numeric text throws out of
        /// ReadDatafromTxt, because this read is outside any try.
        /// </summary>
        private int _opakovani;
        /// <summary>
        /// Replaced by a new list on every ReadDatafromTxt call. It is null before the first read,
        /// and items from an earlier read are dropped.
        /// </summary>
        private ErpDataLekList _lekList;
        private string _IDPodani;
        private string _IDERP;

        /// <summary>
        /// Collects messages for erre.log. Each read that can write the log replaces it with a new
        /// builder, so messages never carry over between reads.
        /// </summary>
        private StringBuilder _log;

        /// <summary>
        /// Držitel modrého průkazu
        /// </summary>
        public bool ModryPruh
        {
            set { _modryPruh = value; }
            get { return _modryPruh; }
        }

        /// <summary>
        /// Druh pojištění
        /// </summary>
        public string DruhPojisteni
        {
            set { _druhPojisteni = value; }
            get { return _druhPojisteni; }
        }
        /// <summary>
        /// Stav ERP 
        /// </summary>
        public string StavERP
        {
            set { _stavErp = value; }
            get { return _stavErp; }
        }

        /// <summary>
        /// Akutní, nebo stálá medikace
        /// </summary>
        public bool Akutni
        {
            set { _akutni = value; }
            get { return _akutni; }
        }

        /// <summary>
        /// Forma medikace, klasická, nebo rodina kódů (ztráta ERP)
        /// </summary>
        public bool Rodina
        {
            set { _rodina = value; }
            get { return _rodina; }
        }

        /// <summary>
        /// Poznámka
        /// </summary>
        public string Pozn
        {
            set { _pozn = value; }
            get { return _pozn; }
        }

        /// <summary>
        /// ICZ předepisujícího pracoviště
        /// </summary>
        public string DoporucujiciICZ
        {
            set { _doporucujiciICZ = value; }
            get { return _doporucujiciICZ; }
        }
        /// <summary>
        /// Název doporucujiciho pracoviště
        /// </summary>
        public string DoporucujiciNazev
        {
            set { _doporucujiciNazev = value; }
            get { return _doporucujiciNazev; }
        }

        /// <summary>
        /// Telefon předepisujícího pracoviště
        /// </summary>
        public string DoporucujiciTelefon
        {
            set { _doporucujiciTelefon = value; }
            get { return _doporucujiciTelefon; }
        }

        /// <summary>
        /// Osobní číslo předepisujícího lékaře
        /// </summary>
        public string DoporucujiciICP
        {
            set { _doporucujiciICP = value; }
            get { return _doporucujiciICP; }
        }

        /// <summary>
        /// Obor předepisujícího lékaře 
        /// </summary>
        public string DoporucujiciOdbornost
        {
            set { _doporucujiciOdbornost = value; }
            get { return _doporucujiciOdbornost; }
        }

        /// <summary>
        /// Příjmení předepisujícího lékaře 
        /// </summary>
        public string DoporucujiciPrijmeni
        {
            set { _doporucujiciPrijmeni = value; }
            get { return _doporucujiciPrijmeni; }
        }

        /// <summary>
        /// Jméno předepisujícího lékaře 
        /// </summary>
        public string DoporucujiciJmeno
        {
            set { _doporucujiciJmeno = value; }
            get { return _doporucujiciJmeno; }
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

        /// <summary>
        /// Telefon na pacienta dle preference v popupu
        /// </summary>
        public string PacientTelefon
        {
            // ReadDatafromTxt sets this only when field 58 is longer than eight characters and all
            // digits. Otherwise it keeps its previous value, which is empty on a new instance.
            set { _pacientTel = value; }
            get { return _pacientTel; }
        }

        /// <summary>
        /// Kontaktní adresa pacienta
        /// </summary>
        public string PacientKontaktniAdresa
        {
            // When field 58 is a long digit string, this keeps its earlier value, because that
            // branch sets only the telephone.
            set { _pacientkontakt = value; }
            get { return _pacientkontakt; }
        }

        public int Opakovani
        {
            set { _opakovani = value; }
            get { return _opakovani; }
        }

        /// <summary>
        /// 5.4.4 Datum platnosti ERP, max pro sekundární recepty 18 měsíců od data jeho vystavení
        /// </summary>
        public DateTime ERPPlatiDo
        {
            set { _erpPlatiDo = value; }
            get { return _erpPlatiDo; }
        }

        /// <summary>
        /// 5.4.1 Datum vystavení receptu
        /// </summary>
        public DateTime ERPVystaveno
        {
            set { _erpVystaveno = value; }
            get { return _erpVystaveno; }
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
        /// ID ERP receptu - identifikátor receptu z lékařského informačního systému.
        /// </summary>
        public string IDErp
        {
            set { _IDERP = value; }
            get { return _IDERP; }
        }

        /// <summary>
        /// Lékove polozky
        /// </summary>
        public ErpDataLekList LekyErp
        {
            // Has no setter, so items are changed through the returned list. It is null until
            // ReadDatafromTxt reaches the point where it creates the list.
            get { return _lekList; }
        }

        #region Načtení dat
        /// <summary>
        /// Čtení dat z soboru
        /// </summary>
        public string ReadMsg()
        {
            // Only the first line of erre.msg is read. The whole line is returned when it contains
            // no '|', and an empty string is returned when the file is absent. StreamReader here
            // uses its default encoding, unlike the code page 852 used for erre.del and erre.erp.
            if (File.Exists(Application.StartupPath + "\\erre.msg"))
            {
                FileInfo F = new FileInfo(Application.StartupPath + "\\erre.msg");
                char[] delimitersMyChar = "|".ToCharArray();
                StreamReader Myfile = new StreamReader(F.FullName.ToString());
                string[] textLine = Myfile.ReadLine().Split(delimitersMyChar);
                Myfile.Close();
                return textLine[0];
            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Čtení dat z soboru pro smazání
        /// </summary>

        public void ReadErpDel()
        {
            if (File.Exists(Application.StartupPath + "\\erre.del"))
            {
                FileInfo F = new FileInfo(Application.StartupPath + "\\erre.del");
                char[] delimitersMyChar = "|".ToCharArray();
                // Only the first line is used. Field 0 is the ERP id and field 1 the submission
                // id, the reverse of their order in the assignments below.
                StreamReader Myfile = new StreamReader(F.FullName.ToString(), Encoding.GetEncoding(852));
                string[] textLine = Myfile.ReadLine().Split(delimitersMyChar);
                Myfile.Close();
                _IDPodani = textLine[1];
                _IDERP = textLine[0];
            }
            else
            {
                // When the file is absent, both ids keep their previous values and erre.log is
                // overwritten. The relative name resolves against the current directory, which may
                // differ from StartupPath.
                _log = new StringBuilder();
                _log.AppendLine("SUKL.ErpData");
                _log.AppendLine("Nelze najít soubor s daty pro smazání ERP v " + Application.StartupPath);
                File.WriteAllText("erre.log", _log.ToString());
            }
        }

        /// <summary>
        /// Čtení dat z soboru txt
        /// </summary>
        public void ReadDatafromTxt()
        {
            // Reads the whole prescription from a single line of erre.erp. Fields 0–22 and 57–59
            // are read outside any try, so a bad value there throws to the caller with no log
            // entry.
            if (File.Exists(Application.StartupPath + "\\erre.erp"))
            {
                _log = new StringBuilder();
                FileInfo F = new FileInfo(Application.StartupPath + "\\erre.erp");
                NumberFormatInfo MyPrice = (NumberFormatInfo)CultureInfo.InstalledUICulture.NumberFormat.Clone();
                MyPrice.NumberDecimalSeparator = ".";
                MyPrice.CurrencyDecimalSeparator = ".";
                char[] delimitersMyChar = "|".ToCharArray();
                // Read as code page 852, and only the first line is used, so every field must be
                // on that line.
                StreamReader Myfile = new StreamReader(F.FullName.ToString(), Encoding.GetEncoding(852));
                string[] textLine = Myfile.ReadLine().Split(delimitersMyChar);
                Myfile.Close();
                _stavErp = textLine[0];
                _akutni = (textLine[1].Length != 0 && Convert.ToBoolean(textLine[1]));
                _rodina = (textLine[2].Length != 0 && Convert.ToBoolean(textLine[2]));
                _pozn = textLine[3];
                _doporucujiciICZ = textLine[4];
                _doporucujiciNazev = textLine[5];
                _doporucujiciTelefon = textLine[6];
                _doporucujiciICP = textLine[7];
                _doporucujiciOdbornost = textLine[8];
                _doporucujiciPrijmeni = textLine[9];
                _doporucujiciJmeno = textLine[10];
                _pacientZP = textLine[11];
                _pacientNazevObce = textLine[12];
                _pacientPSC = textLine[13];
                _pacientNazevUlice = textLine[14];
                _pacientCisOr = textLine[15];
                _pacientPrijmeni = textLine[16];
                _pacientJmeno = textLine[17];
                // Dates go through Convert.ToDateTime with the current culture, and only the date
                // part is kept. An empty field 18 or 20 throws.
                _pacientNarozen = Convert.ToDateTime(textLine[18]).Date;
                _pacientRC = textLine[19];
                _erpPlatiDo = Convert.ToDateTime(textLine[20]).Date;
                _erpVystaveno = DateTime.Now.Date;
                _opakovani = Convert.ToInt32(textLine[22]);
                // Fields 57–59 are read before the drug item blocks. A line with fewer than 60
                // fields throws IndexOutOfRangeException before any item is parsed.
                _druhPojisteni = textLine[57].Length > 0 ? textLine[57] : "NEZADANO";
                // Field 58 is treated as a telephone number only when it has more than eight
                // characters, all digits. "12345678", with eight digits, falls to the built
                // address instead.
                if (textLine[58].Length > 8)
                {
                    if (textLine[58].All(Char.IsDigit))
                    {
                        _pacientTel = textLine[58];
                    }
                    else
                    {
                        _pacientkontakt = textLine[58];
                    }
                }
                else
                {
                    // Built from street (14), house number (15) and town (12), for example "Street
                    // 5, Town".
                    _pacientkontakt = (textLine[14] + " " + textLine[15] + ", " + textLine[12]);
                }
                _modryPruh = (textLine[59].Length != 0 && Convert.ToBoolean(Convert.ToInt32(textLine[59])));
                _lekList = new ErpDataLekList();
                ErpDataLekItem li;
                // Each item slot has its own try. A bad value in one slot drops only that item,
                // records "Chyba na položce" with the slot number, and the other slot is still
                // parsed.
                try
                {
                    // Slot 1 spans fields 23–39 and is skipped when its dosage field 24 is empty.
                    if (textLine[24] != string.Empty)
                    {
                        li = new ErpDataLekItem();
                        li.Nezamenovat = (textLine[23].Length != 0 && Convert.ToBoolean(textLine[23]));
                        li.Davkovani = textLine[24];
                        // Quantity must parse as Int32 and source id as Int64. An empty or decimal
                        // value throws, and the item is not added.
                        li.Mnozstvi = Convert.ToInt32(textLine[25]);
                        li.IDLPZdroj = Convert.ToInt64(textLine[26]);
                        li.Uhrada = textLine[27];
                        li.Diagnoza = textLine[28];
                        li.Prekroceni = (textLine[29].Length != 0 && Convert.ToBoolean(textLine[29]));
                        // An empty request number becomes 0 instead of throwing.
                        li.ZadankaZP = textLine[30].Length == 0 ? 0 : Convert.ToInt64(textLine[30]);
                        li.Nazev = textLine[32];
                        li.TypLeku = textLine[31];
                        // The type decides which trailing fields are used. HVLPR takes package,
                        // form, strength, ATC and SUKL code. HVLPN and INN take only package, form
                        // and strength. Any other type, including empty, takes the preparation
                        // fields 38 and 39.
                        if (textLine[31] == "HVLPR")
                        {
                            li.Baleni = textLine[35];
                            li.Forma = textLine[36];
                            li.Sila = textLine[37];
                            li.Atc = textLine[33];
                            li.KodSukl = textLine[34];
                        }
                        else if (textLine[31] == "HVLPN")
                        {
                            li.Baleni = textLine[35];
                            li.Forma = textLine[36];
                            li.Sila = textLine[37];
                        }
                        else if (textLine[31] == "INN")
                        {
                            li.Baleni = textLine[35];
                            li.Forma = textLine[36];
                            li.Sila = textLine[37];
                        }
                        else
                        {
                            li.MSPostupPripravy = textLine[38];
                            li.MSSoubor = textLine[39];
                        }
                        // Added only after every assignment succeeded, so a half-filled item never
                        // enters the list.
                        _lekList.Items.Add(li);
                    }
                }
                catch (Exception e)
                {
                    _log.AppendLine("SUKL.ErpData");
                    _log.AppendLine("Chyba na položce 1");
                    _log.AppendLine(e.Message);
                }

                try
                {
                    // Slot 2 repeats slot 1's layout shifted by 17 fields, covering 40–56, with
                    // dosage at 41 and type at 48.
                    if (textLine[41] != string.Empty)
                    {
                        li = new ErpDataLekItem();
                        li.Nezamenovat = (textLine[40].Length != 0 && Convert.ToBoolean(textLine[40]));
                        li.Davkovani = textLine[41];
                        li.Mnozstvi = Convert.ToInt32(textLine[42]);
                        li.IDLPZdroj = Convert.ToInt64(textLine[43]);
                        li.Uhrada = textLine[44];
                        li.Diagnoza = textLine[45];
                        li.Prekroceni = (textLine[46].Length != 0 && Convert.ToBoolean(textLine[46]));
                        li.ZadankaZP = textLine[47].Length == 0 ? 0 : Convert.ToInt64(textLine[47]);
                        li.Nazev = textLine[49];
                        li.TypLeku = textLine[48];
                        if (textLine[48] == "HVLPR")
                        {
                            li.Baleni = textLine[52];
                            li.Forma = textLine[53];
                            li.Sila = textLine[54];
                            li.Atc = textLine[50];
                            li.KodSukl = textLine[51];
                        }
                        else if (textLine[48] == "HVLPN")
                        {
                            li.Baleni = textLine[52];
                            li.Forma = textLine[53];
                            li.Sila = textLine[54];
                        }
                        else if (textLine[48] == "INN")
                        {
                            li.Baleni = textLine[52];
                            li.Forma = textLine[53];
                            li.Sila = textLine[54];
                        }
                        else
                        {
                            li.MSPostupPripravy = textLine[55];
                            li.MSSoubor = textLine[56];
                        }
                        _lekList.Items.Add(li);
                    }
                }
                catch (Exception e)
                {
                    _log.AppendLine("SUKL.ErpData");
                    _log.AppendLine("Chyba na položce 2");
                    _log.AppendLine(e.Message);
                }

                // erre.log is written only when an item failed. A read with no failures leaves any
                // earlier log file untouched.
                if (_log.Length > 0)
                {
                    File.WriteAllText("erre.log", _log.ToString());
                }
            }
            else
            {
                // With no erre.erp, no field is changed and the log is overwritten with the
                // expected folder.
                _log = new StringBuilder();
                _log.AppendLine("SUKL.ErpData");
                _log.AppendLine("Nelze najít soubor s daty pro založení ERP v " + Application.StartupPath);
                File.WriteAllText("erre.log", _log.ToString());
            }
        }
        #endregion
    }
}
