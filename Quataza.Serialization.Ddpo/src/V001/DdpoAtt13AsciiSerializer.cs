/*
 * Writes the Att13 table of a Root as fixed-width text lines: a header, two lines per row keyed by
 * a type number, and a closing total pair under type 999. The type number comes from
 * GetTypeNumber. It shares the counter customTypeNo with Serialize across the whole loop, so
 * custom rows get increasing numbers in list order.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Util;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo.V001;

namespace Quataza.Serialization.Ddpo.V001
{
    class DdpoAtt13AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root typedRoot = (Root)root;

            String taxPayer = typedRoot.GetEdpTaxPayer().Item;

            String line = "";
            line = taxPayer;
            line += "013";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += FormsLoader.GetFormDescription(typedRoot).CobolVersion;
            line += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            writer.WriteLine(line);

            // The counter starts at 7 because GetTypeNumber increments it before returning, so the
            // first CustomType row gets 8 and the second gets 9.
            int customTypeNo = 7;

            foreach (Att13.RowData rd in typedRoot.Envelope.Body.DOD_DDPO.Att13.Table)
            {
                int type = GetTypeNumber(rd.Type, ref customTypeNo);


                line = taxPayer;
                line += "013";
                line += "002";
                line += FixedLengthInt(type, 3);
                line += "001";
                line += "000";
                // Custom rows print their own TypeDescription; other types print the description
                // that EnumUtil.GetDescription gives for the enum value.
                if (rd.Type == Att13.TypeEnum.CustomType)
                    line += FixedLengthString(rd.TypeDescription, 100);
                else
                    line += FixedLengthString(Quataza.Common.Util.EnumUtil.GetDescription(rd.Type), 100);
                writer.WriteLine(line);


                line = taxPayer;
                line += "013";
                line += "002";
                line += FixedLengthInt(type, 3);
                line += "002";
                line += "000";
                line += Amount(rd.E10);
                line += Amount(rd.E20);
                line += Amount(rd.E30);
                line += Amount(rd.E40);
                line += Amount(rd.E50);
                writer.WriteLine(line);
            }


            line = taxPayer;
            line += "013";
            line += "002";
            line += "999";
            line += "001";
            line += "000";
            line += new String(' ', 100);
            writer.WriteLine(line);

            line = taxPayer;
            line += "013";
            line += "002";
            line += "999";
            line += "002";
            line += "000";
            // The first total column is always Amount(0), and the E20 to E50 sums fill the
            // remaining columns.
            line += Amount(0);
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att13.E20Sum);
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att13.E30Sum);
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att13.E40Sum);
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att13.E50Sum);
            writer.WriteLine(line);
        }

        /// <summary>
        /// Returns the enum's integer value for built-in types. For CustomType it increments the
        /// caller's counter through ref and returns the new value, for example moving 7 to 8.
        /// </summary>
        private int GetTypeNumber(Att13.TypeEnum type, ref int customTypeNo)
        {
            if (type == Att13.TypeEnum.CustomType)
            {
                customTypeNo++;
                return customTypeNo;
            }

            return (int)type;
        }
    }
}
