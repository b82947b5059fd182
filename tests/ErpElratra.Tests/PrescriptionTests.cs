using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace ErpElratra.Tests
{
    /// <summary>Jobs of the e-prescription register (ERP) and the medication record (LZ), and printing.</summary>
    public class PrescriptionTests
    {
        [Fact]
        public void SignedPingWithTheDoctorsCertificateIsAccepted()
        {
            var run = new ProgramRun("pingL");
            run.Start("L");
            Assert.Contains("Test osobního certifikátu OK", run.Read("erre.log"));
        }

        [Theory]
        [InlineData("SelfSigned.pfx")]
        [InlineData(null)]
        public void CertificateMissingOrNotFromTheCaFailsTheSignatureTest(string certificate)
        {
            var run = new ProgramRun("selfsigned");
            File.Delete(run.PathOf("LekarCertifikat.pfx"));
            // With null the certificate stays deleted, so a missing file has to give the same log
            // message as a self-signed one.
            if (certificate != null)
                File.Copy(Path.Combine(ProgramRun.Generated, certificate), run.PathOf("LekarCertifikat.pfx"));
            run.Start("L");
            Assert.Contains("Nepodařilo se ověřit podpis osobním certifikátem", run.Read("erre.log"));
        }

        /// <summary>
        /// Runs E and reads erre.msg as the 12-character prescription ID, then '|' and a GUID for
        /// the submission; only the ID is returned.
        /// </summary>
        static string Issue(ProgramRun run)
        {
            run.Start("E");
            string[] ids = run.Read("erre.msg").Split('|');
            Assert.Equal(12, ids[0].Length);
            Assert.True(Guid.TryParse(ids[1], out _));
            return ids[0];
        }

        [Fact]
        public void IssuedPrescriptionIsInTheMedicationRecord()
        {
            var run = new ProgramRun("issue");
            Issue(run);
            run.Start("N");
            string[] lines = run.Read("lez.msg").Replace("\r", "").Split('\n');
            // The record line must start with today's date, then the drug name and 1.
            Assert.Contains(lines, l => l.StartsWith(DateTime.Today.ToString("dd.MM.yyyy") + "|PARALEN 500 500MG 24|1|"));
            Assert.Contains(lines, l => l.Contains("|Salicylová mast 2%"));
        }

        [Fact]
        public void CancelledPrescriptionLeavesTheMedicationRecord()
        {
            var run = new ProgramRun("cancel");
            string id = Issue(run);
            // erre.del already exists in the sample files, so the copy must overwrite it; D then
            // cancels the ID just issued.
            File.Copy(run.PathOf("erre.msg"), run.PathOf("erre.del"), true);
            run.Start("D");
            Assert.StartsWith(id + "|", run.Read("erre.msg"));
            run.Start("N");
            // Each run has a patient of its own, so no PARALEN issued in another test can show up
            // here.
            Assert.DoesNotContain("PARALEN", run.Read("lez.msg"));
        }

        [Fact]
        public void CancellingAnUnknownPrescriptionIsLogged()
        {
            var run = new ProgramRun("cancelunknown");
            // Twelve zeros is an ID that the register never handed out, so the cancellation must
            // fail and be logged.
            run.SetField("erre.del", 0, "000000000000");
            run.Start("D");
            Assert.Contains("Nepodařilo se zrušit ERP", run.Read("erre.log"));
        }

        static string[] PdfQueueJobs(string queue)
        {
            // With -W completed, lpstat lists one finished job per line, so the line count is the
            // number of completed jobs.
            var info = new ProcessStartInfo("lpstat", "-W completed -o " + queue) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var p = Process.Start(info))
                return p.StandardOutput.ReadToEnd().Split('\n').Where(l => l.Length > 0).ToArray();
        }

        static string PrintedText(ProgramRun run)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Starting the window a second early keeps a file stamped in the same second as the
            // start from being missed.
            DateTime before = DateTime.Now.AddSeconds(-1);
            run.Start("T");
            // Polls up to 100 times, 300 ms apart, so about 30 seconds, before giving up.
            for (int i = 0; i < 100; i++)
            {
                var pdf = Directory.Exists(folder)
                    ? new DirectoryInfo(folder).GetFiles("*.pdf").Where(f => f.LastWriteTime >= before).FirstOrDefault()
                    : null;
                if (pdf != null)
                {
                    // The half-second pause gives the printer time to finish writing the file
                    // before pdftotext reads it.
                    Thread.Sleep(500);
                    var info = new ProcessStartInfo("pdftotext", "\"" + pdf.FullName + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
                    using (var p = Process.Start(info))
                        return p.StandardOutput.ReadToEnd();
                }
                Thread.Sleep(300);
            }
            throw new TimeoutException("no page printed");
        }

        [Fact]
        public void PrintedPrescriptionHoldsPatientIdAndDrugs()
        {
            var run = new ProgramRun("print");
            string id = Issue(run);
            string text = PrintedText(run);
            Assert.Contains("Jan Novák", text);
            Assert.Contains("E-Recept : " + id, text);
            Assert.Contains("PARALEN 500", text);
            Assert.Contains("Salicylová mast 2%", text);
        }

        [Fact]
        public void PrinterNamedInPrnGetsThePage()
        {
            var run = new ProgramRun("printer");
            Issue(run);
            // Field 1 of erre.prn names the printer; this file is written as UTF-8 without a byte
            // order mark.
            run.SetField("erre.prn", 1, "PDF2", 65001);
            int before = PdfQueueJobs("PDF2").Length;
            PrintedText(run);
            // Exactly one more completed job on PDF2 shows that the page went to the printer named
            // in erre.prn.
            Assert.Equal(before + 1, PdfQueueJobs("PDF2").Length);
        }
    }
}
