/*
 * Writes the Att10 data of a Root as fixed-width text lines, each starting with the tax payer's
 * Item string and 010. After a header it walks CountryList. For each country, every deduction
 * yields a text line and an amount line, followed by a country total pair with 999 as the row
 * number. A closing pair with 999 as both country and row carries only the E90 and E100 grand
 * totals.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Util;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo.V001;

namespace Quataza.Serialization.Ddpo.V001
{
    class DdpoAtt10AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException if the IRoot passed in is not this Root type.
            Root typedRoot = (Root)root;

            String taxPayer = typedRoot.GetEdpTaxPayer().Item;

            String line = "";
            line = taxPayer;
            line += "010";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            // The header holds the tax payer, 010, 001, three 000 fields, the CobolVersion of the
            // form description, and then the period start and end dates.
            line += FormsLoader.GetFormDescription(typedRoot).CobolVersion;
            line += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            writer.WriteLine(line);

            foreach (Att10.CountryRowData rd in typedRoot.Envelope.Body.DOD_DDPO.Att10.CountryList)
            {
                // Row numbers restart at 1 for each country, so a line is identified by country
                // code plus row number; a country with two deductions writes rows 1 and 2 before
                // its 999 total.
                int i = 1;
                foreach (Att10.DeducationRowData drd in rd.DeducationList)
                {
                    line = taxPayer;
                    line += "010";
                    line += "002";
                    // CountryCode is a string parsed with int.Parse, which throws FormatException
                    // on non-numeric text.
                    line += FixedLengthInt(int.Parse(rd.CountryCode), 3);
                    line += FixedLengthInt(i, 3);
                    line += "001";
                    line += FixedLengthString(drd.IncomeType, 100);
                    writer.WriteLine(line);

                    line = taxPayer;
                    line += "010";
                    line += "002";
                    line += FixedLengthInt(int.Parse(rd.CountryCode), 3);
                    line += FixedLengthInt(i, 3);
                    line += "002";
                    line += Amount(drd.E10);
                    // E20 and E40 go through DecimalAbsolute rather than Amount, so those two
                    // columns are formatted differently from the others.
                    line += DecimalAbsolute(drd.E20, 2, 5);
                    line += Amount(drd.E30);
                    line += DecimalAbsolute(drd.E40, 2, 5);
                    line += Amount(drd.E50);
                    line += Amount(drd.E60);
                    line += Amount(drd.E70);
                    line += Amount(drd.E80);
                    line += Amount(drd.E90);
                    line += Amount(drd.E100);
                    i++;
                    writer.WriteLine(line);
                }

                line = taxPayer;
                line += "010";
                line += "002";
                line += FixedLengthInt(int.Parse(rd.CountryCode), 3);
                line += "999";
                line += "001";
                line += new String(' ', 100);
                writer.WriteLine(line);

                line = taxPayer;
                line += "010";
                line += "002";
                line += FixedLengthInt(int.Parse(rd.CountryCode), 3);
                line += "999";
                line += "002";
                line += Amount(rd.E10Sum);
                // Only E10, E70, E80 and E90 carry country sums. The other columns are zeros: five
                // '0' where detail lines use DecimalAbsolute, and fourteen '0' plus '+' where they
                // use Amount.
                line += new String('0', 5);
                line += new String('0', 14) + "+";
                line += new String('0', 5);
                line += new String('0', 14) + "+";
                line += new String('0', 14) + "+";
                line += Amount(rd.E70Sum);
                line += Amount(rd.E80Sum);
                line += Amount(rd.E90Sum);
                line += new String('0', 14) + "+";
                i++;
                writer.WriteLine(line);
            }

            line = taxPayer;
            line += "010";
            line += "002";
            line += "999";
            line += "999";
            line += "001";
            line += new String(' ', 100);
            writer.WriteLine(line);

            line = taxPayer;
            line += "010";
            line += "002";
            line += "999";
            line += "999";
            line += "002";
            // Zero fields fill the E10 to E80 columns, so E90Sum and E100Sum follow in the same
            // field order as E90 and E100 on the detail lines.
            line += new String('0', 14) + "+";
            line += new String('0', 5);
            line += new String('0', 14) + "+";
            line += new String('0', 5);
            line += new String('0', 14) + "+";
            line += new String('0', 14) + "+";
            line += new String('0', 14) + "+";
            line += new String('0', 14) + "+";
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att10.E90Sum);
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att10.E100Sum);
            writer.WriteLine(line);

        }
    }
}
