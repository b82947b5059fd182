using System;
using System.Xml.Serialization;

namespace SUKL.RenterexLekar {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(nacteni_revize_type))]
    public partial class ulozeni_revize_type {
        
        private string specifikacePozadavkuField;
        
        private string zduvodneniField;
        
        private int zadankaPZSField;
        
        private bool zadankaPZSFieldSpecified;
        
        private System.DateTime datumSignalniKodField;
        
        private bool datumSignalniKodFieldSpecified;
        
        private System.DateTime datumPodaniField;
        
        private bool datumPodaniFieldSpecified;
        
        private decimal pozadovanaUhradaField;
        
        private bool pozadovanaUhradaFieldSpecified;
        
        public string SpecifikacePozadavku {
            get {
                return this.specifikacePozadavkuField;
            }
            set {
                this.specifikacePozadavkuField = value;
            }
        }
        
        public string Zduvodneni {
            get {
                return this.zduvodneniField;
            }
            set {
                this.zduvodneniField = value;
            }
        }
        
        public int ZadankaPZS {
            get {
                return this.zadankaPZSField;
            }
            set {
                this.zadankaPZSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZadankaPZSSpecified {
            get {
                return this.zadankaPZSFieldSpecified;
            }
            set {
                this.zadankaPZSFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumSignalniKod {
            get {
                return this.datumSignalniKodField;
            }
            set {
                this.datumSignalniKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumSignalniKodSpecified {
            get {
                return this.datumSignalniKodFieldSpecified;
            }
            set {
                this.datumSignalniKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumPodani {
            get {
                return this.datumPodaniField;
            }
            set {
                this.datumPodaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumPodaniSpecified {
            get {
                return this.datumPodaniFieldSpecified;
            }
            set {
                this.datumPodaniFieldSpecified = value;
            }
        }
        
        public decimal PozadovanaUhrada {
            get {
                return this.pozadovanaUhradaField;
            }
            set {
                this.pozadovanaUhradaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PozadovanaUhradaSpecified {
            get {
                return this.pozadovanaUhradaFieldSpecified;
            }
            set {
                this.pozadovanaUhradaFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public partial class nacteni_revize_type : ulozeni_revize_type {
        
        private string stanoviskoField;
        
        private int zadankaZPField;
        
        private bool zadankaZPFieldSpecified;
        
        private string vydejnaICZField;
        
        private string evidencniCisloZPField;
        
        private System.DateTime datumPredbezneSchvaleniField;
        
        private bool datumPredbezneSchvaleniFieldSpecified;
        
        private System.DateTime datumOmezeniField;
        
        private bool datumOmezeniFieldSpecified;
        
        private System.DateTime datumVyjadreniZPField;
        
        private bool datumVyjadreniZPFieldSpecified;
        
        private string zpField;
        
        private identifikovana_osoba_type uzivatelField;
        
        private string telefonField;
        
        public string Stanovisko {
            get {
                return this.stanoviskoField;
            }
            set {
                this.stanoviskoField = value;
            }
        }
        
        public int ZadankaZP {
            get {
                return this.zadankaZPField;
            }
            set {
                this.zadankaZPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZadankaZPSpecified {
            get {
                return this.zadankaZPFieldSpecified;
            }
            set {
                this.zadankaZPFieldSpecified = value;
            }
        }
        
        public string VydejnaICZ {
            get {
                return this.vydejnaICZField;
            }
            set {
                this.vydejnaICZField = value;
            }
        }
        
        public string EvidencniCisloZP {
            get {
                return this.evidencniCisloZPField;
            }
            set {
                this.evidencniCisloZPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumPredbezneSchvaleni {
            get {
                return this.datumPredbezneSchvaleniField;
            }
            set {
                this.datumPredbezneSchvaleniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumPredbezneSchvaleniSpecified {
            get {
                return this.datumPredbezneSchvaleniFieldSpecified;
            }
            set {
                this.datumPredbezneSchvaleniFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumOmezeni {
            get {
                return this.datumOmezeniField;
            }
            set {
                this.datumOmezeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumOmezeniSpecified {
            get {
                return this.datumOmezeniFieldSpecified;
            }
            set {
                this.datumOmezeniFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVyjadreniZP {
            get {
                return this.datumVyjadreniZPField;
            }
            set {
                this.datumVyjadreniZPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumVyjadreniZPSpecified {
            get {
                return this.datumVyjadreniZPFieldSpecified;
            }
            set {
                this.datumVyjadreniZPFieldSpecified = value;
            }
        }
        
        public string ZP {
            get {
                return this.zpField;
            }
            set {
                this.zpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/common")]
        public identifikovana_osoba_type Uzivatel {
            get {
                return this.uzivatelField;
            }
            set {
                this.uzivatelField = value;
            }
        }
        
        public string Telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public partial class ulozeni_poukaz_foniatricka_epo_type : ulozeni_poukaz_epo_type {
        
        private string indikacniSkupinaField;
        
        public string IndikacniSkupina {
            get {
                return this.indikacniSkupinaField;
            }
            set {
                this.indikacniSkupinaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ulozeni_poukaz_lecebna_epo_type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ulozeni_poukaz_opticka_epo_type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ulozeni_poukaz_foniatricka_epo_type))]
    public partial class ulozeni_poukaz_epo_type {
        
        private ulozeni_poukaz_zdrav_prostredek_epo_type[] zPLField;
        
        [System.Xml.Serialization.XmlElementAttribute("ZPL")]
        public ulozeni_poukaz_zdrav_prostredek_epo_type[] ZPL {
            get {
                return this.zPLField;
            }
            set {
                this.zPLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(nacteni_poukaz_zdrav_prostredek_epo_type))]
    public partial class ulozeni_poukaz_zdrav_prostredek_epo_type {
        
        private string kodField;
        
        private string nazevField;
        
        private string skupinaField;
        
        private decimal mnozstviField;
        
        private string mjField;
        
        private uhrada_type uhradaField;
        
        private bool uhradaFieldSpecified;
        
        private bool nezamenovatField;
        
        private bool nezamenovatFieldSpecified;
        
        private long iD_ZP_ZdrojField;
        
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        public string Skupina {
            get {
                return this.skupinaField;
            }
            set {
                this.skupinaField = value;
            }
        }
        
        public decimal Mnozstvi {
            get {
                return this.mnozstviField;
            }
            set {
                this.mnozstviField = value;
            }
        }
        
        public string MJ {
            get {
                return this.mjField;
            }
            set {
                this.mjField = value;
            }
        }
        
        public uhrada_type Uhrada {
            get {
                return this.uhradaField;
            }
            set {
                this.uhradaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UhradaSpecified {
            get {
                return this.uhradaFieldSpecified;
            }
            set {
                this.uhradaFieldSpecified = value;
            }
        }
        
        public bool Nezamenovat {
            get {
                return this.nezamenovatField;
            }
            set {
                this.nezamenovatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NezamenovatSpecified {
            get {
                return this.nezamenovatFieldSpecified;
            }
            set {
                this.nezamenovatFieldSpecified = value;
            }
        }
        
        public long ID_ZP_Zdroj {
            get {
                return this.iD_ZP_ZdrojField;
            }
            set {
                this.iD_ZP_ZdrojField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public partial class nacteni_poukaz_zdrav_prostredek_epo_type : ulozeni_poukaz_zdrav_prostredek_epo_type {
        
        private string iD_ZPField;
        
        public string ID_ZP {
            get {
                return this.iD_ZPField;
            }
            set {
                this.iD_ZPField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public partial class ulozeni_poukaz_lecebna_epo_type : ulozeni_poukaz_epo_type {
        
        private string stupenInkontinenceField;
        
        private lecebna_pomucka_docasna docasnaField;
        
        private bool docasnaFieldSpecified;
        
        private decimal docasnaPocetMesicuField;
        
        private bool docasnaPocetMesicuFieldSpecified;
        
        private bool vlastnikZPField;
        
        private bool vlastnikZPFieldSpecified;
        
        private lecebna_pomucka_repasovana repasovanaField;
        
        private bool repasovanaFieldSpecified;
        
        public string StupenInkontinence {
            get {
                return this.stupenInkontinenceField;
            }
            set {
                this.stupenInkontinenceField = value;
            }
        }
        
        public lecebna_pomucka_docasna Docasna {
            get {
                return this.docasnaField;
            }
            set {
                this.docasnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocasnaSpecified {
            get {
                return this.docasnaFieldSpecified;
            }
            set {
                this.docasnaFieldSpecified = value;
            }
        }
        
        public decimal DocasnaPocetMesicu {
            get {
                return this.docasnaPocetMesicuField;
            }
            set {
                this.docasnaPocetMesicuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocasnaPocetMesicuSpecified {
            get {
                return this.docasnaPocetMesicuFieldSpecified;
            }
            set {
                this.docasnaPocetMesicuFieldSpecified = value;
            }
        }
        
        public bool VlastnikZP {
            get {
                return this.vlastnikZPField;
            }
            set {
                this.vlastnikZPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VlastnikZPSpecified {
            get {
                return this.vlastnikZPFieldSpecified;
            }
            set {
                this.vlastnikZPFieldSpecified = value;
            }
        }
        
        public lecebna_pomucka_repasovana Repasovana {
            get {
                return this.repasovanaField;
            }
            set {
                this.repasovanaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RepasovanaSpecified {
            get {
                return this.repasovanaFieldSpecified;
            }
            set {
                this.repasovanaFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public partial class ulozeni_poukaz_opticka_epo_type : ulozeni_poukaz_epo_type {
        
        private string typPomuckyField;
        
        private optika_vzdalenost vzdalenostField;
        
        private bool vzdalenostFieldSpecified;
        
        private optika_bifokalni_typ bifokalniTypField;
        
        private bool bifokalniTypFieldSpecified;
        
        private string absorpcniVrstvaField;
        
        private ulozeni_oko_type praveOkoField;
        
        private ulozeni_oko_type leveOkoField;
        
        private string[] provedeniSkelField;
        
        public string TypPomucky {
            get {
                return this.typPomuckyField;
            }
            set {
                this.typPomuckyField = value;
            }
        }
        
        public optika_vzdalenost Vzdalenost {
            get {
                return this.vzdalenostField;
            }
            set {
                this.vzdalenostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VzdalenostSpecified {
            get {
                return this.vzdalenostFieldSpecified;
            }
            set {
                this.vzdalenostFieldSpecified = value;
            }
        }
        
        public optika_bifokalni_typ BifokalniTyp {
            get {
                return this.bifokalniTypField;
            }
            set {
                this.bifokalniTypField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BifokalniTypSpecified {
            get {
                return this.bifokalniTypFieldSpecified;
            }
            set {
                this.bifokalniTypFieldSpecified = value;
            }
        }
        
        public string AbsorpcniVrstva {
            get {
                return this.absorpcniVrstvaField;
            }
            set {
                this.absorpcniVrstvaField = value;
            }
        }
        
        public ulozeni_oko_type PraveOko {
            get {
                return this.praveOkoField;
            }
            set {
                this.praveOkoField = value;
            }
        }
        
        public ulozeni_oko_type LeveOko {
            get {
                return this.leveOkoField;
            }
            set {
                this.leveOkoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Kod", IsNullable=false)]
        public string[] ProvedeniSkel {
            get {
                return this.provedeniSkelField;
            }
            set {
                this.provedeniSkelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public partial class ulozeni_oko_type {
        
        private decimal sferaDioptrieField;
        
        private bool sferaDioptrieFieldSpecified;
        
        private decimal cylindrDPField;
        
        private bool cylindrDPFieldSpecified;
        
        private int cylindrOsaField;
        
        private bool cylindrOsaFieldSpecified;
        
        private decimal addiceField;
        
        private bool addiceFieldSpecified;
        
        private optika_ochylka_vertikalni odchylkaVertikalniField;
        
        private bool odchylkaVertikalniFieldSpecified;
        
        private decimal odchylkaVertikalniPrismaField;
        
        private bool odchylkaVertikalniPrismaFieldSpecified;
        
        private optika_ochylka_horizontalni odchylkaHorizontalniField;
        
        private bool odchylkaHorizontalniFieldSpecified;
        
        private decimal odchylkaHorizontalniPrismaField;
        
        private bool odchylkaHorizontalniPrismaFieldSpecified;
        
        private decimal prismaDPField;
        
        private bool prismaDPFieldSpecified;
        
        private int prismaBasisField;
        
        private bool prismaBasisFieldSpecified;
        
        public decimal SferaDioptrie {
            get {
                return this.sferaDioptrieField;
            }
            set {
                this.sferaDioptrieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SferaDioptrieSpecified {
            get {
                return this.sferaDioptrieFieldSpecified;
            }
            set {
                this.sferaDioptrieFieldSpecified = value;
            }
        }
        
        public decimal CylindrDP {
            get {
                return this.cylindrDPField;
            }
            set {
                this.cylindrDPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CylindrDPSpecified {
            get {
                return this.cylindrDPFieldSpecified;
            }
            set {
                this.cylindrDPFieldSpecified = value;
            }
        }
        
        public int CylindrOsa {
            get {
                return this.cylindrOsaField;
            }
            set {
                this.cylindrOsaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CylindrOsaSpecified {
            get {
                return this.cylindrOsaFieldSpecified;
            }
            set {
                this.cylindrOsaFieldSpecified = value;
            }
        }
        
        public decimal Addice {
            get {
                return this.addiceField;
            }
            set {
                this.addiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddiceSpecified {
            get {
                return this.addiceFieldSpecified;
            }
            set {
                this.addiceFieldSpecified = value;
            }
        }
        
        public optika_ochylka_vertikalni OdchylkaVertikalni {
            get {
                return this.odchylkaVertikalniField;
            }
            set {
                this.odchylkaVertikalniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdchylkaVertikalniSpecified {
            get {
                return this.odchylkaVertikalniFieldSpecified;
            }
            set {
                this.odchylkaVertikalniFieldSpecified = value;
            }
        }
        
        public decimal OdchylkaVertikalniPrisma {
            get {
                return this.odchylkaVertikalniPrismaField;
            }
            set {
                this.odchylkaVertikalniPrismaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdchylkaVertikalniPrismaSpecified {
            get {
                return this.odchylkaVertikalniPrismaFieldSpecified;
            }
            set {
                this.odchylkaVertikalniPrismaFieldSpecified = value;
            }
        }
        
        public optika_ochylka_horizontalni OdchylkaHorizontalni {
            get {
                return this.odchylkaHorizontalniField;
            }
            set {
                this.odchylkaHorizontalniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdchylkaHorizontalniSpecified {
            get {
                return this.odchylkaHorizontalniFieldSpecified;
            }
            set {
                this.odchylkaHorizontalniFieldSpecified = value;
            }
        }
        
        public decimal OdchylkaHorizontalniPrisma {
            get {
                return this.odchylkaHorizontalniPrismaField;
            }
            set {
                this.odchylkaHorizontalniPrismaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdchylkaHorizontalniPrismaSpecified {
            get {
                return this.odchylkaHorizontalniPrismaFieldSpecified;
            }
            set {
                this.odchylkaHorizontalniPrismaFieldSpecified = value;
            }
        }
        
        public decimal PrismaDP {
            get {
                return this.prismaDPField;
            }
            set {
                this.prismaDPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrismaDPSpecified {
            get {
                return this.prismaDPFieldSpecified;
            }
            set {
                this.prismaDPFieldSpecified = value;
            }
        }
        
        public int PrismaBasis {
            get {
                return this.prismaBasisField;
            }
            set {
                this.prismaBasisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrismaBasisSpecified {
            get {
                return this.prismaBasisFieldSpecified;
            }
            set {
                this.prismaBasisFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public partial class ulozeni_zp_odpoved_type {
        
        private long iD_ZP_ZdrojField;
        
        private string iD_ZPField;
        
        public long ID_ZP_Zdroj {
            get {
                return this.iD_ZP_ZdrojField;
            }
            set {
                this.iD_ZP_ZdrojField = value;
            }
        }
        
        public string ID_ZP {
            get {
                return this.iD_ZPField;
            }
            set {
                this.iD_ZPField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public partial class ulozeni_dokladu_doklad_odpoved_type {
        
        private string iD_DokladuField;
        
        private ulozeni_zp_odpoved_type[] zPLField;
        
        public string ID_Dokladu {
            get {
                return this.iD_DokladuField;
            }
            set {
                this.iD_DokladuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZPL")]
        public ulozeni_zp_odpoved_type[] ZPL {
            get {
                return this.zPLField;
            }
            set {
                this.zPLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public partial class ulozeni_dokladu_odpoved_type {
        
        private ulozeni_dokladu_doklad_odpoved_type dokladField;
        
        private chyba_type[] chybaField;
        
        private zprava_odpoved_type zpravaOdpovedField;
        
        public ulozeni_dokladu_doklad_odpoved_type Doklad {
            get {
                return this.dokladField;
            }
            set {
                this.dokladField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Chyba", Namespace="http://www.sukl.cz/erp/common")]
        public chyba_type[] Chyba {
            get {
                return this.chybaField;
            }
            set {
                this.chybaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/common")]
        public zprava_odpoved_type ZpravaOdpoved {
            get {
                return this.zpravaOdpovedField;
            }
            set {
                this.zpravaOdpovedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public partial class zalozeni_predpisu_epo_dotaz_type {
        
        private zalozeni_predpisu_epo_doklad_dotaz_type dokladField;
        
        private zprava_dotaz_type zpravaField;
        
        private SignatureType signatureField;
        
        public zalozeni_predpisu_epo_doklad_dotaz_type Doklad {
            get {
                return this.dokladField;
            }
            set {
                this.dokladField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/common")]
        public zprava_dotaz_type Zprava {
            get {
                return this.zpravaField;
            }
            set {
                this.zpravaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(nacteni_zkraceny_vzp_epo_type))]
    public partial class nacteni_zkraceny_zp_epo_type {
        
        private decimal mnozstviField;
        
        private string kodField;
        
        private string nazevField;
        
        private string navodField;
        
        public decimal Mnozstvi {
            get {
                return this.mnozstviField;
            }
            set {
                this.mnozstviField = value;
            }
        }
        
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        public string Navod {
            get {
                return this.navodField;
            }
            set {
                this.navodField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public partial class nacteni_zkraceny_vzp_epo_type : nacteni_zkraceny_zp_epo_type {
        
        private string iD_ZP_EPOField;
        
        public string ID_ZP_EPO {
            get {
                return this.iD_ZP_EPOField;
            }
            set {
                this.iD_ZP_EPOField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public partial class nacteni_zkraceny_vydej_epo_doklad_odpoved_type {
        
        private string iD_DokladuField;
        
        private string iD_Dokladu_EPOField;
        
        private System.DateTime datumVydejeField;
        
        private string nazevPZSField;
        
        private string jmenoVydavajicihoField;
        
        private nacteni_zkraceny_vzp_epo_type[] vZPLField;
        
        private string poznField;
        
        private System.DateTime zmenaField;
        
        private System.DateTime zalozeniField;
        
        private zruseni_type zruseniField;
        
        public string ID_Dokladu {
            get {
                return this.iD_DokladuField;
            }
            set {
                this.iD_DokladuField = value;
            }
        }
        
        public string ID_Dokladu_EPO {
            get {
                return this.iD_Dokladu_EPOField;
            }
            set {
                this.iD_Dokladu_EPOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVydeje {
            get {
                return this.datumVydejeField;
            }
            set {
                this.datumVydejeField = value;
            }
        }
        
        public string NazevPZS {
            get {
                return this.nazevPZSField;
            }
            set {
                this.nazevPZSField = value;
            }
        }
        
        public string JmenoVydavajiciho {
            get {
                return this.jmenoVydavajicihoField;
            }
            set {
                this.jmenoVydavajicihoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VZPL")]
        public nacteni_zkraceny_vzp_epo_type[] VZPL {
            get {
                return this.vZPLField;
            }
            set {
                this.vZPLField = value;
            }
        }
        
        public string Pozn {
            get {
                return this.poznField;
            }
            set {
                this.poznField = value;
            }
        }
        
        public System.DateTime Zmena {
            get {
                return this.zmenaField;
            }
            set {
                this.zmenaField = value;
            }
        }
        
        public System.DateTime Zalozeni {
            get {
                return this.zalozeniField;
            }
            set {
                this.zalozeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/common")]
        public zruseni_type Zruseni {
            get {
                return this.zruseniField;
            }
            set {
                this.zruseniField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(nacteni_poukaz_lecebna_epo_type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(nacteni_poukaz_opticka_epo_type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(nacteni_poukaz_foniatricka_epo_type))]
    public partial class nacteni_poukaz_epo_type {
        
        private nacteni_poukaz_zdrav_prostredek_epo_type[] zPLField;
        
        [System.Xml.Serialization.XmlElementAttribute("ZPL")]
        public nacteni_poukaz_zdrav_prostredek_epo_type[] ZPL {
            get {
                return this.zPLField;
            }
            set {
                this.zPLField = value;
            }
        }
    }
}
