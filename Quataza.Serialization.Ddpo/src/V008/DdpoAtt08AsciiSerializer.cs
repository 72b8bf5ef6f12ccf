/*
 * Writes the Att08 attachment of a DOD_DDPO form as fixed-width text lines: a header, then the
 * rows of tables A, B and C in that order. Each table's rows are numbered from 1 in a 6-character
 * field. A table with rows is closed by a total line that has sequence 999999 and a fixed label in
 * the name column. Every line starts with the same key, followed by 008 and a record code.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;
using System;

namespace Quataza.Serialization.Ddpo.V008
{
    /// <summary>
    /// FixedLengthString, FixedLengthInt, Date and Enum are called unqualified, so they come from
    /// the AsciSerializer base class.
    /// </summary>
    internal class DdpoAtt08AsciiSerializer : AsciSerializer
    {

        /// <summary>
        /// Expects a Root; any other IRoot fails at the cast. TableA, TableB and TableC are
        /// iterated and counted directly, so each must be present, even if it is empty.
        /// </summary>
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            Root r = (Root)root;
            Att08 t = r.Envelope.Body.DOD_DDPO.Att08;

            string taxPayerNo = r.GetEdpTaxPayer().Item;

            // The key is the taxpayer Item, the economic zone number fitted to width 1 and the
            // period end date. It is repeated at the start of every line, so all lines of one
            // return share it.
            string key = r.GetEdpTaxPayer().Item + FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            string line;

            // Header line: code 001 and six 000 fields, then the form's CobolVersion fitted to 5
            // characters, the period dates, a two-space reserve and space fill.
            line = key;
            line = line + "008";
            line = line + "001";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";

            line = line + FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            line = line + Date(r.Envelope.Body.DOD_DDPO.PeriodStart);
            line = line + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd); // Datum poročevalskega obdobja - do = 31.12.obdobje
            line = line + "  "; // Rezerva
            line = line + FixedLengthString(" ", 185);

            //razno 1
            writer.WriteLine(line);

            //Tabela A
            int rowSequence = 0;
            // rowSequence counts from 1 within this table; for example, the third row of table A
            // gets 3 formatted to width 6.
            foreach (Att08.RowAData row in r.Envelope.Body.DOD_DDPO.Att08.TableA)
            {
                rowSequence++;
                line = key;
                line = line + "008";
                line = line + "002";
                line = line + "  A";
                line = line + FixedLengthInt(rowSequence, 6); //Zaporedna številka vrstice
                line = line + "000";
                line = line + "000";
                line = line + "000";
                // The name is fitted to 23 characters and the tax number to 8. The total line
                // fills these positions with a 23-character label and eight zeros.
                line = line + FixedLengthString(row.NameSurname, 23);
                line = line + FixedLengthString(row.TaxNo, 8);
                line = line + Enum(row.ReliefType, 1);
                line = line + Date(row.EmploymentDate);
                line = line + CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(row.FifthyPerSalary, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(row.SeventyPerSalary, 14, 2);
                // Zero fill follows the three amounts. Table B has four amounts and 96 zeros, and
                // table C has two amounts and 128 zeros, so the fill changes by 16 for each amount
                // field.
                line = line + new string('0', 112);
                line = line + FixedLengthString(" ", 8);
                writer.WriteLine(line);
            }

            // The total line is written only when the table has rows, so an empty table A produces
            // no A lines at all.
            if(r.Envelope.Body.DOD_DDPO.Att08.TableA.Count > 0)
            {
                //Tabela A
                line = key;
                line = line + "008";
                line = line + "002";
                line = line + "  A";
                // 999999 takes the 6-character sequence position that the rows fill with their
                // running number.
                line = line + "999999"; //Zaporedna številka vrstice
                line = line + "000";
                line = line + "000";
                line = line + "000";
                // The label is padded with spaces to the 23-character name width. The next three
                // literals take the tax number, relief type and employment date positions of a
                // row.
                line = line + "Skupaj tabela A        ";
                line = line + "00000000";
                line = line + " ";
                line = line + "00000000";
                // Totals come from Att08's sum properties; they are not added up from the rows
                // here.
                line = line + CobolHelper.DecToDecNOverpunch(t.TableASalarySum, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(t.TableAFifthyPerSalarySum, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(t.TableASeventyPerSalarySum, 14, 2);
                line = line + new string('0', 112);
                line = line + FixedLengthString(" ", 8);
                writer.WriteLine(line);
            }


            //Tabela B
            rowSequence = 0;
            // rowSequence is reset before this loop, so table B rows count from 1 again instead of
            // continuing after table A.
            foreach (Att08.RowBData row in r.Envelope.Body.DOD_DDPO.Att08.TableB)
            {
                rowSequence++;
                line = key;
                line = line + "008";
                line = line + "002";
                line = line + "  B";
                line = line + FixedLengthInt(rowSequence, 6); //Zaporedna številka vrstice
                line = line + "000";
                line = line + "000";
                line = line + "000";
                line = line + FixedLengthString(row.NameSurname, 23);
                line = line + FixedLengthString(row.TaxNo, 8);
                // Table B rows have no relief type or employment date. A space and eight zeros
                // take those positions, so the amount columns start where they do in tables A and
                // C.
                line = line + " ";
                line = line + "00000000";
                line = line + CobolHelper.DecToDecNOverpunch(row.NumberOfMonths, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(row.MaxRelief, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(row.MinimumOf5And6, 14, 2);
                line = line + new string('0', 96);
                line = line + FixedLengthString(" ", 8);
                writer.WriteLine(line);
            }

            if (r.Envelope.Body.DOD_DDPO.Att08.TableB.Count > 0)
            {
                //Tabela B
                line = key;
                line = line + "008";
                line = line + "002";
                line = line + "  B";
                line = line + "999999"; //Zaporedna številka vrstice
                line = line + "000";
                line = line + "000";
                line = line + "000";
                line = line + "Skupaj tabela B        ";
                line = line + "00000000";
                line = line + " ";
                line = line + "00000000";
                // Only the fourth amount carries a total; the first three amount positions are
                // written as zero.
                line = line + CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(t.TableBMinimumOf5And6Sum, 14, 2);
                line = line + new string('0', 96);
                line = line + FixedLengthString(" ", 8);
                writer.WriteLine(line);
            }   


            //Tabela C
            rowSequence = 0;
            // Numbering restarts at 1 for table C.
            foreach (Att08.RowCData row in r.Envelope.Body.DOD_DDPO.Att08.TableC)
            {
                rowSequence++;
                line = key;
                line = line + "008";
                line = line + "002";
                line = line + "  C";
                line = line + FixedLengthInt(rowSequence, 6); //Zaporedna številka vrstice
                line = line + "000";
                line = line + "000";
                line = line + "000";
                line = line + FixedLengthString(row.NameSurname, 23);
                line = line + FixedLengthString(row.TaxNo, 8);
                line = line + Enum(row.ReliefType, 1);
                line = line + Date(row.EmploymentDate);
                line = line + CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2);
                // Table C rows carry two amounts, Salary and FortyFivePerSalary, where table A
                // rows carry three.
                line = line + CobolHelper.DecToDecNOverpunch(row.FortyFivePerSalary, 14, 2);
                line = line + new string('0', 128);
                line = line + FixedLengthString(" ", 8);
                writer.WriteLine(line);
            }


            // As for tables A and B, the total line appears only when table C has at least one
            // row.
            if (r.Envelope.Body.DOD_DDPO.Att08.TableC.Count > 0)
            {
                //Tabela C
                line = key;
                line = line + "008";
                line = line + "002";
                line = line + "  C";
                line = line + "999999"; //Zaporedna številka vrstice
                line = line + "000";
                line = line + "000";
                line = line + "000";
                line = line + "Skupaj tabela C        ";
                line = line + "00000000";
                line = line + " ";
                line = line + "00000000";
                line = line + CobolHelper.DecToDecNOverpunch(t.TableCSalarySum, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(t.TableCFortyFivePerSalarySum, 14, 2);
                line = line + new string('0', 128);
                line = line + FixedLengthString(" ", 8);
                writer.WriteLine(line);
            }

        }



    }


}
