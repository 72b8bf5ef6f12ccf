/*
 * Writes another attachment of the return as fixed-width text lines. It starts with a header whose
 * flag is DA or NE, taken from StatementAtt9. Then come three employee tables, A, B and C, one
 * after the other. Each table gets one record per row, numbered from 1 by a counter that restarts
 * at 0 for every table, and then a total record numbered 999999. All lines begin with the same key
 * as the other attachments: the taxpayer identifier, the four-character year of PeriodEnd and
 * "01". An empty table still produces its total record.
 */
using System;
using Quataza.Classes.Ddd.V009;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V009
{
    class DddAtt09AsciiSerializer : AsciSerializer
    {

        /// <summary>
        /// The cast fails for any other root type. Att09 and its three tables must be non-null,
        /// since the foreach loops enumerate them directly.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Classes.Ddd.V009.Root _root = (Classes.Ddd.V009.Root)root;
            Classes.Ddd.V009.DDD_DDD body = _root.Envelope.Body.DDD_DDD;


            Classes.Ddd.V009.Att09 att09 = body.Att09;

            // Reading PeriodEnd.Value requires PeriodEnd to be set, or nothing is written at all.
            string key = _root.GetEdpTaxPayer().Item + FixedLengthString(body.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string line = "";
            line = key;
            line += "008";//vrsta aplik
            line += "001";//zapis
            line += "000";//položaj
            line += "000";//zapis
            line += "000";
            line += "000";
            line += "000";
            line += "000";

            line += FixedLengthString(FormsLoader.GetFormDescription(_root).CobolVersion, 5);

            line += Date(body.PeriodStart);
            line += Date(body.PeriodEnd);
            // The two-character flag takes the place of the blank pair used in the other headers.
            // It is followed by 185 spaces of fill.
            if (att09.StatementAtt9)
            {
                line += "DA";//tabela A; =true
            }
            else
            {
                line += "NE";//tabela A; =false
            }

            line += FixedLengthString(" ", 185);//fill
            writer.WriteLine(line);
            //datatype VrstaB A "A"
            int rowNumber = 0;
            rowNumber = 0;
            // Rows are written in the enumeration order of TableA. With three rows, rowNumber becomes 1,
            // 2 and 3, and the total record follows with 999999.
            foreach (Att09.RowAData item in att09.TableA)
            {
                rowNumber++;
                line = key;
                line += "008";
                line += "002";//vrsta zapisa
                line += "  A";//vrstaB
                // FixedLengthInt formats the counter into six characters, the same width as the
                // "999999" used by the total record.
                line += FixedLengthInt(rowNumber, 6);//redni broj
                line += "000000000";//šifra poreznog obveznika
                line += FixedLengthString(item.NameSurname, 23);// M.PREZ!;
                line += FixedLengthString(item.TaxNo, 8);//"E.OIB";
                // The relief type is written as one character through Enum. The total records put
                // a single space in this slot.
                line += Enum(item.ReliefType, 1);// "V.DIO RAZ";
                line += Date(item.EmploymentDate);//"E.POC.150";
                // Each row carries three amounts: Salary, FifthyPerSalary and SeventyPerSalary.
                line += CobolHelper.DecToDecNOverpunch(item.Salary, 14, 2);//"E.SAL.150";  //unsigned-decimal  9(12)v99
                line += CobolHelper.DecToDecNOverpunch(item.FifthyPerSalary, 14, 2);// "E.50SAL.200"; //unsigned-decimal  9(12)v99
                line += CobolHelper.DecToDecNOverpunch(item.SeventyPerSalary, 14, 2);// "E.75SAL.20
                // The zero fill shrinks by 16 for each extra amount (112 here, 96 in table B with
                // four amounts, 128 in table C with two). This keeps the three row kinds in step,
                // with eight spaces closing every row.
                line += new string('0', 112);//fill
                line += new string(' ', 8);//fill
                writer.WriteLine(line);
            }

            // The total record blanks the name, writes zeros for the tax number and date slots,
            // and carries the sums held by Att09 instead of adding the rows up here.
            line = key;
            line += "008";
            line += "002";//vrsta zapisa
            line += "  A";//vrstaB
            line += "999999";//redni broj
            line += "000000000";//šifra poreznog obveznika
            line += new string(' ', 23);// M.PREZ!;
            line += new string('0', 8);// "E.OIB";
            line += " ";// "V.DIO RAZ";
            line += "00000000";

            // These precomputed sums belong to Att09 and are not checked against the rows just
            // written.
            line += CobolHelper.DecToDecNOverpunch(att09.TableASalarySum, 14, 2);//"E.SAL.150";  //unsigned-decimal  9(12)v99
            line += CobolHelper.DecToDecNOverpunch(att09.TableAFifthyPerSalarySum, 14, 2);// "E.50SAL.200"; //unsigned-decimal  9(12)v99
            line += CobolHelper.DecToDecNOverpunch(att09.TableASeventyPerSalarySum, 14, 2);// "E.75SAL.2

            line += new string('0', 112);//fill
            line += new string(' ', 8);//fill
            writer.WriteLine(line);

            //datatype VrstaB A "B"
            rowNumber = 0;
            // Table B rows have no relief type or date: a space and eight zeros are written in
            // those slots.
            foreach (Att09.RowBData item in att09.TableB)
            {
                rowNumber++;
                line = key;
                line += "008";
                line += "002";//vrsta zapisa
                line += "  B";//vrstaB
                line += FixedLengthInt(rowNumber, 6);
                line += "000000000";
                line += FixedLengthString(item.NameSurname, 23);// M.PREZ!;
                line += FixedLengthString(item.TaxNo, 8);//"E.OIB";
                line += " ";// "V.DIO RAZ";
                line += "00000000";
                // The month count is converted to decimal and encoded like a money amount, with 14
                // and 2.
                line += CobolHelper.DecToDecNOverpunch(Convert.ToDecimal(item.NumberOfMonths), 14, 2);//"E.BR.MJ.230"; //unsigned-int   9(3)
                line += CobolHelper.DecToDecNOverpunch(item.Salary, 14, 2);//"E.IZM.PL.250";  //unsigned-decimal  9(12)v99
                line += CobolHelper.DecToDecNOverpunch(item.MaxRelief, 14, 2);// "E.MAX.BL.270"; //unsigned-decimal  9(12)v99
                line += CobolHelper.DecToDecNOverpunch(item.MinimumOf5And6, 14, 2);// "E.MIN.BL.270
                line += new string('0', 96);//fill
                line += new string(' ', 8);//fill
                writer.WriteLine(line);
            }

            // Only MinimumOf5And6Sum is carried in the table B total. The other three amount slots
            // are written as zero.
            line = key;
            line += "008";
            line += "002";//vrsta zapisa
            line += "  B";//vrstaB
            line += "999999";
            line += "000000000";
            line += new string(' ', 23);// M.PREZ!;
            line += new string('0', 8);// "E.OIB";
            line += " ";// "V.DIO RAZ";
            line += "00000000";

            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);//"E.BR.MJ.230"; //unsigned-int   9(3)
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);//"E.IZM.PL.250";  //unsigned-decimal  9(12)v99
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);// "E.MAX.BL.270"; //unsigned-decimal  9(12)v99
            line += CobolHelper.DecToDecNOverpunch(att09.TableBMinimumOf5And6Sum, 14, 2);// "E.MIN.BL.270

            line += new string('0', 96);//fill
            line += new string(' ', 8);//fill
            writer.WriteLine(line);

            //datatype VrstaB A "C"
            rowNumber = 0;
            // Table C rows use the same layout as table A but carry only two amounts, Salary and
            // FortyFivePerSalary.
            foreach (Att09.RowCData item in att09.TableC)
            {
                rowNumber++;

                line = key;
                line += "008";
                line += "002";//vrsta zapisa
                line += "  C";//vrstaB
                line += FixedLengthInt(rowNumber, 6);
                line += "000000000";
                line += FixedLengthString(item.NameSurname, 23);// M.PREZ!;
                line += FixedLengthString(item.TaxNo, 8);//"E.OIB";
                line += Enum(item.ReliefType, 1);// "V.DIO RAZ";
                line += Date(item.EmploymentDate);//"E.POC.150";
                line += CobolHelper.DecToDecNOverpunch(item.Salary, 14, 2);//"E.SAL.150";  //unsigned-decimal  9(12)v99
                line += CobolHelper.DecToDecNOverpunch(item.FortyFivePerSalary, 14, 2);
                line += new string('0', 128);//fill
                line += new string(' ', 8);//fill
                writer.WriteLine(line);
            }

            // The table C total carries TableCSalarySum and TableCFortyFivePerSalarySum in the
            // same two amount slots the rows use.
            line = key;
            line += "008";
            line += "002";//vrsta zapisa
            line += "  C";//vrstaB
            line += "999999";
            line += "000000000";
            line += new string(' ', 23);// M.PREZ!;
            line += new string('0', 8);// "E.OIB";
            line += " ";// "V.DIO RAZ";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(att09.TableCSalarySum, 14, 2);//"E.SAL.150";  //unsigned-decimal  9(12)v99
            line += CobolHelper.DecToDecNOverpunch(att09.TableCFortyFivePerSalarySum, 14, 2);
            line += new string('0', 128);//fill
            line += new string(' ', 8);//fill
            writer.WriteLine(line);
        }
    }
}
