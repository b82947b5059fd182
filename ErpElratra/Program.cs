/*
 * Runs one command, chosen by a single-letter argument, and reports the outcome to its caller only
 * through files in the working directory. With no argument it logs the installed .NET Framework
 * release and returns. Otherwise Main calls one singleton from the SUKL namespace, casts the
 * returned object to the matching response type, and writes pipe-separated fields to ock.msg,
 * ock.prp, lez.msg, erre.msg or epo.msg. Every failure and status message goes through WriteToLog
 * into erre.log. Several commands start a 20-second watchdog timer that ends the process if the
 * remote call blocks, and "C" runs an FTP upload and two CSV downloads in strict sequence under
 * its own 3-minute watchdog.
 */
using SUKL;
using SUKL.CuzoLekar;
using SUKL.ErpLekar;
using SUKL.LZerpSUKL;
using SUKL.RenterexLekar;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Timers;
using System.Web.Services.Protocols;
using System.Windows.Forms;
namespace ErpElratra
{
    /// <summary>
    /// Static entry class that keeps no fields, so all state lives in Main's locals and in the
    /// files it writes. Each run handles exactly one command and then returns.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Native window lookup by class and title; only setConsoleWindowVisibility calls it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// Native call that changes a window's show state. Main passes 0 to hide the process
        /// window, and setConsoleWindowVisibility passes 0 or 1.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        /// <summary>
        /// Only args[0] is read and any further arguments are ignored. The command string must
        /// match a case label exactly, so "h" or "HH" falls through to the default branch and is
        /// logged as a wrong parameter.
        /// </summary>
        static void Main(string[] args)
        {
            // Hides the process's own main window before any work is done, so the helper runs
            // without showing a window to the user.
            ShowWindow(Process.GetCurrentProcess().MainWindowHandle, 0);
            // One watchdog shared by the switch cases. It is created on every run but started only
            // by B, M, R, K, E and O, just before their remote call. Elapsed fires on a
            // thread-pool thread, so Timer_Elapsed can exit the process even while the main thread
            // is still blocked in the call. If the call finishes first, Main returns and the
            // process ends without the timer firing.
            System.Timers.Timer TimeoutTime = new System.Timers.Timer();
            TimeoutTime.Elapsed += new ElapsedEventHandler(Timer_Elapsed);
            // 20 sekund od odeslani vypsat info
            TimeoutTime.Interval = 20000;
            // With no argument only the framework check runs, and the return before the switch
            // keeps args[0] from being read on an empty array.
            if (args.Length == 0)
            {
             

                try
                {
                    // Collects the whole report first, so the log receives one entry with a
                    // trailing newline on each line.
                    StringBuilder _lg = new StringBuilder();

                    _lg.AppendLine("Program je napsán pro Framework 4.6.2");
                    _lg.AppendLine("Framework ve Vašem PC je ...");
                    // Opens the 32-bit registry view of HKLM under NDP\v4\Full. OpenSubKey returns
                    // null when the key is absent, and the check on the next line handles that
                    // case.
                    using (Microsoft.Win32.RegistryKey ndpKey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32).OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full\\"))
                    {
                        if (ndpKey != null && ndpKey.GetValue("Release") != null)
                        {
                            // The cast unboxes the registry DWORD. A value stored with another
                            // type throws InvalidCastException, and the catch below handles it.
                            _lg.AppendLine(".NET Framework Version: " + CheckFor45PlusVersion((int)ndpKey.GetValue("Release")));
                        }
                        else
                        {
                            _lg.AppendLine(".NET Framework Version 4.5 or later is not detected.");
                        }
                    }
                    // The result goes only to erre.log, and no .msg file is written for the
                    // no-argument run.
                    WriteToLog(_lg.ToString());

                }
                catch
                {
                    // Any exception from registry access lands here. The logged text is fixed and
                    // does not include the exception details.
                    StringBuilder _el = new StringBuilder();
                    _el.AppendLine("Při pokusu o test .NET Framework došlo k chybě.");
                    _el.AppendLine("Pokud používáte WIN 7, 8, 8.1 chybí Vám nainstalovaný Hotfix");
                    WriteToLog(_el.ToString());

                }
                return;


            }
            switch (args[0])
            {

                case "H":
                        try
                        {
                            // Unlike most cases, this one catches every exception type.
                            // GetSarzeAll produces no result file in this method.
                            SUKL.SarzeOck _so = new SUKL.SarzeOck();
                            _so.GetSarzeAll();
                        }
                        catch (Exception rav)
                        {
                            StringBuilder _el = new StringBuilder();
                            _el.AppendLine("H");
                            _el.AppendLine(rav.ToString());
                            WriteToLog(_el.ToString());
                        }

                    break;
                case "F":
                    try
                    {

                       
                        // No watchdog is started for this download. A null result means nothing is
                        // written and nothing is logged.
                        Object _next1 = SuklOckovaniClass.GetInstanceOckovani().LoadOckovani();                            
                        if (_next1 != null)
                        {
                            SUKL.CuzoLekar.stazeni_souboru_odpoved_type _odpoved1 =
                                (SUKL.CuzoLekar.stazeni_souboru_odpoved_type)_next1;
                            // Writes one line, Prijato|ID_Zpravy|ID_Podani|Ockovani.pdf, replacing
                            // any earlier ock.msg, so the caller learns the name of the PDF
                            // written just after.
                            System.IO.File.WriteAllText("ock.msg", _odpoved1.ZpravaOdpoved.Prijato + "|" + _odpoved1.ZpravaOdpoved.ID_Zpravy + "|" + _odpoved1.ZpravaOdpoved.ID_Podani + "|"  + "Ockovani.pdf");
                            // FileMode.Create truncates an existing Ockovani.pdf. The whole Doklad
                            // byte array is then written in one call.
                            FileStream _binaryfile = new FileStream("Ockovani.pdf", System.IO.FileMode.Create);
                            _binaryfile.Write(_odpoved1.Doklad, 0, _odpoved1.Doklad.Length);
                            _binaryfile.Close();
                        }
                    }
                    catch (System.Web.Services.Protocols.SoapException ravF)
                    {
                        // Only SoapException is caught in this case, so any other exception, such
                        // as a failed cast or file error, propagates out of Main. The log entry
                        // carries just the exception message.
                        StringBuilder _s = new StringBuilder();
                        _s.AppendLine("F");
                        _s.AppendLine("Chyba stažení souboru s certifikátem o očkování. ");
                        _s.AppendLine(ravF.Message);
                        WriteToLog(_s.ToString());

                    }
                    break;
                case "B":
                    try
                    {
                        // Informace o dobe otevreni okenka
                        TimeoutTime.Start();
                        // Starts after the watchdog, so a call that takes longer than 20 seconds
                        // ends the process before any ock.msg is written.
                        Object _next2 = SuklOckovaniClass.GetInstanceOckovani().ReadZaznamOckovani();
                        if (_next2 != null)
                        {
                            SUKL.CuzoLekar.nacteni_ockovani_odpoved_type _odpoved2 =
                                (SUKL.CuzoLekar.nacteni_ockovani_odpoved_type)_next2;
                            StringBuilder _s = new StringBuilder();
                            // The first line is Prijato|ID_Dokladu|ID_Zpravy|ID_Podani. A reader
                            // must split it by position, because other commands order these fields
                            // differently.
                            _s.AppendLine(_odpoved2.ZpravaOdpoved.Prijato + "|" + _odpoved2.Doklad.ID_Dokladu + "|" +
                                          _odpoved2.ZpravaOdpoved.ID_Zpravy + "|" +
                                          _odpoved2.ZpravaOdpoved.ID_Podani);
                            _s.AppendLine(_odpoved2.ZpravaOdpoved.Aplikace);
                            // In a .NET custom format, "/" is the current culture's date
                            // separator, so the output follows the machine's regional settings.
                            // Day and month are padded to two digits.
                            _s.AppendLine("Datum aplikace: " + _odpoved2.Doklad.DatumAplikace.ToString("dd/MM/yyyy"));
                            _s.AppendLine("Očkující: " + _odpoved2.Doklad.Ockujici.ICZ);
                            _s.AppendLine("Pacient: " + _odpoved2.Doklad.Pacient.CP);
                            _s.AppendLine(_odpoved2.Doklad.Kod + " " + _odpoved2.Doklad.Nazev+ " " + _odpoved2.Doklad.Sarze + " " + _odpoved2.Doklad.Mnozstvi);
                            // Each dose adds a block of two to four lines, depending on which
                            // next-dose dates are present.
                            for (int p = 0; p < _odpoved2.Doklad.Davka.Length; p++)
                            {
                                SUKL.CuzoLekar.ockovani_davka_doklad_type _davka = _odpoved2.Doklad.Davka[p];
                                _s.AppendLine("Nemoc: " + _davka.Onemocneni);
                                _s.AppendLine("Pořadí dávky: " + _davka.PoradiDavky);
                                // The Specified flag marks an optional value-type element in the
                                // XML response. The date line is written only when the service
                                // actually sent that date, not for the default DateTime.
                                if (_davka.DatumPristiDavkyOdSpecified)
                                {
                                    _s.AppendLine("Příští dávka od: " +
                                                  _davka.DatumPristiDavkyOd.ToString("dd/MM/yyyy"));
                                }
                                if (_davka.DatumPristiDavkyDoSpecified)
                                {
                                    _s.AppendLine("Příští dávka do: " +
                                                  _davka.DatumPristiDavkyDo.ToString("dd/MM/yyyy"));
                                }
                            }
                            _s.AppendLine("Očkovací schéma: " + _odpoved2.Doklad.OckovaciSchema);
                            // The full multi-line report replaces ock.msg in one write.
                            System.IO.File.WriteAllText("ock.msg", _s.ToString());

                        }
                    }
                    catch (System.Web.Services.Protocols.SoapException rav)
                    {
                        StringBuilder _s = new StringBuilder();
                        _s.AppendLine("B");
                        _s.AppendLine("Nepodařilo se načíst záznam očkování");
                        _s.AppendLine(rav.ToString());
                        WriteToLog(_s.ToString());

                    }
                    break;
                case "M":
                    try
                    {
                        // Informace o dobe otevreni okenka
                        TimeoutTime.Start();
                        // The watchdog is started first, as in B.
                        Object _next3 = SuklOckovaniClass.GetInstanceOckovani().ZrusitOckovani();
                        if (_next3 != null)
                        {
                            SUKL.CuzoLekar.zruseni_dokladu_odpoved_type _odpoved3 =
                                (SUKL.CuzoLekar.zruseni_dokladu_odpoved_type)_next3;
                            // This first write always happens. When errors are present it is
                            // overwritten at the later write, so the file ends up holding either
                            // this single line or the full error report.
                            System.IO.File.WriteAllText("ock.msg", _odpoved3.ZpravaOdpoved.Prijato + "|" + _odpoved3.Doklad.ID_Dokladu + "|" +
                                          _odpoved3.ZpravaOdpoved.ID_Zpravy + "|" +
                                          _odpoved3.ZpravaOdpoved.ID_Podani);
                            if (_odpoved3.Chyba != null)
                            {
                                StringBuilder _s = new StringBuilder();
                                // Repeats the same header line, so a reader finds the IDs in the
                                // same place in both forms of the file.
                                _s.AppendLine(_odpoved3.ZpravaOdpoved.Prijato + "|" + _odpoved3.Doklad.ID_Dokladu + "|" +
                                              _odpoved3.ZpravaOdpoved.ID_Zpravy + "|" +
                                              _odpoved3.ZpravaOdpoved.ID_Podani);
                                _s.AppendLine("CHYBA");
                                // Each error contributes two lines, Popis then Doporuceni, between
                                // the CHYBA marker and the end marker below.
                                for (int i = 0; i < _odpoved3.Chyba.Length; i++)
                                {
                                    SUKL.CuzoLekar.chyba_type _chyba = _odpoved3.Chyba[i];
                                    _s.AppendLine(_chyba.Popis);
                                    _s.AppendLine(_chyba.Doporuceni);
                                }
                                _s.AppendLine(" CHYBA KONEC");
                                System.IO.File.WriteAllText("ock.msg", _s.ToString());
                            }

                            
                        }
                    }
                    catch (System.Web.Services.Protocols.SoapException rav)
                    {
                        StringBuilder _s = new StringBuilder();
                        _s.AppendLine("M");
                        _s.AppendLine("Nepodařilo se zrušit očkování");
                        _s.AppendLine(rav.ToString());
                        WriteToLog(_s.ToString());

                    }
                    break;
                case "R":
                    try
                    {
                        // Informace o dobe otevreni okenka
                        TimeoutTime.Start();
                        // Result goes to ock.prp rather than ock.msg, so the caller reads a
                        // different file for this command.
                        Object _next4 = SuklOckovaniClass.GetInstanceOckovani().PripravitOckovani();
                        if (_next4 != null)
                        {
                            SUKL.CuzoLekar.priprava_ockovani_odpoved_type _odpoved4 =
                                (SUKL.CuzoLekar.priprava_ockovani_odpoved_type)_next4;
                            StringBuilder _s = new StringBuilder();
                            // The header order here is Prijato|ID_Pripravy|ID_Podani|ID_Zpravy,
                            // with the submission and message IDs swapped compared with B, M and
                            // K.
                            _s.AppendLine(_odpoved4.ZpravaOdpoved.Prijato + "|" + _odpoved4.Doklad.ID_Pripravy + "|" +
                                          _odpoved4.ZpravaOdpoved.ID_Podani + "|" + _odpoved4.ZpravaOdpoved.ID_Zpravy);
                            // Both marker pairs are always written, even when Chyba or Davka is
                            // null. A reader can therefore rely on the fixed layout: header, error
                            // block, dose block, then four trailing lines.
                            _s.AppendLine("CHYBA");
                            if (_odpoved4.Chyba != null)
                            {
                                for (int i = 0; i < _odpoved4.Chyba.Length; i++)
                                {
                                    SUKL.CuzoLekar.chyba_type _chyba = _odpoved4.Chyba[i];
                                    _s.AppendLine(_chyba.Popis);
                                    _s.AppendLine(_chyba.Doporuceni);
                                }
                            }
                            _s.AppendLine("CHYBA KONEC");
                            _s.AppendLine("DAVKA");
                            if (_odpoved4.Doklad.Davka != null)
                            {
                                for (int i = 0; i < _odpoved4.Doklad.Davka.Length; i++)
                                {
                                    SUKL.CuzoLekar.ockovani_davka_doklad_type _davka = _odpoved4.Doklad.Davka[i];
                                    // One line per dose, Onemocneni|PoradiDavky. For example, two
                                    // doses give exactly two lines between DAVKA and DAVKA KONEC.
                                    _s.AppendLine(_davka.Onemocneni + "|" + _davka.PoradiDavky);
                                }
                            }
                            _s.AppendLine("DAVKA KONEC");
                            // The four trailing lines are the application date, Kod|Sarze, Popis
                            // and OckovaciSchema, in that order.
                            _s.AppendLine(_odpoved4.Doklad.DatumAplikace.ToString("dd/MM/yyyy"));
                            _s.AppendLine(_odpoved4.Doklad.Kod + "|" + _odpoved4.Doklad.Sarze);
                            _s.AppendLine(_odpoved4.Doklad.Popis);
                            _s.AppendLine(_odpoved4.Doklad.OckovaciSchema);
                            System.IO.File.WriteAllText("ock.prp", _s.ToString());

                        }
                    }
                    catch (System.Web.Services.Protocols.SoapException rav)
                    {
                        StringBuilder _s = new StringBuilder();
                        _s.AppendLine("R");
                        _s.AppendLine("Nepodařilo se založit přípravu očkování");
                        _s.AppendLine(rav.ToString());
                        WriteToLog(_s.ToString());

                    }
                    break;
                case "K":
                    try
                    {
                        // Informace o dobe otevreni okenka
                        TimeoutTime.Start();
                        // Watchdog and single-line result as in B. The line here is
                        // Prijato|ID_Dokladu|ID_Zpravy|ID_Podani.
                        Object _next5 = SuklOckovaniClass.GetInstanceOckovani().ZalozitOckovani();
                        if (_next5 != null)
                        {
                            SUKL.CuzoLekar.ulozeni_dokladu_odpoved_type _odpoved5 =
                                (SUKL.CuzoLekar.ulozeni_dokladu_odpoved_type)_next5;
                            System.IO.File.WriteAllText("ock.msg", _odpoved5.ZpravaOdpoved.Prijato + "|" + _odpoved5.Doklad.ID_Dokladu + "|" + _odpoved5.ZpravaOdpoved.ID_Zpravy+ "|" + _odpoved5.ZpravaOdpoved.ID_Podani);
                        }
                    }
                    catch (System.Web.Services.Protocols.SoapException rav)
                    {
                        StringBuilder _s = new StringBuilder();
                        _s.AppendLine("R");
                        _s.AppendLine("Nepodařilo se založit očkování");
                        _s.AppendLine(rav.ToString());
                        WriteToLog(_s.ToString());

                    }
                    break;
                case "A":
                    try
                    {
                        // The ping cases A, P, I, G, Z and L share one pattern. A non-null result
                        // logs an OK entry, a null result logs nothing at all, and a SoapException
                        // logs its message under the command letter.
                        Object _ping_o = SuklOckovaniClass.GetInstanceOckovani().GetPing();
                        if (_ping_o != null)
                        {
                            StringBuilder _s = new StringBuilder();
                            _s.AppendLine("A");
                            _s.AppendLine("Ping OK");
                            WriteToLog(_s.ToString());
                        }
                    }
                    catch (System.Web.Services.Protocols.SoapException rav)
                    {
                        StringBuilder _el = new StringBuilder();
                        _el.AppendLine("A");
                        _el.AppendLine("Chyba připojení k úložišti ERP Ockovani.... ");
                        _el.AppendLine(rav.Message);
                        WriteToLog(_el.ToString());

                    }
                    break;
                case "P":
                    try
                    {
                        // The same ping pattern as A, using the SuklLekarClass singleton.
                        Object _ping = SuklLekarClass.GetInstanceErp().GetPing();
                        if (_ping != null)
                        {
                            StringBuilder _s = new StringBuilder();
                            _s.AppendLine("P");
                            _s.AppendLine("Ping OK");
                            WriteToLog(_s.ToString());
                        }
                    }
                    catch (System.Web.Services.Protocols.SoapException rav)
                    {
                        StringBuilder _el = new StringBuilder();
                        _el.AppendLine("P");
                        _el.AppendLine("Chyba připojení k úložišti ERP .... ");
                        _el.AppendLine(rav.Message);
                        WriteToLog(_el.ToString());

                    }
                    break;
                case "I":
                    try
                    {
                        // SuklRenterexClass ping. This case also has a general catch after the
                        // SOAP one, so network or certificate errors are logged instead of ending
                        // the process.
                        Object _ping_i = SuklRenterexClass.GetInstanceRenterex().GetPing();
                        if (_ping_i != null)
                        {
                            StringBuilder _s = new StringBuilder();
                            _s.AppendLine("I");
                            _s.AppendLine("Ping OK");
                            WriteToLog(_s.ToString());
                        }
                    }
                    catch (System.Web.Services.Protocols.SoapException rav)
                    {
                        StringBuilder _el = new StringBuilder();
                        _el.AppendLine("I");
                        _el.AppendLine("Chyba připojení k úložišti RENTEREX .... ");
                        _el.AppendLine(rav.Message);
                        WriteToLog(_el.ToString());

                    }
                    catch (Exception rav)
                    {
                        // This clause must stay after the SoapException clause. C# rejects a catch
                        // for a derived type placed after a catch for its base type.
                        StringBuilder _el = new StringBuilder();
                        _el.AppendLine("I");
                        _el.AppendLine("Chyba připojení k úložišti RENTEREX .... ");
                        _el.AppendLine(rav.Message);
                        WriteToLog(_el.ToString());

                    }
                    break;
                case "G":
                    try
                    {
                        // SuklLZClass ping. Only SOAP faults are caught here.
                        Object _ping_g = SuklLZClass.GetInstanceLZ().GetPing();
                        if (_ping_g != null)
                        {
                            StringBuilder _s = new StringBuilder();
                            _s.AppendLine("G");
                            _s.AppendLine("Ping OK");
                            WriteToLog(_s.ToString());
                        }
                    }
                    catch (System.Web.Services.Protocols.SoapException rav)
                    {
                        StringBuilder _el = new StringBuilder();
                        _el.AppendLine("G");
                        _el.AppendLine("Chyba připojení k úložišti ERP .... ");
                        _el.AppendLine(rav.Message);
                        WriteToLog(_el.ToString());

                    }
                    break;
                case "Z":
                    try
                    {
                        // Calls GetPingZEP instead of GetPing and reports "Ping ZEP OK". It
                        // catches exceptions the same two ways as I.
                        Object _ping_z = SuklRenterexClass.GetInstanceRenterex().GetPingZEP();
                        if (_ping_z != null)
                        {
                            StringBuilder _s = new StringBuilder();
                            _s.AppendLine("Z");
                            _s.AppendLine("Ping ZEP OK");
                            WriteToLog(_s.ToString());
                        }


                    }
                    catch (System.Web.Services.Protocols.SoapException rav)
                    {
                        StringBuilder _el = new StringBuilder();
                        _el.AppendLine("Z");
                        _el.AppendLine("Chyba připojení k úložišti RENTEREX .... ");
                        _el.AppendLine(rav.Message);
                        WriteToLog(_el.ToString());

                    }
                    catch (Exception rav)
                    {
                        StringBuilder _el = new StringBuilder();
                        _el.AppendLine("Z");
                        _el.AppendLine("Chyba připojení k úložišti RENTEREX .... ");
                        _el.AppendLine(rav.Message);
                        WriteToLog(_el.ToString());

                    }
                    break;
                case "N":
                    try
                    {
                        // ReadLZ result is written to lez.msg. Both SOAP and general exceptions
                        // are logged under "N" with the full exception text.
                        Object _next = SuklLZClass.GetInstanceLZ().ReadLZ();

                        if (_next != null)
                        {
                            SUKL.LZerpSUKL.NacistLekovyZaznamOdpoved _odpoved =
                                (SUKL.LZerpSUKL.NacistLekovyZaznamOdpoved)_next;
                            SUKL.LZerpSUKL.zprava_odpoved_type _Zpr = _odpoved.Zprava;
                            SUKL.LZerpSUKL.lz_nacteni_predepsany_lp_erp_type[] _Predpis = _odpoved.Doklad.PredpisSeznam;
                            StringBuilder _s = new StringBuilder();
                            // The header is Verze|ID_Podani|ID_Zpravy. It has no Prijato field,
                            // unlike the ock.msg headers.
                            _s.AppendLine(_Zpr.Verze + "|" + _Zpr.ID_Podani + "|" + _Zpr.ID_Zpravy);
                            // One prescription item can produce up to three lines, one for each
                            // non-null of HVLPReg, HVLPNereg and IPLP, and an item with none of
                            // them produces no line.
                            for (int i = 0; i < _Predpis.Length; i++)
                            {
                                if (_Predpis[i].HVLPReg != null)
                                {
                                    // The date uses literal dots, unlike the culture-dependent "/"
                                    // in the ock files. The line layout is date|name
                                    // text|Mnozstvi|Opakovani. For example, an item with Mnozstvi
                                    // 2 and no Opakovani sent ends in "|2|0".
                                    _s.AppendLine(_Predpis[i].DatumVystaveni.ToString("dd.MM.yyyy")+"|"+
                                        _Predpis[i].HVLPReg.Nazev + " " + _Predpis[i].HVLPReg.Sila + " " +
                                                  _Predpis[i].HVLPReg.Baleni + "|" +
                                                  _Predpis[i].Mnozstvi + "|" + 
                                        (_Predpis[i].OpakovaniSpecified == false ? "0" : _Predpis[i].Opakovani.ToString()));
                                }
                                if (_Predpis[i].HVLPNereg != null)
                                {
                                    _s.AppendLine(_Predpis[i].DatumVystaveni.ToString("dd.MM.yyyy") + "|" +
                                        _Predpis[i].HVLPNereg.Nazev + " " + _Predpis[i].HVLPNereg.Sila + " " +
                                                  _Predpis[i].HVLPNereg.Baleni + "|" +
                                                  _Predpis[i].Mnozstvi + "|" +
                                        (_Predpis[i].OpakovaniSpecified == false ? "0" : _Predpis[i].Opakovani.ToString()));
                                }
                                if (_Predpis[i].IPLP != null)
                                {
                                    // For IPLP the middle field is built from Nazev, Forma and
                                    // CestaPodani instead of Nazev, Sila and Baleni.
                                    _s.AppendLine(_Predpis[i].DatumVystaveni.ToString("dd.MM.yyyy") + "|" +
                                        _Predpis[i].IPLP.Nazev + " " + _Predpis[i].IPLP.Forma + " " +
                                                  _Predpis[i].IPLP.CestaPodani + "|" +
                                                  _Predpis[i].Mnozstvi + "|" +
                                        (_Predpis[i].OpakovaniSpecified == false ? "0" : _Predpis[i].Opakovani.ToString()));
                                }

                            }
                            System.IO.File.WriteAllText("lez.msg", _s.ToString());
                        }
                    }
                    catch (System.Web.Services.Protocols.SoapException rav)
                    {
                        StringBuilder _el = new StringBuilder();
                        _el.AppendLine("N");
                        _el.AppendLine("Nepodařilo se nacist LZ");
                        _el.AppendLine(rav.ToString());
                        WriteToLog(_el.ToString());

                    }
                    catch (Exception rav)
                    {
                        StringBuilder _el = new StringBuilder();
                        _el.AppendLine("N");
                        _el.AppendLine("Nepodařilo se nacist LZ");
                        _el.AppendLine(rav.ToString());
                        WriteToLog(_el.ToString());

                    }
                    break;
                case "L":
                    try
                    {
                        // Calls GetPingZEP on SuklLekarClass. A SOAP fault is logged with the full
                        // exception text rather than only the message.
                        Object _ping_l = SuklLekarClass.GetInstanceErp().GetPingZEP();
                        if (_ping_l != null)
                        {
                            StringBuilder _s = new StringBuilder();
                            _s.AppendLine("L");
                            _s.AppendLine("Test osobního certifikátu OK");
                            WriteToLog(_s.ToString());
                        }
                    }
                    catch (System.Web.Services.Protocols.SoapException rav)
                    {
                        StringBuilder _el = new StringBuilder();
                        _el.AppendLine("L");
                        _el.AppendLine("Nepodařilo se ověřit podpis osobním certifikátem");
                        _el.AppendLine(rav.ToString());
                        WriteToLog(_el.ToString());

                    }
                    break;
                case "E":
                    try
                    {
                        // Informace o dobe otevreni okenka
                        TimeoutTime.Start();
                        // ZalozPredpis runs under the watchdog. It writes ID_Dokladu|ID_Podani to
                        // erre.msg, the same file and layout that D uses.
                        Object _next = SuklLekarClass.GetInstanceErp().ZalozPredpis();
                        if (_next != null)
                        {
                            SUKL.ErpLekar.ulozeni_dokladu_odpoved_type _odpoved =
                                (SUKL.ErpLekar.ulozeni_dokladu_odpoved_type)_next;
                            System.IO.File.WriteAllText("erre.msg", _odpoved.Doklad.ID_Dokladu + "|" + _odpoved.Zprava.ID_Podani);
                        }
                    }
                    catch (System.Web.Services.Protocols.SoapException rav)
                    {
                        StringBuilder _el = new StringBuilder();
                        _el.AppendLine("E");
                        _el.AppendLine("Nepodařilo se založit ERP");
                        _el.AppendLine(rav.ToString());
                        WriteToLog(_el.ToString());

                    } 
                    break;
                case "O":
                    try
                    {
                        // Informace o dobe otevreni okenka
                        TimeoutTime.Start();
                        // ZalozPoukaz runs under the watchdog, and its result goes to epo.msg.
                        Object _next = SuklRenterexClass.GetInstanceRenterex().ZalozPoukaz();
                        if (_next != null)
                        {
                            SUKL.RenterexLekar.ulozeni_dokladu_odpoved_type _odpoved =
                                (SUKL.RenterexLekar.ulozeni_dokladu_odpoved_type)_next;
                            // Starting with a newline ends the ID line. Each error then becomes
                            // its own Popis||Doporuceni line ending in "\n". For example, two
                            // errors give "id|podani\nP1||D1\nP2||D2\n", and no errors give
                            // "id|podani\n".
                            string  _s ="\n";
                            if(_odpoved.Chyba != null && _odpoved.Chyba.Length > 0)
                                foreach (SUKL.RenterexLekar.chyba_type _c in _odpoved.Chyba )
                                {
                                    _s = _s + _c.Popis + "||" + _c.Doporuceni + "\n";
                                }
                            System.IO.File.WriteAllText("epo.msg", _odpoved.Doklad.ID_Dokladu + "|" + _odpoved.ZpravaOdpoved.ID_Podani + _s);
                        }
                    }
                    catch (System.Web.Services.Protocols.SoapException rav)
                    {
                        StringBuilder _el = new StringBuilder();
                        _el.AppendLine("O");
                        _el.AppendLine("Nepodařilo se založit EPO");
                        _el.AppendLine(rav.ToString());
                        WriteToLog(_el.ToString());

                    }
                    break;
                case "D":
                    try
                    {
                        // ZrusPredpis runs without the watchdog, and its response is read as the
                        // same type as in E.
                        Object _next = SuklLekarClass.GetInstanceErp().ZrusPredpis();
                        if (_next != null)
                        {
                            SUKL.ErpLekar.ulozeni_dokladu_odpoved_type _odpoved =
                                (SUKL.ErpLekar.ulozeni_dokladu_odpoved_type)_next;
                            System.IO.File.WriteAllText("erre.msg", _odpoved.Doklad.ID_Dokladu + "|" + _odpoved.Zprava.ID_Podani);
                        }
                    }
                    catch (System.Web.Services.Protocols.SoapException rav)
                    {
                        StringBuilder _el = new StringBuilder();
                        _el.AppendLine("Z");
                        _el.AppendLine("Nepodařilo se zrušit ERP");
                        _el.AppendLine(rav.ToString());
                        WriteToLog(_el.ToString());

                    }
                    break;
                case "T":
                    // Runs outside any try block, so an exception from PrintErp ends the process
                    // unlogged by this method.
                    SuklLekarClass.GetInstanceErp().PrintErp();
                    break;
                case "S":
                    // The diagnostic report from Testy goes to erre.log in a single entry.
                    WriteToLog(Testy());
                    break;
                case "C":
                    // This case uses a separate 3-minute watchdog, because the FTP upload and two
                    // downloads can take longer than the 20 seconds used for single calls.
                    System.Timers.Timer TimeoutTimeCis = new System.Timers.Timer();
                    TimeoutTimeCis.Elapsed += new ElapsedEventHandler(TimerCis_Elapsed);
                    // pokud nedojde po 3 minutach ukonci aplikaci
                    TimeoutTimeCis.Interval = 180000;
                    TimeoutTimeCis.Start();
                    // Blocks until all three steps in AktualizaceCis finish. If that takes longer
                    // than the interval, TimerCis_Elapsed exits the process first.
                    AktualizaceCis();
                    TimeoutTime.Stop();
                    break;
                default:

                    StringBuilder _sb = new StringBuilder();
                    _sb.AppendLine("Nesprávně zadaný parametr");
                    WriteToLog(_sb.ToString());
                    break;
            }
        }
        /// <summary>
        /// Watchdog for the "C" command. It logs one entry and ends the process with exit code 0,
        /// the same code a normal run returns, so the caller must read erre.log to tell a timeout
        /// apart.
        /// </summary>
        private static void TimerCis_Elapsed(object sender, ElapsedEventArgs e)
        {
            StringBuilder _s = new StringBuilder();
            _s.AppendLine("C");
            _s.AppendLine("V předepsaném časovém intervalu se nepodařilo stáhnout číselníky SUKL");
            WriteToLog(_s.ToString());
            Environment.Exit(0);
        }
        /// <summary>
        /// Watchdog for the single-call commands. It exits through Environment.Exit so that a
        /// blocked SOAP call cannot keep the process alive.
        /// </summary>
        private static void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            StringBuilder _s = new StringBuilder();
            _s.AppendLine("V předepsaném časovém intervalu nepřišla odpověď z CÚ SUKL");
            WriteToLog(_s.ToString());
            Environment.Exit(0);
        }
        /// <summary>
        /// Every log entry goes to erre.log in the working directory, encoded with code page 852.
        /// Entries carry no timestamp, and each one ends with the newline its StringBuilder added.
        /// </summary>
        private static void WriteToLog(string log)
        {
            if (File.Exists("erre.log") == false)
            {
                File.WriteAllText("erre.log", log, Encoding.GetEncoding(852));
            }
            else
            {
                File.AppendAllText("erre.log", log, Encoding.GetEncoding(852));
            }
        }
        /// <summary>
        /// Uploads a small text file named from the configured LekarICP plus ".cis", placed under
        /// the FtpServer path from app settings. ReadConfig must run first so the LekarData fields
        /// are filled.
        /// </summary>
        private static void SendFtpInfo()
        {
            SUKL.LekarData _cnf = SUKL.LekarData.GetInstance();
            _cnf.ReadConfig();
            string path = _cnf.LekarICP + ".cis";
            FtpWebRequest ftpWebRequest = (FtpWebRequest)WebRequest.Create(System.Configuration.ConfigurationManager.AppSettings["FtpServer"] + path);
            ftpWebRequest.Method = "STOR";
            ftpWebRequest.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");
            try
            {
                // UnicodeEncoding gives two bytes per character for common text, so "ab|c" gives 8
                // bytes. ContentLength is set from the byte count, not the string length.
                byte[] _obsah = new UnicodeEncoding().GetBytes(_cnf.LekarPracoviste + "|" + _cnf.LekarTelefon);
                ftpWebRequest.ContentLength = _obsah.Length;
                Stream requestStream = ftpWebRequest.GetRequestStream();
                requestStream.Write(_obsah, 0, _obsah.Length);
                requestStream.Close();
                ftpWebRequest.GetResponse().Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each thread is joined right after it starts, so the steps run strictly one after
        /// another: FTP upload, then the first CSV, then the second. The threads only wrap the
        /// calls, and the caller still blocks for the whole sequence.
        /// </summary>
        private static void AktualizaceCis()
        {
            System.Threading.Thread tFtp = new System.Threading.Thread(new System.Threading.ThreadStart(SendFtpInfo));
            tFtp.Start();
            tFtp.Join();
            System.Threading.Thread tDLP = new System.Threading.Thread(new System.Threading.ThreadStart(LoadDLP)); 
            System.Threading.Thread tHVLP = new System.Threading.Thread(new System.Threading.ThreadStart(LoadHVLP));

            tDLP.Start();
            tDLP.Join();
            tHVLP.Start();
            tHVLP.Join();
            // "OK" is written even when a download failed, because LoadDLP and LoadHVLP log and
            // swallow their errors. The caller must check erre.log to learn whether the CSVs are
            // current.
            System.IO.File.WriteAllText("erre.msg", "OK");

        }
        /// <summary>
        /// Synchronous download that overwrites dlp_lecivepripravky.csv in the working directory.
        /// Any failure, including a malformed URL rejected by the Uri constructor, is logged under
        /// "C" without the exception text.
        /// </summary>
        private static void LoadDLP()
        {
            System.Net.WebClient _down = new System.Net.WebClient();
            string _url = "";
            try
            {

              
                _url = "http://www.codelists.example/zpcis/dlp_lecivepripravky.csv";
                var _uri = new Uri(_url);
                _down.DownloadFile(_url,"dlp_lecivepripravky.csv"  );
            }
            catch
            {
                StringBuilder _el = new StringBuilder();
                _el.AppendLine("C");
                _el.AppendLine("Číselník SUKL - léčiv se nepodařilo stáhnout ... ");
                WriteToLog(_el.ToString());
           
            }
        }
        /// <summary>
        /// Same pattern as LoadDLP, writing hvlp.csv and using its own log message.
        /// </summary>
        private static void LoadHVLP()
        {
            System.Net.WebClient _down = new System.Net.WebClient();
            string _url = "";
            try
            {

              
                _url = "http://www.codelists.example/zpcis/hvlp.csv";
                var _uri = new Uri(_url);
                _down.DownloadFile(_url,"hvlp.csv"  );
            }
            catch
            {
                StringBuilder _el = new StringBuilder();
                _el.AppendLine("C");
                _el.AppendLine("Číselník SUKL - úhrad se nepodařilo stáhnout ... ");
                WriteToLog(_el.ToString());
           
            }
        }
        /// <summary>
        /// Progress callback for an asynchronous WebClient download. It rewrites erre.cis only at
        /// multiples of 10 percent, so a reader sees values such as 0, 10 and 20 up to 100, and can
        /// see the same value more than once.
        /// </summary>
        private static void _down_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage % 10 == 0)
            {
                System.IO.File.WriteAllText("erre.cis", e.ProgressPercentage.ToString());
            }
        }
        /// <summary>
        /// Completion callback that writes "OK" to erre.msg and removes the progress file, so an
        /// erre.cis left behind means the download did not complete.
        /// </summary>
        private static void _down_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {


            System.IO.File.WriteAllText("erre.msg", "OK");
            if (System.IO.File.Exists("erre.cis"))
            {
                System.IO.File.Delete("erre.cis");
            }
        }

        /// <summary>
        /// Same 10-percent progress reporting into erre.cis as the handler above.
        /// </summary>
        private static void _download_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage % 10 == 0)
            {
                System.IO.File.WriteAllText("erre.cis", e.ProgressPercentage.ToString());
            }
        }
        /// <summary>
        /// Resets the progress file to "0" and then runs LoadHVLP synchronously inside the
        /// completion callback. This chains the second download after the first.
        /// </summary>
        private static void _download_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            System.IO.File.WriteAllText("erre.cis", "0");
            LoadHVLP();
        }
        /// <summary>
        /// Builds a diagnostic text: app version, whether both certificate files exist in the
        /// startup directory, whether they open with their configured passwords, and whether the
        /// SUKL certificate is in the current user's store. ReadConfig must run before the
        /// LekarData fields are used.
        /// </summary>
        private static String Testy()
        {
            SUKL.LekarData _cnf = SUKL.LekarData.GetInstance();
            _cnf.ReadConfig();
            StringBuilder _onScreen = new StringBuilder();
            _onScreen.AppendLine("Verze aplikace : " + Application.ProductVersion);
            _onScreen.AppendLine("TEST umístění certifikátů:");
            if (System.IO.File.Exists(Application.StartupPath + "\\" + _cnf.LekarCertifikát) == true)
            {
                _onScreen.AppendLine("Osobní certifikát nalezen");
            }
            else
            {
                _onScreen.AppendLine("Osobní certifikát nebyl v adresáři : " + Application.StartupPath + " nalezen !!!");
            }
            if (System.IO.File.Exists(Application.StartupPath + "\\" + _cnf.SuklCertifikát) == true)
            {
                _onScreen.AppendLine("Sukl certifikát nalezen");
            }
            else
            {
                _onScreen.AppendLine("Sukl certifikát nebyl v adresáři : " + Application.StartupPath + " nalezen !!!");
            }
            _onScreen.AppendLine("TEST správnosti hesel k certifikátům:");
            _onScreen.AppendLine("- Osobní certifikát");
            try
            {
                X509Certificate _cert;
                // Loading the file with its password is the password test. Any load failure lands
                // in the catch and is reported as a likely bad password, even when the cause is
                // different, such as a missing file.
                _cert = new X509Certificate(Application.StartupPath + "\\" + _cnf.LekarCertifikát, _cnf.LekarCertHeslo);
                _onScreen.AppendLine(_cert.Subject);
                _onScreen.AppendLine("Expirace certifikátu: " + _cert.GetExpirationDateString().ToString());
            }
            catch
            {
                _onScreen.AppendLine("CHYBA !!! - zřejmě neplatné heslo");
            }
            _onScreen.AppendLine("- Sukl certifikát");
            // These two values stay empty when the SUKL certificate fails to load. The store check
            // below runs only when the name was set, which happens as the last step of a
            // successful load.
            string _certName = string.Empty;
            string _serialNumber = string.Empty;
            try
            {
                X509Certificate _cert;
                _cert = new X509Certificate(Application.StartupPath + "\\" + _cnf.SuklCertifikát, _cnf.SuklCertHeslo);
                _onScreen.AppendLine(_cert.Subject);
                _onScreen.AppendLine(_cert.GetName());
                _serialNumber= _cert.GetSerialNumberString();
                _onScreen.AppendLine("Expirace certifikátu: " + _cert.GetExpirationDateString().ToString());
                _certName = _cert.GetName();
            }
            catch
            {
                _onScreen.AppendLine("CHYBA !!! - zřejmě neplatné heslo");
            }
            if (_certName != string.Empty)
            {
                try
                {
                    _onScreen.AppendLine("TEST na uložení SUKL certifikátu v úložišti WINDOWS");
                    // The StoreLocation-only constructor opens the current user's personal store.
                    X509Store x509store = new X509Store(StoreLocation.CurrentUser);
                    x509store.Open(OpenFlags.ReadWrite);
                    X509Certificate2Collection certCol = x509store.Certificates;
                    if (certCol.Count > 0)
                    {
                        // Loop for all Certs in the Store.  
                        bool _notFound = true;
                        foreach (var item in certCol)
                        {
                            // A store entry matches only when both the name and the serial number
                            // equal those of the file certificate. Every match is listed, so
                            // duplicates in the store each add a line.
                            if ((item.GetName() == _certName) && (item.GetSerialNumberString()== _serialNumber))
                            {
                                _onScreen.AppendLine("Certifikat v úložišti nalezen");
                                _onScreen.AppendLine(item.Subject);
                                _notFound = false;
                            }
                        }
                        if (_notFound == true)
                        {
                            _onScreen.AppendLine("Certifikat v úložišti nebyl nalezen");
                        }
                    }
                    else
                    {
                        _onScreen.AppendLine(" - v úložišti není žádný certifikát");
                    }
                }
                catch
                {
                    _onScreen.AppendLine("CHYBA - načtení certifikátu v úložišti WINDOWS");
                }
            }
            return _onScreen.ToString();
        }




        /// <summary>
        /// Loads the SUKL certificate file with its password and adds it to the given store, which
        /// the caller must already have opened writable. The store is closed here only after a
        /// successful add. It returns true only when both the load and the add succeed, and it
        /// returns false with the store still open on any failure.
        /// </summary>
        private static bool ImportCert(X509Store store509, SUKL.LekarData _cnf)
        {
            bool _ret = false;
            try
            {
                X509Certificate2 cert = new X509Certificate2(Application.StartupPath + "\\" + _cnf.SuklCertifikát, _cnf.SuklCertHeslo);
                store509.Add(cert);
                store509.Close();
                _ret = true;
            }
            catch
            {
            }
            return _ret;
        }



       /// <summary>
       /// Finds a top-level window by exact title, with any window class, and hides or shows it.
       /// When no window has that title it does nothing.
       /// </summary>
       public static void setConsoleWindowVisibility(bool visible, string title)
        {
            IntPtr hWnd = FindWindow(null, title);
            if (hWnd != IntPtr.Zero)
            {
                if (!visible)
                    //Hide the window  
                    ShowWindow(hWnd, 0); // 0 = SW_HIDE  
                else
                    //Show window again  
                    ShowWindow(hWnd, 1);//1 = SW_SHOWNORMAL 
            }
        }
        /// <summary>
        /// Maps the registry Release value to a version label. The thresholds are tested from
        /// highest to lowest, so the first match wins. For example, 394254 fails the 394802 test
        /// and returns "4.6.1", and any value from 394802 up returns the "4.6.2 or newer" label.
        /// </summary>
        private static string CheckFor45PlusVersion(int releaseKey)
        {
            if (releaseKey >= 394802)
                return "4.6.2 nebo novější";
            if (releaseKey >= 394254)
                return "4.6.1";
            if (releaseKey >= 393295)
                return "4.6";
            if ((releaseKey >= 379893))
                return "4.5.2";
            if ((releaseKey >= 378675))
                return "4.5.1";
            if ((releaseKey >= 378389))
                return "4.5";
            // This code should never execute. A non-null release key should mean
            // that 4.5 or later is installed.
            return ".Net 4.5 nebo novější verze nebyla nalezena";
        }
    }
}
