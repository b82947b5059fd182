// Stand-in for SÚKL's registers: the operations of ERP, LZ, ČUZO, CUEP and CUEP common that ErpElratra
// calls, working on what they receive and on what earlier calls stored in memory, and the prehledy
// batch list from the vaccine data file (vakciny.csv: code|name|batch|released|expiry|diseases|schema).
using System.Globalization;
using System.Text;
using System.Text.Json;
using System.Xml;
using Erp = SUKL.ErpLekar;
using Lz = SUKL.LZerpSUKL;
using Cuzo = SUKL.CuzoLekar;
using Common = SUKL.RenterexCommon;
using Cuep = SUKL.RenterexLekar;

namespace SuklStandIn;

public class Registers
{
    const string ErpNs = "http://www.sukl.cz/erp/201704", LzNs = "http://www.sukl.cz/erp/201912",
        CuzoNs = "http://www.sukl.cz/erp/cuzo", CommonNs = "http://www.sukl.cz/erp/common", CuepNs = "http://www.sukl.cz/erp/cuep";

    record Vakcina(string Kod, string Nazev, string Sarze, string Propusteno, string Expirace, string[] Onemocneni, string Schema);
    class Predpis { public Erp.zalozeni_predpisu_erp_doklad_dotaz_type Doklad; public bool Zruseny; }
    class Priprava { public Cuzo.priprava_ockovani_doklad_dotaz_type Dotaz; public Vakcina Vakcina; public Cuzo.ockovani_davka_doklad_type[] Davka; }
    class Ockovani { public string ID; public Cuzo.zalozeni_ockovani_doklad_dotaz_type Doklad; public Priprava Priprava; public bool Zruseny; }

    readonly List<Vakcina> _vakciny;
    /// <summary>
    /// Every record lives only in memory for the life of this object, so a restart loses all
    /// prescriptions, vaccinations and vouchers, unlike the registers, which keep them.
    /// </summary>
    readonly Dictionary<string, Predpis> _predpisy = new();
    readonly Dictionary<string, Priprava> _pripravy = new();
    readonly Dictionary<string, Ockovani> _ockovani = new();
    readonly Dictionary<string, Cuep.zalozeni_predpisu_epo_doklad_dotaz_type> _poukazy = new();
    readonly object _lock = new();

    public Registers(string data)
    {
        _vakciny = File.ReadAllLines(Path.Combine(data, "vakciny.csv")).Skip(1).Where(l => l.Length > 0)
            .Select(l => l.Split('|'))
            .Select(f => new Vakcina(f[0], f[1], f[2], f[3], f[4], f[5].Split(','), f[6])).ToList();
    }

    static string NewId(int length) => Convert.ToHexString(Guid.NewGuid().ToByteArray())[..length];

    /// <summary>Answers prehledy's GET vakciny/sarze[/{code}]; null for a code with no batch.</summary>
    public string SarzeJson(string kod)
    {
        var data = _vakciny.Where(v => kod == null || v.Kod == kod)
            .Select(v => new { kodSUKL = v.Kod, nazev = v.Nazev, sarze = v.Sarze, propustenoDne = v.Propusteno, expirace = v.Expirace })
            .ToList();
        return kod != null && data.Count == 0 ? null : JsonSerializer.Serialize(new { data, celkem = data.Count });
    }

    /// <summary>Does the operation whose body element is given; returns the response element's name and value.</summary>
    public (string, object) Handle(XmlElement request)
    {
        lock (_lock)
        {
            switch (request.NamespaceURI + " " + request.LocalName)
            {
                case ErpNs + " AppPingDotaz":
                    return ("AppPingOdpoved", new Erp.zprava_bez_odpoved_type { Zprava = ErpZprava(Program.Read<Erp.zprava_bez_dotaz_type>(request).Zprava.ID_Zpravy) });
                case ErpNs + " AppPingZEPDotaz":
                    Program.VerifySignature(request);
                    return ("AppPingZEPOdpoved", new Erp.zprava_bez_odpoved_type { Zprava = ErpZprava(Program.Read<Erp.zprava_zep_dotaz_type>(request).Zprava.ID_Zpravy) });
                case ErpNs + " ZalozeniPredpisuDotaz":
                    return ("ZalozeniPredpisuOdpoved", ZalozitPredpis(request));
                case ErpNs + " ZruseniPredpisuDotaz":
                    return ("ZruseniPredpisuOdpoved", ZrusitPredpis(request));
                case LzNs + " AppPingDotaz":
                    return ("AppPingOdpoved", new Lz.zprava_bez_odpoved_type { Zprava = LzZprava(Program.Read<Lz.zprava_bez_dotaz_type>(request).Zprava) });
                case LzNs + " NacistLekovyZaznamDotaz":
                    return ("NacistLekovyZaznamOdpoved", NacistLekovyZaznam(Program.Read<Lz.NacistLekovyZaznamLekarDotaz>(request)));
                case CuzoNs + " AppPingDotaz":
                    return ("AppPingOdpoved", new Cuzo.zprava_bez_odpoved_type { ZpravaOdpoved = CuzoZprava(Program.Read<Cuzo.zprava_bez_dotaz_type>(request).Zprava.ID_Zpravy) });
                case CuzoNs + " PripravaOckovaniDotaz":
                    return ("PripravaOckovaniOdpoved", Pripravit(Program.Read<Cuzo.priprava_ockovani_dotaz_type>(request)));
                case CuzoNs + " ZalozeniOckovaniDotaz":
                    return ("ZalozeniOckovaniOdpoved", ZalozitOckovani(request));
                case CuzoNs + " ZruseniOckovaniDotaz":
                    return ("ZruseniOckovaniOdpoved", ZrusitOckovani(request));
                case CuzoNs + " NacteniOckovaniDotaz":
                    return ("NacteniOckovaniOdpoved", NacistOckovani(Program.Read<Cuzo.nacteni_dokladu_dotaz_type>(request)));
                case CuzoNs + " StazeniOckovaniDotaz":
                    return ("StazeniOckovaniOdpoved", StahnoutOckovani(Program.Read<Cuzo.nacteni_dokladu_dotaz_type>(request)));
                case CommonNs + " AppPingDotaz":
                    return ("AppPingOdpoved", CommonPing(Program.Read<Common.zprava_bez_dotaz_type>(request).Zprava.ID_Zpravy));
                case CommonNs + " AppPingZEPDotaz":
                    Program.VerifySignature(request);
                    return ("AppPingZEPOdpoved", CommonPing(Program.Read<Common.zprava_zep_dotaz_type>(request).Zprava.ID_Zpravy));
                case CuepNs + " ZalozeniPredpisuDotaz":
                    return ("ZalozeniPredpisuOdpoved", ZalozitPoukaz(request));
                default:
                    throw new InvalidOperationException("Neznámá operace " + request.LocalName + " (" + request.NamespaceURI + ")");
            }
        }
    }

    // ERP and LZ

    static Erp.zprava_odpoved_type ErpZprava(string idZpravy) =>
        new() { ID_Zpravy = idZpravy, ID_Podani = Guid.NewGuid().ToString().ToUpper(), Prijato = DateTime.Now };

    Erp.ulozeni_dokladu_odpoved_type ZalozitPredpis(XmlElement request)
    {
        Program.VerifySignature(request);
        var dotaz = Program.Read<Erp.zalozeni_predpisu_erp_dotaz_type>(request);
        if (dotaz.Doklad?.Pacient?.Totoznost?.Jmeno == null || dotaz.Doklad.PLP == null || dotaz.Doklad.PLP.Length == 0)
            throw new InvalidOperationException("Předpis nemá pacienta nebo předepsaný léčivý přípravek.");
        string id = NewId(12);
        _predpisy[id] = new Predpis { Doklad = dotaz.Doklad };
        return new Erp.ulozeni_dokladu_odpoved_type
        {
            Doklad = new Erp.ulozeni_dokladu_doklad_odpoved_type { ID_Dokladu = id },
            Zprava = ErpZprava(dotaz.Zprava.ID_Zpravy)
        };
    }

    Erp.ulozeni_dokladu_odpoved_type ZrusitPredpis(XmlElement request)
    {
        Program.VerifySignature(request);
        var dotaz = Program.Read<Erp.zruseni_dokladu_dotaz_type>(request);
        string id = dotaz.Doklad.ID_Dokladu;
        if (!_predpisy.TryGetValue(id ?? "", out var predpis))
            throw new InvalidOperationException("Předpis " + id + " neexistuje.");
        if (predpis.Zruseny)
            throw new InvalidOperationException("Předpis " + id + " již byl zrušen.");
        predpis.Zruseny = true;
        return new Erp.ulozeni_dokladu_odpoved_type
        {
            Doklad = new Erp.ulozeni_dokladu_doklad_odpoved_type { ID_Dokladu = id },
            Zprava = ErpZprava(dotaz.Zprava.ID_Zpravy)
        };
    }

    static Lz.zprava_odpoved_type LzZprava(Lz.zprava_dotaz_type dotaz) =>
        new() { ID_Zpravy = dotaz.ID_Zpravy, Verze = dotaz.Verze, ID_Podani = Guid.NewGuid().ToString().ToUpper() };

    /// <summary>The patient's prescriptions, not cancelled, issued within PocetMesicu months.</summary>
    Lz.NacistLekovyZaznamOdpoved NacistLekovyZaznam(Lz.NacistLekovyZaznamLekarDotaz dotaz)
    {
        var t = dotaz.Doklad.Pacient.Totoznost;
        DateTime od = DateTime.Today.AddMonths(-(dotaz.Doklad.PocetMesicuSpecified ? dotaz.Doklad.PocetMesicu : 12));
        bool Patri(Erp.ulozeni_pacient_type p) =>
            t.ROBSpecified && t.ROB == Lz.rob_ztotozneni.ECD
                ? p.CP == t.CisloDokladu
                : p.Totoznost.Jmeno.Prijmeni == t.Jmeno?.Prijmeni && p.Totoznost.Jmeno.Jmena == t.Jmeno?.Jmena
                  && p.Totoznost.DatumNarozeni.Date == t.DatumNarozeni.Date;
        var seznam = new List<Lz.lz_nacteni_predepsany_lp_erp_type>();
        foreach (var p in _predpisy.Values.Where(p => !p.Zruseny && p.Doklad.DatumVystaveni >= od && Patri(p.Doklad.Pacient)))
            foreach (var lp in p.Doklad.PLP)
                seznam.Add(new Lz.lz_nacteni_predepsany_lp_erp_type
                {
                    DatumVystaveni = p.Doklad.DatumVystaveni,
                    HVLPReg = lp.HVLPReg == null ? null : new Lz.lz_hvlp_type { Nazev = lp.HVLPReg.Nazev, Sila = lp.HVLPReg.Sila, Baleni = lp.HVLPReg.Baleni },
                    HVLPNereg = lp.HVLPNereg == null ? null : new Lz.lz_hvlp_type { Nazev = lp.HVLPNereg.Nazev, Sila = lp.HVLPNereg.Sila, Baleni = lp.HVLPNereg.Baleni },
                    IPLP = lp.IPLP == null ? null : new Lz.lz_iplp_type { Nazev = lp.IPLP.Nazev },
                    Mnozstvi = lp.Mnozstvi,
                    Opakovani = p.Doklad.Opakovani,
                    OpakovaniSpecified = p.Doklad.OpakovaniSpecified
                });
        return new Lz.NacistLekovyZaznamOdpoved
        {
            Zprava = LzZprava(dotaz.Zprava),
            Doklad = new Lz.lz_nacteni_doklad_type { PredpisSeznam = seznam.ToArray() }
        };
    }

    // ČUZO

    static Cuzo.zprava_odpoved_type CuzoZprava(string idZpravy) =>
        new() { ID_Zpravy = idZpravy, Prijato = DateTime.Now, ID_Podani = Guid.NewGuid().ToString().ToUpper(), Aplikace = "CUZO stand-in" };

    static string Osoba(Cuzo.totoznost_type t) =>
        t.Jmeno.Prijmeni + "|" + t.Jmeno.Jmena + "|" + t.DatumNarozeni.ToString("yyyy-MM-dd");

    /// <summary>Looks the vaccine up and numbers the next dose of each disease from the patient's stored records.</summary>
    Cuzo.priprava_ockovani_odpoved_type Pripravit(Cuzo.priprava_ockovani_dotaz_type dotaz)
    {
        var d = dotaz.Doklad;
        var odpoved = new Cuzo.priprava_ockovani_odpoved_type { ZpravaOdpoved = CuzoZprava(dotaz.Zprava.ID_Zpravy), Doklad = new Cuzo.priprava_ockovani_doklad_odpoved_type() };
        var vakcina = _vakciny.FirstOrDefault(v => v.Kod == d.Kod && v.Sarze == d.Sarze);
        if (vakcina == null)
        {
            odpoved.Chyba = new[] { new Cuzo.chyba_type { Popis = "Vakcína " + d.Kod + " se šarží " + d.Sarze + " není v registru.", Doporuceni = "Zkontrolujte kód SÚKL a šarži vakcíny." } };
            return odpoved;
        }
        string osoba = Osoba(d.Pacient.Totoznost);
        var davka = vakcina.Onemocneni.Select(o => new Cuzo.ockovani_davka_doklad_type
        {
            Onemocneni = o,
            PoradiDavky = (1 + _ockovani.Values.Count(z => !z.Zruseny && Osoba(z.Doklad.Pacient.Totoznost) == osoba
                                                   && z.Priprava.Vakcina.Onemocneni.Contains(o))).ToString()
        }).ToArray();
        string id = NewId(16);
        _pripravy[id] = new Priprava { Dotaz = d, Vakcina = vakcina, Davka = davka };
        odpoved.Doklad.ID_Pripravy = id;
        odpoved.Doklad.Davka = davka;
        odpoved.Doklad.DatumAplikace = DateTime.Today;
        odpoved.Doklad.Kod = vakcina.Kod;
        odpoved.Doklad.Sarze = vakcina.Sarze;
        odpoved.Doklad.Popis = vakcina.Nazev + ", exspirace " + vakcina.Expirace;
        odpoved.Doklad.OckovaciSchema = vakcina.Schema;
        return odpoved;
    }

    Cuzo.ulozeni_dokladu_odpoved_type ZalozitOckovani(XmlElement request)
    {
        Program.VerifySignature(request);
        var dotaz = Program.Read<Cuzo.zalozeni_ockovani_dotaz_type>(request);
        if (!_pripravy.TryGetValue(dotaz.Doklad.ID_Pripravy ?? "", out var priprava))
            throw new InvalidOperationException("Příprava očkování " + dotaz.Doklad.ID_Pripravy + " neexistuje.");
        string id = NewId(12);
        _ockovani[id] = new Ockovani { ID = id, Doklad = dotaz.Doklad, Priprava = priprava };
        return new Cuzo.ulozeni_dokladu_odpoved_type
        {
            ZpravaOdpoved = CuzoZprava(dotaz.Zprava.ID_Zpravy),
            Doklad = new Cuzo.ulozeni_dokladu_doklad_odpoved_type { ID_Dokladu = id }
        };
    }

    Ockovani Najit(Cuzo.nacteni_dokladu_dotaz_type dotaz)
    {
        string id = dotaz.Doklad.Identifikator.ID_Dokladu;
        if (!_ockovani.TryGetValue(id ?? "", out var z) || z.Zruseny)
            throw new InvalidOperationException("Záznam očkování " + id + " neexistuje.");
        return z;
    }

    Cuzo.nacteni_ockovani_odpoved_type NacistOckovani(Cuzo.nacteni_dokladu_dotaz_type dotaz)
    {
        var z = Najit(dotaz);
        return new Cuzo.nacteni_ockovani_odpoved_type
        {
            ZpravaOdpoved = CuzoZprava(dotaz.Zprava.ID_Zpravy),
            Doklad = new Cuzo.nacteni_ockovani_doklad_odpoved_type
            {
                ID_Dokladu = z.ID,
                DatumAplikace = z.Doklad.DatumAplikace,
                Ockujici = z.Doklad.Ockujici,
                Pacient = z.Doklad.Pacient,
                Kod = z.Doklad.Kod,
                Nazev = z.Priprava.Vakcina.Nazev,
                Sarze = z.Doklad.Sarze,
                Mnozstvi = z.Doklad.Mnozstvi,
                Davka = z.Priprava.Davka,
                OckovaciSchema = z.Priprava.Vakcina.Schema
            }
        };
    }

    Cuzo.stazeni_souboru_odpoved_type StahnoutOckovani(Cuzo.nacteni_dokladu_dotaz_type dotaz)
    {
        var z = Najit(dotaz);
        var t = z.Doklad.Pacient.Totoznost;
        var radky = new List<string>
        {
            "Certifikat o provedeni ockovani",
            "Pacient: " + t.Jmeno.Jmena + " " + t.Jmeno.Prijmeni + ", narozen " + t.DatumNarozeni.ToString("dd.MM.yyyy"),
            "Cislo pojistence: " + z.Doklad.Pacient.CP,
            "Vakcina: " + z.Doklad.Kod + " " + z.Priprava.Vakcina.Nazev + ", sarze " + z.Doklad.Sarze,
            "Datum aplikace: " + z.Doklad.DatumAplikace.ToString("dd.MM.yyyy"),
            "Ockujici: " + z.Doklad.Ockujici?.ICZ,
            "ID dokladu: " + z.ID
        };
        radky.AddRange(z.Priprava.Davka.Select(d => "Onemocneni " + d.Onemocneni + ", davka " + d.PoradiDavky));
        return new Cuzo.stazeni_souboru_odpoved_type { ZpravaOdpoved = CuzoZprava(dotaz.Zprava.ID_Zpravy), Doklad = Pdf(radky) };
    }

    Cuzo.zruseni_dokladu_odpoved_type ZrusitOckovani(XmlElement request)
    {
        Program.VerifySignature(request);
        var dotaz = Program.Read<Cuzo.zruseni_dokladu_dotaz_type>(request);
        string id = dotaz.Doklad.ID_Dokladu;
        var odpoved = new Cuzo.zruseni_dokladu_odpoved_type
        {
            ZpravaOdpoved = CuzoZprava(dotaz.Zprava.ID_Zpravy),
            Doklad = new Cuzo.zruseni_dokladu_doklad_odpoved_type { ID_Dokladu = id }
        };
        if (_ockovani.TryGetValue(id ?? "", out var z) && !z.Zruseny)
            z.Zruseny = true;
        else
            odpoved.Chyba = new[] { new Cuzo.chyba_type { Popis = "Záznam očkování " + id + " neexistuje nebo již byl zrušen.", Doporuceni = "Zkontrolujte ID dokladu." } };
        return odpoved;
    }

    /// <summary>A one-page PDF with the given lines in Helvetica (WinAnsi; other letters lose their accents).</summary>
    static byte[] Pdf(IEnumerable<string> radky)
    {
        string Esc(string s) => new string(s.Normalize(NormalizationForm.FormD)
                .Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray())
            .Normalize(NormalizationForm.FormC).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        var obsah = new StringBuilder("BT /F1 12 Tf 50 790 Td 18 TL\n");
        foreach (var r in radky) obsah.Append('(').Append(Esc(r)).Append(") Tj T*\n");
        obsah.Append("ET");
        var objekty = new[]
        {
            "<< /Type /Catalog /Pages 2 0 R >>",
            "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
            "<< /Length " + obsah.Length + " >>\nstream\n" + obsah + "\nendstream",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
        };
        var pdf = new StringBuilder("%PDF-1.4\n");
        var pozice = new List<int>();
        for (int i = 0; i < objekty.Length; i++)
        {
            pozice.Add(pdf.Length);
            pdf.Append(i + 1).Append(" 0 obj\n").Append(objekty[i]).Append("\nendobj\n");
        }
        int xref = pdf.Length;
        pdf.Append("xref\n0 ").Append(objekty.Length + 1).Append("\n0000000000 65535 f \n");
        foreach (int p in pozice) pdf.Append(p.ToString("D10")).Append(" 00000 n \n");
        pdf.Append("trailer\n<< /Size ").Append(objekty.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
        return Encoding.ASCII.GetBytes(pdf.ToString());
    }

    // CUEP and CUEP common

    static Common.zprava_bez_odpoved_type CommonPing(string idZpravy) =>
        new() { ZpravaOdpoved = new() { ID_Zpravy = idZpravy, Prijato = DateTime.Now, ID_Podani = Guid.NewGuid().ToString().ToUpper() } };

    /// <summary>Stores the voucher; every aid item without a code comes back as a Chyba.</summary>
    Cuep.ulozeni_dokladu_odpoved_type ZalozitPoukaz(XmlElement request)
    {
        Program.VerifySignature(request);
        var dotaz = Program.Read<Cuep.zalozeni_predpisu_epo_dotaz_type>(request);
        var d = dotaz.Doklad;
        var polozky = new[] { (Cuep.ulozeni_poukaz_epo_type)d.Lecebna, d.Opticka, d.Foniatricka }
            .Where(p => p?.ZPL != null).SelectMany(p => p.ZPL).ToList();
        string id = NewId(12);
        _poukazy[id] = d;
        return new Cuep.ulozeni_dokladu_odpoved_type
        {
            Doklad = new Cuep.ulozeni_dokladu_doklad_odpoved_type { ID_Dokladu = id },
            ZpravaOdpoved = new Cuep.zprava_odpoved_type { ID_Zpravy = dotaz.Zprava.ID_Zpravy, Prijato = DateTime.Now, ID_Podani = Guid.NewGuid().ToString().ToUpper() },
            Chyba = polozky.Select((p, i) => (p, i)).Where(x => string.IsNullOrEmpty(x.p.Kod))
                .Select(x => new Cuep.chyba_type { Popis = "Položka " + (x.i + 1) + " nemá kód zdravotnického prostředku.", Doporuceni = "Doplňte kód SÚKL prostředku." })
                .ToArray()
        };
    }
}
