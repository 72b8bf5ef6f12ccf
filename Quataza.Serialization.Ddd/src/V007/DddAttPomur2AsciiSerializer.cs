/*
 * Writes the Pomur2 attachment as fixed-width text rows: one header row, then two detail rows and
 * a totals row that share one layout. Every row starts with the same prefix, built from the
 * taxpayer identifier, the year of the period end and a fixed suffix. Only the header carries the
 * form version, the period dates and the two municipality codes. Each detail row carries three
 * amounts followed by eight zero amount fields. Rows go out in a fixed order through the supplied
 * writer, one WriteLine per row.
 */
using Quataza.Classes.Ddd.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V007
{   
    internal class DddAttPomur2AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// The cast to Root throws InvalidCastException for any other IRoot implementation. The
        /// envelope, body, DDD_DDD and AttPomur2 objects must all be non-null.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root r = (Root)root;
            DDD_DDD docData = r.Envelope.Body.DDD_DDD;
            AttPomur2 att = r.Envelope.Body.DDD_DDD.AttPomur2;

            // PeriodEnd must have a value, because .Value throws on an empty nullable. Its year
            // goes through FixedLengthString with a width of four, so every row starts with a
            // prefix of the same shape.
            string edpPrefix = r.GetEdpTaxPayer().Item + FixedLengthString(docData.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string line = "";

            line = edpPrefix;
            line += "802";
            line += "001";
            line += "000"; //Priloga
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";

            line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5); //Verzija
            line += Date(r.Envelope.Body.DDD_DDD.PeriodStart); //D_Obd1
            line += Date(r.Envelope.Body.DDD_DDD.PeriodEnd); //D_Obd2
            line += FixedLengthStringInt(r.Envelope.Body.DDD_DDD.AttPomur2.Community, 4);
            line += FixedLengthStringInt(r.Envelope.Body.DDD_DDD.AttPomur2.Settlement, 4);
            // A fixed run of 179 spaces closes the header. Changing the width of any header field
            // above means this count must change too, or the row length shifts.
            line += FixedLengthString(" ", 179);
            writer.WriteLine(line);


            // The three-character counter is the only code field that differs between the detail
            // rows. It is 1 for the equipment amounts, 2 for the intangible assets and 999 for the
            // totals.
            int w = 1;

            line = edpPrefix;
            line += "802";
            line += "002";
            line += FixedLengthInt(w, 3);
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";
            line += "00000000";

            
            // Only the first three amount fields carry data. Each one uses the same width and
            // decimal arguments as the zero fields that follow, so every amount slot has the same
            // size.
            line += CobolHelper.DecToDecNOverpunch(att.Equipment.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Equipment.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Equipment.E40, 14, 2);

            // These eight zero-valued amounts keep the row at its full fixed layout. They are
            // formatted the same way as the real amounts rather than written as blanks.
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);


            writer.WriteLine(line);


            w = 2;

            line = edpPrefix;
            line += "802";
            line += "002";
            line += FixedLengthInt(w, 3);
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";
            line += "00000000";


            line += CobolHelper.DecToDecNOverpunch(att.IntangibleAssets.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.IntangibleAssets.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.IntangibleAssets.E40, 14, 2);

            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);


            writer.WriteLine(line);


            // The totals row reuses the detail-row layout and is marked only by the counter value
            // 999.
            w = 999;

            line = edpPrefix;
            line += "802";
            line += "002";
            line += FixedLengthInt(w, 3);
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";
            line += "00000000";


            // The sums are taken from E20Sum, E30Sum and E40Sum as they are stored on the
            // attachment. They are not recomputed here from the equipment and intangible-asset
            // rows, so code that changes those amounts must keep the sums in step.
            line += CobolHelper.DecToDecNOverpunch(att.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E40Sum, 14, 2);

            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);

            writer.WriteLine(line);
            
        }
    }
}
