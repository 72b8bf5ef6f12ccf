/*
 * Writes attachment 14 as text lines: one header line, then one line per supplier row. Every line
 * begins with the prefix of taxpayer item, economic zone number and period end date. Rows are
 * numbered from 1 in table order. Only the first of the four amount slots carries row data, and no
 * totals line follows.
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
    internal class DdpoAtt14AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer,IRoot root)
        {
            var typedRoot=(Quataza.Classes.Ddpo.V007.Root)root;
            var t=typedRoot.Envelope.Body.DOD_DDPO.Att14;

            var edp=typedRoot.GetEdpTaxPayer().Item;

            string x=""
                +typedRoot.GetEdpTaxPayer().Item
                +AsciSerializer.FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo,1)
                +AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

            string s="";
            // The header layout matches the other attachments and differs only in the code 014.
            s=x;
            s+="014";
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
            foreach(Att14.RowData row in typedRoot.Envelope.Body.DOD_DDPO.Att14.Table)
            {
                // The counter is incremented before use, so the first row is numbered 1.
                rowNo++;
                s=x;
                s+="014";
                s+="002";
                s+=AsciSerializer.FixedLengthInt(rowNo,3);
                s+="000";
                s+="000";
                s+="000";
                s+="000";
                s+="000";
                s+=AsciSerializer.FixedLengthString(row.SupplierName,100);
                s+=AsciSerializer.FixedLengthString(row.TaxNo,20);
                // int.Parse accepts surrounding whitespace, so " 40" becomes 40. It throws on null
                // or non-numeric text, which ends serialization after the header has already
                // reached the writer.
                s+=AsciSerializer.FixedLengthInt(int.Parse(row.CountryCode),3);
                // These 7 + 1 + 13 spaces occupy the block where attachment 15 writes its relation
                // flags, separator and filler.
                s+=AsciSerializer.FixedLengthString(" ",7);
                s+=" ";
                s+=AsciSerializer.FixedLengthString(" ",13);
                s+=CobolHelper.DecToDecNOverpunch(row.E10,14,2);
                // Three zero amounts follow E10, giving the same four-amount tail as attachments
                // 15 to 17.
                s+=CobolHelper.DecToDecNOverpunch(0,14,2);
                s+=CobolHelper.DecToDecNOverpunch(0,14,2);
                s+=CobolHelper.DecToDecNOverpunch(0,14,2);

                writer.WriteLine(s);
            }
        }
    }
}
