/*
 * Writes another attachment as fixed-width lines: a header carrying a statement flag, then three
 * employee tables A, B and C in that order. Each table is a run of numbered rows followed by one
 * totals row numbered 999999. The totals come from sums held on Att09 and are not added up from
 * the rows. All records begin with the same taxpayer-and-year key. An empty table still produces
 * its totals row.
 */
using System;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.Common.Helpers;
using Quataza.Common;


namespace Quataza.Serialization.Ddd.V008
{
    class DddAtt09AsciiSerializer : AsciSerializer
    {

        #region ISerializer Members

        /// <summary>
        /// Casts root to Root without a check and reads PeriodEnd.Value, so a missing end date
        /// throws before any line is written.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root typedRoot = (Root)root;
            var dddDdd = typedRoot.Envelope.Body.DDD_DDD;
            Att09 att09 = dddDdd.Att09;
            var edp = typedRoot.GetEdpTaxPayer().Item;

            string start = typedRoot.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string line = "";
            //Header
            line = start;
            line += "008"; //FIELD 05 Sifra razmjene podataka
            line += "001"; //FIELD 06 Redni broj zapisa
            line += "000"; //FIELD 07 Identifikator
            line += "000"; //FIELD 08 Oznaka zahtjeva
            line += "000"; //FIELD 09 Redni broj primitka
            line += "000"; //FIELD 09 Sifra oslobodjenja placanja
            line += "000"; //FIELD 11 Spol
            line += "000"; //FIELD 12 Oznaka za razdoblje specifikacije
            line += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);//FIELD 13 verzija forme, 2012
            line += AsciSerializer.Date(dddDdd.PeriodStart);//FIELD 14 Datum pocetka razdoblja specifikacije
            line += AsciSerializer.Date(dddDdd.PeriodEnd);//FIELD 15 Datum zavrsetka razdoblja specifikacije
            // Two-letter field: DA when StatementAtt9 is true, NE otherwise.
            if (att09.StatementAtt9)
            {
                line += "DA"; //FIELD 16 Izjava
            }
            else
            {
                line += "NE";
            }
            line += AsciSerializer.FixedLengthString(" ",185);
            writer.WriteLine(line);

            //Tabela A -------------------------------------------------------------

            int zap = 0;
            // zap numbers the rows within one table starting at 1, and is reset before tables B
            // and C so each table counts from 1 again.
            zap = 0;
            foreach (var row in att09.TableA)
            {
                zap++;

                line = start;
                // The literal packs exchange code 008, record number 002 and the table letter
                // right-aligned in three characters, occupying the same positions as those
                // separate header fields.
                line += "008002  A";
                // Row number fitted to 6 characters by FixedLengthInt; the totals row puts 999999
                // in this slot.
                line += AsciSerializer.FixedLengthInt(zap, 6);
                line += "000000000";

                line += AsciSerializer.FixedLengthString(row.NameSurname, 23);
                line += AsciSerializer.FixedLengthString(row.TaxNo, 8);
                // Relief type is written as a single character by the inherited Enum helper.
                line += Enum(row.ReliefType, 1);
                line += AsciSerializer.Date(row.EmploymentDate);
                line += CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.FifthyPerSalary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.SeventyPerSalary, 14, 2);
                // Zero filler and then 8 spaces close the row. Table A has three amounts and 112
                // zeros, table B four and 96, table C two and 128, which gives equal lengths when
                // each amount is 16 characters.
                line += new String('0', 112);
                line += new String(' ', 8);
                writer.WriteLine(line);
            }

            line = start;
            line += "008002  A";
            line += "999999";
            line += "000000000";

            // The totals row keeps the data-row layout with a blank name, a zero tax number, a
            // blank relief type and a zero date, so its amounts sit under the columns above.
            line += new String(' ', 23);
            line += new String('0', 8);
            line += " ";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(att09.TableASalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att09.TableAFifthyPerSalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att09.TableASeventyPerSalarySum, 14, 2);
            line += new String('0', 112);
            line += new String(' ', 8);
            writer.WriteLine(line);

            //Tabela B
            //--------------------------------------------------------------------
            zap = 0;
            foreach (var row in att09.TableB)
            {
                zap++;

                line = start;
                line += "008002  B";
                line += AsciSerializer.FixedLengthInt(zap, 6);
                line += "000000000";

                line += AsciSerializer.FixedLengthString(row.NameSurname, 23);
                line += AsciSerializer.FixedLengthString(row.TaxNo, 8);
                line += " ";
                line += "00000000";
                // NumberOfMonths is converted to decimal so it goes through the same 14,2 amount
                // format as the money columns.
                line += CobolHelper.DecToDecNOverpunch(Convert.ToDecimal( row.NumberOfMonths), 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.MaxRelief, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.MinimumOf5And6, 14, 2);
                line += new String('0', 96);
                line += new String(' ', 8);
                writer.WriteLine(line);
            }

            line = start;
            line += "008002  B";
            line += "999999"; //FIELD 09
            line += "000000000"; //FIELD 11 Spol

            line += new String(' ', 23);
            line += new String('0', 8);
            line += " ";
            line += "00000000";
            // Only the last column of table B is totalled. The first three amount positions of its
            // totals row are always zero.
            line += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att09.TableBMinimumOf5And6Sum, 14, 2);
            line += new String('0', 96);
            line += new String(' ', 8);
            writer.WriteLine(line);
            //-----------------------------------
            //Tabela C
            zap = 0;
            foreach (var row in att09.TableC)
            {
                zap++;

                line = start;
                line += "008002  C";
                line += AsciSerializer.FixedLengthInt(zap, 6);
                line += "000000000";

                line += AsciSerializer.FixedLengthString(row.NameSurname, 23);
                line += AsciSerializer.FixedLengthString(row.TaxNo, 8);
                // Table C shares table A's leading columns but has only two amounts, Salary and
                // FortyFivePerSalary, so its zero filler is longer.
                line += Enum(row.ReliefType, 1);
                line += AsciSerializer.Date(row.EmploymentDate);
                line += CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.FortyFivePerSalary, 14, 2);
                line += new String('0', 128);
                line += new String(' ', 8);
                writer.WriteLine(line);
            }
            line = start;
            line += "008002  C";
            line += "999999"; //FIELD 09
            line += "000000000"; //FIELD 11 Spol

            line += new String(' ', 23);
            line += new String('0', 8);
            line += " ";
            line += "00000000";
            // Table C totals: salary sum and 45-percent sum taken from Att09, then the same filler
            // as the data rows.
            line += CobolHelper.DecToDecNOverpunch(att09.TableCSalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att09.TableCFortyFivePerSalarySum, 14, 2);
            line += new String('0', 128);
            line += new String(' ', 8);
            writer.WriteLine(line);
        }

        #endregion

    }
}
