/*
 * Writes the Att14 table of a Root as fixed-width text lines. It writes a header, then one line
 * per row numbered from 1. Each row line holds TaxNo in 20 characters, five relation flags, the
 * BeneficialTax flag and the E10 and E20 amounts. No total line follows.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Util;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo.V001;

namespace Quataza.Serialization.Ddpo.V001
{
    class DdpoAtt14AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root typedRoot = (Root)root;

            String taxPayer = typedRoot.GetEdpTaxPayer().Item;

            String line = "";
            line = taxPayer;
            line += "014";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += FormsLoader.GetFormDescription(typedRoot).CobolVersion;
            line += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            writer.WriteLine(line);

            int i = 1;

            foreach (Att14.RowData rd in typedRoot.Envelope.Body.DOD_DDPO.Att14.Table)
            {
                line = taxPayer;
                line += "014";
                line += "002";
                line += FixedLengthInt(i, 3);
                line += "000";
                line += "000";
                line += FixedLengthString(rd.TaxNo, 20);
                // Each relation flag takes one character: its letter when set and a space when
                // not. A row with only RelationB and RelationD set writes ' B D '.
                line += rd.RelationA ? "A" : " ";
                line += rd.RelationB ? "B" : " ";
                line += rd.RelationC ? "C" : " ";
                line += rd.RelationD ? "D" : " ";
                line += rd.RelationE ? "E" : " ";
                // BeneficialTax goes through Bool instead of the letter-or-space pattern.
                line += Bool(rd.BeneficialTax);
                line += Amount(rd.E10);
                line += Amount(rd.E20);
                i++;
                writer.WriteLine(line);
            }
        }
    }
}
