/*
 * Holds the drug items of one prescription. ErpData.ReadDatafromTxt fills the list with one
 * ErpDataLekItem per non-empty dosage slot, so it holds zero, one or two items.
 */
using System.Collections.Generic;

namespace SUKL
{
    public class ErpDataLekList
    {
        private List<ErpDataLekItem> _items = new List<ErpDataLekItem>();
        public ErpDataLekList()
        {
        }

        /// <summary>
        /// Starts as an empty list. The setter can replace it, including with null.
        /// </summary>
        public List<ErpDataLekItem> Items
        {
            set { _items = value; }
            get { return _items; }
        }

    }

    public class ErpDataLekItem
    {
        public ErpDataLekItem()
        {

        }

        public bool Nezamenovat { get; set; }
        public string Davkovani { get; set; }
        public int Mnozstvi { get; set; }
        public long IDLPZdroj { get; set; }
        public string Uhrada { get; set; }
        public string Diagnoza { get; set; }
        public bool Prekroceni { get; set; }
        /// <summary>
        /// Set to 0 when the source field was empty.
        /// </summary>
        public long ZadankaZP { get; set; }
        public string TypLeku { get; set; }
        public string Nazev { get; set; }
        /// <summary>
        /// Which of Atc, KodSukl, Baleni, Forma, Sila, MSPostupPripravy and MSSoubor are filled
        /// depends on TypLeku. The others stay null.
        /// </summary>
        public string Atc { get; set; }
        public string KodSukl { get; set; }
        public string Baleni { get; set; }
        public string Forma { get; set; }
        public string Sila { get; set; }
        public string MSPostupPripravy { get; set; }
        public string MSSoubor { get; set; }

    }
}
