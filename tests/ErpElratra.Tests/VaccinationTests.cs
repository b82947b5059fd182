/*
 * Drives the vaccination jobs by starting the program with a letter per job and checking the files
 * it writes (ock.prp, ock.msg, eO_sarze.csv, Ockovani.pdf). Jobs chain through erre.ock: Record
 * copies IDs out of one run's output into erre.ock fields before the next run. So within one
 * ProgramRun, R must come before K, and K before B, F or M. The last test compiles a small exe
 * against SUKL.dll to call the batch lookup from outside the program.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using Microsoft.CSharp;
using Xunit;

namespace ErpElratra.Tests
{
    /// <summary>Jobs of the vaccination register (ČUZO) and the vaccine batch list (prehledy).</summary>
    public class VaccinationTests
    {
        /// <summary>
        /// These are the erre.ock field numbers that receive the document ID (field 1 of ock.msg),
        /// the submission ID (field 3 of ock.msg) and the preparation ID (field 1 of ock.prp).
        /// </summary>
        const int IdDokladu = 32, IdPodani = 33, IdPripravy = 34;

        [Fact]
        public void PreparationGivesIdAndDoses()
        {
            var run = new ProgramRun("prepare");
            run.Start("R");
            string[] lines = run.Read("ock.prp").Replace("\r", "").Split('\n');
            // The second pipe field of the first line is the preparation ID, 16 characters long.
            Assert.Equal(16, lines[0].Split('|')[1].Length);
            Assert.Equal(new[] { "CHYBA", "CHYBA KONEC", "DAVKA", "U07.1|1", "DAVKA KONEC" }, lines.Skip(1).Take(5));
            Assert.Equal("0214523|HH1234", lines[7]);
        }

        [Fact]
        public void UnknownBatchComesBackAsAnError()
        {
            var run = new ProgramRun("prepareunknown");
            // Field 17 holds the batch, here one the lookup does not know.
            run.SetField("erre.ock", 17, "XX9999", 65001);
            run.Start("R");
            string[] lines = run.Read("ock.prp").Replace("\r", "").Split('\n');
            Assert.Equal("CHYBA", lines[1]);
            Assert.Contains("XX9999", lines[2]);
            // On an error the preparation ID is empty and the CHYBA block names the batch.
            Assert.Equal("", lines[0].Split('|')[1]);
        }

        /// <summary>Prepares (R) and records (K) a vaccination; the IDs go into erre.ock as the practice program puts them.</summary>
        static string Record(ProgramRun run)
        {
            run.Start("R");
            // K finds the preparation only through this field, so R must have run first.
            run.SetField("erre.ock", IdPripravy, run.Field("ock.prp", 1), 65001);
            run.Start("K");
            string id = run.Field("ock.msg", 1);
            run.SetField("erre.ock", IdDokladu, id, 65001);
            run.SetField("erre.ock", IdPodani, run.Field("ock.msg", 3), 65001);
            return id;
        }

        [Fact]
        public void RecordingGivesAnId()
        {
            var run = new ProgramRun("record");
            // A recorded vaccination ID is 12 characters.
            Assert.Equal(12, Record(run).Length);
        }

        [Theory]
        [InlineData("0,3")]
        [InlineData("0.3")]
        public void RecordIsReadBack(string quantity)
        {
            var run = new ProgramRun("read");
            // Field 19 takes the quantity with either a comma or a dot as decimal separator. Both
            // read back as "0,3".
            run.SetField("erre.ock", 19, quantity, 65001);
            string id = Record(run);
            run.Start("B");
            string msg = run.Read("ock.msg");
            Assert.Equal(id, run.Field("ock.msg", 1));
            Assert.Contains("0214523 COMIRNATY OMICRON XBB.1.5 HH1234 0,3", msg);
            Assert.Contains("Nemoc: U07.1", msg);
        }

        [Fact]
        public void CertificateIsAPdfWithThePatient()
        {
            var run = new ProgramRun("download");
            Record(run);
            run.Start("F");
            Assert.EndsWith("|Ockovani.pdf", run.Read("ock.msg"));
            byte[] pdf = File.ReadAllBytes(run.PathOf("Ockovani.pdf"));
            // An ASCII decode is enough to find the PDF header and the patient name in the bytes.
            string text = System.Text.Encoding.ASCII.GetString(pdf);
            Assert.StartsWith("%PDF-", text);
            Assert.Contains("Jan Novak", text);
        }

        [Fact]
        public void CancelledRecordCannotBeCancelledAgain()
        {
            var run = new ProgramRun("cancelock");
            string id = Record(run);
            run.Start("M");
            Assert.Equal(id, run.Field("ock.msg", 1));
            Assert.DoesNotContain("CHYBA", run.Read("ock.msg"));
            // The first M returns the same ID with no CHYBA. The second M on that ID must report
            // CHYBA.
            run.Start("M");
            Assert.Contains("CHYBA", run.Read("ock.msg"));
        }

        [Fact]
        public void BatchListHoldsOnlyUnexpiredBatches()
        {
            var run = new ProgramRun("batches");
            // H writes one code|name|batch|expiry row per batch, and the two batches checked below
            // must be filtered out.
            run.Start("H");
            string csv = run.Read("eO_sarze.csv");
            Assert.Contains("0214523|COMIRNATY OMICRON XBB.1.5|HH1234|30.06.2035", csv);
            Assert.Contains("0027123|BOOSTRIX|AB5678|31.12.2034", csv);
            Assert.DoesNotContain("GG0001", csv);
            Assert.DoesNotContain("AB0001", csv);
        }

        [Theory]
        [InlineData("0027123", "0027123|BOOSTRIX|AB5678|31.12.2034")]
        [InlineData("9999999", "")]
        public void BatchesOfOneVaccineThroughTheLibrary(string code, string csv)
        {
            // The practice program calls SarzeOck.GetSarze from its own exe beside SUKL.dll
            var run = new ProgramRun("batchcode");
            // SUKL.dll is referenced and Sarze.exe is built into the run's folder, so the exe
            // loads the library the way the practice program does.
            var options = new CompilerParameters(new[] { run.PathOf("SUKL.dll") }, run.PathOf("Sarze.exe")) { GenerateExecutable = true };
            var result = new CSharpCodeProvider().CompileAssemblyFromSource(options,
                "class P { static void Main() { new SUKL.SarzeOck().GetSarze(\"" + code + "\"); System.IO.File.WriteAllText(\"returned\", \"\"); } }");
            Assert.Empty(result.Errors);
            run.StartExe("Sarze.exe");
            Assert.True(File.Exists(run.PathOf("returned")));
            // Code 9999999 yields an empty list.
            Assert.Equal(csv, run.Read("eO_sarze.csv").Trim());
            // An unknown code is answered with an HTTP error, which goes to erre.log
            Assert.Equal(csv == "", run.Read("erre.log").Contains(code));
        }
    }
}
