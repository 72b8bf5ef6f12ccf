/*
 * Writes the 008 record group for Att09, with every line starting with the taxpayer-and-year key.
 * A header carries the form version, the return period and a DA/NE flag. Tables A, B and C follow,
 * each as one line per row and then one total line. Rows are numbered from 1 in a six-character
 * field, which the total line fills with 999999. Rows appear in the order the table collections
 * enumerate them, and the groups are written header, A, B, C.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using System;
using ClassesXsi = Quataza.Classes.Ddd.V010;

namespace Quataza.Serialization.Ddd.V010 {
    internal class DddAtt09AsciiSerializer : AsciSerializer {

        /// <summary>
        /// root must be the V010 Root type and PeriodEnd must hold a value, because the cast and
        /// .Value throw otherwise.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root) {
            ClassesXsi.Root source = (ClassesXsi.Root)root;

            ClassesXsi.DDD_DDD ddd = source.Envelope.Body.DDD_DDD;
            ClassesXsi.Att09 att09 = ddd.Att09;
            string taxPayerId = source.GetEdpTaxPayer().Item;
            string key = source.GetEdpTaxPayer().Item + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string line = "";
            line = key;
            line += "008";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(source).CobolVersion, 5);
            line += Date(ddd.PeriodStart);
            line += Date(ddd.PeriodEnd);
            // Only a StatementAtt9 of true writes DA; every other value writes NE, so the field
            // always takes two characters.
            if (att09.StatementAtt9 == true)
                line += "DA";
            else
                line += "NE";
            line += FixedLengthString(" ", 185);
            writer.WriteLine(line);

            // index is reset to 0 before each table, so numbering restarts at 1 for A, B and C.
            // Two A rows get 1 and 2, and the first B row gets 1 again.
            int index = 0;
            index = 0;
            foreach (ClassesXsi.Att09.RowAData row in att09.TableA) {
                index++;
                line = key;
                // The table letter sits after two blanks in the three-character position that
                // follows the 002 code.
                line += "008002  A";
                line += FixedLengthInt(index, 6);
                line += "000000000";
                line += FixedLengthString(row.NameSurname, 23);
                line += FixedLengthString(row.TaxNo, 8);
                line += Enum(row.ReliefType, 1);
                line += Date(row.EmploymentDate);
                line += CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.FifthyPerSalary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.SeventyPerSalary, 14, 2);
                // Amounts and zero padding change together. A rows carry three amounts and 112
                // zeros, B rows four and 96, C rows two and 128, so each extra amount goes with 16
                // fewer zeros.
                line += new string('0', 112);
                line += new string(' ', 8);
                writer.WriteLine(line);
            }

            // The A total is written even when TableA is empty. Its name, tax number, relief type
            // and date positions are blanks and zeros. Its amounts are the sums held on Att09, not
            // added from the rows.
            line = key;
            line += "008002  A";
            line += "999999";
            line += "000000000";
            line += new string(' ', 23);
            line += new string('0', 8);
            line += " ";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(att09.TableASalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att09.TableAFifthyPerSalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att09.TableASeventyPerSalarySum, 14, 2);
            line += new string('0', 112);
            line += new string(' ', 8);
            writer.WriteLine(line);

            index = 0;
            foreach (ClassesXsi.Att09.RowBData row in att09.TableB) {
                index++;
                line = key;
                line += "008002  B";
                line += FixedLengthInt(index, 6);
                line += "000000000";
                line += FixedLengthString(row.NameSurname, 23);
                line += FixedLengthString(row.TaxNo, 8);
                // B rows have no relief type or employment date, so a blank and eight zeros fill
                // those positions.
                line += " ";
                line += "00000000";
                // NumberOfMonths goes through Convert.ToDecimal so it can be written in the same
                // format as the money fields.
                line += CobolHelper.DecToDecNOverpunch(Convert.ToDecimal(row.NumberOfMonths), 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.MaxRelief, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.MinimumOf5And6, 14, 2);
                line += new string('0', 96);
                line += new string(' ', 8);
                writer.WriteLine(line);
            }

            line = key;
            line += "008002  B";
            line += "999999";
            line += "000000000";
            line += new string(' ', 23);
            line += new string('0', 8);
            line += " ";
            line += "00000000";
            // Only the MinimumOf5And6 sum is carried on the B total; its first three amounts are
            // written as zero.
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att09.TableBMinimumOf5And6Sum, 14, 2);
            line += new string('0', 96);
            line += new string(' ', 8);
            writer.WriteLine(line);

            index = 0;
            foreach (ClassesXsi.Att09.RowCData row in att09.TableC) {
                index++;
                line = key;
                line += "008002  C";
                line += FixedLengthInt(index, 6);
                line += "000000000";
                line += FixedLengthString(row.NameSurname, 23);
                line += FixedLengthString(row.TaxNo, 8);
                line += Enum(row.ReliefType, 1);
                line += Date(row.EmploymentDate);
                line += CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.FortyFivePerSalary, 14, 2);
                line += new string('0', 128);
                line += new string(' ', 8);
                writer.WriteLine(line);
            }

            // The C total uses the A total's layout, with two sums and the wider zero padding of C
            // rows.
            line = key;
            line += "008002  C";
            line += "999999";
            line += "000000000";
            line += new string(' ', 23);
            line += new string('0', 8);
            line += " ";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(att09.TableCSalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att09.TableCFortyFivePerSalarySum, 14, 2);
            line += new string('0', 128);
            line += new string(' ', 8);
            writer.WriteLine(line);
        }
    }
}
