/*
 * Writes attachment 12 as fixed-width records that share the taxpayer-and-year prefix used by the
 * other attachment serializers. Output is a header with the COBOL version and period dates, then
 * one record per table row, then a closing total record.
 */
namespace Quataza.Serialization.Ddd.V005
{
    using Quataza.Common.Interfaces;
    using Quataza.Classes.Ddd.V005;
    using Quataza.Serialization.Common;
    using Quataza.Common;
    using Quataza.Common.Helpers;

    internal class DddAtt12AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddd = (Root)root;
            var dddDdd = ddd.Envelope.Body.DDD_DDD;
            var att12 = dddDdd.Att12;

            var edp = ddd.GetEdpTaxPayer().Item;
            var keyStart = edp + FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string s = "";

            s = keyStart;
            s += "011"; // 12
            s += "001"; // 15
            s += "000"; // 18
            s += "000"; // 21
            s += "000"; // 24
            s += "000"; // 27
            s += "000"; // 30
            s += "000"; // 33

            s += FixedLengthString(FormsLoader.GetFormDescription(ddd).CobolVersion, 5); // 38
            s += Date(dddDdd.PeriodStart); // 46
            s += Date(dddDdd.PeriodEnd); // 54

            s += "  "; // 56
            s += FixedLengthString(" ", 185); // 241
            writer.WriteLine(s);

            // Row counter, incremented before use so the first table row gets 1. It fills the
            // first key slot, where attachment 11 puts the country code.
            var i = 0;

            foreach (var row in dddDdd.Att12.Table)
            {
                i++;

                s = keyStart;
                s += "011"; // 12
                s += "002"; // 15
                s += FixedLengthInt(i, 3); // 18
                s += "000"; // 21
                s += "000"; // 24
                s += "000"; // 27
                s += "000"; // 30
                s += "000"; // 33
                // Each row carries its own period dates, where attachment 11 writes zeros,
                // followed by its three amounts. Then 144 zeros fill columns 91 to 235.
                s += Date(row.PeriodStart); // 41
                s += Date(row.PeriodEnd); // 49
                s += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2); // 63
                s += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2); // 77
                s += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2); // 91
                s += new string('0', 144); // 235
                writer.WriteLine(s);
            }

            // Total record: key 999, zero dates, and only E30Sum, with the E10 and E20 columns
            // left at zero. With an empty Table only the header and this record are written.
            s = keyStart;
            s += "011"; // 12
            s += "002"; // 15
            s += "999"; // 18
            s += "000"; // 21
            s += "000"; // 24
            s += "000"; // 27
            s += "000"; // 30
            s += "000"; // 33
            s += "00000000"; // 41
            s += "00000000"; // 49
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 63
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 77
            s += CobolHelper.DecToDecNOverpunch(att12.E30Sum, 14, 2); // 91
            s += new string('0', 144); // 235
            writer.WriteLine(s);
        }
    }
}
