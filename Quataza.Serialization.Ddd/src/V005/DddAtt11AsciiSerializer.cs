/*
 * Writes attachment 11 as fixed-width text records, one WriteLine per record, all starting with
 * the same prefix: the taxpayer item, the four-character year of PeriodEnd, and "01". A header
 * record carries the form's COBOL version and the period dates. Then, for each country, every
 * deduction yields a text record with its income type followed by an amount record, and the
 * country ends with its own total pair. A grand total pair closes the output. Records go out
 * strictly in this order, so each total always follows the items it sums.
 */
namespace Quataza.Serialization.Ddd.V005
{
    using Quataza.Common.Interfaces;
    using Quataza.Classes.Ddd.V005;
    using Quataza.Serialization.Common;
    using Quataza.Common;
    using Quataza.Common.Helpers;

    internal class DddAtt11AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// root must be a Root whose Envelope.Body.DDD_DDD has a PeriodEnd value. The cast throws
        /// InvalidCastException for any other IRoot, and PeriodEnd.Value throws
        /// InvalidOperationException when it is null.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddd = (Root)root;
            var dddDdd = ddd.Envelope.Body.DDD_DDD;
            var att11 = dddDdd.Att11;

            var edp = ddd.GetEdpTaxPayer().Item;
            // The prefix starts every record unchanged, so the taxpayer and year identify every
            // line of this attachment.
            var keyStart = edp + FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string s = "";

            s = keyStart;
            // The first three-digit field is the attachment code and the second is the record
            // kind: 001 for this header, 002 for the data and total records below. The following
            // zero groups fill the key slots that those records use for country, sequence and
            // sub-record.
            s += "010"; // 12
            s += "001"; // 15
            s += "000"; // 18
            s += "000"; // 21
            s += "000"; // 24
            s += "000"; // 27
            s += "000"; // 30
            s += "000"; // 33

            // GetFormDescription supplies the COBOL version, fitted into five characters. Each of
            // the two Date fields then takes eight characters, as the column counts show.
            s += FixedLengthString(FormsLoader.GetFormDescription(ddd).CobolVersion, 5); // 38
            s += Date(dddDdd.PeriodStart); // 46
            s += Date(dddDdd.PeriodEnd); // 54

            s += "  "; // 56
            // Pads the header to column 241, the same end as the text records below.
            s += FixedLengthString(" ", 185); // 241
            writer.WriteLine(s);

            foreach (var count in att11.CountryList)
            {
                // Deduction sequence within the current country. It restarts at 1 for each
                // country, so a country with two deductions numbers them 1 and 2, and another
                // country starts again at 1.
                var tj = 0;
                foreach (var delitev in count.DeducationList)
                {
                    tj++;

                    s = keyStart;
                    s += "010"; // 12
                    s += "002"; // 15
                    // int.Parse needs a digits-only CountryCode. A null code throws
                    // ArgumentNullException and a non-numeric one throws FormatException, stopping
                    // the write after earlier records have already reached the writer.
                    s += FixedLengthInt(int.Parse(count.CountryCode), 3); // 18
                    s += FixedLengthInt(tj, 3); // 21
                    // Sub-record 001 of the pair holds the income type as text padded to 208
                    // characters. Sub-record 002 below repeats the same key and carries the
                    // amounts.
                    s += "001"; // 24
                    s += "000"; // 27
                    s += "000"; // 30
                    s += "000"; // 33
                    s += FixedLengthString(delitev.IncomeType, 208); // 241
                    writer.WriteLine(s);


                    s = keyStart;
                    s += "010"; // 12
                    s += "002"; // 15
                    s += FixedLengthInt(int.Parse(count.CountryCode), 3); // 18
                    s += FixedLengthInt(tj, 3); // 21
                    s += "002"; // 24
                    s += "000"; // 27
                    s += "000"; // 30
                    s += "000"; // 33
                    // Zeros fill the two eight-character date slots, which this attachment does
                    // not use.
                    s += "00000000"; // 41
                    s += "00000000"; // 49
                    // Each amount is a 14-character overpunch field (49 + 14 = 63). The ten values
                    // E10 to E100 therefore end at column 189, and two zero amounts extend the
                    // record to 217.
                    s += CobolHelper.DecToDecNOverpunch(delitev.E10, 14, 2); // 63
                    s += CobolHelper.DecToDecNOverpunch(delitev.E20, 14, 2); // 77
                    s += CobolHelper.DecToDecNOverpunch(delitev.E30, 14, 2); // 91
                    s += CobolHelper.DecToDecNOverpunch(delitev.E40, 14, 2); // 105
                    s += CobolHelper.DecToDecNOverpunch(delitev.E50, 14, 2); // 119
                    s += CobolHelper.DecToDecNOverpunch(delitev.E60, 14, 2); // 133
                    s += CobolHelper.DecToDecNOverpunch(delitev.E70, 14, 2); // 147
                    s += CobolHelper.DecToDecNOverpunch(delitev.E80, 14, 2); // 161
                    s += CobolHelper.DecToDecNOverpunch(delitev.E90, 14, 2); // 175
                    s += CobolHelper.DecToDecNOverpunch(delitev.E100, 14, 2); // 189
                    s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 203
                    s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 217
                    writer.WriteLine(s);
                }

                // Country total pair: 999 takes the sequence slot after the per-deduction numbers.
                // Its text record is blank, and its amount record keeps the same column layout.
                s = keyStart;
                s += "010"; // 12
                s += "002"; // 15
                s += FixedLengthInt(int.Parse(count.CountryCode), 3); // 18
                s += "999"; // 21
                s += "001"; // 24
                s += "000"; // 27
                s += "000"; // 30
                s += "000"; // 33
                s += FixedLengthString(" ", 208); // 241
                writer.WriteLine(s);

                s = keyStart;
                s += "010"; // 12
                s += "002"; // 15
                s += FixedLengthInt(int.Parse(count.CountryCode), 3); // 18
                s += "999"; // 21
                s += "002"; // 24
                s += "000"; // 27
                s += "000"; // 30
                s += "000"; // 33
                s += "00000000"; // 41
                s += "00000000"; // 49
                // Only the E10, E70, E80 and E90 sums are carried at country level; every other
                // amount column is written as zero.
                s += CobolHelper.DecToDecNOverpunch(count.E10Sum, 14, 2); // 63
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 77
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 91
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 105
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 119
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 133
                s += CobolHelper.DecToDecNOverpunch(count.E70Sum, 14, 2); // 147
                s += CobolHelper.DecToDecNOverpunch(count.E80Sum, 14, 2); // 161
                s += CobolHelper.DecToDecNOverpunch(count.E90Sum, 14, 2); // 175
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 189
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 203
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 217
                writer.WriteLine(s);
            }

            // Grand total pair, with 999 in both the country and sequence slots, written once
            // after all countries. With an empty CountryList only the header and this pair are
            // written, and a country without deductions yields only its total pair.
            s = keyStart;
            s += "010"; // 12
            s += "002"; // 15
            s += "999"; // 18
            s += "999"; // 21
            s += "001"; // 24
            s += "000"; // 27
            s += "000"; // 30
            s += "000"; // 33
            s += FixedLengthString(" ", 208); // 241
            writer.WriteLine(s);

            s = keyStart;
            s += "010"; // 12
            s += "002"; // 15
            s += "999"; // 18
            s += "999"; // 21
            s += "002"; // 24
            s += "000"; // 27
            s += "000"; // 30
            s += "000"; // 33
            s += "00000000"; // 41
            s += "00000000"; // 49
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 63
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 77
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 91
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 105
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 119
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 133
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 147
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 161
            // Only the attachment-wide E90 and E100 sums appear here, in the same columns the
            // deduction records use for E90 and E100.
            s += CobolHelper.DecToDecNOverpunch(att11.E90Sum, 14, 2); // 175
            s += CobolHelper.DecToDecNOverpunch(att11.E100Sum, 14, 2); // 189
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 203
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 217
            writer.WriteLine(s);
        }
    }
}
