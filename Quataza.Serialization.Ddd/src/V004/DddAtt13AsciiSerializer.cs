/*
 * Writes attachment 012 as one fixed-width text line per supported person in Table, numbered from
 * 001 in list order. Each line holds the name, birth year, tax number, relationship code and
 * months of support. No header or total record is written, so an empty Table produces no output at
 * all.
 */
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V004;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddd.V004
{
    internal class DddAtt13AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root form = (Root)root;
            DDD_DDD data = form.Envelope.Body.DDD_DDD;
            Att13 p = data.Att13;

            taxPayerType edpTaxPayer = form.GetEdpTaxPayer();

            var ddd12Key = edpTaxPayer.Item + FixedLengthString(data.PeriodEnd.Value.Year.ToString(), 4) + "01";
            var strLine = "";

            var brojac = 0;
            foreach (var row in p.Table)
            {
                ++brojac;

                strLine = ddd12Key;
                strLine += "012";
                strLine += FixedLengthInt(brojac, 3);
                strLine += "000000000000000000";
                strLine += FixedLengthString(row.NameSurname, 50);
                strLine += FixedLengthInt(row.YearOfBirth, 4);
                strLine += FixedLengthString(row.TaxNo, 8);
                strLine += EnumL(row.FamilyRelationship, 2);
                // Months of support are counted inclusively: support from month 3 to month 5 gives
                // 5 - 3 = 2, plus 1, so 3. If either month is null, the nullable arithmetic makes
                // monthsCounter null as well.
                int? timeSpan = row.SupportToMonth - row.SupportFromMonth;
                int? monthsCounter = timeSpan + 1;
                // The month count comes first, followed by the from and to months, each written
                // two wide.
                strLine += FixedLengthInt(monthsCounter, 2);
                strLine += FixedLengthInt(row.SupportFromMonth, 2);
                strLine += FixedLengthInt(row.SupportToMonth, 2);
                strLine += FixedLengthString(" ", 138);
                writer.WriteLine(strLine);
            }
        }

    }
}
