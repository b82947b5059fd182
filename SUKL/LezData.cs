/*
 * Reads one patient record from a pipe-separated text file in the application's startup folder
 * into private fields exposed through read/write properties. ReadPacientLZfromTXT must run before
 * the properties hold file data. Until then, the string fields are null except phone and contact,
 * which start empty, and the birth date is DateTime.MinValue. If the file is absent, a short
 * message is written to a log file instead.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace SUKL
{
 public class LezData
    {
        private string _pacientZP;
        private string _pacientNazevObce;
        private string _pacientPSC;
        private string _pacientNazevUlice;
        private string _pacientCisOr;
        /// <summary>
        /// Phone and contact start as empty strings and the reader never assigns them, so they stay
        /// empty unless a caller sets them.
        /// </summary>
        private string _pacientTel = "";
        private string _pacientkontakt = "";
        private string _pacientPrijmeni;
        private string _pacientJmeno;
        private DateTime _pacientNarozen;
        private string _pacientRC;
        private string _pacientTypDokladu;
        private string _pacientCisloDokladu;
        private string _pacientTypZtotozneni;
        private int _lzMesicu;

        /// <summary>
        /// A new buffer is created on each read; only the missing-file branch writes it out.
        /// </summary>
        private StringBuilder _log;

        public int LzMesicu
        {
            get { return _lzMesicu; }
            set { _lzMesicu = value; }
        }

        public string PacientZP { get { return _pacientZP; } set { _pacientZP = value; } }
        public string PacientNazevObce { get { return _pacientNazevObce; } set { _pacientNazevObce = value; } }
        public string PacientPSC { get { return _pacientPSC; } set { _pacientPSC = value; } }
        public string PacientNazevUlice { get { return _pacientNazevUlice; } set { _pacientNazevUlice = value; } }
        public string PacientCisOr { get { return _pacientCisOr; } set { _pacientCisOr = value; } }
        public string PacientPrijmeni { get { return _pacientPrijmeni; } set { _pacientPrijmeni = value; } }
        public string PacientJmeno { get { return _pacientJmeno; } set { _pacientJmeno = value; } }
        public string PacientRC { get { return _pacientRC; } set { _pacientRC = value; } }
        public DateTime PacientNarozen { get { return _pacientNarozen; } set { _pacientNarozen = value; } }
        public string PacientTelefon { get { return _pacientTel; } set { _pacientTel = value; } }
        public string PacientKontaktniAdresa { get { return _pacientkontakt; } set { _pacientkontakt = value; } }

        public string PacientTypZtotozneni { get { return _pacientTypZtotozneni; } set { _pacientTypZtotozneni = value; } }
        public string PacientTypDokladu { get { return _pacientTypDokladu; } set { _pacientTypDokladu = value; } }
        public string PacientCisloDokladu { get { return _pacientCisloDokladu; } set { _pacientCisloDokladu = value; } }

        
        public void ReadPacientLZfromTXT()
        {
            if (File.Exists(Application.StartupPath + @"\erre.lez"))
            {
                _log = new StringBuilder();
                FileInfo file = new FileInfo(Application.StartupPath + @"\erre.lez");

                char[] delimiterChars = @"|".ToCharArray();
                // Only the first line is read, decoded with code page 852 (Central European DOS).
                using (StreamReader reader = new StreamReader(file.FullName.ToString(), Encoding.GetEncoding(852)))
                {
                    // An empty file makes ReadLine return null, so Split throws; a line with fewer
                    // than 14 fields makes the indexing below throw IndexOutOfRangeException.
                    string[] data = reader.ReadLine().Split(delimiterChars);
                    reader.Close();

                    _pacientZP = data[0];
                    _pacientNazevObce = data[1];
                    _pacientPSC = data[2];
                    _pacientNazevUlice = data[3];
                    _pacientCisOr = data[4];
                    // Convert.ToDateTime parses with the current culture, and .Date drops any time
                    // part, so a value with a time keeps only its day.
                    _pacientNarozen = Convert.ToDateTime(data[5]).Date;
                    _pacientPrijmeni = data[6];
                    _pacientJmeno = data[7];
                    _pacientRC = data[8];
                    // Field 9 is skipped; fields 10 to 12 feed the identification type, document
                    // type and document number.
                    _pacientTypZtotozneni = data[10];
                    _pacientTypDokladu = data[11];
                    _pacientCisloDokladu = data[12];
                    // Field 13 must be integer text, otherwise Convert.ToInt32 throws
                    // FormatException, which is not caught here.
                    _lzMesicu = Convert.ToInt32(data[13]);
                }
            }
            else
            {
                _log = new StringBuilder();
                _log.AppendLine("SUKL.LezData");
                _log.AppendLine("Nelze najít soubor s daty pro načtení LZ v " + Application.StartupPath);
                // The relative path resolves against the process working directory, not the
                // startup folder, and any earlier log there is overwritten.
                File.WriteAllText("erre.log", _log.ToString());

            }
        }
    }
}
