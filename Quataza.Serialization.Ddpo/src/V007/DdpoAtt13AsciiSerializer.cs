/*
 * Writes attachment 13 of a V007 DDPO return as fixed-layout text lines through the given writer.
 * Serialize builds one prefix from the taxpayer item, the economic zone number and the period end
 * date, and every line starts with it. After a header line, each table row produces two lines, a
 * description line and an amount line, and a closing pair of lines carries the totals.
 * GetTypeNumber gives each row its type code and numbers custom rows upward from a counter that
 * lives only for one Serialize call.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Util;
using Quataza.Classes.Ddpo.V007;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V007
{
    internal class DdpoAtt13AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer,IRoot root)
        {
            // The cast throws InvalidCastException when root is not the V007 Root, so nothing is
            // written in that case.
            var typedRoot=(Quataza.Classes.Ddpo.V007.Root)root;
            var t=typedRoot.Envelope.Body.DOD_DDPO.Att13;

            var edp=typedRoot.GetEdpTaxPayer().Item;

            string x=""
                +typedRoot.GetEdpTaxPayer().Item
                +AsciSerializer.FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo,1)
                +AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

            string s="";
            s=x;
            // The header line holds the attachment code, record kind 001, six zero fields, the
            // form's CobolVersion fitted to five characters, both period dates, two spaces and 185
            // spaces of filler.
            s+="013";
            s+="001";
            s+="000";
            s+="000";
            s+="000";
            s+="000";
            s+="000";
            s+="000";
            s+=AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion,5);
            s+=AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            s+=AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            s+="  ";
            s+=AsciSerializer.FixedLengthString(" ",185);

            writer.WriteLine(s);

            // The counter starts at 7, so the first custom row gets 8 and the next gets 9, in
            // table order.
            int customTypeNo=7;
            foreach(Att13.RowData row in typedRoot.Envelope.Body.DOD_DDPO.Att13.Table)
            {
                var typeNo=GetTypeNumber(row.Type,ref customTypeNo);
                // Resetting s to the prefix is required, because appending to the previous line
                // would run two records together.
                s=x;
                s+="013";
                s+="002";
                s+=AsciSerializer.FixedLengthInt(typeNo,3);
                // Sub-kind 001 marks the row's description line, and the amount line below repeats
                // the type number with 002.
                s+="001";
                s+="000";
                s+="000";
                s+="000";
                s+="000";
                if(row.Type==Att13.TypeEnum.CustomType)
                {
                    // Custom rows take their text from the row itself, and other rows take the
                    // enum value's description.
                    s+=AsciSerializer.FixedLengthString(row.TypeDescription,208);
                }
                else
                {
                    s+=AsciSerializer.FixedLengthString(EnumUtil.GetDescription(row.Type),208);
                }

                writer.WriteLine(s);

                s=x;
                s+="013";
                s+="002";
                s+=AsciSerializer.FixedLengthInt(typeNo,3);
                s+="002";
                s+="000";
                s+="000";
                s+="000";
                s+="000";
                s+=new string('0',8);
                s+=new string('0',8);
                s+=CobolHelper.DecToDecNOverpunch(row.E10,14,2);
                s+=CobolHelper.DecToDecNOverpunch(row.E20,14,2);
                s+=CobolHelper.DecToDecNOverpunch(row.E30,14,2);
                s+=CobolHelper.DecToDecNOverpunch(row.E40,14,2);
                s+=CobolHelper.DecToDecNOverpunch(row.E50,14,2);
                s+=new string('0',112);

                writer.WriteLine(s);
            }

            s=x;
            s+="013";
            s+="002";
            s+="999";
            s+="001";
            s+="000";
            s+="000";
            s+="000";
            s+="000";
            s+=AsciSerializer.FixedLengthString(" ",208);

            writer.WriteLine(s);

            s=x;
            s+="013";
            s+="002";
            s+="999";
            s+="002";
            s+="000";
            s+="000";
            s+="000";
            s+="000";
            s+=new string('0',8);
            s+=new string('0',8);
            // The first amount slot of the totals line is zero, and E20Sum through E50Sum fill the
            // remaining four.
            s+=CobolHelper.DecToDecNOverpunch(0,14,2);
            s+=CobolHelper.DecToDecNOverpunch(t.E20Sum,14,2);
            s+=CobolHelper.DecToDecNOverpunch(t.E30Sum,14,2);
            s+=CobolHelper.DecToDecNOverpunch(t.E40Sum,14,2);
            s+=CobolHelper.DecToDecNOverpunch(t.E50Sum,14,2);
            s+=new string('0',112);

            writer.WriteLine(s);
        }

        /// <summary>
        /// A non-custom type returns its enum integer. CustomType increments the caller's counter
        /// first and then returns it, so a counter of 7 yields 8 and leaves 8 for the next custom
        /// row.
        /// </summary>
        private int GetTypeNumber(Att13.TypeEnum type,ref int customTypeNo)
        {
            if(type!=Att13.TypeEnum.CustomType)
            {
                return (int)type;
            }
            else
            {
                customTypeNo++;
                return customTypeNo;
            }
        }
    }
}
