/*
 * Writes the Att12 part of a V008 Ddpo form through an IAsciiStringWriter. It writes a title line,
 * then two lines for each row of TableA, followed by two lines for each row of TableB. Both tables
 * use one line layout and are told apart by "  A" or "  B" in the position where Att10 puts the
 * country code. No sum line is written for this part.
 */
using Quataza.Serialization.Common;
using System;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common;

namespace Quataza.Serialization.Ddpo.V008
{
    class DdpoAtt12AsciiSerializer : AsciSerializer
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
            textLine += "012";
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
            // All TableA rows are written before any TableB row, and each row's pair carries the
            // same counter value, starting at 1.
            foreach (Classes.Ddpo.V008.Att12.RowData row in form.Envelope.Body.DOD_DDPO.Att12.TableA)
            {
                counter++;
                #region Detail E00
                textLine = keyStart;
                textLine += "012";
                textLine += "002";
                // The marker keeps its two leading spaces so that it fills the same
                // three-character segment that other lines fill with a number.
                textLine += "  A";
                textLine += FixedLengthInt(counter, 3);
                textLine += "001";
                textLine += "000";
                textLine += "000";
                textLine += "000";
                // The E00 line carries only row.E20 as text; the other row values go on the E01
                // line.
                textLine += FixedLengthString(row.E20, 208);

                writer.WriteLine(textLine);
                #endregion Detail E00

                #region Detail E01
                textLine = keyStart;
                textLine += "012";
                textLine += "002";
                textLine += "  A";
                textLine += FixedLengthInt(counter, 3);
                textLine += "002";
                textLine += "000";
                textLine += "000";
                textLine += "000";
                // E10 and E30 are written as text through FixedLengthString with width 12, E40
                // goes through Enum with width 1, and E50 is written as a date.
                textLine += FixedLengthString(row.E10, 12);
                textLine += FixedLengthString(row.E30, 12);
                textLine += Enum(row.E40, 1);
                textLine += Date(row.E50);
                // E60 is multiplied by 100 before formatting, and a null E60 stays null; for
                // example 0.15 is written as the amount 15. E70 to E90 are written unscaled.
                textLine += CobolHelper.DecToDecNOverpunch(row.E60 == null ? null : row.E60 * 100, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(row.E70, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(row.E80, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(row.E90, 14, 2);
                // 112 '0' characters and then 15 blanks fill the rest of the line after the four
                // amounts.
                textLine += "".PadLeft(112, '0');
                textLine += FixedLengthString(" ", 15);

                writer.WriteLine(textLine);
                #endregion Detail E01
            }

            // counter is reset, so TableB rows are numbered from 1 again; the "  B" marker keeps
            // them apart from TableA rows with the same number.
            counter = 0;
            foreach (Classes.Ddpo.V008.Att12.RowData row in form.Envelope.Body.DOD_DDPO.Att12.TableB)
            {
                counter++;
                #region Detail E00
                textLine = keyStart;
                textLine += "012";
                textLine += "002";
                textLine += "  B";
                textLine += FixedLengthInt(counter, 3);
                textLine += "001";
                textLine += "000";
                textLine += "000";
                textLine += "000";
                textLine += FixedLengthString(row.E20, 208);

                writer.WriteLine(textLine);
                #endregion Detail E00

                #region Detail E01
                textLine = keyStart;
                textLine += "012";
                textLine += "002";
                textLine += "  B";
                textLine += FixedLengthInt(counter, 3);
                textLine += "002";
                textLine += "000";
                textLine += "000";
                textLine += "000";
                textLine += FixedLengthString(row.E10, 12);
                textLine += FixedLengthString(row.E30, 12);
                textLine += Enum(row.E40, 1);
                textLine += Date(row.E50);
                textLine += CobolHelper.DecToDecNOverpunch(row.E60 == null ? null : row.E60 * 100, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(row.E70, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(row.E80, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(row.E90, 14, 2);
                textLine += "".PadLeft(112, '0');
                textLine += FixedLengthString(" ", 15);

                writer.WriteLine(textLine);
                #endregion Detail E01
            }

            //File structure ends with Att12 row!
        }
    }
}
