/*
 * Writes another attachment of a V003 DDPO document as fixed-width ASCII lines. The header line
 * has the same layout as in the other attachment serializers. It is followed by one group per
 * country, holding two lines per deduction and then a two-line country total, and the output ends
 * with a two-line grand total. Each pair consists of a 001 line with a 208-character text area and
 * a 002 line with sixteen zeros and twelve amounts. Every line starts with the key built from the
 * taxpayer item, the economic zone number and the period end date.
 */
using Quataza.Classes.Ddpo.V003;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V003
{
    class DdpoAtt10AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// The cast throws InvalidCastException for an IRoot that is not the V003 Root. The grand
        /// total is always written, even when CountryList is empty.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var concreteRoot = (Root)root;
            var a10Data = concreteRoot.Envelope.Body.DOD_DDPO.Att10;

            var tp = concreteRoot.GetEdpTaxPayer().Item;

            // All lines share this key prefix: the taxpayer item, the economic zone number in one
            // digit and the period end date.
            var keyStart = tp + FixedLengthInt(concreteRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(concreteRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

            string outLine = "";

            //headBloka
            outLine = keyStart;
            outLine += "010";
            outLine += "001";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            outLine += FixedLengthString(FormsLoader.GetFormDescription(concreteRoot).CobolVersion, 5);
            outLine += Date(concreteRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            outLine += Date(concreteRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            outLine += "  ";
            outLine += FixedLengthString(" ", 185);
            writer.WriteLine(outLine);

            //a10DataBody
            foreach (var country in a10Data.CountryList)
            {
                // Deduction numbering restarts at 1 for each country and never rolls over onto a
                // page, unlike the table rows of the other attachment.
                int deducationIndex = 0;
                foreach (var deducation in country.DeducationList)
                {
                    deducationIndex++;

                    outLine = keyStart;
                    outLine += "010";
                    outLine += "002";
                    // The country code is parsed as an integer, so "05" and "5" give the same
                    // value. A non-numeric or empty code throws FormatException in the middle of
                    // the output.
                    outLine += FixedLengthInt(int.Parse(country.CountryCode), 3);
                    outLine += FixedLengthInt(deducationIndex, 3);
                    outLine += "001";
                    outLine += "000";
                    outLine += "000";
                    outLine += "000";
                    outLine += FixedLengthString(deducation.IncomeType, 208);
                    writer.WriteLine(outLine);

                    outLine = keyStart;
                    outLine += "010";
                    outLine += "002";
                    outLine += FixedLengthInt(int.Parse(country.CountryCode), 3);
                    outLine += FixedLengthInt(deducationIndex, 3);
                    outLine += "002";
                    outLine += "000";
                    outLine += "000";
                    outLine += "000";
                    // This expression yields eight zero characters; two of them fill sixteen
                    // positions ahead of the amounts.
                    outLine += '0'.ToString().PadLeft(8, '0');
                    outLine += '0'.ToString().PadLeft(8, '0');
                    outLine += CobolHelper.DecToDecNOverpunch(deducation.E10, 14, 2);
                    outLine += CobolHelper.DecToDecNOverpunch(deducation.E20, 14, 2);
                    outLine += CobolHelper.DecToDecNOverpunch(deducation.E30, 14, 2);
                    outLine += CobolHelper.DecToDecNOverpunch(deducation.E40, 14, 2);
                    outLine += CobolHelper.DecToDecNOverpunch(deducation.E50, 14, 2);
                    outLine += CobolHelper.DecToDecNOverpunch(deducation.E60, 14, 2);
                    outLine += CobolHelper.DecToDecNOverpunch(deducation.E70, 14, 2);
                    outLine += CobolHelper.DecToDecNOverpunch(deducation.E80, 14, 2);
                    outLine += CobolHelper.DecToDecNOverpunch(deducation.E90, 14, 2);
                    outLine += CobolHelper.DecToDecNOverpunch(deducation.E100, 14, 2);
                    // The last two of the twelve amount columns are always written as zero.
                    outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    writer.WriteLine(outLine);
                }
                // The country total uses 999 as the deduction number. It is written even for a
                // country with no deductions, and then it is the only group for that country.
                outLine = keyStart;
                outLine += "010";
                outLine += "002";
                outLine += FixedLengthInt(int.Parse(country.CountryCode), 3);
                outLine += "999";
                outLine += "001";
                outLine += "000";
                outLine += "000";
                outLine += "000";
                outLine += FixedLengthString(" ", 208);
                writer.WriteLine(outLine);

                // The country total's 002 line follows the same column layout as a deduction's 002
                // line.
                outLine = keyStart;
                outLine += "010";
                outLine += "002";
                outLine += FixedLengthInt(int.Parse(country.CountryCode), 3);
                outLine += "999";
                outLine += "002";
                outLine += "000";
                outLine += "000";
                outLine += "000";
                outLine += '0'.ToString().PadLeft(8, '0');
                outLine += '0'.ToString().PadLeft(8, '0');
                // Only columns E10, E70, E80 and E90 carry country sums; every other column is
                // written as zero.
                outLine += CobolHelper.DecToDecNOverpunch(country.E10Sum, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(country.E70Sum, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(country.E80Sum, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(country.E90Sum, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                writer.WriteLine(outLine);
            }


            // The grand total puts 999 in both the country position and the deduction position.
            outLine = keyStart;
            outLine += "010";
            outLine += "002";
            outLine += "999";
            outLine += "999";
            outLine += "001";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            outLine += FixedLengthString(" ", 208);
            writer.WriteLine(outLine);

            outLine = keyStart;
            outLine += "010";
            outLine += "002";
            outLine += "999";
            outLine += "999";
            outLine += "002";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            outLine += '0'.ToString().PadLeft(8, '0');
            outLine += '0'.ToString().PadLeft(8, '0');
            outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            // Only the E90 and E100 columns carry attachment-wide sums in the grand total; the
            // other ten amounts are zero.
            outLine += CobolHelper.DecToDecNOverpunch(a10Data.E90Sum, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(a10Data.E100Sum, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            writer.WriteLine(outLine);
        }
    }
}
