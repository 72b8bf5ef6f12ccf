/*
 * Writes attachment 08 as fixed-width ASCII lines with the code "008". After a header, it writes
 * three tables in order, A, B and C, marked "  A", "  B" and "  C". Each table gets one line per
 * item, in collection order and numbered from 1. A table with at least one item then gets a total
 * line numbered 999999. All lines start with the same key prefix and come out in call order.
 */
namespace Quataza.Serialization.Ddpo.V007
{
    using Quataza.Classes.Ddpo.V007;
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;

    using System;

    class DdpoAtt08AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root r = (Root)root;
            var edp = r.GetEdpTaxPayer().Item;
            // The prefix is built from the taxpayer item, the zone number at width 1 and the
            // period end date, and it begins every line below.
            var keyStart = r.GetEdpTaxPayer().Item + FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);


            var s = "";
            s = keyStart;
            s += "008";//šifra obrazca
            s += "001";//zap
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            // The header carries the form version at width 5 and the period dates, then two spaces
            // and 185 spaces.
            s += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            s += Date(r.Envelope.Body.DOD_DDPO.PeriodStart);
            s += Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            s += "  ";

            s += FixedLengthString(" ", 185);
            writer.WriteLine(s);

            // i numbers the rows of the current table, so the first item gets 1.
            int i = 0;
            foreach (var item in r.Envelope.Body.DOD_DDPO.Att08.TableA)
            {
                i++;
                s = keyStart;
                s += "008"; s += "002"; s += "  A";//zapisi A
                // The row counter takes the 6-character field that total lines fill with 999999.
                s += FixedLengthInt(i, 6);//6
                s += "000"; s += "000"; s += "000";
                s += FixedLengthString(item.NameSurname, 23);//23
                s += FixedLengthString(item.TaxNo, 8);
                // The relief type goes in a 1-character field, and the employment date follows it.
                s += Enum(item.ReliefType, 1);
                s += Date(item.EmploymentDate);//8
                s += CobolHelper.DecToDecNOverpunch(item.Salary, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(item.FifthyPerSalary, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(item.SeventyPerSalary, 14, 2);

                // Each table balances an extra amount column with 16 fewer zeros: A has 3 amounts
                // and 112 zeros, B has 4 and 96, and C has 2 and 128. Keep these pairs together
                // when changing columns.
                s += new string('0', 112);

                s += FixedLengthString(" ", 8);

                writer.WriteLine(s);
            }

            // The total line is written only when the table has items, so an empty table writes
            // nothing at all.
            if (r.Envelope.Body.DOD_DDPO.Att08.TableA.Count > 0)
            {
                s = keyStart;
                s += "008"; s += "002"; s += "  A";//zapisi A
                // 999999 takes the row number's place, so the total sorts after any row numbered
                // up to 999998.
                s += "999999"; s += "000"; s += "000"; s += "000";
                // A fixed label padded with spaces to the 23-character name width.
                s += "Skupaj tabela A        ";//23

                // Zeros, a space and zeros fill the tax number, relief type and date positions, at
                // widths 8, 1 and 8.
                s += "00000000";//8
                s += " ";
                s += "00000000";//8
                s += CobolHelper.DecToDecNOverpunch(r.Envelope.Body.DOD_DDPO.Att08.TableASalarySum, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(r.Envelope.Body.DOD_DDPO.Att08.TableAFifthyPerSalarySum, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(r.Envelope.Body.DOD_DDPO.Att08.TableASeventyPerSalarySum, 14, 2);
                s += new string('0', 112);

                s += FixedLengthString(" ", 8);

                writer.WriteLine(s);
            }

            // The counter is reset so table B's rows also start at 1.
            i = 0;
            foreach (var item in r.Envelope.Body.DOD_DDPO.Att08.TableB)
            {
                i++;
                s = keyStart;
                s += "008"; s += "002"; s += "  B";//zapisi

                s += FixedLengthInt(i, 6);
                s += "000"; s += "000"; s += "000";
                s += FixedLengthString(item.NameSurname, 23);//23
                s += FixedLengthString(item.TaxNo, 8);
                // Table B has no relief type or date, so a space and eight zeros hold those
                // positions.
                s += " ";
                s += "00000000";
                // NumberOfMonths is encoded as an amount with 2 decimals, like the salary fields.
                s += CobolHelper.DecToDecNOverpunch(item.NumberOfMonths, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(item.Salary, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(item.MaxRelief, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(item.MinimumOf5And6, 14, 2);

                s += new string('0', 96);

                s += FixedLengthString(" ", 8);


                writer.WriteLine(s);
            }

            // The B total fills the first three amount columns with zeros and carries only the
            // MinimumOf5And6 sum in the fourth.
            if (r.Envelope.Body.DOD_DDPO.Att08.TableB.Count > 0)
            {
                s = keyStart;
                s += "008"; s += "002"; s += "  B";//zapisi B
                s += "999999"; s += "000"; s += "000"; s += "000";
                s += "Skupaj tabela B        ";//23

                s += "00000000";//8
                s += " ";
                s += "00000000";//8
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(r.Envelope.Body.DOD_DDPO.Att08.TableBMinimumOf5And6Sum, 14, 2);

                s += new string('0', 96);

                s += FixedLengthString(" ", 8);
                writer.WriteLine(s);
            }



            // The counter is reset again so table C numbers its rows from 1.
            i = 0;
            foreach (var item in r.Envelope.Body.DOD_DDPO.Att08.TableC)
            {
                i++;
                s = keyStart;
                s += "008"; s += "002"; s += "  C";//zapisi

                s += FixedLengthInt(i, 6);
                s += "000"; s += "000"; s += "000";
                s += FixedLengthString(item.NameSurname, 23);//23
                s += FixedLengthString(item.TaxNo, 8);
                s += Enum(item.ReliefType, 1);
                s += Date(item.EmploymentDate);//8
                s += CobolHelper.DecToDecNOverpunch(item.Salary, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(item.FortyFivePerSalary, 14, 2);

                // Table C has two amounts, so 128 zeros fill the space left after them.
                s += new string('0', 128);

                s += FixedLengthString(" ", 8);

                writer.WriteLine(s);
            }

            // The C total carries the salary sum and the 45-percent sum, and is written only if
            // TableC has items.
            if (r.Envelope.Body.DOD_DDPO.Att08.TableC.Count > 0)
            {
                s = keyStart;
                s += "008"; s += "002"; s += "  C";//zapisi
                s += "999999"; s += "000"; s += "000"; s += "000";
                s += "Skupaj tabela C        ";//23

                s += "00000000";//8
                s += " ";
                s += "00000000";//8
                s += CobolHelper.DecToDecNOverpunch(r.Envelope.Body.DOD_DDPO.Att08.TableCSalarySum, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(r.Envelope.Body.DOD_DDPO.Att08.TableCFortyFivePerSalarySum, 14, 2);

                s += new string('0', 128);

                s += FixedLengthString(" ", 8);

                writer.WriteLine(s);
            }
        }
    }
}
