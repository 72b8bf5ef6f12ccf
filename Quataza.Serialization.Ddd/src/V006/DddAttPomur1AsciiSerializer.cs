/*
 * Writes the first regional-relief attachment as a section A header record followed by one section
 * B record for each entry in AttPomur1.Table. Both kinds of record use the shared prefix of
 * taxpayer item, PeriodEnd year and "01", then form code 801 and a section code. Each line is
 * padded to a fixed width with trailing blanks. With an empty table only the header is written,
 * and a null table makes the foreach throw.
 */
using Quataza.Classes.Ddd.V006;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;


namespace Quataza.Serialization.Ddd.V006
{
    internal class DddAttPomur1AsciiSerializer : AsciSerializer
    {
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {


            Quataza.Common.Interfaces.IRoot r = root;
            Root document = (Root)root;
            DDD_DDD body = document.Envelope.Body.DDD_DDD;
            var o = document.Envelope.Body.DDD_DDD.AttPomur1;
            string edp = document.GetEdpTaxPayer().Item;

            string recStart = document.GetEdpTaxPayer().Item +
                              FixedLengthString(body.PeriodEnd.Value.Year.ToString(),4) + "01";

            //zapis o prilogi 1 oddelek A

            string line = recStart;
            line += "801";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            

            // Here the version field comes before the period dates, the reverse of the order in
            // the cancellation header.
            line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            line += Date(document.Envelope.Body.DDD_DDD.PeriodStart);
            line += Date(document.Envelope.Body.DDD_DDD.PeriodEnd);
            line += FixedLengthStringInt(document.Envelope.Body.DDD_DDD.AttPomur1.Community, 4);
            line += FixedLengthStringInt(document.Envelope.Body.DDD_DDD.AttPomur1.Settlement, 4);
            line += FixedLengthString(" ", 179);
            writer.WriteLine(line);


            //zapis o prilogi 1 oddelek B
            
            int i = 0;
            // The counter is incremented before use, so the first row is numbered 001; only three
            // digits are written for the index.
            foreach (var pomuraj in document.Envelope.Body.DDD_DDD.AttPomur1.Table)
            {
                i++;
                line = recStart;
                line += "801";
                line += "002";
                line += FixedLengthInt(i, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";

                line += FixedLengthString(pomuraj.NameSurname, 23);
                line += FixedLengthString(pomuraj.TaxNo, 8);
                line += FixedLengthString(pomuraj.Emso, 13);
                // Each criterion takes one position: its letter when set and a blank when not, so
                // the six flags always fill six characters.
                line += pomuraj.CriterionA ? "A" : " ";
                line += pomuraj.CriterionB ? "B" : " ";
                line += pomuraj.CriterionC ? "C" : " ";
                line += pomuraj.CriterionD ? "D" : " ";
                line += pomuraj.CriterionE ? "E" : " ";
                line += pomuraj.CriterionF ? "F" : " ";

                line += "    ";
                line += Date(pomuraj.EmploymentDate);
                // Every amount goes through DecToDecNOverpunch with 14 and 2, so all amount
                // columns share one layout; the six zero amounts after Relief fill columns this
                // attachment leaves unused.
                line += CobolHelper.DecToDecNOverpunch(pomuraj.Salary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(pomuraj.SeventyPerSalary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(pomuraj.Relief, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
                line += "   ";
                writer.WriteLine(line);
            }
        }
    }
}
