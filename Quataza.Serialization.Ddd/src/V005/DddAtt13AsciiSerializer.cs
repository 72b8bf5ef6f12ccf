/*
 * Writes attachment 13 as one fixed-width record per supported person, with no header or total
 * record, so an empty Table writes nothing. The person's sequence number sits in the slot that
 * other attachments use for the record kind, followed by name, birth year, tax number,
 * relationship and support months.
 */
namespace Quataza.Serialization.Ddd.V005
{
    using Quataza.Common.Interfaces;
    using Quataza.Classes.Ddd.V005;
    using Quataza.Serialization.Common;
    using Quataza.Common;
    using Quataza.Common.Helpers;

    internal class DddAtt13AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddd = (Root)root;
            var dddDdd = ddd.Envelope.Body.DDD_DDD;
            var att13 = dddDdd.Att13;

            var edp = ddd.GetEdpTaxPayer().Item;
            var keyStart = edp + FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string s = "";

            int i = 0;

            foreach (var row in att13.Table)
            {
                i++;

                s = keyStart;
                s += "012"; // 12
                s += FixedLengthInt(i, 3); // 15
                s += "000000000000000000"; // 33
                s += FixedLengthString(row.NameSurname, 50); // 83
                s += FixedLengthInt(row.YearOfBirth, 4); // 87
                s += FixedLengthString(row.TaxNo, 8); // 95
                s += EnumL(row.FamilyRelationship, 2); // 97

                // Months of support are counted inclusively: SupportFromMonth 3 and SupportToMonth
                // 12 give 12 - 3 + 1 = 10, and equal months give 1.
                var diff = row.SupportToMonth - row.SupportFromMonth;
                var count = diff + 1;

                s += FixedLengthInt(count, 2); // 99
                s += FixedLengthInt(row.SupportFromMonth, 2); // 101
                s += FixedLengthInt(row.SupportToMonth, 2); // 103
                s += FixedLengthString(" ", 138); // 241
                writer.WriteLine(s);
            }
        }
    }
}
