/*
 * Writes the Att08 part of a DDPO return as fixed-width text records that share one key of
 * taxpayer item, economic zone number and period end date. After a header record, the rows of
 * TableA, TableB and TableC are written in that order. Each row is numbered by a counter that
 * restarts at 1 for every table. A table with at least one row is followed by a total record whose
 * row number is 999999 and whose amounts come from the Att08 sums; an empty table writes neither
 * rows nor total.
 */
using System;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V009
{
    class  DdpoAtt08AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root ddpo = (Root)root;
            Att08 ddpoAtt08 = ddpo.Envelope.Body.DOD_DDPO.Att08;
            var edp = ddpo.GetEdpTaxPayer().Item;
            // The key prefixes every record below, so all of them share the taxpayer item, the
            // zone number as one character, and the period end date.
            string partKey = ddpo.GetEdpTaxPayer().Item + Serialization.Common.AsciSerializer.FixedLengthInt(ddpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Serialization.Common.AsciSerializer.Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);
            //1.vrstica datoteke
            string line = "";
            line = partKey;
            line += "008";   //koda obračuna
            line += "001";   //zaporedna številka
            line += "000";   //stolpec
            line += "000";   //vrstica
            line += "000";   //filler
            line += "000";   //filler
            line += "000";   //filler
            line += "000";   //filler
            line += Serialization.Common.AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(ddpo).CobolVersion, 5);
            line += Serialization.Common.AsciSerializer.Date(ddpo.Envelope.Body.DOD_DDPO.PeriodStart); //datum od
            line += Serialization.Common.AsciSerializer.Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd); //datum do
            line += "  "; //filler
            // Unlike the data records, the header pads with spaces rather than zeros after the
            // dates.
            line += Serialization.Common.AsciSerializer.FixedLengthString(" ", 185);
            writer.WriteLine(line);

            // Running row number for the current table; it is incremented before use, so the first
            // row of each table is 1 and a table of three rows uses 1, 2 and 3.
            int zaporednastevilka = 0;
            foreach (var row in ddpo.Envelope.Body.DOD_DDPO.Att08.TableA)
            {
                zaporednastevilka++;
                line = partKey;
                line += "008"; //koda obračuna
                line += "002"; //zaporedna številka
                line += "  A"; //stolpec
                line += Serialization.Common.AsciSerializer.FixedLengthInt(zaporednastevilka, 6);
                line += "000"; //filler
                line += "000"; //filler
                line += "000"; //filler
                line += Serialization.Common.AsciSerializer.FixedLengthString(row.NameSurname, 23);
                line += Serialization.Common.AsciSerializer.FixedLengthString(row.TaxNo, 8);
                // A and C rows write the relief type in one position and then the employment date;
                // B rows put a space and zeros in those positions.
                line += Enum(row.ReliefType, 1);
                line += Serialization.Common.AsciSerializer.Date(row.EmploymentDate);
                line += CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2); //Plača
                line += CobolHelper.DecToDecNOverpunch(row.FifthyPerSalary, 14, 2); //Plača popravljena
                line += CobolHelper.DecToDecNOverpunch(row.SeventyPerSalary, 14, 2); //Dohodek

                // Padding after the amounts differs per table: A writes three amounts and 112
                // zeros, B four and 96, C two and 128. Each extra amount therefore costs 16 zeros,
                // and the rows stay the same length if each amount takes 16 characters.
                line += new string('0', 112);
                line += Serialization.Common.AsciSerializer.FixedLengthString(" ", 8);
                writer.WriteLine(line);
            }
            // The total record follows only when the table has rows, and it is written after the
            // loop so it comes last within the table.
            if (ddpo.Envelope.Body.DOD_DDPO.Att08.TableA.Count > 0)
            {
                line = partKey;
                line += "008"; //koda obračuna
                line += "002"; //zaporedna številka
                line += "  A"; //stolpec
                // 999999 fills the six-character row number slot and marks this record as the
                // table total.
                line += "999999";
                line += "000"; //filler
                line += "000"; //filler
                line += "000"; //filler
                // The label is padded by hand to 23 characters, the width used for NameSurname;
                // the zeros and space that follow fill the tax number, relief type and date
                // positions of a data row.
                line += "Skupaj tabela A        ";
                line += "00000000";
                line += " ";
                line += "00000000";
                line += CobolHelper.DecToDecNOverpunch(ddpoAtt08.TableASalarySum, 14, 2); //Plača
                line += CobolHelper.DecToDecNOverpunch(ddpoAtt08.TableAFifthyPerSalarySum, 14, 2); //Plača popravljena
                line += CobolHelper.DecToDecNOverpunch(ddpoAtt08.TableASeventyPerSalarySum, 14, 2); //Dohodek
                line += new string('0', 112);
                line += Serialization.Common.AsciSerializer.FixedLengthString(" ", 8);
                writer.WriteLine(line);
            }
            // The counter restarts so TableB rows are numbered from 1 again.
            zaporednastevilka = 0;
            foreach (var row in ddpo.Envelope.Body.DOD_DDPO.Att08.TableB)
            {
                zaporednastevilka++;
                line = partKey;
                line += "008"; //koda obračuna
                line += "002"; //zaporedna številka
                line += "  B"; //stolpec
                line += Serialization.Common.AsciSerializer.FixedLengthInt(zaporednastevilka, 6);
                line += "000"; //filler
                line += "000"; //filler
                line += "000"; //filler
                line += Serialization.Common.AsciSerializer.FixedLengthString(row.NameSurname, 23);
                line += Serialization.Common.AsciSerializer.FixedLengthString(row.TaxNo, 8);
                line += " ";
                line += "00000000"; //Datum zaposlitve
                // TableB rows have four amount slots: NumberOfMonths, Salary, MaxRelief and
                // MinimumOf5And6.
                line += CobolHelper.DecToDecNOverpunch(row.NumberOfMonths, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2); //Plača
                line += CobolHelper.DecToDecNOverpunch(row.MaxRelief, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.MinimumOf5And6, 14, 2);

                line += new string('0', 96);
                line += Serialization.Common.AsciSerializer.FixedLengthString(" ", 8);
                writer.WriteLine(line);
            }
            if (ddpo.Envelope.Body.DOD_DDPO.Att08.TableB.Count > 0)
            {
                line = partKey;
                line += "008"; //koda obračuna
                line += "002"; //zaporedna številka
                line += "  B"; //stolpec
                line += "999999";
                line += "000"; //filler
                line += "000"; //filler
                line += "000"; //filler
                line += "Skupaj tabela B        ";
                line += "00000000";
                line += " ";
                line += "00000000";
                // The TableB total leaves its first three amount slots at zero and fills only the
                // fourth, from TableBMinimumOf5And6Sum.
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(ddpoAtt08.TableBMinimumOf5And6Sum, 14, 2);
                line += new string('0', 96);
                line += Serialization.Common.AsciSerializer.FixedLengthString(" ", 8);
                writer.WriteLine(line);
            }
            zaporednastevilka = 0;
            foreach (var row in ddpo.Envelope.Body.DOD_DDPO.Att08.TableC)
            {
                zaporednastevilka++;
                line = partKey;
                line += "008"; //koda obračuna
                line += "002"; //zaporedna številka
                line += "  C"; //stolpec
                line += Serialization.Common.AsciSerializer.FixedLengthInt(zaporednastevilka, 6);
                line += "000"; //filler
                line += "000"; //filler
                line += "000"; //filler
                line += Serialization.Common.AsciSerializer.FixedLengthString(row.NameSurname, 23);
                line += Serialization.Common.AsciSerializer.FixedLengthString(row.TaxNo, 8);
                line += Enum(row.ReliefType, 1);
                line += Serialization.Common.AsciSerializer.Date(row.EmploymentDate);
                line += CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2); //Plača
                line += CobolHelper.DecToDecNOverpunch(row.FortyFivePerSalary, 14, 2); //Plača popravljena
                line += new string('0', 128);
                line += Serialization.Common.AsciSerializer.FixedLengthString(" ", 8);
                writer.WriteLine(line);
            }
            if (ddpo.Envelope.Body.DOD_DDPO.Att08.TableC.Count > 0)
            {
                line = partKey;
                line += "008"; //koda obračuna
                line += "002"; //zaporedna številka
                line += "  C"; //stolpec
                line += "999999";
                line += "000"; //filler
                line += "000"; //filler
                line += "000"; //filler
                line += "Skupaj tabela C        ";
                line += "00000000";
                line += " ";
                line += "00000000";
                // The TableC total carries the salary sum and the FortyFivePerSalary sum in the
                // same two slots its data rows use.
                line += CobolHelper.DecToDecNOverpunch(ddpoAtt08.TableCSalarySum, 14, 2); //Plača
                line += CobolHelper.DecToDecNOverpunch(ddpoAtt08.TableCFortyFivePerSalarySum, 14, 2); //Plača popravljena
                line += new string('0', 128);
                line += Serialization.Common.AsciSerializer.FixedLengthString(" ", 8);
                writer.WriteLine(line);
            }
        }
    }
}
