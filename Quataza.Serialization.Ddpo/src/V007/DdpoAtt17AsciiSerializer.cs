/*
 * Writes attachment 17 as text lines: a header line with the shared prefix, then one line per
 * related-person row numbered from 1. A row holds name, tax number, a fixed zero country code,
 * relation flags A to C and a NoAdjustment marker, then two amounts. No totals line is written.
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
    internal class DdpoAtt17AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer,IRoot root)
        {
            var typedRoot=(Quataza.Classes.Ddpo.V007.Root)root;
            var t=typedRoot.Envelope.Body.DOD_DDPO.Att17;

            var edp=typedRoot.GetEdpTaxPayer().Item;

            string x=""
                +typedRoot.GetEdpTaxPayer().Item
                +AsciSerializer.FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo,1)
                +AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

            string s="";
            s=x;
            s+="017";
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
            foreach(Att17.RowData row in typedRoot.Envelope.Body.DOD_DDPO.Att17.Table)
            {
                // The counter is incremented before use, so the first row is number 1.
                rowNo++;
                s=x;
                s+="017";
                s+="002";
                s+=AsciSerializer.FixedLengthInt(rowNo,3);
                s+="000";
                s+="000";
                s+="000";
                s+="000";
                s+="000";
                s+=AsciSerializer.FixedLengthString(row.RelatedPersonName,100);
                s+=AsciSerializer.FixedLengthString(row.TaxNo,20);
                // The country code is the literal 000 rather than a value parsed from the row, so
                // this attachment has no parse step that can throw.
                s+="000";
                // Each of the three flags writes its letter when set or a space otherwise, and
                // four spaces follow.
                s+=row.RelationA?"A":" ";
                s+=row.RelationB?"B":" ";
                s+=row.RelationC?"C":" ";
                s+=" ";
                s+=" ";
                s+=" ";
                s+=" ";
                // NoAdjustment fills the eighth position of the block, where attachments 15 and 16
                // write a plain space.
                s+=AsciSerializer.Bool1(row.NoAdjustment);
                s+=AsciSerializer.FixedLengthString(" ",13);
                s+=CobolHelper.DecToDecNOverpunch(row.E10,14,2);
                s+=CobolHelper.DecToDecNOverpunch(row.E20,14,2);
                // The last two amount slots are always zero.
                s+=CobolHelper.DecToDecNOverpunch(0,14,2);
                s+=CobolHelper.DecToDecNOverpunch(0,14,2);

                writer.WriteLine(s);
            }
        }
    }
}
