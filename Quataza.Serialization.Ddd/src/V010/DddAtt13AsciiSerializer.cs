/*
 * Writes the supported family members attachment as one fixed-width line per table row under Pad
 * value 012, each line starting with the taxpayer and year prefix; there is no opening or total
 * line.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V010;
using static Quataza.Common.Helpers.CobolHelper;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;
namespace Quataza.Serialization.Ddd.V010
{
    internal class DddAtt13AsciiSerializer :  AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Quataza.Classes.Ddd.V010.Root thisForm = ((Quataza.Classes.Ddd.V010.Root)root);
            var record = thisForm.Envelope.Body.DDD_DDD;
            var data = record.Att13;
            var tax = thisForm.GetEdpTaxPayer().Item;
            var line = "";
            var header = tax + FixedLengthString(record.PeriodEnd.Value.Year.ToString(), 4) + "01";
            int i = 0;

            foreach (var row in data.Table)
            {
                i++;
                line = header;
                line += "012"; //Pad_3
                // Row counter i, starting at 1, follows the Pad value directly, then eighteen
                // zeros.
                line += FixedLengthInt(i,3);
                line += "000000000000000000";
                line += FixedLengthString(row.NameSurname, 50);
                line += FixedLengthInt(row.YearOfBirth,4);
                line += FixedLengthString(row.TaxNo, 8);
                // The family relationship is written through EnumL in two positions.
                line += EnumL(row.FamilyRelationship,2);
                // Months of support are counted inclusively: from month 3 to month 7 gives 7 - 3 +
                // 1 = 5. If SupportToMonth is before SupportFromMonth, the result is zero or
                // negative.
                var daysOfCustody = (row.SupportToMonth - row.SupportFromMonth) + 1;
                line += FixedLengthInt(daysOfCustody, 2);
                line += FixedLengthInt(row.SupportFromMonth, 2);
                line += FixedLengthInt(row.SupportToMonth, 2);
                line += FixedLengthString(" ", 138);
                writer.WriteLine(line);
            }
        }
    }
}
