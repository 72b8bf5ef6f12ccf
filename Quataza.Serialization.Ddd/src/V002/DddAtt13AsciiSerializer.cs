/*
 * Writes each row of the return's Att13 table as its own fixed-width text line. Every line starts
 * with the taxpayer item, the year of PeriodEnd in four characters and "01", then record type
 * "012" and a running row number. A zero block, the person's name, birth year, tax number,
 * relationship and months of support follow, with a blank filler of 142 at the end.
 */
namespace Quataza.Serialization.Ddd.V002
{
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;
    using Ddd = Quataza.Classes.Ddd;

    internal class DddAtt13AsciiSerializer  : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Ddd.V002.Root envelope = (Ddd.V002.Root)root;
            Ddd.V002.DDD_DDD border = envelope.Envelope.Body.DDD_DDD;
            Ddd.V002.Att13 table = border.Att13;
            string taxpayer = envelope.GetEdpTaxPayer().Item;

            string start = envelope.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthString(border.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string retString = "";

            int counter = 0;

            foreach (Ddd.V002.Att13.RowData row in table.Table)
            {
                counter++;
                // Reset to the shared prefix on every row so each WriteLine carries exactly one
                // row; an empty table writes nothing at all.
                retString = start;

                retString += "012";
                // Counter starts at 1 for the first row and is written at a fixed width of 3.
                retString += FixedLengthInt(counter, 3);

                retString += "000000000000000000"; //ne podpiramo učinkovitostnega sklopa
                retString += FixedLengthString(row.NameSurname, 50);
                retString += FixedLengthInt(row.YearOfBirth, 4);
                retString += FixedLengthString(row.TaxNo, 8);
                retString += EnumL(row.FamilyRelationship, 2);
                retString += FixedLengthInt(row.NumberOfMonthsOfSupport, 2);

                retString += FixedLengthString(" ", 142);


                writer.WriteLine(retString);
            }



        }


    }
}
