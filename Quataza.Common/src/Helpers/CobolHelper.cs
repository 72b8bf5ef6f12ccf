/*
 * Converts between .NET values and fixed-width text fields: dates as yyMMdd or yyyyMMdd, numbers
 * whose last character carries both the final digit and the sign, text between Unicode and EBCDIC
 * code pages, and 80-column line splitting. On the reading side IntOverpunchToInt decodes a signed
 * integer, DecNOverpunchToDecimal scales it down, and GetAmount handles a form with a
 * two-character trailer and two implied decimals. On the writing side DecToDecNOverpunch scales a
 * decimal up, hands it to IntToIntOverpunch to encode the sign, then zero-pads to the field width.
 * The extension class lets callers write the same conversion as a method on the amount. No state
 * is kept between calls.
 */
namespace Quataza.Common.Helpers
{
    using System;
    using System.Text;
    using Rrc.RrcSystem.Text.Encoding.EBCDIC;
    using Quataza.Common.Interfaces;

    public static class CobolHelper
    {
        #region Methods

        /// <summary>
        /// Blank input gives 1 January 1900 as the empty-date value; other text must be exactly
        /// yyMMdd or yyyyMMdd or it throws.
        /// </summary>
        public static DateTime GetDate(string date)
        {
            if (string.IsNullOrEmpty(date) || date.Trim() == "")
                return new DateTime(1900, 1, 1);

            // A six-digit value takes its century from the current culture's calendar
            // two-digit-year rule; an eight-digit value is taken as written.
            return DateTime.ParseExact(date, new string[] { "yyMMdd", "yyyyMMdd" }, null, System.Globalization.DateTimeStyles.None);
        }
        
        /// <summary>
        /// Text to EBCDIC bytes, returned as a string by reading those bytes back as UTF-8.
        /// </summary>
        public static string ConvertStringNetToCobol(string input)
        {
            Encoding win = Encoding.UTF8;
            Encoding cobol = EbcdicEncoding.GetEncoding("EBCDIC-YU");

            byte[] winBytes = win.GetBytes(input);

            // Encoding.Convert decodes the bytes as UTF-8 and re-encodes them with the EBCDIC
            // encoding, so characters that encoding cannot represent go through its fallback.
            byte[] cobolBytes = System.Text.Encoding.Convert(win, cobol, winBytes);

            return System.Text.Encoding.UTF8.GetString(cobolBytes);
        }

        /// <summary>
        /// The reverse step reads the string's UTF-8 bytes as EBCDIC and decodes them as code page
        /// 1250.
        /// </summary>
        public static string ConvertStringCobolToNet(string input)
        {
            Encoding cobol = EbcdicEncoding.GetEncoding("EBCDIC-YUSCII");
            Encoding win = Encoding.GetEncoding(1250);

            byte[] uniBytes = Encoding.UTF8.GetBytes(input);
            
            // The UTF-8 bytes are decoded as EBCDIC and re-encoded as code page 1250, and the next
            // line decodes them with that same code page.
            byte[] cobolBytes = Encoding.Convert(cobol, win, uniBytes);

            return win.GetString(cobolBytes);
        }

        //00055804%
        public static decimal GetAmount(string amount)
        {
            // Trimming first keeps padding spaces from being taken as the trailer.
            amount = amount.Trim();
            
            // Input must be at least 2 characters after trimming, or Substring throws.
            string s_amount = amount.Substring(0, amount.Length - 2);
            // The sign marker is the second-to-last character, not the last. For a p to y marker
            // the last character is dropped and the marker's digit takes its place: "0012r5" gives
            // "-00122", then -1.22.
            string zadnji = amount.Substring(amount.Length - 2, 1);

            switch (zadnji)
            {
                case "p":
                    amount = "-" + s_amount + "0";
                    break;
                case "q":
                    amount = "-" + s_amount + "1";
                    break;
                case "r":
                    amount = "-" + s_amount + "2";
                    break;
                case "s":
                    amount = "-" + s_amount + "3";
                    break;
                case "t":
                    amount = "-" + s_amount + "4";
                    break;
                case "u":
                    amount = "-" + s_amount + "5";
                    break;
                case "v":
                    amount = "-" + s_amount + "6";
                    break;
                case "w":
                    amount = "-" + s_amount + "7";
                    break;
                case "x":
                    amount = "-" + s_amount + "8";
                    break;
                case "y":
                    amount = "-" + s_amount + "9";
                    break;
                // Example: "0012345-x" gives s_amount "0012345" and parses "-0012345", so -123.45.
                case "-":
                    // The sign character and trailer are dropped; the sign is prepended instead.
                    amount = "-" + s_amount;
                    break;
                // On "+" or any other marker nothing is removed, and the whole trimmed text,
                // trailer included, goes to decimal.Parse.
                case "+":
                    break;
                default:
                    break;
            }

            // Every result is divided by 100, so the text always carries two implied decimal
            // places.
            decimal rt = decimal.Round(decimal.Parse(amount) / 100, 2);

            return rt;
        }

        /// <summary>
        /// Splits into 80-character lines with CRLF. The last line may be shorter than 80; empty
        /// input gives an empty string.
        /// </summary>
        public static string FixLines(string document)
        {
            int limit = 80;
            
            string doc = document;
            string rt = "";
            
            // Each step takes the smaller of 80 and the characters left: 170 characters give lines
            // of 80, 80 and 10, while exactly 160 give two lines and no empty third one.
            for (int i = 0; i < doc.Length; i = i + limit)
            {
                rt += (doc.Substring(i, Math.Min(limit, doc.Length - i)) + "\r\n");
            }
            
            return rt;
        }

        /// <summary>
        /// Overpunched integer scaled down by 10 to the power n: 1234t with n 2 gives -123.44.
        /// </summary>
        public static decimal DecNOverpunchToDecimal(string amount, int n)
        {
            decimal primary = IntOverpunchToInt(amount);

            // A negative n gives a fractional divisor and so multiplies instead: n -1 turns 5 into
            // 50. n 0 leaves the integer unchanged.
            double x = System.Math.Pow(10, n);

            decimal rt = primary / (decimal)x;

            return rt;
        }

        /// <summary>
        /// The last character carries digit and sign: 0 to 9 mean positive, p to y mean negative 0
        /// to 9, anything else throws. 12s gives -123.
        /// </summary>
        public static decimal IntOverpunchToInt(string amount)
        {
            amount = amount.Trim();

            // After trimming, at least one character must remain; everything before the last
            // character must parse as a number on its own.
            string num = amount.Substring(0, amount.Length - 1);
            string zadnji = amount.Substring(amount.Length - 1, 1);
            
            string primary;
            decimal rt;

            bool pos = false;

            switch (zadnji)
            {
                case "p":
                    primary = num + "0";
                    break;
                case "q":
                    primary = num + "1";
                    break;
                case "r":
                    primary = num + "2";
                    break;
                case "s":
                    primary = num + "3";
                    break;
                case "t":
                    primary = num + "4";
                    break;
                case "u":
                    primary = num + "5";
                    break;
                case "v":
                    primary = num + "6";
                    break;
                case "w":
                    primary = num + "7";
                    break;
                case "x":
                    primary = num + "8";
                    break;
                case "y":
                    primary = num + "9";
                    break;
                // A plain final digit marks the value as positive and is kept unchanged.
                case "0":
                    primary = num + zadnji;
                    pos = true;
                    break;
                case "1":
                    primary = num + zadnji;
                    pos = true;
                    break;
                case "2":
                    primary = num + zadnji;
                    pos = true;
                    break;
                case "3":
                    primary = num + zadnji;
                    pos = true;
                    break;
                case "4":
                    primary = num + zadnji;
                    pos = true;
                    break;
                case "5":
                    primary = num + zadnji;
                    pos = true;
                    break;
                case "6":
                    primary = num + zadnji;
                    pos = true;
                    break;
                case "7":
                    primary = num + zadnji;
                    pos = true;
                    break;
                case "8":
                    primary = num + zadnji;
                    pos = true;
                    break;
                case "9":
                    primary = num + zadnji;
                    pos = true;
                    break;
                default:
                    throw new ApplicationException("Nenumeričen podatek");
            }

            // The digits are parsed as a positive number first, and the sign is applied only
            // afterwards.
            rt = Convert.ToDecimal(primary);
            
            if (!pos)
                rt = rt * -1;

            return rt;
        }

        /// <summary>
        /// Scales by 10 to the power dec, rounds, and left-pads with zeros to celi+dec characters;
        /// null gives all zeros. 12.34 with 5 and 2 gives 000001234.
        /// </summary>
        public static string DecToDecNOverpunch(decimal? value, int celi, int dec)
        {
            string rt;
            
            if (value != null)
            {
                // The value becomes an integer count of the smallest unit: 12.34 with dec 2
                // becomes 1234.00.
                decimal primary = Convert.ToDecimal(value) * Convert.ToDecimal((System.Math.Pow(10, dec)));
                
                // Any fraction left after scaling is settled by CurrencyHelper.SITRoundUp before
                // the value is encoded.
                decimal zaOver = CurrencyHelper.SITRoundUp(primary);

                // For a negative value the sign letter takes the place of the last digit, so it
                // counts as one of the celi+dec characters. Padding zeros go in front, which keeps
                // the letter in the last position.
                rt = IntToIntOverpunch(zaOver);
            }
            else
                rt = "0";

            // Wider than the field throws instead of truncating.
            if (rt.Length > celi + dec)
                throw new ApplicationException("Prevelik znesek za pretvorbo");

            while (rt.Length < celi + dec)
            {
                rt = "0" + rt;
            }

            return rt;
        }

        /// <summary>
        /// Rounds, then for negatives replaces the last digit with p to y; positives keep plain
        /// digits. -123 gives 12s.
        /// </summary>
        public static string IntToIntOverpunch(decimal? value)
        {
            string	signStr;
            if (value != null)
            {
                value = CurrencyHelper.SITRoundUp(Convert.ToDecimal(value));
                
                // The digit string is built from the absolute value, so the letter replaces the
                // last digit of the magnitude and no minus sign is written.
                signStr = (value < 0 && value != null ? ((decimal)value * -1).ToString() : ((decimal)value).ToString());

                if (value < 0 && value != null)
                {
                    // Only the last digit changes; -7 gives first "" and second "w", so the result
                    // is just "w".
                    string first = signStr.Substring(0, signStr.Length - 1);
                    string secondNum = signStr.Substring(signStr.Length - 1, 1);
                    string second = "";
                    switch (secondNum)
                    {
                        case "0":
                            second = "p";
                            break;
                        case "1":
                            second = "q";
                            break;
                        case "2":
                            second = "r";
                            break;
                        case "3":
                            second = "s";
                            break;
                        case "4":
                            second = "t";
                            break;
                        case "5":
                            second = "u";
                            break;
                        case "6":
                            second = "v";
                            break;
                        case "7":
                            second = "w";
                            break;
                        case "8":
                            second = "x";
                            break;
                        case "9":
                            second = "y";
                            break;
                        default:
                            throw new ApplicationException("Nenumeričen znesek");
                    }
                    signStr = first + second;
                }
            }
            else
                signStr = "0";

            // Zero and positive values come back as plain digits with no sign marker.
            return signStr;
        }

        #endregion
    }

    /// <summary>
    /// CobolHelper.DecToDecNOverpunch called on the amount itself.
    /// </summary>
    public static class CobolHelperExtensions
    {
        /// <summary>
        /// A null amount is passed through as it is, which produces a field of zeros.
        /// </summary>
        public static string DecToDecNOverpunch(this decimal? value, int celi, int dec)
        {
            return CobolHelper.DecToDecNOverpunch(value, celi, dec);
        }

        /// <summary>
        /// The plain decimal is converted implicitly to decimal? and goes to the same conversion.
        /// </summary>
        public static string DecToDecNOverpunch(this decimal value, int celi, int dec)
        {
            return CobolHelper.DecToDecNOverpunch(value, celi, dec);
        }
    }
}
