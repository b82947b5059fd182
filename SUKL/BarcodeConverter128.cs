/*
 * Converts printable ASCII text into a Code 128 barcode-font string made of a start character, the
 * data, a modulo-103 check character and a stop character. StringToBarcode walks the input once
 * and asks IsNumber whether the next few characters are all digits. Runs of digits are packed two
 * per character in mode C, and any other character is copied one at a time in mode B.
 */
namespace SUKL
{
    public static class BarcodeConverter128
    {
        /// <summary>
        /// Returns an empty string for empty input, or when any character lies outside 32–126. Such
        /// input never receives start or stop characters.
        /// </summary>
        public static string StringToBarcode(string value)
        {
            int c, l, sum;
            bool isTableB = true, isValid = true;
            string c128 = string.Empty;
            // Check the input is valid                
            if (value.Length > 0)
            {
                for (int x = 0; x < value.Length; x++)
                {
                    c = char.Parse(value.Substring(x, 1));
                    if (c < 32 || c > 126)
                    {
                        isValid = false;
                        break;
                    }
                }
                if (isValid)
                {
                    int i = 0;
                    // i advances by 2 for each digit pair and by 1 for each text character. Each
                    // iteration consumes input in one mode, possibly after switching modes.
                    while (i < value.Length)
                    {
                        // Start Mode
                        if (isTableB)
                        {
                            // Check for long strings of numbers
                            if (i == 0 || i + 4 == value.Length)
                            {
                                // Entering mode C needs four digits at the very start, or when
                                // exactly four characters remain. Anywhere else it needs six
                                // digits.
                                l = 4;
                            }
                            else
                            {
                                l = 6;
                            }
                            // IsNumber returns a negative value only when every character in the
                            // window is a digit.
                            l = BarcodeConverter128.IsNumber(value, i, l);
                            if (l < 0)
                            {
                                // We have numbers so start Mode C
                                if (i == 0)
                                {
                                    // Start Code C
                                    c128 = "Í";
                                }
                                else
                                {
                                    // Code C
                                    c128 = c128 + "Ç";
                                }
                                isTableB = false;
                            }
                            else
                            {
                                // Text at the start gets the mode B start character. Text later in
                                // the input needs no switch character here.
                                if (i == 0)
                                {
                                    // Start Code B
                                    c128 = "Ì";
                                }
                            }
                        }
                        if (!isTableB)
                        {
                            // Mode C is for numbers only
                            l = 2;
                            // Each mode C step needs two digits. For example, "12345" packs 12 and
                            // 34, then the lone 5 fails this test and is sent in mode B.
                            l = BarcodeConverter128.IsNumber(value, i, l);
                            if (l < 0)
                            {
                                // 2 numbers
                                c = int.Parse(value.Substring(i, 2));
                                // Pair values 0–94 are shifted by 32 and 95–99 by 100, so "12"
                                // becomes char 44 and "97" becomes char 197.
                                if (c < 95)
                                {
                                    c = c + 32;
                                }
                                else
                                {
                                    c = c + 100;
                                }
                                c128 = c128 + ((char)(c)).ToString();
                                i = i + 2;
                            }
                            else
                            {
                                // Leaving mode C appends this switch character before the next
                                // text character is copied.
                                c128 = c128 + "È";
                                isTableB = true;
                            }
                        }
                        // This block also runs in the same iteration right after leaving mode C,
                        // so no input character is skipped.
                        if (isTableB)
                        {
                            // Mode B for text
                            c128 = c128 + value.Substring(i, 1);
                            i++;
                        }
                    }
                    // Calculate the check digit
                    sum = 0;
                    // The check value is the start character's value plus each later character's
                    // value times its position, taken modulo 103.
                    for (int x = 0; x < c128.Length; x++)
                    {
                        c = char.Parse(c128.Substring(x, 1));
                        // Undoes the output mapping: characters below 127 lose 32, and higher ones
                        // (start, switch and pairs 95–99) lose 100.
                        if (c < 127)
                        {
                            c = c - 32;
                        }
                        else
                        {
                            c = c - 100;
                        }
                        if (x == 0)
                        {
                            sum = c; // Start Code
                        }
                        else
                        {
                            // The sum is reduced modulo 103 after every step, so it always stays
                            // below 103 and cannot overflow.
                            sum = (sum + (x * c)) % 103;
                        }
                    }
                    // The remainder 0–102 is turned into a character with the same mapping used
                    // for data values.
                    if (sum < 95)
                    {
                        sum = sum + 32;
                    }
                    else
                    {
                        sum = sum + 100;
                    }
                    c128 = c128 + ((char)(sum)).ToString();
                    // Add the stop value
                    c128 = c128 + "Î";
                }
            }
            return c128;
        }
        /// <summary>
        /// Zjištění počtu číslic
        /// </summary>
        /// <param name="InputValue">Jinput</param>
        /// <param name="CharPos">Pameta pocatecni znak</param>
        /// <param name="MinCharPos">Pameta delka</param>
        /// <returns>Pocet cislic nebo -1</returns>
        private static int IsNumber(string InputValue, int CharPos, int MinCharPos)
        {
            // Checks the window from CharPos to CharPos+MinCharPos-1, starting from its right end.
            // It returns -1 when all are digits, and otherwise the offset of the rightmost
            // non-digit. If the window runs past the end, it returns MinCharPos-1 unchanged. For
            // example, "12a4" with CharPos 0 and length 4 returns 2.
            MinCharPos = MinCharPos - 1;
            if (CharPos + MinCharPos < InputValue.Length)
            {
                while (MinCharPos >= 0)
                {
                    if (char.Parse(InputValue.Substring(CharPos + MinCharPos, 1)) < '0' || char.Parse(InputValue.Substring(CharPos + MinCharPos, 1)) > '9')
                    {
                        break;
                    }
                    MinCharPos--;
                }
            }
            return MinCharPos;
        }
    }
}
