/*
 * Writes one fixed-width record per supported family member under annex code "012", with no header
 * or totals records, so an empty table writes nothing. Each line starts with the form key of
 * taxpayer identifier, period end year and "01".
 */
using Quataza.Classes.Ddd.V007;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V007
{
    internal class DddAtt13AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root r = (Root)root;
            DDD_DDD dddDdd = r.Envelope.Body.DDD_DDD;
            Att13 att13 = dddDdd.Att13;
            var edpTaxPayer = r.GetEdpTaxPayer().Item;

            string formId = r.GetEdpTaxPayer().Item + FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string line = "";

            int rowDataCounter = 0;
            foreach (var tabel13 in att13.Table)
            {
                rowDataCounter += 1;
                line = formId;
                line += "012";
                line += FixedLengthInt(rowDataCounter, 3);

                line += "000000000000000000";
                line += FixedLengthString(tabel13.NameSurname, 50);
                line += FixedLengthInt(tabel13.YearOfBirth, 4);
                line += FixedLengthString(tabel13.TaxNo, 8);
                line += EnumL(tabel13.FamilyRelationship, 2);

                // The month count includes both ends, so months 3 to 7 give 5. If either month is
                // null, the lifted int? arithmetic yields null.
                int? periodC1 = (tabel13.SupportToMonth - tabel13.SupportFromMonth) + 1;
                line += FixedLengthInt(periodC1, 2);
                line += FixedLengthInt(tabel13.SupportFromMonth, 2);
                line += FixedLengthInt(tabel13.SupportToMonth, 2);

                line += FixedLengthString(" ", 138);
                writer.WriteLine(line);
            }
        }
    }
}
