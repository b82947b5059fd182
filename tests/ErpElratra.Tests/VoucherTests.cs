/*
 * Starts the program with Z and O for the e-voucher jobs and checks erre.log and epo.msg.
 */
using System;
using Xunit;

namespace ErpElratra.Tests
{
    /// <summary>Jobs of the e-voucher register (CUEP and CUEP common).</summary>
    public class VoucherTests
    {
        [Fact]
        public void SignedPingIsAccepted()
        {
            var run = new ProgramRun("pingZ");
            run.Start("Z");
            // Carriage returns are dropped so the match works with either line ending.
            Assert.Contains("Z\nPing ZEP OK", run.Read("erre.log").Replace("\r", ""));
        }

        [Fact]
        public void IssuedVoucherGetsAnId()
        {
            var run = new ProgramRun("voucher");
            run.Start("O");
            string[] lines = run.Read("epo.msg").Split('\n');
            // The first line of epo.msg is a 12-character voucher ID, a pipe, then a GUID. The
            // second line is empty when there is no error.
            Assert.Equal(12, lines[0].Split('|')[0].Length);
            Assert.True(Guid.TryParse(lines[0].Split('|')[1], out _));
            Assert.Equal("", lines[1]);
        }

        [Fact]
        public void AidItemWithoutCodeComesBackAsAnError()
        {
            var run = new ProgramRun("vouchernocode");
            // Overwrites erre.epo with the variant whose item has no device code.
            System.IO.File.Copy(run.PathOf("erre.epo.bez-kodu"), run.PathOf("erre.epo"), true);
            run.Start("O");
            string[] lines = run.Read("epo.msg").Split('\n');
            Assert.Equal(12, lines[0].Split('|')[0].Length);
            // An ID is still issued, and the error line reads message, empty field, hint.
            Assert.Equal("Položka 1 nemá kód zdravotnického prostředku.||Doplňte kód SÚKL prostředku.", lines[1]);
        }
    }
}
