/*
 * Writes the Att11 part of a V008 Ddpo form through an IAsciiStringWriter as one title line, one
 * line per Table row and one closing sum line. Each line starts with the same keyStart prefix that
 * the other Att serializers build.
 */
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common;

namespace Quataza.Serialization.Ddpo.V008
{
    class DdpoAtt11AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// save form data to writer
        /// </summary>
        /// <param name="writer">writer to save data to</param>
        /// <param name="root">form data</param>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Classes.Ddpo.V008.Root form = (Classes.Ddpo.V008.Root)root;
            // att11form is read only for E30Sum in the closing sum line.
            Classes.Ddpo.V008.Att11 att11form = form.Envelope.Body.DOD_DDPO.Att11;

            string edpTaxPayer = form.GetEdpTaxPayer().Item;
            string keyStart = edpTaxPayer + FixedLengthInt(form.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(form.Envelope.Body.DOD_DDPO.PeriodEnd);
            string textLine = "";

            #region Title row
            textLine = keyStart;
            textLine += "011";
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

            // A single counter runs over the whole Table, so rows are numbered 1, 2, 3 in table
            // order with no grouping.
            int counter = 0;
            foreach (Classes.Ddpo.V008.Att11.RowData row in form.Envelope.Body.DOD_DDPO.Att11.Table)
            {
                counter++;
                #region Detail E00
                textLine = keyStart;
                textLine += "011";
                textLine += "002";
                // The counter follows "002" directly, in the position where Att10 writes the
                // country code, and the next five segments are fixed "000".
                textLine += FixedLengthInt(counter, 3);
                textLine += "000";
                textLine += "000";
                textLine += "000";
                textLine += "000";
                textLine += "000";
                // Each row writes its own PeriodStart and PeriodEnd dates before its three amounts
                // E10, E20 and E30.
                textLine += Date(row.PeriodStart);
                textLine += Date(row.PeriodEnd);
                textLine += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2);
                // "".PadLeft(144, '0') yields 144 '0' characters, which fill the rest of the line
                // after the three amounts.
                textLine += "".PadLeft(144, '0');

                writer.WriteLine(textLine);
                #endregion Detail E00
            }
            #region Sum row
            // The sum line has "999" in the counter position, zero-filled date fields and zero in
            // the first two amount slots; only the third slot holds att11form.E30Sum. It is
            // written even when Table is empty.
            textLine = keyStart;
            textLine += "011";
            textLine += "002";
            textLine += "999";
            textLine += "000";
            textLine += "000";
            textLine += "000";
            textLine += "000";
            textLine += "000";
            textLine += "00000000";
            textLine += "00000000";
            textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            textLine += CobolHelper.DecToDecNOverpunch(att11form.E30Sum, 14, 2);
            textLine += "".PadLeft(144, '0');

            writer.WriteLine(textLine);
            #endregion Sum row

            //File structure ends with Att11 row!
        }
    }
}
