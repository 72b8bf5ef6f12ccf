/*
 * Builds the fixed-width records for the attachment with level-1 code "008": one header record,
 * then tables A to D, each written as its numbered data rows followed by a sum row whose row
 * number is "999". Every record starts with the same key: the taxpayer identifier, the period-end
 * year as four characters, then "01". Amounts go through CobolHelper.DecToDecNOverpunch with size
 * arguments 14 and 2. The caller must pass a Root whose envelope body holds DDD_DDD with Att09
 * filled in, and the writer receives the records one by one in output order.
 */
using System;
using System.Linq;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common;
using System.Xml.Serialization;
using Quataza.Classes.Ddd.V002;


namespace Quataza.Serialization.Ddd.V002
{
    internal class DddAtt09AsciiSerializer : AsciSerializer
    {
        
        /// <summary>
        /// Output order is fixed: the header, then A, B, C and D, with each sum row written
        /// straight after its table's rows. The line string is reused and reset to key at the start
        /// of every record.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root xmlRoot = (Root)root;
            DDD_DDD xmlBody = xmlRoot.Envelope.Body.DDD_DDD;
            Att09 att = xmlBody.Att09;
                        
            string edp = xmlRoot.GetEdpTaxPayer().Item;
            // For a period ending in year Y, the key is edp, then Y fitted to four characters,
            // then 01. All records of this attachment carry this key.
            string key = edp + FixedLengthString(xmlBody.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string line = "";
            line = key;
            // In the header, level 1 "008" identifies the attachment and level 2 "001" marks the
            // header record, while every table record below uses "002". The six "000" groups fill
            // the remaining level slots.
            line += "008"; //level 1
            line += "001"; //level 2
            line += "000";
            line += "000";
            line += "000"; //level 3
            line += "000";
            line += "000";
            line += "000";
            // The form version comes from FormsLoader for this root and is forced to five
            // characters. The header tail is then two dates, a blank two-character attachment
            // number and 185 spaces of filler.
            line += FixedLengthString(FormsLoader.GetFormDescription(xmlRoot).CobolVersion, 5);    // verzija	Same like in Scheme
            line += Date(xmlBody.PeriodStart);    //period from
            line += Date(xmlBody.PeriodEnd);    //period to
            line += "  "; //Attachment number
            line += FixedLengthString(" ", 185);    // free space
            writer.WriteLine(line);

            // rb is the row number inside one table. It is reset to 0 before each table, so every
            // table's rows count from 001 upward.
            int rb;

            // Table A
            rb = 0;
            foreach (Att09.RowAData item in att.TableA)
            {
                rb++;
                line = key;
                // The table letter sits right-aligned in a three-character slot after "008002".
                // The row number and twelve zeros for the tax period follow.
                line += "008002  A"; // type + part of the table
                line += FixedLengthInt(rb, 3);
                line += "000000000000"; //tax period
                line += FixedLengthString(item.NameSurname, 23);    // Insurance user
                line += FixedLengthString(item.TaxNo, 8);        // Insurance user tax number
                // Only tables A and C write the one-character relief code from ReliefType. Tables
                // B and D leave that slot as a space.
                line += Enum(item.ReliefType, 1);   // Code of the decision on relief            -byte
                line += Date(item.EmploymentDate);        // Date when insurance user employed
                line += CobolHelper.DecToDecNOverpunch(item.Salary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.ThirtyPerSalary, 14, 2);
                // The reserved filler and eight trailing spaces close every record. The filler
                // drops by 16 for each extra amount column: 128 in A and B, 112 in C, 96 in D.
                line += new string('0', 128);    // Reserved Field
                line += new string(' ', 8); //wrapping  
                writer.WriteLine(line);
            }

            //Table A sum        
            line = key;
            // The sum row is written even when the table is empty. It is marked by row number 999,
            // with a blank name, a zero tax number, a blank relief code and eight zeros in the
            // date slot. Its totals come from the model's sum properties, not from the rows just
            // written.
            line += "008002  A"; // type + part of the table
            line += "999";
            line += "000000000000";
            line += new string(' ', 23); // Insurance user
            line += new string('0', 8); ;  // Insurance user tax number
            line += " ";   // Code of the decision on relief            
            line += "00000000"; // No date!
            line += CobolHelper.DecToDecNOverpunch(att.TableASalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.TableAThirtyPerSalarySum, 14, 2);
            line += new string('0', 128);    // Reserved Field
            line += new string(' ', 8); //wrapping  
            writer.WriteLine(line);


            // Table B
            rb = 0;
            foreach (Att09.RowBData item in att.TableB)
            {
                rb++;
                line = key;
                line += "008002  B"; // type + part of the table
                line += FixedLengthInt(rb, 3);
                line += "000000000000"; //tax period
                line += FixedLengthString(item.NameSurname, 23);    // Insurance user
                line += FixedLengthString(item.TaxNo, 8);        // Insurance user tax number
                line += " ";   // Code of the decision on relief            
                line += Date(item.EmploymentDate);        // Date when insurance user employed
                line += CobolHelper.DecToDecNOverpunch(item.Salary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.ThirtyPerSalary, 14, 2);
                line += new string('0', 128);    // Reserved Field
                line += new string(' ', 8); //wrapping  
                writer.WriteLine(line);
            }

            //Table B Sum            
            line = key;
            // Table B's sum row uses the same layout as table A's, fed by the model's table B
            // totals.
            line += "008002  B"; // type + part of the table
            line += "999";
            line += "000000000000";
            line += new string(' ', 23); // Insurance user
            line += new string('0', 8); ;  // Insurance user tax number
            line += " ";   // Code of the decision on relief            
            line += "00000000"; // No date!
            line += CobolHelper.DecToDecNOverpunch(att.TableBSalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.TableBThirtyPerSalarySum, 14, 2);
            line += new string('0', 128);    // Reserved Field
            line += new string(' ', 8); //wrapping  
            writer.WriteLine(line);

            // Table C           
            rb = 0;
            foreach (Att09.RowCData item in att.TableC)
            {
                rb++;
                line = key;
                line += "008002  C"; // type + part of the table
                line += FixedLengthInt(rb, 3);
                line += "000000000000"; //tax period
                line += FixedLengthString(item.NameSurname, 23);    // Insurance user
                line += FixedLengthString(item.TaxNo, 8);        // Insurance user tax number
                line += Enum(item.ReliefType, 1);   // Code of the decision on relief            
                line += Date(item.EmploymentDate);        // Date when insurance user employed
                line += CobolHelper.DecToDecNOverpunch(item.Salary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.FifthyPerSalary, 14, 2);
                // Table C carries a third amount column, so its reserved filler is 112 zeros
                // instead of 128.
                line += CobolHelper.DecToDecNOverpunch(item.SeventyPerSalary, 14, 2);
                line += new string('0', 112);    // Reserved Field
                line += new string(' ', 8); //wrapping  
                writer.WriteLine(line);
            }

            //Table C Sum            
            line = key;
            line += "008002  C"; // type + part of the table
            line += "999";
            line += "000000000000";
            line += new string(' ', 23); // Insurance user
            line += new string('0', 8); ;  // Insurance user tax number
            line += " ";   // Code of the decision on relief            
            line += "00000000"; // No date!
            line += CobolHelper.DecToDecNOverpunch(att.TableCSalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.TableCFifthyPerSalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.TableCSeventyPerSalarySum, 14, 2);
            line += new string('0', 112);    // Reserved Field
            line += new string(' ', 8); //wrapping  
            writer.WriteLine(line);

            // Table D           
            rb = 0;
            foreach (Att09.RowDData item in att.TableD)
            {
                rb++;
                line = key;
                line += "008002  D"; // type + part of the table
                line += FixedLengthInt(rb, 3);    //nr zapisa
                line += "000000000000"; //tax period
                line += FixedLengthString(item.NameSurname, 23);    // Insurance user
                line += FixedLengthString(item.TaxNo, 8);        // Insurance user tax number
                line += " ";   // Code of the decision on relief            
                // Table D has no relief code or employment date, so even its data rows hold eight
                // zeros in the date slot.
                line += "00000000";        // Date when insurance user employed                                            
                // NumberOfMonths is converted to decimal and written in the same 14,2 amount
                // format as the money columns, so the month count fills a full amount field.
                line += CobolHelper.DecToDecNOverpunch(Convert.ToDecimal(item.NumberOfMonths), 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.Salary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.MaxRelief, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.MinimumOf5And6, 14, 2);
                line += new string('0', 96);    // Reserved Field
                line += new string(' ', 8); //wrapping  
                writer.WriteLine(line);
            }

            //Table D Sum            
            line = key;
            line += "008002  D"; // type + part of the table
            line += "999";
            line += "000000000000";
            line += new string(' ', 23); // Insurance user
            line += new string('0', 8); ;  // Insurance user tax number
            line += " ";   // Code of the decision on relief            
            line += "00000000"; // No date!
            // Only the MinimumOf5And6 column gets a total in table D's sum row. The months, salary
            // and MaxRelief slots are written as zero amounts.
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.TableDMinimumOf5And6Sum, 14, 2);
            line += new string('0', 96);    // Reserved Field
            line += new string(' ', 8); //wrapping
            writer.WriteLine(line);

        }
    }
}
