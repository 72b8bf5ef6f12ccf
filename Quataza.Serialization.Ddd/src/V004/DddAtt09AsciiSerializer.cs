/*
 * Writes the employee bonus annex as fixed-width text lines: one header line, then, for each of
 * tables A, B, C and D in turn, one line per employee followed by a total line. Every line starts
 * with the same prefix as the other annex: taxpayer identifier, year of the period end and "01".
 * Employee lines are numbered from 1 within each table, and each total line uses row number 999.
 * The tables differ in their amount columns: A and B have two, C three, and D four including a
 * month count. The zero fill at the end of each line shrinks as the number of amount columns
 * grows.
 */
using System;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V004;

namespace Quataza.Serialization.Ddd.V004
{
    /// <summary>
    /// Keeps no state; the field formatters come from its base class.
    /// </summary>
    internal class DddAtt09AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Casts root to Root, and ddd.PeriodEnd must have a value. Every table is enumerated, so
        /// none may be null. An empty table still produces its 999 total line.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root rootd = (Root)root;
            var ddd = rootd.Envelope.Body.DDD_DDD;
            Att09 att09 = ddd.Att09;
            var edp = rootd.GetEdpTaxPayer().Item;
            var prefix = edp + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string s = "";
            s = prefix;
            s += "008"; // F1           ?id       +9
            s += "001"; // Row number   ?n        +12
            s += "000"; // Groups       NumOfRelE +15
            s += "000"; // Grp1         KA_TR     +18
            s += "000"; // Grp2         V nad 65  +21
            s += "000"; // Grp3         V do 65   +24
            s += "000"; // Grp4         single    +27
            s += "000"; // Grp5         married   +30 
            s += FixedLengthString(FormsLoader.GetFormDescription(rootd).CobolVersion, 5); // Cobol Version +35
            s += Date(ddd.PeriodStart); // Prva predloga +43
            s += Date(ddd.PeriodEnd);
            s += "  ";
            // Space padding to the fixed header width.
            s += FixedLengthString(" ", 185);
            writer.WriteLine(s);

            // The counter is reset before each table, so every table numbers its rows from 1.
            // FixedLengthInt fits the counter into three characters.
            int i = 0;
            i = 0;
            foreach (Att09.RowAData data in att09.TableA)
            {
                i++;
                s = prefix;
                s += "008002"; // id       +9
                s += "  A";    // Table No +12
                s += FixedLengthInt(i, 3); // Row number   ?i        +15
                s += "000000000000"; // TaxPayer Person ID +27
                s += FixedLengthString(data.NameSurname, 23); // Ime +50
                s += FixedLengthString(data.TaxNo, 8); // typax +58
                // Tables A and C write the row's relief type as a one-character enum field; tables
                // B and D leave a blank in this position.
                s += Enum(data.ReliefType, 1); // Relief +59
                s += Date(data.EmploymentDate); // Zaposlen od +67
                s += CobolHelper.DecToDecNOverpunch(data.Salary, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(data.ThirtyPerSalary, 14, 2);
                s += new string('0', 128);
                s += new string(' ', 8);
                writer.WriteLine(s);
            }
            // The total line keeps the same column positions as the employee lines. Name is blank,
            // tax number and date are zeros, and the sums are read as stored on att09, not added
            // up in the loop above.
            s = prefix;
            s += "008002"; // id       +9
            s += "  A";    // Table No +12
            s += "999"; // Row number   ?i        +15
            s += "000000000000"; // TaxPayer Person ID +27
            s += new string(' ', 23); // Ime +50
            s += new string('0', 8); // typax +58
            s += " "; // typax +59
            s += "00000000"; // Zaposlen od +67
            s += CobolHelper.DecToDecNOverpunch(att09.TableASalarySum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att09.TableAThirtyPerSalarySum, 14, 2);
            s += new string('0', 128);
            s += new string(' ', 8);
            writer.WriteLine(s);
            
            i = 0;
            // Same layout as table A, but with a blank in place of the relief type.
            foreach (Att09.RowBData data in att09.TableB)
            {
                i++;
                s = prefix;
                s += "008002"; // id       +9
                s += "  B";    // Table No +12
                s += FixedLengthInt(i, 3); // Row number   ?i        +15
                s += "000000000000"; // TaxPayer Person ID +27
                s += FixedLengthString(data.NameSurname, 23); // Ime +50
                s += FixedLengthString(data.TaxNo, 8); // typax +58
                s += " "; // 59
                s += Date(data.EmploymentDate); // Zaposlen od +67
                s += CobolHelper.DecToDecNOverpunch(data.Salary, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(data.ThirtyPerSalary, 14, 2);
                s += new string('0', 128);
                s += new string(' ', 8);
                writer.WriteLine(s);
            }
            s = prefix;
            s += "008002"; // id       +9
            s += "  B";    // Table No +12
            s += "999"; // Row number   ?i        +15
            s += "000000000000"; // TaxPayer Person ID +27
            s += new string(' ', 23); // Ime +50
            s += new string('0', 8); // typax +58
            s += " "; // 59
            s += "00000000"; // Zaposlen od +67
            s += CobolHelper.DecToDecNOverpunch(att09.TableBSalarySum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att09.TableBThirtyPerSalarySum, 14, 2);
            s += new string('0', 128);
            s += new string(' ', 8);
            writer.WriteLine(s);

            i = 0;
            // Table C carries three amounts: the salary plus the two percentage columns. That
            // leaves a shorter zero fill.
            foreach (Att09.RowCData data in att09.TableC)
            {
                i++;
                s = prefix;
                s += "008002"; // id       +9
                s += "  C";    // Table No +12
                s += FixedLengthInt(i, 3); // Row number   ?i        +15
                s += "000000000000"; // TaxPayer Person ID +27
                s += FixedLengthString(data.NameSurname, 23); // Ime +50
                s += FixedLengthString(data.TaxNo, 8); // typax +58
                s += Enum(data.ReliefType, 1); // Relief +59
                s += Date(data.EmploymentDate); // Zaposlen od +67
                s += CobolHelper.DecToDecNOverpunch(data.Salary, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(data.FifthyPerSalary, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(data.SeventyPerSalary, 14, 2);
                s += new string('0', 112);
                s += new string(' ', 8);
                writer.WriteLine(s);
            }
            s = prefix;
            s += "008002"; // id       +9
            s += "  C";    // Table No +12
            s += "999"; // Row number   ?i        +15
            s += "000000000000"; // TaxPayer Person ID +27
            s += new string(' ', 23); // Ime +50
            s += new string('0', 8); // typax +58
            s += " "; // typax +59
            s += "00000000"; // Zaposlen od +67
            s += CobolHelper.DecToDecNOverpunch(att09.TableCSalarySum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att09.TableCFifthyPerSalarySum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att09.TableCSeventyPerSalarySum, 14, 2);
            s += new string('0', 112);
            s += new string(' ', 8);
            writer.WriteLine(s);
            
            i = 0;
            // Table D lines have no employment date, so eight zeros fill its place. The month
            // count is converted to decimal and written in the amount format; for example, 6
            // months goes out as 6 with two zero decimals.
            foreach (Att09.RowDData data in att09.TableD)
            {
                i++;
                s = prefix;
                s += "008002"; // id       +9
                s += "  D";    // Table No +12
                s += FixedLengthInt(i, 3); // Row number   ?i        +15
                s += "000000000000"; // TaxPayer Person ID +27
                s += FixedLengthString(data.NameSurname, 23); // Ime +50
                s += FixedLengthString(data.TaxNo, 8); // typax +58
                s += " "; // 59
                s += "00000000"; // Zaposlen od +67
                s += CobolHelper.DecToDecNOverpunch(Convert.ToDecimal(data.NumberOfMonths), 14, 2);
                s += CobolHelper.DecToDecNOverpunch(data.Salary, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(data.MaxRelief, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(data.MinimumOf5And6, 14, 2);
                s += new string('0', 96);
                s += new string(' ', 8);
                writer.WriteLine(s);
            }
            // Only the MinimumOf5And6 column is totalled for table D; the other three amount
            // columns are written as zero.
            s = prefix;
            s += "008002"; // id       +9
            s += "  D";    // Table No +12
            s += "999"; // Row number   ?i        +15
            s += "000000000000"; // TaxPayer Person ID +27
            s += new string(' ', 23); // Ime +50
            s += new string('0', 8); // typax +58
            s += " "; // typax +59
            s += "00000000"; // Zaposlen od +67
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att09.TableDMinimumOf5And6Sum, 14, 2);
            s += new string('0', 96);
            s += new string(' ', 8);
            writer.WriteLine(s);
        }
    }
}
