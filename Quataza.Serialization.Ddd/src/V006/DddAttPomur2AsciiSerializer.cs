/*
 * Writes the second attachment as a section A header followed by exactly three section B rows,
 * whatever the data holds. Row 001 holds the Equipment amounts, row 002 holds the IntangibleAssets
 * amounts and row 999 holds the E20Sum, E30Sum and E40Sum totals. Every record starts with the
 * taxpayer item, the PeriodEnd year and "01", then form code 802 and the section code. The three B
 * rows share one layout, so a change to one must be repeated in the other two to keep the columns
 * aligned. AttPomur2, Equipment and IntangibleAssets are all dereferenced without a check, so none
 * of them may be null.
 */
using Quataza.Classes.Ddd.V006;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;


namespace Quataza.Serialization.Ddd.V006
{
    internal class DddAttPomur2AsciiSerializer : AsciSerializer
    {
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {

            Quataza.Common.Interfaces.IRoot r = root;
            Root document = (Root)root;
            DDD_DDD body = document.Envelope.Body.DDD_DDD;
            AttPomur2 o = document.Envelope.Body.DDD_DDD.AttPomur2;
            string edp = document.GetEdpTaxPayer().Item;

            // PeriodEnd must hold a value here as well, or reading Value throws.
            string recStart = document.GetEdpTaxPayer().Item +
                            FixedLengthString(body.PeriodEnd.Value.Year.ToString(), 4) + "01";

            //zapis o prilogi 2 oddelek A

            string line = recStart;
            line += "802";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";


            // The header layout matches the first attachment's: version, both period dates,
            // Community and Settlement as four-character fields, then 179 blanks.
            line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);

            line += Date(document.Envelope.Body.DDD_DDD.PeriodStart);
            line += Date(document.Envelope.Body.DDD_DDD.PeriodEnd);
            line += FixedLengthStringInt(document.Envelope.Body.DDD_DDD.AttPomur2.Community, 4);
            line += FixedLengthStringInt(document.Envelope.Body.DDD_DDD.AttPomur2.Settlement, 4);
            line += FixedLengthString(" ", 179);
            writer.WriteLine(line);
            //zapis o prilogi 2 oddelek B
            int i = 1;
            line = recStart;
            line += "802";
            line += "002";
            // The row index sits in the third three-character group, and the remaining five groups
            // stay zero.
            line += FixedLengthInt(i, 3);
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // Every B row of this attachment has two zero-filled eight-character fields before its
            // amounts.
            line += "00000000";
            line += "00000000";

            // Only three of the twelve amount columns carry data, and the last nine are written as
            // zero.
            line += CobolHelper.DecToDecNOverpunch(o.Equipment.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(o.Equipment.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(o.Equipment.E40, 14, 2);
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

            i = 2;

            line = recStart;
            line += "802";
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

            // The totals row uses index 999 rather than the next number, so no row 003 is written.
            i = 999;

            line = recStart;
            line += "802";
            line += "002";
            line += FixedLengthInt(i, 3);
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";
            line += "00000000";

            // The totals are taken as given from E20Sum, E30Sum and E40Sum, not added up from the
            // rows above, so nothing here checks that they agree.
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
