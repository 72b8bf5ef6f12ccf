/*
 * Writes attachment 15 as text lines: one header line, then one line per related-person row, each
 * starting with the prefix built from taxpayer item, economic zone number and period end date. A
 * row carries name, tax number, numeric country code, seven one-letter relation flags and two
 * amounts. No totals line is written.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Util;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V007;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V007
{
    internal class DdpoAtt15AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer,IRoot root)
        {
            var typedRoot=(Quataza.Classes.Ddpo.V007.Root)root;
            var t=typedRoot.Envelope.Body.DOD_DDPO.Att15;

            var edp=typedRoot.GetEdpTaxPayer().Item;

            string x=""
                +typedRoot.GetEdpTaxPayer().Item
                +AsciSerializer.FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo,1)
                +AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

            string s="";
            // The header layout matches the other attachments and differs only in the code 015.
            s=x;
            s+="015";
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

            int rowNo=0;
            foreach(Att15.RowData row in typedRoot.Envelope.Body.DOD_DDPO.Att15.Table)
            {
                // The counter is incremented before use, so numbering starts at 1.
                rowNo++;
                s=x;
                s+="015";
                s+="002";
                s+=AsciSerializer.FixedLengthInt(rowNo,3);
                s+="000";
                s+="000";
                s+="000";
                s+="000";
                s+="000";
                s+=AsciSerializer.FixedLengthString(row.RelatedPersonName,100);
                s+=AsciSerializer.FixedLengthString(row.TaxNo,20);
                // Null or non-numeric country text makes int.Parse throw partway through output.
                s+=AsciSerializer.FixedLengthInt(int.Parse(row.CountryCode),3);
                // Each flag has a fixed position holding its letter when set or a space otherwise,
                // so RelationA and RelationC alone give "A C    ".
                s+=row.RelationA?"A":" ";
                s+=row.RelationB?"B":" ";
                s+=row.RelationC?"C":" ";
                s+=row.RelationD?"D":" ";
                s+=row.RelationE?"E":" ";
                s+=row.RelationF?"F":" ";
                s+=row.RelationG?"G":" ";
                // This space completes an eight-character block after the country code, the same
                // width attachments 16 and 17 keep with fewer flags.
                s+=" ";
                s+=AsciSerializer.FixedLengthString(" ",13);
                s+=CobolHelper.DecToDecNOverpunch(row.E10,14,2);
                s+=CobolHelper.DecToDecNOverpunch(row.E20,14,2);
                // Only E10 and E20 carry data, and the last two amount slots are zero.
                s+=CobolHelper.DecToDecNOverpunch(0,14,2);
                s+=CobolHelper.DecToDecNOverpunch(0,14,2);

                writer.WriteLine(s);
            }
        }
    }
}
