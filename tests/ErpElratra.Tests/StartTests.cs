/*
 * Starts the program with no letter, with each ping letter and with an unknown letter, and checks
 * what each run writes to erre.log.
 */
using Xunit;

namespace ErpElratra.Tests
{
    public class StartTests
    {
        [Fact]
        public void NoLetterReportsTheFrameworkVersion()
        {
            var run = new ProgramRun("start");
            run.Start();
            string log = run.Read("erre.log");
            // With no letter, the log holds both the Czech framework notice and the English
            // detection message.
            Assert.Contains("Program je napsán pro Framework 4.6.2", log);
            Assert.Contains(".NET Framework Version 4.5 or later is not detected.", log);
        }

        /// <summary>The pings of ČUZO, ERP, LZ and CUEP common, against the stand-ins.</summary>
        [Theory]
        [InlineData("A")]
        [InlineData("P")]
        [InlineData("G")]
        [InlineData("I")]
        public void PingAnswers(string letter)
        {
            var run = new ProgramRun("ping" + letter);
            run.Start(letter);
            // Carriage returns are dropped so the letter and its "Ping OK" line match whichever
            // line ending the log uses.
            Assert.Contains(letter + "\nPing OK", run.Read("erre.log").Replace("\r", ""));
        }

        [Fact]
        public void WrongLetterIsLogged()
        {
            var run = new ProgramRun("wrong");
            run.Start("X");
            Assert.Contains("Nesprávně zadaný parametr", run.Read("erre.log"));
        }
    }
}
