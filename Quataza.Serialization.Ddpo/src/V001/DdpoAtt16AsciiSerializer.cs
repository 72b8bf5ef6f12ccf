/*
 * Writes the Att16 table of a Root as fixed-width text lines. It writes a header, then one line
 * per row numbered from 1. Each row line holds TaxNo in 20 characters, the BeneficialTax flag
 * through Bool, and the E10 and E20 amounts. Rows carry no relation flags, and no total line
 * follows.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Util;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo.V001;

namespace Quataza.Serialization.Ddpo.V001
{
    class DdpoAtt16AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root typedRoot = (Root)root;

            String taxPayer = typedRoot.GetEdpTaxPayer().Item;

            String line = "";
            line = taxPayer;
            line += "016";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += FormsLoader.GetFormDescription(typedRoot).CobolVersion;
            line += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            writer.WriteLine(line);

            int i = 1;

            foreach (Att16.RowData rd in typedRoot.Envelope.Body.DOD_DDPO.Att16.Table)
            {
                line = taxPayer;
                line += "016";
                line += "002";
                // The row number follows list order, counting 1, 2, 3 and so on, and is written
                // through FixedLengthInt with width 3.
                line += FixedLengthInt(i, 3);
                line += "000";
                line += "000";
                line += FixedLengthString(rd.TaxNo, 20);
                line += Bool(rd.BeneficialTax);
                line += Amount(rd.E10);
                line += Amount(rd.E20);
                i++;
                writer.WriteLine(line);
            }
        }
    }
}
