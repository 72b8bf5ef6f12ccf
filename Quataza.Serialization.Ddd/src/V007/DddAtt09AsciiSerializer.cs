/*
 * Writes another attachment as fixed-width lines. The order is a header record, then three
 * employee tables A, B and C, each with one record per row followed by a 999999 totals record.
 * Every line starts with the key built from the taxpayer number and the four-character period-end
 * year, then the attachment code 008. All records after the header carry 002 and a space-padded
 * table letter. Each table keeps its own counter for the row numbers. The filler lengths differ
 * between tables to balance how many amount fields each one writes.
 */
using Quataza.Classes.Ddd.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V007
{
    internal class DddAtt09AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root r = root as Root;
            DDD_DDD DDD = r.Envelope.Body.DDD_DDD;
            Att09 model = DDD.Att09;
            var tin = r.GetEdpTaxPayer().Item;
            var keyStart = $"{tin}{AsciSerializer.FixedLengthString(DDD.PeriodEnd.Value.Year.ToString(), 4)}01"; //01 krajnji obrazac

            string line = "";
            line = keyStart; //Osnovni dio ključa
            line += "008"; //zaglavlje 
            line += "001";//rb 1
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            line += Date(DDD.PeriodStart);
            line += Date(DDD.PeriodEnd);
            // The header holds the attachment statement flag as the literal text DA when set and
            // NE otherwise.
            if (model.StatementAtt9)
                line += "DA";
            else
                line += "NE";
            line += FixedLengthString(" ", 185);
            writer.WriteLine(line);

            int RB = 0;
            RB = 0;
            // The counter is reset before each table, so every table numbers its rows 1, 2, 3 and
            // so on in list order, as six-character fields.
            foreach (Att09.RowAData row in model.TableA)
            {
                RB++;
                line = keyStart;
                line += "008002"; //kljuc
                line += "  A";
                line += AsciSerializer.FixedLengthInt(RB, 6);
                line += "000000000";
                line += AsciSerializer.FixedLengthString(row.NameSurname, 23);
                line += AsciSerializer.FixedLengthString(row.TaxNo, 8);
                line += Enum(row.ReliefType, 1);
                line += Date(row.EmploymentDate);
                line += CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.FifthyPerSalary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.SeventyPerSalary, 14, 2);
                line += "".PadLeft(112, '0');
                line += "".PadLeft(8, ' ');
                writer.WriteLine(line);
            }
            // The totals record is written even when TableA is empty. It uses 999999 in place of a
            // row number, blanks for the name, and zeros for the tax number and date, with amounts
            // from the model's sum properties.
            line = keyStart;
            line += "008002"; //kljuc
            line += "  A";
            line += "999999";
            line += "000000000";
            line += "".PadLeft(23, ' ');
            line += "".PadLeft(8, '0');
            line += " ";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(model.TableASalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.TableAFifthyPerSalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.TableASeventyPerSalarySum, 14, 2);
            line += "".PadLeft(112, '0');
            line += "".PadLeft(8, ' ');
            writer.WriteLine(line);

            RB = 0;
            foreach (Att09.RowBData row in model.TableB)
            {
                RB++;
                line = keyStart;
                line += "008002"; //kljuc
                line += "  B";
                line += AsciSerializer.FixedLengthInt(RB, 6);
                line += "000000000";
                line += AsciSerializer.FixedLengthString(row.NameSurname, 23);
                line += AsciSerializer.FixedLengthString(row.TaxNo, 8);
                // Table B has no relief type or employment date. A blank and eight zeros hold
                // those columns so the amount fields stay aligned with tables A and C.
                line += " ";
                line += "00000000";
                // The month count is converted to decimal so it can be written with the same
                // amount encoding as the money fields.
                line += CobolHelper.DecToDecNOverpunch(System.Convert.ToDecimal(row.NumberOfMonths), 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.MaxRelief, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.MinimumOf5And6, 14, 2);
                // Table B writes four amount fields against three in table A, so its zero filler
                // is 16 characters shorter than table A's 112.
                line += "".PadLeft(96, '0');
                line += "".PadLeft(8, ' ');
                writer.WriteLine(line);
            }
            line = keyStart;
            line += "008002"; //kljuc
            line += "  B";
            line += "999999";
            line += "000000000";
            line += "".PadLeft(23, ' ');
            line += "".PadLeft(8, '0');
            line += " ";
            line += "00000000";
            // The B totals record writes zero for the first three amounts and fills only the last
            // column, from TableBMinimumOf5And6Sum.
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.TableBMinimumOf5And6Sum, 14, 2);
            line += "".PadLeft(96, '0');
            line += "".PadLeft(8, ' ');
            writer.WriteLine(line);

            RB = 0;
            foreach (Att09.RowCData row in model.TableC)
            {
                RB++;
                line = keyStart;
                line += "008002"; //kljuc
                line += "  C";
                line += AsciSerializer.FixedLengthInt(RB, 6);
                line += "000000000";
                line += AsciSerializer.FixedLengthString(row.NameSurname, 23);
                line += AsciSerializer.FixedLengthString(row.TaxNo, 8);
                line += Enum(row.ReliefType, 1);
                line += Date(row.EmploymentDate);
                line += CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.FortyFivePerSalary, 14, 2);
                // Table C writes only two amount fields, so its zero filler is the longest, at
                // 128.
                line += "".PadLeft(128, '0');
                line += "".PadLeft(8, ' ');
                writer.WriteLine(line);
            }

            // Like the other tables, table C always ends with a totals record, even when it has no
            // rows.
            line = keyStart;
            line += "008002"; //kljuc
            line += "  C";
            line += "999999";
            line += "000000000";
            line += "".PadLeft(23, ' ');
            line += "".PadLeft(8, '0');
            line += " ";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(model.TableCSalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.TableCFortyFivePerSalarySum, 14, 2);
            line += "".PadLeft(128, '0');
            line += "".PadLeft(8, ' ');
            writer.WriteLine(line);
        }
    }
}
