/*
 * Writes the Att14 part of a V008 Ddpo form through an IAsciiStringWriter as a title line followed
 * by exactly one line per Table row. There is no E00/E01 pair and no sum line. Each row line holds
 * the supplier name, tax number, country code and one amount.
 */
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common;

namespace Quataza.Serialization.Ddpo.V008
{
    class DdpoAtt14AsciiSerializer : AsciSerializer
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
            textLine += "014";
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

            int counter = 0;
            // counter numbers rows 1, 2, 3 in table order, in the same position that Att11 uses
            // for its counter.
            foreach (Classes.Ddpo.V008.Att14.RowData row in form.Envelope.Body.DOD_DDPO.Att14.Table)
            {
                counter++;
                #region Detail E00
                textLine = keyStart;
                textLine += "014";
                textLine += "002";
                textLine += FixedLengthInt(counter, 3);
                textLine += "000";
                textLine += "000";
                textLine += "000";
                textLine += "000";
                textLine += "000";
                // SupplierName and TaxNo go through FixedLengthString with widths 100 and 20.
                textLine += FixedLengthString(row.SupplierName, 100);
                textLine += FixedLengthString(row.TaxNo, 20); 
                // CountryCode must parse as an integer. An keyStart or non-numeric code throws here.
                textLine += FixedLengthInt(int.Parse(row.CountryCode), 3);
                // These 7 blanks, the single space and the 13 blanks take the positions where
                // Att15 writes its seven relation letters, a space and 13 blanks, so rows of both
                // parts share one layout.
                textLine += FixedLengthString(" ",7);
                textLine += " ";
                textLine += FixedLengthString(" ",13);
                // Only the first amount slot carries row.E10; the other three slots are always
                // zero.
                textLine += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);

                writer.WriteLine(textLine);
                #endregion Detail E00
            }
        }
    }
}
