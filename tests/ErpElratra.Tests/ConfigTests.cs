using System.IO;
using System.Text;
using Xunit;

namespace ErpElratra.Tests
{
    /// <summary>The configuration, the certificate self-test and the code-list update.</summary>
    public class ConfigTests
    {
        [Fact]
        public void ConfigIsEncryptedOnFirstReadAndReadFromThereAfter()
        {
            var run = new ProgramRun("cry");
            run.Start("P");
            // After the first run only the encrypted erre.cry is left, and the password from the
            // sample config must not appear in it as plain text.
            Assert.False(File.Exists(run.PathOf("erre.cfg")));
            Assert.True(File.Exists(run.PathOf("erre.cry")));
            Assert.DoesNotContain("sukl-heslo", File.ReadAllText(run.PathOf("erre.cry"), Encoding.GetEncoding(852)));
            // With the log deleted, a "Ping OK" can come only from the second run, which has to
            // read its settings back from erre.cry.
            File.Delete(run.PathOf("erre.log"));
            run.Start("P");
            Assert.Contains("Ping OK", run.Read("erre.log"));
        }

        [Fact]
        public void ConfigWithCzechLettersSurvivesEncryption()
        {
            var run = new ProgramRun("cry-czech");
            // Czech letters in field 9 of erre.cfg reach the upload only if they survive
            // encryption and decryption.
            run.SetField("erre.cfg", 9, "Ordinace lékaře Olomouc");
            string uploaded = Path.Combine(ProgramRun.Generated, "ftp", "12345678.cis");
            run.Start("C");
            // The first run also uploads, from the plain erre.cfg, so its file is removed and the
            // one checked comes from the run that decrypted erre.cry.
            File.Delete(uploaded);
            run.Start("C");
            Assert.Equal("Ordinace lékaře Olomouc|+420601234567", File.ReadAllText(uploaded, Encoding.Unicode));
        }

        [Fact]
        public void IncompleteConfigIsLogged()
        {
            var run = new ProgramRun("incomplete");
            // Only three fields, so the self-test must stop at the config check and log that it is
            // incomplete.
            File.WriteAllText(run.PathOf("erre.cfg"), "SuklCertifikat.p12|LekarCertifikat.pfx|sukl-heslo", Encoding.GetEncoding(852));
            run.Start("S");
            Assert.Contains("Neúplný konfigurační soubor", run.Read("erre.log"));
        }

        [Fact]
        public void SelfTestNamesBothCertificates()
        {
            var run = new ProgramRun("selftest");
            run.Start("S");
            string log = run.Read("erre.log");
            Assert.Contains("Osobní certifikát nalezen", log);
            Assert.Contains("Sukl certifikát nalezen", log);
            Assert.Contains("CN=MUDr. Petr Lékař", log);
            Assert.Contains("CN=LEK00123 SSL", log);
            Assert.Contains("Expirace certifikátu: ", log);
            Assert.DoesNotContain("CHYBA", log);
        }

        [Fact]
        public void WrongCertificatePasswordIsReported()
        {
            var run = new ProgramRun("password");
            // Field 3 of erre.cfg gets a password that does not open the doctor's certificate.
            run.SetField("erre.cfg", 3, "lekar-hesla");
            run.Start("S");
            // Carriage returns are removed, so the two-line message matches whatever line endings
            // the log uses.
            Assert.Contains("- Osobní certifikát\nCHYBA !!! - zřejmě neplatné heslo", run.Read("erre.log").Replace("\r", ""));
        }

        [Fact]
        public void CodeListUpdateSendsThePracticeAndDownloadsBothLists()
        {
            var run = new ProgramRun("codelists");
            string uploaded = Path.Combine(ProgramRun.Generated, "ftp", "12345678.cis");
            // Removing the shared upload first keeps a file left by an earlier run from passing
            // the test.
            File.Delete(uploaded);
            run.Start("C");
            Assert.Equal("OK", run.Read("erre.msg"));
            Assert.StartsWith("KOD_SUKL;NAZEV", run.Read("dlp_lecivepripravky.csv"));
            Assert.StartsWith("KOD_SUKL;NAZEV", run.Read("hvlp.csv"));
            Assert.Equal("Ordinace praktického lékaře Brno|+420601234567", File.ReadAllText(uploaded, Encoding.Unicode));
        }
    }
}
