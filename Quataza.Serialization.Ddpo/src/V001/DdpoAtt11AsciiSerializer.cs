/*
 * Writes the Att11 table of a Root as fixed-width text lines. It writes a header, then one line
 * per row with its period dates and its E10, E20 and E30 amounts, then a total line. Rows are
 * numbered from 1 in list order.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Util;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo.V001;

namespace Quataza.Serialization.Ddpo.V001
{
    class DdpoAtt11AsciiSerializer : AsciSerializer
    {

        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root typedRoot = (Root)root;

            String taxPayer = typedRoot.GetEdpTaxPayer().Item;

            String line = "";
            line = taxPayer;
            line += "011";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += FormsLoader.GetFormDescription(typedRoot).CobolVersion;
            line += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            writer.WriteLine(line);

            // An empty Table still yields the header and the total line.
            int i = 1;
            
            foreach (Att11.RowData rd in typedRoot.Envelope.Body.DOD_DDPO.Att11.Table)
            {
                line = taxPayer;
                line += "011";
                line += "002";
                line += FixedLengthInt(i, 3);
                line += "000";
                line += "000";
                line += Date(rd.PeriodStart);
                line += Date(rd.PeriodEnd);
                line += Amount(rd.E10);
                line += Amount(rd.E20);
                line += Amount(rd.E30);
                i++;
                writer.WriteLine(line);
            }

            line = taxPayer;
            line += "011";
            line += "002";
            // The total line uses 999 as its row number, eight zeros for each date, and fourteen
            // zeros with '+' for E10 and E20, so only E30Sum carries a value.
            line += "999";
            line += "000";
            line += "000";
            line += new String('0', 8);
            line += new String('0', 8);
            line += new String('0', 14);
            line += new String('+', 1);
            line += new String('0', 14);
            line += new String('+', 1);
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att11.E30Sum);
            writer.WriteLine(line);

        }
    }
}
