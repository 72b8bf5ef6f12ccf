/*
 * Writes the records for one attachment from the form's Att09 data. First comes a header with the
 * taxpayer's statement flag, then tables A, B and C. Each table is written as one record per row
 * followed by one sum record, and every record starts with the shared key of taxpayer id,
 * four-character year and "01". Rows are numbered from 1 separately in each table. Each table's
 * sum record is written even when the table is empty and carries 999999 in the row-number field.
 */
using System;

using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddd.V006
{
    using System;
    using Common;
    using Quataza.Classes.Ddd.V006;
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;

    /// <summary>
    /// The ddd att9 ascii serializer.
    /// </summary>
    class DddAtt09AsciiSerializer : AsciSerializer
    {
        ///<summary>
        /// Serialize
        /// </summary> 
        /// <param name="writer">
        /// The writer.
        /// </param>
        /// <param name="root">
        /// The tax form.
        /// </param>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // local objects
            Root typedRoot = (Root)root;
            
            DDD_DDD dddDdd = typedRoot.Envelope.Body.DDD_DDD;
            Att09 att9 = dddDdd.Att09;

            string idZavezanca = typedRoot.GetEdpTaxPayer().Item;

            // PeriodEnd must be set, because .Value on an empty nullable throws before the header
            // is written.
            string keyStart = idZavezanca + FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";
            
            string vrsta;

            // header
            vrsta = keyStart;
            vrsta += "008"; // sifra sheme odbitkov
            vrsta += "001"; // tip zapisa    
            vrsta += "000"; // sifra zapisa
            vrsta += "000"; // zaporedna stevilka
            vrsta += "000"; // zaporedna stevilka
            vrsta += "000"; // zaporedna stevilka
            vrsta += "000"; // zaporedna stevilka
            vrsta += "000"; // zaporedna stevilka
            vrsta += FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);
            vrsta += Date(dddDdd.PeriodStart);
            vrsta += Date(dddDdd.PeriodEnd);
            // The statement flag is written as DA when true and NE when false. Both take two
            // characters, so the same 185-space filler fits either one.
            if (att9.StatementAtt9)
                vrsta += "DA"; 
            else
                vrsta += "NE"; // davcni zavezenec izjavlja

            vrsta += FixedLengthString(" ", 185);
            writer.WriteLine(vrsta);
            
            // A row - prijavljenci za odbitek za posebne ugodnosti invalidom
            int rowNumber = 0;
            // rowNumber is incremented before use, so the first row gets 1, written as a
            // six-character field by FixedLengthInt.
            foreach (Att09.RowAData pRow in att9.TableA)
            {
                rowNumber++;
                vrsta = keyStart;
                vrsta += "008"; // sifra seme odbitkov
                vrsta += "002"; // tip zapisa
                vrsta += "  A"; //zapis iz tabele A
                vrsta += FixedLengthInt(rowNumber, 6);
                vrsta += "000000000"; // ident 
                vrsta += FixedLengthString(pRow.NameSurname, 23);
                vrsta += FixedLengthString(pRow.TaxNo, 8);
                vrsta += Enum(pRow.ReliefType, 1);
                vrsta += Date(pRow.EmploymentDate);
                vrsta += CobolHelper.DecToDecNOverpunch(pRow.Salary, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(pRow.FifthyPerSalary, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(pRow.SeventyPerSalary, 14, 2);
                // The filler shrinks by 16 for each extra amount across the tables: 112 after
                // three amounts here, 96 after four in table B, 128 after two in table C. That
                // keeps the records the same length if each amount field takes 16 characters, so
                // change the filler whenever an amount is added or removed.
                vrsta += new string('0', 112);
                vrsta += new string(' ', 8);
                writer.WriteLine(vrsta);
            }
            // A - suma tabel
            vrsta = keyStart;
            vrsta += "008"; // sifra seme odbitkov
            vrsta += "002"; // tip zapisa
            vrsta += "  A"; //zapis iz tabele A
            vrsta += "999999"; //zapis iz tabele A
            vrsta += "000000000"; // ident 
            // The sum record keeps the data-row layout: spaces for the name, zeros for the tax
            // number, a space for the relief type and zeros for the date.
            vrsta += new string(' ', 23);
            vrsta += new string('0', 8);
            vrsta += " ";
            vrsta += "00000000";
            vrsta += CobolHelper.DecToDecNOverpunch(att9.TableASalarySum, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(att9.TableAFifthyPerSalarySum, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(att9.TableASeventyPerSalarySum, 14, 2);
            vrsta += new string('0', 112);
            vrsta += new string(' ', 8);
            writer.WriteLine(vrsta);

            // B row - slepci za poskodbe pri delu
            rowNumber = 0;
            // rowNumber was reset just above, so table B numbers its rows again from 1.
            foreach (Att09.RowBData pRow in att9.TableB)
            {
                rowNumber++;
                vrsta = keyStart;
                vrsta += "008"; // sifra seme odbitkov
                vrsta += "002"; // tip zapisa
                vrsta += "  B"; //zapis iz tabele B
                vrsta += FixedLengthInt(rowNumber, 6);
                vrsta += "000000000"; // ident 
                vrsta += FixedLengthString(pRow.NameSurname, 23);
                vrsta += FixedLengthString(pRow.TaxNo, 8);
                // Table B rows have no relief type or employment date. A space and eight zeros
                // fill those positions so the layout matches tables A and C.
                vrsta += " ";
                vrsta += "00000000";
                // NumberOfMonths goes through Convert.ToDecimal so it uses the same amount
                // encoding as the money fields.
                vrsta += CobolHelper.DecToDecNOverpunch(Convert.ToDecimal(pRow.NumberOfMonths), 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(pRow.Salary, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(pRow.MaxRelief, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(pRow.MinimumOf5And6, 14, 2);
                vrsta += new string('0', 96);
                vrsta += new string(' ', 8);
                writer.WriteLine(vrsta);
            }
            // B - suma tabel
            vrsta = keyStart;
            vrsta += "008"; // sifra seme odbitkov
            vrsta += "002"; // tip zapisa
            vrsta += "  B"; //zapis iz tabele B
            vrsta += "999999"; //zapis iz tabele B
            vrsta += "000000000"; // ident 
            vrsta += new string(' ', 23);
            vrsta += new string('0', 8);
            vrsta += " ";
            vrsta += "00000000";
            // Only MinimumOf5And6 is totalled for table B. The months, salary and maximum relief
            // columns are written as zero in the sum record.
            vrsta += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(att9.TableBMinimumOf5And6Sum, 14, 2);
            vrsta += new string('0', 96);
            vrsta += new string(' ', 8);
            writer.WriteLine(vrsta);

            // C row - policisti
            rowNumber = 0;
            foreach (Att09.RowCData pRow in att9.TableC)
            {
                rowNumber++;
                vrsta = keyStart;
                vrsta += "008"; // sifra seme odbitkov
                vrsta += "002"; // tip zapisa
                vrsta += "  C"; //zapis iz tabele C
                vrsta += FixedLengthInt(rowNumber, 6);
                vrsta += "000000000"; // ident 
                vrsta += FixedLengthString(pRow.NameSurname, 23);
                vrsta += FixedLengthString(pRow.TaxNo, 8);
                vrsta += Enum(pRow.ReliefType, 1);
                vrsta += Date(pRow.EmploymentDate);
                vrsta += CobolHelper.DecToDecNOverpunch(pRow.Salary, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(pRow.FortyFivePerSalary, 14, 2);
                vrsta += new string('0', 128);
                vrsta += new string(' ', 8);
                writer.WriteLine(vrsta);
            }
            // C - suma tabel
            vrsta = keyStart;
            vrsta += "008"; // sifra seme odbitkov
            vrsta += "002"; // tip zapisa
            vrsta += "  C"; //zapis iz tabele C
            vrsta += "999999"; //zapis iz tabele C
            vrsta += "000000000"; // ident 
            vrsta += new string(' ', 23);
            vrsta += new string('0', 8);
            vrsta += " ";
            vrsta += "00000000";
            // Table C carries only two amounts, which the wider 128-character filler makes up for.
            vrsta += CobolHelper.DecToDecNOverpunch(att9.TableCSalarySum, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(att9.TableCFortyFivePerSalarySum, 14, 2);
            vrsta += new string('0', 128);
            vrsta += new string(' ', 8);
            writer.WriteLine(vrsta);

        }
    }
}
