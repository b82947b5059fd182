/*
 * Holds the item rows built from a pipe-delimited input line. The list wrapper hands out the same
 * mutable list it stores, and each item is a plain record with settable fields.
 */
using System.Collections.Generic;

namespace SUKL
{
    public class DataPomuckaList
    {
        private List<DataPomuckaItem> _items = new List<DataPomuckaItem>();

        public List<DataPomuckaItem> Items { get { return _items; } set { _items = value; } }

    }

    public class DataPomuckaItem
    {
        public bool Nezamenovat { get; set; }
        public int Mnozstvi { get; set; }
        public long IDZPZdroj { get; set; }
        public string Uhrada { get; set; }
        public string Skupina { get; set; }
        public string Nazev { get; set; }
        public string KodSukl { get; set; }
    }
}
