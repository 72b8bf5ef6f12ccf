/*
 * Writes the fixed-width records for form 008: a header, then for each of tables A, B, C and D one
 * record per entry followed by a total record. Every record starts with the same key, built once
 * from the taxpayer's EDP item, the year of PeriodEnd and "01", and Serialize writes all records
 * in this fixed order through the one writer. Item records are numbered from 1 within each table,
 * and the total record carries 999 in that slot. Zero and space fillers are sized so that every
 * record body after the key has the same length: with 8 characters per date and 16 per amount,
 * each body is 232 characters.
 */
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V003;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;
using System;
using Quataza.Classes.Ddd;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V003
{
    /// <summary>
    /// Field layout depends on the base class helpers FixedLengthString, FixedLengthInt, Date and
    /// Enum, each called with the width its slot needs.
    /// </summary>
    internal class DddAtt09AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Expects root to be this version's Root, because the cast throws InvalidCastException for
        /// any other IRoot. Att09 and PeriodEnd must be set, because the key reads
        /// PeriodEnd.Value.Year.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {            
            var doc = (Root)root;
            var data = doc.Envelope.Body.DDD_DDD;
            var att09 = data.Att09;

            var edp = doc.GetEdpTaxPayer().Item;
            // Built once and reused for every record below, so all records of this attachment
            // group under one taxpayer, year and "01" key.
            var keyStart = doc.GetEdpTaxPayer().Item + FixedLengthString(data.PeriodEnd.Value.Year.ToString(), 4) + "01";

            // Header codes take 24 characters and the version takes 5. The two period dates and
            // two spaces follow, then 185 spaces pad the header to the same length as the item
            // records.
            string line = "";
            line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
            line += "008";   //Broj obrasca
            line += "001";   //Šifra izvješća
            line += "000";   //Veza New
            line += "000";   //Veza Prev
            line += "000";   //Veza Size
            line += "000";   //Device (???)
            line += "000";
            line += "000";   //Cobol version (stare OS-ove dodajemo na zadnje mjesto)
            line += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(doc).CobolVersion, 5);  //Cobol version
            line += Date(data.PeriodStart);
            line += Date(data.PeriodEnd);
            line += "  ";
            line += FixedLengthString(" ", 185);
            writer.WriteLine(line);

            // index is reset to 0 before each table, so the first entry of every table is numbered
            // 1 and numbering never runs on from one table into the next.
            int index = 0;
            index = 0;
            foreach (var sek_a in att09.TableA)
            {
                index++;
                line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
                line += "008002"; //Broj obrasca + verzija
                // The table letter is right-aligned in three characters. The table's total record
                // repeats it and puts 999 where the item number goes.
                line += "  A";  //Šifra izvješća                                
                line += FixedLengthInt(index, 3);
                line += "000000000000"; //Device
                line += FixedLengthString(sek_a.NameSurname, 23);
                line += FixedLengthString(sek_a.TaxNo, 8);
                // ReliefType is written as a single character. Table B has no relief type and
                // writes a space in this slot instead.
                line += Enum(sek_a.ReliefType,1);
                line += Date(sek_a.EmploymentDate);

                // Every amount here and below is passed through the overpunch helper with 14 and
                // 2. Table C adds a third amount and table D a fourth, and the zero filler shrinks
                // from 128 to 112 to 96, so each extra amount replaces 16 filler characters.
                line += CobolHelper.DecToDecNOverpunch(sek_a.Salary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(sek_a.ThirtyPerSalary, 14, 2);
                line += new string('0', 128);
                line += new string(' ', 8); //Filler
                writer.WriteLine(line);
            }

            //A - ukupno
            line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
            line += "008002"; //Broj obrasca + verzija
            line += "  A";  //Šifra izvješća                                
            line += "999";
            line += "000000000000"; //Device
            line += new string(' ', 23);
            line += new string('0', 8);
            line += " ";
            line += "00000000"; //Datum
            line += CobolHelper.DecToDecNOverpunch(att09.TableASalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att09.TableAThirtyPerSalarySum, 14, 2);
            line += new string('0', 128);
            line += new string(' ', 8); //Filler
            writer.WriteLine(line);

            // Table B follows the same layout as A, except that no relief type is written.
            index = 0;
            foreach (var sek_b in att09.TableB)
            {
                index++;
                line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
                line += "008002"; //Broj obrasca + verzija
                line += "  B";  //Šifra izvješća                                
                line += FixedLengthInt(index, 3);
                line += "000000000000"; //Device
                line += FixedLengthString(sek_b.NameSurname, 23);
                line += FixedLengthString(sek_b.TaxNo, 8);
                line += " "; //Olakšica
                line += Date(sek_b.EmploymentDate);

                line += CobolHelper.DecToDecNOverpunch(sek_b.Salary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(sek_b.ThirtyPerSalary, 14, 2);
                line += new string('0', 128);
                line += new string(' ', 8); //Filler
                writer.WriteLine(line);
            }

            //B - ukupno
            line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
            line += "008002"; //Broj obrasca + verzija
            line += "  B";  //Šifra izvješća                                
            line += "999";
            line += "000000000000"; //Device
            line += new string(' ', 23);
            line += new string('0', 8);
            line += " ";
            line += "00000000"; //Datum
            line += CobolHelper.DecToDecNOverpunch(att09.TableBSalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att09.TableBThirtyPerSalarySum, 14, 2);
            line += new string('0', 128);
            line += new string(' ', 8); //Filler
            writer.WriteLine(line);

            index = 0;
            // Table C carries three amounts, Salary, FifthyPerSalary and SeventyPerSalary, so its
            // zero filler is 16 characters shorter than in A and B.
            foreach (var sek_c in att09.TableC)
            {
                index++;
                line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
                line += "008002"; //Broj obrasca + verzija
                line += "  C";  //Šifra izvješća                                
                line += FixedLengthInt(index, 3);
                line += "000000000000"; //Device
                line += FixedLengthString(sek_c.NameSurname, 23);
                line += FixedLengthString(sek_c.TaxNo, 8);
                line += Enum(sek_c.ReliefType, 1);
                line += Date(sek_c.EmploymentDate);

                line += CobolHelper.DecToDecNOverpunch(sek_c.Salary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(sek_c.FifthyPerSalary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(sek_c.SeventyPerSalary, 14, 2);
                line += new string('0', 112);
                line += new string(' ', 8); //Filler
                writer.WriteLine(line);
            }

            //C - ukupno
            line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
            line += "008002"; //Broj obrasca + verzija
            line += "  C";  //Šifra izvješća                                
            line += "999";
            line += "000000000000"; //Device
            line += new string(' ', 23);
            line += new string('0', 8);
            line += " ";
            line += "00000000"; //Datum
            line += CobolHelper.DecToDecNOverpunch(att09.TableCSalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att09.TableCFifthyPerSalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att09.TableCSeventyPerSalarySum, 14, 2);
            line += new string('0', 112);
            line += new string(' ', 8); //Filler
            writer.WriteLine(line);

            index = 0;
            // Table D has no relief type or employment date, so the date slot is filled with eight
            // zeros.
            foreach (var d in att09.TableD)
            {
                index++;
                line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
                line += "008002"; //Broj obrasca + verzija
                line += "  D";  //Šifra izvješća                                
                line += FixedLengthInt(index, 3);
                line += "000000000000"; //Device
                line += FixedLengthString(d.NameSurname, 23);
                line += FixedLengthString(d.TaxNo, 8);
                line += " "; //Olakšica
                line += "00000000"; //Datum
                // Convert.ToDecimal turns NumberOfMonths into a decimal, so a month count such as
                // 12 goes through the same overpunch arguments as the money amounts.
                line += CobolHelper.DecToDecNOverpunch(Convert.ToDecimal(d.NumberOfMonths), 14, 2);
                line += CobolHelper.DecToDecNOverpunch(d.Salary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(d.MaxRelief, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(d.MinimumOf5And6, 14, 2);
                line += new string('0', 96);
                line += new string(' ', 8); //Filler
                writer.WriteLine(line);
            }

            //D - ukupno
            line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
            line += "008002"; //Broj obrasca + verzija
            line += "  D";  //Šifra izvješća                                
            line += "999";
            line += "000000000000"; //Device
            line += new string(' ', 23);
            line += new string('0', 8);
            line += " ";
            line += "00000000"; //Datum
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att09.TableDMinimumOf5And6Sum, 14, 2);
            line += new string('0', 96);
            line += new string(' ', 8); //Filler
            writer.WriteLine(line);

        }
    }
}
