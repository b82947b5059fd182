/*
 * Parses the first line of a pipe-delimited file from the startup folder into patient,
 * prescription and request fields plus a one-item list. ReadDatafromTxt reads fields by fixed
 * position, derives a contact address when the contact field is empty, stamps the issue date with
 * today, and builds a single DataPomuckaItem. Parse errors in that item are caught and logged.
 * Parse errors in the earlier fields propagate to the caller, and ListPomucekRENTEREX stays null
 * until the read gets that far.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace SUKL
{
    public class RenterexData
    {
        private string _pacientZP;
        private string _pacientNazevObce;
        private string _pacientPSC;
        private string _pacientNazevUlice;
        private string _pacientCisOr;
        private string _pacientPrijmeni;
        private string _pacientJmeno;
        private DateTime _pacientNarozen;
        private string _pacientRC;
        private string _pacientkontakt;
        private DateTime _poPlatiDo;
        private DateTime _poVystaveno;
        private string _pozn;
        private string _poznZP;
        private string _druhPojisteni;
        private string _stavEPO;
        private string _schvaleniEPO;
        private int _cisZadankaPZS;
        private string _pozadavek;
        private string _zduvodneni;
        private DateTime _podani;
        private DateTime _podaniSigKod;

        private decimal _docasnaMesicu;
        /// <summary>
        /// Defaults to true, and the reader never changes it.
        /// </summary>
        private bool _trvalaPomucka = true;
        private bool _repasovana;
        private string _inkontinence;
        private string _diagnoza;

        /// <summary>
        /// Exposed read-only through ListPomucekRENTEREX; it is replaced by a new list on each
        /// successful read.
        /// </summary>
        private DataPomuckaList _listPomucek;

        private string _IDPodani;
        private string _IDEPO;

        /// <summary>
        /// A fresh buffer is created per read; the success path writes it only if the item parse
        /// logged an error.
        /// </summary>
        private StringBuilder _log;

        public string Diagnoza { get { return _diagnoza; } set { _diagnoza = value; } }
        public string Inkontinence { get { return _inkontinence; } set { _inkontinence = value; } }
        
        public bool Repasovana { get { return _repasovana; } set { _repasovana = value; } }
        public decimal DocasnaMesicu { get { return _docasnaMesicu; } set { _docasnaMesicu = value; } }
        public bool PomuckaTrvala { get { return _trvalaPomucka; } set { _trvalaPomucka = value; } }
        public int CisZadPZS { get { return _cisZadankaPZS; } set { _cisZadankaPZS = value; } }
        public string PozadavekR { get { return _pozadavek; } set { _pozadavek = value; } }
        public string ZduvodneniR { get { return _zduvodneni; } set { _zduvodneni = value; } }
        public DateTime DatPodani { get { return _podani; } set { _podani = value; } }
        public DateTime DatPodaniSigKod { get { return _podaniSigKod; } set { _podaniSigKod = value; } }
        public string SchvaleniEPO { get { return _schvaleniEPO; } set { _schvaleniEPO = value; } }
        public string StavEPO { get { return _stavEPO; } set { _stavEPO = value; } }
        public string DruhPojisteni { get { return _druhPojisteni; } set { _druhPojisteni = value; } }
        public string Pozn { get { return _pozn; } set { _pozn = value; } }
        public string PoznProZP { get { return _poznZP; } set { _poznZP = value; } }
        public DateTime POPlatiDo { get { return _poPlatiDo; } set { _poPlatiDo = value; } }
        public DateTime POVystaveno { get { return _poVystaveno; } set { _poVystaveno = value; } }

        public string PacientZP { get { return _pacientZP; } set { _pacientZP = value; } }
        public string PacientNazevObce { get { return _pacientNazevObce; } set { _pacientNazevObce = value; } }
        public string PacientPSC { get { return _pacientPSC; } set { _pacientPSC = value; } }
        public string PacientNazevUlice { get { return _pacientNazevUlice; } set { _pacientNazevUlice = value; } }
        public string PacientCisOr { get { return _pacientCisOr; } set { _pacientCisOr = value; } }
        public string PacientPrijmeni { get { return _pacientPrijmeni; } set { _pacientPrijmeni = value; } }
        public string PacientJmeno { get { return _pacientJmeno; } set { _pacientJmeno = value; } }
        public string PacientRC { get { return _pacientRC; } set { _pacientRC = value; } }
        public DateTime PacientNarozen { get { return _pacientNarozen; } set { _pacientNarozen = value; } }
        public string PacientKontakt { get { return _pacientkontakt; } set { _pacientkontakt = value; } }

        public DataPomuckaList ListPomucekRENTEREX { get { return _listPomucek; } }

        public string IDPodani { get { return _IDPodani; } set { _IDPodani = value; } }
        public string IDEpo { get { return _IDEPO; } set {_IDEPO = value; } }
        
        public void ReadDatafromTxt()
        {
            if (File.Exists(Application.StartupPath + @"\erre.epo"))
            {
                _log = new StringBuilder();
                FileInfo file = new FileInfo(Application.StartupPath + @"\erre.epo");

                char[] delimiterChars = @"|".ToCharArray();
                using (StreamReader reader = new StreamReader(file.FullName.ToString(), Encoding.GetEncoding(852)))
                {
                    DataPomuckaItem dpi;
                    // Only the first line is used. Indexes run up to 31, so at least 32 fields are
                    // required, and a shorter line throws outside the try block below.
                    string[] data = reader.ReadLine().Split(delimiterChars);
                    reader.Close();
                    
                    _stavEPO = data[0];
                    _poznZP = data[1];
                    _pozn = data[2];
                    _pacientZP = data[3];
                    _pacientNazevObce = data[4];
                    _pacientPSC = data[5];
                    _pacientNazevUlice = data[6];
                    _pacientCisOr = data[7];
                    _pacientPrijmeni = data[8];
                    _pacientJmeno = data[9];
                    _pacientNarozen = Convert.ToDateTime(data[10]).Date;
                    _pacientRC = data[11];

                    // Any non-empty contact text is kept, whether digits or not. Only an empty
                    // field is replaced by town, street and number, e.g. "Brno", "Hlavni", "12"
                    // gives "Brno,Hlavni 12".
                    if (data[12].Length > 0 && data[12].All(char.IsDigit))
                    {
                        _pacientkontakt = data[12];
                    }
                    else
                    {
                        if (data[12] != string.Empty)
                        {
                            _pacientkontakt = data[12];
                        }
                        else
                        {
                            _pacientkontakt = data[4] + "," + data[6] + " " + data[7];
                        }
                    }
                    _poPlatiDo = Convert.ToDateTime(data[13]).Date;
                    // The issue date is always today's date and is not read from the file.
                    _poVystaveno = DateTime.Now.Date;
                    // An empty insurance-type field becomes the marker "NEZADANO".
                    _druhPojisteni = (data[14] == string.Empty) ? "NEZADANO" : data[14];

                    // Fields 15 and 16 are not read; 17 to 20 and 22 to 24 feed the item, and 25
                    // is read only for group "02".
                    _diagnoza = data[21];
                    
                    _schvaleniEPO = data[26];
                    
                    // An empty field leaves the default 0, and non-digit text also gives 0. A
                    // digit string too large for int, e.g. eleven digits, throws
                    // OverflowException, which is not caught.
                    if (data[27].Length > 0)
                    {
                        _cisZadankaPZS = (data[27].All(char.IsDigit)) ? Convert.ToInt32(data[27]) : 0;    
                    }
                    // Date fields shorter than 8 characters are skipped, leaving
                    // DateTime.MinValue; longer text must still parse in the current culture.
                    if (data[28].Length >= 8)
                    {
                        _podani = Convert.ToDateTime(data[28]).Date;
                    }
                    if (data[29].Length >= 8)
                    {
                        _podaniSigKod = Convert.ToDateTime(data[29]).Date;
                    }
                    _pozadavek = data[30];
                    _zduvodneni = data[31];


                    // The list is created before the try block, so a failed item leaves it empty
                    // rather than null.
                    _listPomucek = new DataPomuckaList();
                    try
                    {
                        // An empty Nezamenovat field means false; any other text must be "True" or
                        // "False" in any case. Bad text here, or a non-numeric quantity or source
                        // id, jumps to the catch and the item is not added.
                        dpi = new DataPomuckaItem()
                        {
                            Nezamenovat = (data[17].Length == 0) ? false : Convert.ToBoolean(data[17]),
                            Mnozstvi = Convert.ToInt32(data[18]),
                            IDZPZdroj = Convert.ToInt64(data[19]),
                            Uhrada = data[20],
                            Nazev = data[22],
                            KodSukl = data[23],
                            Skupina = data[24]
                        };

                        // Only group "02" sets the incontinence value; for other groups it keeps
                        // its previous value, null on a fresh object.
                        if (data[24] == "02")
                        {
                            _inkontinence = data[25];
                        }


                        _listPomucek.Items.Add(dpi);
                    }
                    catch (Exception ex)
                    {
                        // The catch reports the exception message but not which field failed.
                        _log.AppendLine("SUKL.RenterexData");
                        _log.AppendLine("Chyba na položce " );
                        _log.AppendLine(ex.Message);
                    }
                }
                // The log is non-empty only when the catch above appended to it.
                if (_log.Length > 0)
                {
                    File.WriteAllText("erre.log", _log.ToString());
                }
            }
            else
            {
                _log = new StringBuilder();
                _log.AppendLine("SUKL.RenterexData");
                _log.AppendLine("Nelze najít soubor s daty pro založení EPO v " + Application.StartupPath);
                // This log write is relative to the working directory, so it overwrites erre.log
                // there.
                File.WriteAllText("erre.log", _log.ToString());
            }
        }
    }
}
