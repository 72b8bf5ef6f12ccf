/*
 * Writes the Att14 totals as exactly one fixed-width line, whatever the table holds. The line
 * opens with the same taxpayer, year and "01" prefix as the Att13 rows, then record type "013" and
 * seven zero blocks of three characters. The form's CobolVersion comes next, then seven amounts,
 * each passed through CobolHelper.DecToDecNOverpunch with arguments 14 and 2, and a 64-character
 * filler at the end.
 */
namespace Quataza.Serialization.Ddd.V002
{
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;
    using Ddd = Quataza.Classes.Ddd;

    internal class DddAtt14AsciiSerializer  : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Ddd.V002.Root envelope = (Ddd.V002.Root)root;
            Ddd.V002.DDD_DDD doc = envelope.Envelope.Body.DDD_DDD;
            Ddd.V002.Att14 table = doc.Att14;
            string taxpayer = envelope.GetEdpTaxPayer().Item;

            string start = envelope.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthString(doc.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string retString = "";

            retString = start;
            retString += "013";

            retString += "000"; //ne podpiramo učinkovitostnega sklopa
            retString += "000"; //ne podpiramo učinkovitostnega sklopa
            retString += "000"; //ne podpiramo učinkovitostnega sklopa
            retString += "000"; //ne podpiramo učinkovitostnega sklopa
            retString += "000"; //ne podpiramo učinkovitostnega sklopa
            retString += "000"; //ne podpiramo učinkovitostnega sklopa
            retString += "000"; //ne podpiramo učinkovitostnega sklopa

            // The version text comes from the form description looked up for this envelope, so it
            // follows the loaded form rather than any field of the return.
            retString += FixedLengthString(FormsLoader.GetFormDescription(envelope).CobolVersion, 5);
            retString += CobolHelper.DecToDecNOverpunch(table.E10, 14, 2);
            retString += CobolHelper.DecToDecNOverpunch(table.E20, 14, 2);
            retString += CobolHelper.DecToDecNOverpunch(table.E30, 14, 2);
            retString += CobolHelper.DecToDecNOverpunch(table.E40, 14, 2);
            retString += CobolHelper.DecToDecNOverpunch(table.E43, 14, 2);
            retString += CobolHelper.DecToDecNOverpunch(table.E46, 14, 2);
            retString += CobolHelper.DecToDecNOverpunch(table.E50, 14, 2);
            // The trailer is built from "0" at width 64, unlike the blank filler used on the Att13
            // rows.
            retString += FixedLengthString("0", 64);


            writer.WriteLine(retString);


        }


    }
}
