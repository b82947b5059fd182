/*
 * Checks that BarcodeConverter128.StringToBarcode turns a string into Code 128 font text: a start
 * character, the data, a check character and the closing 'Î', with set C for the digit string and
 * set B for the letters.
 */
using SUKL;
using Xunit;

namespace ErpElratra.Tests
{
    public class BarcodeConverter128Tests
    {
        [Fact]
        public void NumericRunGoesToCodeC()
        {
            // Start C (105), "12" -> 12, "34" -> 34; check (105 + 1*12 + 2*34) % 103 = 82 -> 'r'
            Assert.Equal("Í,BrÎ", BarcodeConverter128.StringToBarcode("1234"));
        }

        [Fact]
        public void TextStaysInCodeB()
        {
            // Start B (104), 'A' -> 33, 'B' -> 34; check (104 + 33 + 2*34) % 103 = 102 -> 'Ê'
            Assert.Equal("ÌABÊÎ", BarcodeConverter128.StringToBarcode("AB"));
        }

        [Fact]
        public void CharacterOutsidePrintableAsciiGivesEmpty()
        {
            // One letter outside the set, here Ř, empties the whole result instead of being
            // dropped.
            Assert.Equal("", BarcodeConverter128.StringToBarcode("AŘ"));
        }
    }
}
