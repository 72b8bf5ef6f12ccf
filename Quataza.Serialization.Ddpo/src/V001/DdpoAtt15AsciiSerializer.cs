/*
 * Writes the Att15 table of a Root as fixed-width text lines. It writes a header, then one line
 * per row numbered from 1. Each row line holds TaxNo in 20 characters, four relation flags and the
 * E10 and E20 amounts. It has no BeneficialTax field and no total line.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Util;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo.V001;

namespace Quataza.Serialization.Ddpo.V001
{
    class DdpoAtt15AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root typedRoot = (Root)root;

            String taxPayer = typedRoot.GetEdpTaxPayer().Item;

            String line = "";
            line = taxPayer;
            line += "015";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += FormsLoader.GetFormDescription(typedRoot).CobolVersion;
            line += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            writer.WriteLine(line);

            // An empty Table yields only the header line.
            int i = 1;

            foreach (Att15.RowData rd in typedRoot.Envelope.Body.DOD_DDPO.Att15.Table)
            {
                line = taxPayer;
                line += "015";
                line += "002";
                line += FixedLengthInt(i, 3);
                line += "000";
                line += "000";
                line += FixedLengthString(rd.TaxNo, 20);
                // Each of the four flags is one character, its letter when set or a space when
                // not, so RelationA and RelationC alone give 'A C '.
                line += rd.RelationA ? "A" : " ";
                line += rd.RelationB ? "B" : " ";
                line += rd.RelationC ? "C" : " ";
                line += rd.RelationD ? "D" : " ";
                line += Amount(rd.E10);
                line += Amount(rd.E20);
                i++;
                writer.WriteLine(line);
            }
        }
    }
}
