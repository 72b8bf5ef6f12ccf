/*
 * Writes the ZSRR2 attachment in the same shape as the second Pomur attachment, but under form
 * code 812 and with the V008 classes. A section A header comes first, then three section B rows:
 * 001 for Equipment, 002 for IntangibleAssets and 999 for the E20Sum, E30Sum and E40Sum totals.
 * The number of B rows never depends on the data. Each record opens with the taxpayer item, the
 * PeriodEnd year and "01", followed by eight three-character groups: form code, section code, row
 * index and zeros.
 */
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;


namespace Quataza.Serialization.Ddd.V008
{
    internal class DddAttZSRR2AsciiSerializer : AsciSerializer
    {
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {

            Quataza.Common.Interfaces.IRoot r = root;
            Root document = (Root)root;
            DDD_DDD body = document.Envelope.Body.DDD_DDD;
            AttZSRR2 o = document.Envelope.Body.DDD_DDD.AttZSRR2;
            string edp = document.GetEdpTaxPayer().Item;

            // The year passes through FixedLengthString with width 4, and PeriodEnd must hold a
            // value or reading Value throws.
            string recStart = document.GetEdpTaxPayer().Item +
                            FixedLengthString(body.PeriodEnd.Value.Year.ToString(), 4) + "01";

            //zapis o prilogi 2 oddelek A

            string line = recStart;
            line += "812";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";


            line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);

            line += Date(document.Envelope.Body.DDD_DDD.PeriodStart);
            line += Date(document.Envelope.Body.DDD_DDD.PeriodEnd);
            // Community and Settlement are read through the local o here, while the Pomur
            // attachments use the full body path; both paths reach the same object.
            line += FixedLengthStringInt(o.Community, 4);
            line += FixedLengthStringInt(o.Settlement, 4);
            // After the two four-character codes, 179 blanks pad the header to its fixed width.
            line += FixedLengthString(" ", 179);
            writer.WriteLine(line);

            int i = 1;

            //opredmetena sredstva
            line = recStart;
            line += "812";
            line += "002";
            // Only rows 1, 2 and 999 are ever written, so the index never needs more than its
            // three characters.
            line += FixedLengthInt(i, 3);
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // Two zero-filled eight-character fields come before the amounts in each B row.
            line += "00000000";
            line += "00000000";

            line += CobolHelper.DecToDecNOverpunch(o.Equipment.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(o.Equipment.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(o.Equipment.E40, 14, 2);
            // Nine zero amounts fill the unused columns, so each B row writes twelve amounts with
            // the same 14, 2 arguments.
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            writer.WriteLine(line);

            //neopredmetena sredstva
            i = 2;

            line = recStart;
            line += "812";
            line += "002";
            line += FixedLengthInt(i, 3);
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";
            line += "00000000";

            line += CobolHelper.DecToDecNOverpunch(o.IntangibleAssets.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(o.IntangibleAssets.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(o.IntangibleAssets.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            writer.WriteLine(line);

            //vsota
            i = 999;

            line = recStart;
            line += "812";
            line += "002";
            // The index 999 marks the totals row.
            line += FixedLengthInt(i, 3);
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";
            line += "00000000";

            // The totals come straight from the sum properties with no addition here, so they are
            // written even if they differ from the rows above.
            line += CobolHelper.DecToDecNOverpunch(o.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(o.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(o.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            writer.WriteLine(line);

        }
    }
}
