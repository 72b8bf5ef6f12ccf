/*
 * Writes the Att15 part of a V008 Ddpo form through an IAsciiStringWriter as a title line followed
 * by one line per Table row, with no sum line. Each row line holds RelatedPersonName, the tax
 * number, the country code, seven relation flags and two amounts, in the same layout as Att14
 * rows.
 */
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common;

namespace Quataza.Serialization.Ddpo.V008
{
    class DdpoAtt15AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// save form data to writer
        /// </summary>
        /// <param name="writer">writer to save data to</param>
        /// <param name="root">form data</param>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Classes.Ddpo.V008.Root form = (Classes.Ddpo.V008.Root)root;

            string edpTaxPayer = form.GetEdpTaxPayer().Item;
            string keyStart = edpTaxPayer + FixedLengthInt(form.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(form.Envelope.Body.DOD_DDPO.PeriodEnd);
            string textLine = "";

            #region Title row
            textLine = keyStart;
            textLine += "015";
            textLine += "001";
            textLine += "000";
            textLine += "000";
            textLine += "000";
            textLine += "000";
            textLine += "000";
            textLine += "000";
            textLine += FixedLengthString(FormsLoader.GetFormDescription(form).CobolVersion, 5);
            textLine += Date(form.Envelope.Body.DOD_DDPO.PeriodStart);
            textLine += Date(form.Envelope.Body.DOD_DDPO.PeriodEnd);
            textLine += "  ";
            textLine += FixedLengthString(" ", 185);

            writer.WriteLine(textLine);

            #endregion Title row

            // counter numbers rows 1, 2, 3 in table order.
            int counter = 0;
            foreach (Classes.Ddpo.V008.Att15.RowData row in form.Envelope.Body.DOD_DDPO.Att15.Table)
            {
                counter++;
                #region Detail E00
                textLine = keyStart;
                textLine += "015";
                textLine += "002";
                textLine += FixedLengthInt(counter, 3);
                textLine += "000";
                textLine += "000";
                textLine += "000";
                textLine += "000";
                textLine += "000";
                textLine += FixedLengthString(row.RelatedPersonName, 100);
                textLine += FixedLengthString(row.TaxNo, 20);
                // int.Parse throws on a null, empty or non-numeric CountryCode, which stops
                // Serialize; lines already passed to the writer stay written.
                textLine += FixedLengthInt(int.Parse(row.CountryCode), 3);
                // Each flag has its own fixed position and writes its letter when true or a space
                // when false; for example, setting only RelationA and RelationC gives "A C    ".
                textLine += row.RelationA ? "A" : " ";
                textLine += row.RelationB ? "B" : " ";
                textLine += row.RelationC ? "C" : " ";
                textLine += row.RelationD ? "D" : " ";
                textLine += row.RelationE ? "E" : " ";
                textLine += row.RelationF ? "F" : " ";
                textLine += row.RelationG ? "G" : " ";
                textLine += " ";
                textLine += FixedLengthString(" ", 13);
                // E10 and E20 fill the first two amount slots, and the last two slots are always
                // zero.
                textLine += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);

                writer.WriteLine(textLine);
                #endregion Detail E00
            }
        }
    }
}
