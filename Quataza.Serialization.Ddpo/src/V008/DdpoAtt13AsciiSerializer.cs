/*
 * Writes the Att13 part of a V008 Ddpo form through an IAsciiStringWriter as a title line, two
 * lines per Table row and two closing sum lines. Each row is keyed by a type number from
 * GetTypeNumber. Ordinary types use their enum value, while CustomType rows get increasing numbers
 * from a counter passed by reference. The text line of each row holds either the row's own
 * TypeDescription or the enum's description.
 */
using Quataza.Serialization.Common;
using System;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common;
using Quataza.Common.Util;

namespace Quataza.Serialization.Ddpo.V008
{
    class DdpoAtt13AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// save form data to writer
        /// </summary>
        /// <param name="writer">writer to save data to</param>
        /// <param name="root">form data</param>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Classes.Ddpo.V008.Root form = (Classes.Ddpo.V008.Root)root;
            // att13form is read only for the totals on the closing E01 sum line.
            Classes.Ddpo.V008.Att13 att13form = form.Envelope.Body.DOD_DDPO.Att13;

            string edpTaxPayer = form.GetEdpTaxPayer().Item;
            string keyStart = edpTaxPayer + FixedLengthInt(form.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(form.Envelope.Body.DOD_DDPO.PeriodEnd);
            string textLine = "";

            #region Title row
            textLine = keyStart;
            textLine += "013";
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

            // customTypeNo holds the last number handed out, and GetTypeNumber increments it
            // before returning it. The first CustomType row therefore gets 8, the next gets 9, and
            // so on in table order.
            int customTypeNo = 7;
            foreach (Classes.Ddpo.V008.Att13.RowData row in form.Envelope.Body.DOD_DDPO.Att13.Table)
            {
                // Rows of the same non-custom type get the same number, because that number is the
                // enum value itself.
                int typeNo = GetTypeNumber(row.Type, ref customTypeNo);

                #region Detail E00
                textLine = keyStart;
                textLine += "013";
                textLine += "002";
                textLine += FixedLengthInt(typeNo, 3);
                textLine += "001";
                textLine += "000";
                textLine += "000";
                textLine += "000";
                textLine += "000";

                // Only CustomType rows use the free text in TypeDescription; every other type
                // takes its text from EnumUtil.GetDescription.
                if(row.Type == Classes.Ddpo.V008.Att13.TypeEnum.CustomType)
                    textLine += FixedLengthString(row.TypeDescription, 208);
                else
                    textLine += FixedLengthString(EnumUtil.GetDescription(row.Type), 208);

                writer.WriteLine(textLine);
                #endregion Detail E00

                #region Detail E01
                textLine = keyStart;
                textLine += "013";
                textLine += "002";
                textLine += FixedLengthInt(typeNo, 3);
                textLine += "002";
                textLine += "000";
                textLine += "000";
                textLine += "000";
                textLine += "000";
                // The two zero-filled runs sit where Att11 writes per-row dates; Att13 rows have
                // no dates.
                textLine += "00000000";
                textLine += "00000000";
                textLine += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(row.E40, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(row.E50, 14, 2);
                textLine += "".PadLeft(112, '0');

                writer.WriteLine(textLine);
                #endregion Detail E01

            }

            #region Sum E00
            // The sum pair has "999" in the type position and is written after all rows, even when
            // Table is empty.
            textLine = keyStart;
            textLine += "013";
            textLine += "002";
            textLine += "999";
            textLine += "001";
            textLine += "000";
            textLine += "000";
            textLine += "000";
            textLine += "000";
            textLine += FixedLengthString(" ", 208);

            writer.WriteLine(textLine);
            #endregion Sum E00

            #region Sum E01

            textLine = keyStart;
            textLine += "013";
            textLine += "002";
            textLine += "999";
            textLine += "002";
            textLine += "000";
            textLine += "000";
            textLine += "000";
            textLine += "000";
            textLine += "00000000";
            textLine += "00000000";
            // The first amount slot is always zero; E20Sum to E50Sum fill slots 2 to 5, matching
            // E20 to E50 on the detail lines.
            textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            textLine += CobolHelper.DecToDecNOverpunch(att13form.E20Sum, 14, 2);
            textLine += CobolHelper.DecToDecNOverpunch(att13form.E30Sum, 14, 2);
            textLine += CobolHelper.DecToDecNOverpunch(att13form.E40Sum, 14, 2);
            textLine += CobolHelper.DecToDecNOverpunch(att13form.E50Sum, 14, 2);
            textLine += "".PadLeft(112, '0');

            writer.WriteLine(textLine);
            #endregion Sum E01

            //File structure ends with Att13 row!
        }

        /// <summary>
        /// Returns the type number for one row. Only the CustomType branch changes customTypeNo, so
        /// the caller's counter advances once per CustomType row and never for other types.
        /// </summary>
        private int GetTypeNumber(Classes.Ddpo.V008.Att13.TypeEnum type, ref int customTypeNo)
        {
            if (type == Classes.Ddpo.V008.Att13.TypeEnum.CustomType)
            {
                customTypeNo++;
                return customTypeNo;
            }
            else
            {
                return (int)type;
            }
        }
    }
}
