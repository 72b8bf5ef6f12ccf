/*
 * Writes attachment 14 as a single fixed-width record: the shared taxpayer-and-year prefix,
 * attachment code 013 with every key slot zero, the form's COBOL version, and five amounts.
 */
namespace Quataza.Serialization.Ddd.V005
{
    using Quataza.Common.Interfaces;
    using Quataza.Classes.Ddd.V005;
    using Quataza.Serialization.Common;
    using Quataza.Common;
    using Quataza.Common.Helpers;

    internal class DddAtt14AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddd = (Root)root;
            var dddDdd = ddd.Envelope.Body.DDD_DDD;
            var att14 = dddDdd.Att14;

            var edp = ddd.GetEdpTaxPayer().Item;
            var keyStart = edp + FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string s = "";

            s = keyStart;
            // Unlike the headers of attachments 11 and 12, this record puts 000 in the record-kind
            // slot, not 001.
            s += "013"; // 12
            s += "000"; // 15
            s += "000"; // 18
            s += "000"; // 21
            s += "000"; // 24
            s += "000"; // 27
            s += "000"; // 30
            s += "000"; // 33

            s += FixedLengthString(FormsLoader.GetFormDescription(ddd).CobolVersion, 5); // 38
            // The five 14-character amounts run from column 38 to 108, directly after the COBOL
            // version, with no period dates.
            s += CobolHelper.DecToDecNOverpunch(att14.E10, 14, 2); // 52
            s += CobolHelper.DecToDecNOverpunch(att14.E20, 14, 2); // 66
            s += CobolHelper.DecToDecNOverpunch(att14.E30, 14, 2); // 80
            s += CobolHelper.DecToDecNOverpunch(att14.E40, 14, 2); // 94
            s += CobolHelper.DecToDecNOverpunch(att14.E50, 14, 2); // 108

            // This record ends at column 204, shorter than the 241-column records of attachments
            // 11 and 12.
            s += FixedLengthString("0", 96); // 204

            writer.WriteLine(s);
        }
    }
}
