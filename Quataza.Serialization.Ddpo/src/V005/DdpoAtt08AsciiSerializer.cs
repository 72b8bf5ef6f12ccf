/*
 * Writes one DDPO attachment as fixed-width text lines: a header record, then the rows of tables
 * A, B and C, each table followed by a total record when it has rows. Every line starts with the
 * same key: the taxpayer item, the one-character economic zone number and the period end date,
 * then "008", then "001" for the header or "002" for table records. Each line goes to the writer
 * as soon as it is built, so the output order is header, A rows, A total, B rows, B total, C rows,
 * C total.
 */
using System.Xml.Serialization;
using System;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V005
{
    internal class DdpoAtt08AsciiSerializer : AsciSerializer
    {
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            // The cast throws InvalidCastException when root is not a V005 Root, so this
            // serializer accepts only that version's object model.
            Classes.Ddpo.V005.Root xmlObject = (Classes.Ddpo.V005.Root)root;

            Classes.Ddpo.V005.Att08 att08 = xmlObject.Envelope.Body.DOD_DDPO.Att08;
            string taxpayer = xmlObject.GetEdpTaxPayer().Item;

            // The prefix is built once, and each record starts by assigning it to line, so every
            // record begins with the same key.
            string keyStart = taxpayer + Serialization.Common.AsciSerializer.FixedLengthInt(xmlObject.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Serialization.Common.AsciSerializer.Date(xmlObject.Envelope.Body.DOD_DDPO.PeriodEnd);
            string line = "";

            line = keyStart;
            // In the header, the six "000" groups fill the same 18 characters that table records
            // use for the table letter, the row number and three "000" groups, so later columns
            // line up in both kinds of record.
            line += "008";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // CobolVersion is fitted to five characters, and the header then carries both period
            // dates; the two spaces and 185 blanks after them only pad the record.
            line += Serialization.Common.AsciSerializer.FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(xmlObject).CobolVersion, 5);
            line += Serialization.Common.AsciSerializer.Date(xmlObject.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Serialization.Common.AsciSerializer.Date(xmlObject.Envelope.Body.DOD_DDPO.PeriodEnd);
            line += "  ";
            line += Serialization.Common.AsciSerializer.FixedLengthString(" ", 185);
            writer.WriteLine(line);

            // i is reset to 0 before each table, so rows are numbered from 1 within each table.
            int i = 0;
            foreach(Classes.Ddpo.V005.Att08.RowAData obraz in xmlObject.Envelope.Body.DOD_DDPO.Att08.TableA)
            {
                i++;

                line = keyStart;
                line += "008";
                line += "002";
                line += "  A";
                // The row number takes a six-character slot; the table's total record puts 999999
                // in the same slot.
                line += Serialization.Common.AsciSerializer.FixedLengthInt(i, 6);
                line += "000";
                line += "000";
                line += "000";
                line += Serialization.Common.AsciSerializer.FixedLengthString(obraz.NameSurname, 23);
                line += Serialization.Common.AsciSerializer.FixedLengthString(obraz.TaxNo, 8);
                line += Enum(obraz.ReliefType, 1);
                line += Serialization.Common.AsciSerializer.Date(obraz.EmploymentDate);
                // Amounts go through DecToDecNOverpunch(value, 14, 2). Three amounts plus 112
                // zeros here, four plus 96 in table B and two plus 128 in table C all come to 160
                // characters if each amount is 16 characters wide.
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.Salary, 14,2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.FifthyPerSalary, 14,2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.SeventyPerSalary, 14,2);
                line += new string('0',112);
                line += Serialization.Common.AsciSerializer.FixedLengthString(" ", 8);
                writer.WriteLine(line);
            }
            // The total record is written only when the table has at least one row, so an empty
            // table produces neither rows nor a total. The foreach above also needs TableA to be
            // non-null.
            if(xmlObject.Envelope.Body.DOD_DDPO.Att08.TableA.Count > 0)
            {
                line = keyStart;
                line += "008";
                line += "002";
                line += "  A";
                line += "999999";
                line += "000";
                line += "000";
                line += "000";
                // The label is exactly 23 characters, the width of the NameSurname field. The zero
                // and blank groups after it fill the places of the tax number, the relief type and
                // the employment date.
                line += "Skupaj tabela A        ";
                line += "00000000";
                line += " ";
                line += "00000000";
                // Totals are read from the sums already stored on att08, not added up from the
                // rows written above, so the object must arrive with consistent sums.
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att08.TableASalarySum, 14,2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att08.TableAFifthyPerSalarySum, 14,2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att08.TableASeventyPerSalarySum, 14,2);
                line += new string('0',112);
                line += Serialization.Common.AsciSerializer.FixedLengthString(" ", 8);
                writer.WriteLine(line);
            }


            i = 0;
            foreach(Classes.Ddpo.V005.Att08.RowBData obraz in xmlObject.Envelope.Body.DOD_DDPO.Att08.TableB)
            {
                i++;

                line = keyStart;
                line += "008";
                line += "002";
                line += "  B";
                line += Serialization.Common.AsciSerializer.FixedLengthInt(i, 6);
                line += "000";
                line += "000";
                line += "000";
                line += Serialization.Common.AsciSerializer.FixedLengthString(obraz.NameSurname, 23);
                line += Serialization.Common.AsciSerializer.FixedLengthString(obraz.TaxNo, 8);
                // Table B rows have no relief type or employment date, so a blank and eight zeros
                // keep the amount columns at the same offsets as in table A.
                line += " ";
                line += "00000000";
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.NumberOfMonths ,14,2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.Salary,14,2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.MaxRelief,14,2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.MinimumOf5And6,14,2);
                line += new string('0',96);
                line += Serialization.Common.AsciSerializer.FixedLengthString(" ", 8);
                writer.WriteLine(line);
            }
            if(xmlObject.Envelope.Body.DOD_DDPO.Att08.TableB.Count > 0)
            {
                line = keyStart;
                line += "008";
                line += "002";
                line += "  B";
                line += "999999";
                line += "000";
                line += "000";
                line += "000";
                line += "Skupaj tabela B        ";
                line += "00000000";
                line += " ";
                line += "00000000";
                // Only the MinimumOf5And6 column is totalled for table B; the other three amount
                // columns of its total record are encoded zero.
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14,2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14,2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14,2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att08.TableBMinimumOf5And6Sum, 14,2);
                line += new string('0',96);
                line += Serialization.Common.AsciSerializer.FixedLengthString(" ", 8);
                writer.WriteLine(line);
            }

            
            i = 0;
            foreach(Classes.Ddpo.V005.Att08.RowCData obraz in xmlObject.Envelope.Body.DOD_DDPO.Att08.TableC)
            {
                i++;

                line = keyStart;
                line += "008";
                line += "002";
                line += "  C";
                line += Serialization.Common.AsciSerializer.FixedLengthInt(i, 6);
                line += "000";
                line += "000";
                line += "000";
                line += Serialization.Common.AsciSerializer.FixedLengthString(obraz.NameSurname, 23);
                line += Serialization.Common.AsciSerializer.FixedLengthString(obraz.TaxNo, 8);
                line += Enum(obraz.ReliefType, 1);
                line += Serialization.Common.AsciSerializer.Date(obraz.EmploymentDate);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.Salary, 14,2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.FortyFivePerSalary, 14,2);
                // Two amounts plus 128 zeros fill the same area as three amounts plus 112 zeros in
                // table A.
                line += new string('0',128);
                line += Serialization.Common.AsciSerializer.FixedLengthString(" ", 8);
                writer.WriteLine(line);
            }
            if(xmlObject.Envelope.Body.DOD_DDPO.Att08.TableC.Count > 0)
            {
                line = keyStart;
                line += "008";
                line += "002";
                line += "  C";
                line += "999999";
                line += "000";
                line += "000";
                line += "000";
                line += "Skupaj tabela C        ";
                line += "00000000";
                line += " ";
                line += "00000000";
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att08.TableCSalarySum, 14,2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att08.TableCFortyFivePerSalarySum, 14,2);
                line += new string('0',128);
                line += Serialization.Common.AsciSerializer.FixedLengthString(" ", 8);
                writer.WriteLine(line);
            }
        }
    }
}
