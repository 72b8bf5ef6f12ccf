/*
 * Writes attachment 13 of a V005 DDPO root as fixed-width ASCII lines. It writes a header, two
 * lines per row of Att13.Table, and then a closing pair of lines under the fixed type number 999.
 * Each row's type number comes from GetTypeNumber, which shares the csTypes counter across the
 * loop so custom rows get consecutive numbers. The first line of each pair holds a 208-column
 * description, and the second holds five amounts. The closing pair carries E20Sum to E50Sum, read
 * from the attachment rather than computed from the rows.
 */
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using System;

namespace Quataza.Serialization.Ddpo.V005
{
    internal class DdpoAtt13AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var typedRoot = (Quataza.Classes.Ddpo.V005.Root)root;
            var t = typedRoot.Envelope.Body.DOD_DDPO.Att13;
            var edp = typedRoot.GetEdpTaxPayer().Item;
            var u = typedRoot.GetEdpTaxPayer().Item + FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            var s = "";
            s = u;
            s += "013";
            s += "001";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);
            s += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            s += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            s += "  ";
            s += FixedLengthString(" ", 185);
            writer.WriteLine(s);
            // Custom types are numbered after 7. The first CustomType row gets 8 and the next gets
            // 9, in table order; other rows keep their enum value.
            var csTypes = 7;
            foreach (var ro in typedRoot.Envelope.Body.DOD_DDPO.Att13.Table)
            {
                // The type number takes the place of a row counter in these lines, so two
                // non-custom rows of the same type share a number.
                var type = GetTypeNumber(ro.Type, ref csTypes);
                s = u;
                s += "013";
                s += "002";
                s += FixedLengthInt(type, 3);
                s += "001";
                s += "000";
                s += "000";
                s += "000";
                s += "000";
                // Custom rows print their own TypeDescription. Other rows print the description
                // that EnumUtil returns for the enum value.
                s += (ro.Type == Classes.Ddpo.V005.Att13.TypeEnum.CustomType ? FixedLengthString(ro.TypeDescription, 208) : FixedLengthString(Quataza.Common.Util.EnumUtil.GetDescription(ro.Type), 208));
                writer.WriteLine(s);

                s = u;
                s += "013";
                s += "002";
                s += FixedLengthInt(type, 3);
                s += "002";
                s += "000";
                s += "000";
                s += "000";
                s += "000";
                // Two 8-character groups of zeros come before the five amounts E10 to E50.
                s += new string('0', 8);
                s += new string('0', 8);
                s += CobolHelper.DecToDecNOverpunch(ro.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(ro.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(ro.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(ro.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(ro.E50, 14, 2);
                s += new string('0', 112);
                writer.WriteLine(s);
            }
            // The 999 pair is written after the loop unconditionally, so it appears even when the
            // table is empty.
            s = u;
            s += "013";
            s += "002";
            s += "999";
            s += "001";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += FixedLengthString(" ", 208);
            writer.WriteLine(s);

            s = u;
            s += "013";
            s += "002";
            s += "999";
            s += "002";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += new string('0', 8);
            s += new string('0', 8);
            // The first total column is written as zero. Only E20Sum through E50Sum carry values.
            s += CobolHelper.DecToDecNOverpunch(0,14,2);
            s += CobolHelper.DecToDecNOverpunch(t.E20Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(t.E30Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(t.E40Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(t.E50Sum, 14, 2);
            s += new string('0', 112);
            writer.WriteLine(s);
        }
        /// <summary>
        /// For built-in types this returns the enum's integer value. For CustomType it increments
        /// the caller's counter through ref and returns the new value, so the result depends on the
        /// order of calls in Serialize.
        /// </summary>
        private int GetTypeNumber(Classes.Ddpo.V005.Att13.TypeEnum type, ref int customTypeNo)
        {
            if (type == Classes.Ddpo.V005.Att13.TypeEnum.CustomType)
            {
                customTypeNo++;
                return customTypeNo;
            }
            else
                return (int)type;
        }
    }
}
