/*
 * Writes the V009 form-13 attachment as fixed-width lines: a header record, a text record and an
 * amount record per table row, then a "999" total pair. GetTypeNumber gives each row its number:
 * predefined types use their enum value, and custom types are counted up from 8. The row text is
 * the typed description for custom rows and the enum's description otherwise. The totals record
 * carries att's E20Sum through E50Sum.
 */
using System;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Util;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V009
{
    internal class DdpoAtt13AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root model = (Root)root;
            Classes.Ddpo.V009.Att13 att = model.Envelope.Body.DOD_DDPO.Att13;
            string edp = model.GetEdpTaxPayer().Item;

            var key = model.GetEdpTaxPayer().Item +
                      AsciSerializer.FixedLengthInt(model.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
                      AsciSerializer.Date(model.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line = "";
            line = key;
            line += "013";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += AsciSerializer.FixedLengthString(
                FormsLoader.GetFormDescription(model).CobolVersion, 5);
            line += AsciSerializer.Date(model.Envelope.Body.DOD_DDPO.PeriodStart);
            line += AsciSerializer.Date(model.Envelope.Body.DOD_DDPO.PeriodEnd);
            line += "  ";
            line += AsciSerializer.FixedLengthString(" ", 185);
            writer.WriteLine(line);

            // Starting at 7 gives the first custom row the number 8, because GetTypeNumber
            // increments before it returns.
            int idx = 7;
            foreach (var row in model.Envelope.Body.DOD_DDPO.Att13.Table)
            {
                // idx is passed by ref, so the custom counter carries across rows. Rows Custom, a
                // predefined type, Custom get 8, that type's enum value and 9.
                var no = GetTypeNumber(row.Type, ref idx);

                line = key;
                line += "013";
                line += "002";
                line += AsciSerializer.FixedLengthInt(no, 3);
                // Only the type number comes before sub-line "001" here, so four "000" groups
                // follow to keep the eight-group prefix.
                line += "001";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                // Custom rows take their text from TypeDescription, and other rows use EnumUtil's
                // description of the type. Both go into a 208-wide field.
                if (row.Type == Classes.Ddpo.V009.Att13.TypeEnum.CustomType)
                {
                    line += AsciSerializer.FixedLengthString(row.TypeDescription, 208);
                }
                else
                {
                    line += AsciSerializer.FixedLengthString(EnumUtil.GetDescription(row.Type), 208);
                }
                writer.WriteLine(line);

                line = key;
                line += "013";
                line += "002";
                line += AsciSerializer.FixedLengthInt(no, 3);
                line += "002";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "00000000";
                line += "00000000";
                // The five amounts E10 to E50 follow the two eight-character zero fields and are
                // followed by 112 zero characters.
                line += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E50, 14, 2);
                line += "".PadRight(112, '0');
                writer.WriteLine(line);
            }

            line = key;
            line += "013";
            line += "002";
            line += "999";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += AsciSerializer.FixedLengthString(" ", 208);
            writer.WriteLine(line);

            // The total amount record leaves the first amount at zero and fills positions 2 to 5
            // from att.E20Sum through att.E50Sum.
            line = key;
            line += "013";
            line += "002";
            line += "999";
            line += "002";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "".PadRight(8, '0');
            line += "".PadRight(8, '0');
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E50Sum, 14, 2);
            line += "".PadRight(112, '0');
            writer.WriteLine(line);
        }

        /// <summary>
        /// Returns the number written in the row's index slot. Only custom types change
        /// customTypeNo, which is incremented and then returned; any other type returns its
        /// underlying enum integer.
        /// </summary>
        private int GetTypeNumber(Classes.Ddpo.V009.Att13.TypeEnum type, ref int customTypeNo)
        {
            if (type == Classes.Ddpo.V009.Att13.TypeEnum.CustomType)
            {
                customTypeNo++;
                return customTypeNo;
            }

            return (int)type;
        }
    }
}
