/*
 * Writes attachment 13 as one fixed-width record per supported person, with record code 012 and no
 * header or total. Each record carries name, birth year, tax number, family relationship code and
 * support months. The month count is derived from the from and to months.
 */
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V009;
using Quataza.Common.Helpers;
using Quataza.Classes.Common;

namespace Quataza.Serialization.Ddd.V009
{
   internal class DddAtt13AsciiSerializer : AsciSerializer
    {
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            Quataza.Classes.Ddd.V009.Root sourceRoot = (Quataza.Classes.Ddd.V009.Root)root;

            DDD_DDD body = sourceRoot.Envelope.Body.DDD_DDD;
            Att13 att = body.Att13;

            string edp = sourceRoot.GetEdpTaxPayer().Item;
           
            //DOSYA ANAHTARI           
            string keyStart = sourceRoot.GetEdpTaxPayer().Item + FixedLengthString(body.PeriodEnd.Value.Year.ToString(), 4) + "01";

            //KAYIT TİPİ 012
            string line = "";
            int rowCounter = 0;
            // Rows are numbered from 1 in Table order; the 18 zeros after the number complete the
            // 24-character key area.
            foreach (Att13.RowData item in att.Table)
            {
                rowCounter += 1;
                line = keyStart;
                line += "012";
                line += FixedLengthInt(rowCounter, 3);
                line += "000000000000000000";
                line += FixedLengthString(item.NameSurname, 50);
                line += FixedLengthInt(item.YearOfBirth, 4);
                line += FixedLengthString(item.TaxNo, 8);
                line += EnumL(item.FamilyRelationship, 2);
                // The month count is inclusive, so from 3 to 8 gives 8 - 3 + 1 = 6. If either
                // month is missing, the count stays null and is passed to FixedLengthInt as null.
                int? firstresult = (item.SupportToMonth != null && item.SupportFromMonth != null) ? item.SupportToMonth - item.SupportFromMonth : (int?)null;
                int? secondeResult = (firstresult != null) ? firstresult + 1 : (int?)null;
                line += FixedLengthInt(secondeResult, 2);
                line += FixedLengthInt(item.SupportFromMonth, 2);
                line += FixedLengthInt(item.SupportToMonth, 2);
                line += FixedLengthString(" ", 138);
                writer.WriteLine(line);
            }
        }
    }
}
