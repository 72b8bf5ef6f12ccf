/*
 * Writes one attachment of a V003 DDPO document as fixed-width ASCII lines through an
 * IAsciiStringWriter. It writes a header line, then tables A, B, C and D in that order; each table
 * gets one line per row and, if it has rows, a closing totals line. Every line starts with the
 * same key, built from the taxpayer item, the economic zone number and the period end date,
 * followed by fixed three-character segments and a row position. Amounts are formatted by
 * CobolHelper.DecToDecNOverpunch with arguments 14 and 2. Totals are copied from sum properties on
 * the attachment and are not recomputed from the rows.
 */
using Quataza.Classes.Ddpo.V003;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using System;

namespace Quataza.Serialization.Ddpo.V003
{
    class DdpoAtt08AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// The cast to the V003 Root makes any other IRoot implementation throw
        /// InvalidCastException before anything is written. A non-null root must have
        /// Envelope.Body.DOD_DDPO with Att08 and all four table collections set, because each of
        /// them is dereferenced.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var concreteRoot = (Root)root;
            var a8Data = concreteRoot.Envelope.Body.DOD_DDPO.Att08;

            var tp = concreteRoot.GetEdpTaxPayer().Item;

            // Every line of the attachment begins with this key: the taxpayer item, the economic
            // zone number in one digit and the period end date.
            var keyStart = tp + FixedLengthInt(concreteRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(concreteRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

            string outLine = "";

            //headBloka
            outLine = keyStart;
            // The header line uses a second segment of 001, while every table line uses 002. The
            // six zero segments fill the same key positions that table lines use for page, table
            // letter and row number.
            outLine += "008";
            outLine += "001";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            // The header carries the form description's CobolVersion in five characters, then the
            // period start and end dates, then blank padding.
            outLine += FixedLengthString(FormsLoader.GetFormDescription(concreteRoot).CobolVersion, 5);
            outLine += Date(concreteRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            outLine += Date(concreteRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            outLine += "  ";
            outLine += FixedLengthString(" ", 185);
            writer.WriteLine(outLine);

            // These counters are shared by all four tables and are reset to zero before tables B,
            // C and D.
            var tableIndex = 0;
            var tablePageIndex = 0;

            //data A
            foreach (var tAData in concreteRoot.Envelope.Body.DOD_DDPO.Att08.TableA)
            {
                tableIndex++;
                // The row number runs from 1 to 999 on page 0. On the 1000th row the page becomes
                // 1 and the counter restarts at 0, so that row is written as page 01, number 000,
                // and the next row as page 01, number 001.
                if (tableIndex > 999)
                {
                    tablePageIndex++;
                    tableIndex = 0;
                }

                outLine = keyStart;
                outLine += "008";
                outLine += "002";
                // The page goes into two characters, directly before the one-letter table code and
                // the three-character row number.
                outLine += FixedLengthInt(tablePageIndex, 2);
                outLine += "A";
                outLine += FixedLengthInt(tableIndex, 3);
                outLine += "000";
                outLine += "000";
                outLine += "000";
                outLine += "000";
                outLine += FixedLengthString(tAData.NameSurname, 23);
                outLine += FixedLengthString(tAData.TaxNo, 8);
                // Only tables A and C write a one-character relief type here; table B writes a
                // blank in this position.
                outLine += Enum(tAData.ReliefType, 1);
                outLine += AsciSerializer.Date(tAData.EmploymentDate);
                // Both amounts use the same 14 and 2 arguments as every other amount in this file.
                outLine += CobolHelper.DecToDecNOverpunch(tAData.Salary, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(tAData.ThirtyPerSalary, 14, 2);
                // Zero filler closes the data area before the trailing eight blanks.
                outLine += new string('0', 128); /*filler*/
                outLine += FixedLengthString(" ", 8);
                writer.WriteLine(outLine);
            }

            // An empty table produces neither data lines nor a totals line.
            if (concreteRoot.Envelope.Body.DOD_DDPO.Att08.TableA.Count > 0)
            {
                outLine = keyStart;
                outLine += "008";
                outLine += "002";
                // The totals line puts two blanks in the page position and 999 as the row number,
                // instead of a formatted page and counter.
                outLine += "  A";
                outLine += "999";
                outLine += "000";
                outLine += "000";
                outLine += "000";
                outLine += "000";
                // The fixed label occupies the same 23 positions as NameSurname on a data line.
                outLine += "Skupaj tabela A        ";
                // Zeros and a blank stand in for the tax number, the relief type and the
                // employment date of a data line.
                outLine += "00000000";
                outLine += " ";
                outLine += "00000000";
                // The totals come from TableASalarySum and TableAThirtyPerSalarySum. Nothing here
                // checks them against the rows written above.
                outLine += CobolHelper.DecToDecNOverpunch(a8Data.TableASalarySum, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(a8Data.TableAThirtyPerSalarySum, 14, 2);
                outLine += new string('0', 128); /*filler*/
                outLine += FixedLengthString(" ", 8);
                writer.WriteLine(outLine);
            }




            // Table B starts again from page 0 and row number 1, whatever table A reached.
            tableIndex = 0;
            tablePageIndex = 0;
            //data B
            foreach (var tBData in concreteRoot.Envelope.Body.DOD_DDPO.Att08.TableB)
            {
                tableIndex++;
                if (tableIndex > 999)
                {
                    tablePageIndex++;
                    tableIndex = 0;
                }
                outLine = keyStart;
                outLine += "008";
                outLine += "002";
                outLine += FixedLengthInt(tablePageIndex, 2);
                outLine += "B";
                outLine += FixedLengthInt(tableIndex, 3);
                outLine += "000";
                outLine += "000";
                outLine += "000";
                outLine += "000";
                outLine += FixedLengthString(tBData.NameSurname, 23);
                outLine += FixedLengthString(tBData.TaxNo, 8);
                // Table B has no relief type, so a single blank keeps the following fields in the
                // same positions as in table A.
                outLine += " ";
                outLine += AsciSerializer.Date(tBData.EmploymentDate);
                outLine += CobolHelper.DecToDecNOverpunch(tBData.Salary, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(tBData.ThirtyPerSalary, 14, 2);
                outLine += new string('0', 128); /*filler*/
                outLine += FixedLengthString(" ", 8);
                writer.WriteLine(outLine);
            }
            if (concreteRoot.Envelope.Body.DOD_DDPO.Att08.TableB.Count > 0)
            {
                outLine = keyStart;
                outLine += "008";
                outLine += "002";
                outLine += "  B";
                outLine += "999";
                outLine += "000";
                outLine += "000";
                outLine += "000";
                outLine += "000";
                outLine += "Skupaj tabela B        ";
                outLine += "00000000";
                outLine += " ";
                outLine += "00000000";
                // Table B's totals line has the same layout as table A's and reads the TableB sum
                // properties.
                outLine += CobolHelper.DecToDecNOverpunch(a8Data.TableBSalarySum, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(a8Data.TableBThirtyPerSalarySum, 14, 2);
                outLine += new string('0', 128); /*filler*/
                outLine += FixedLengthString(" ", 8);
                writer.WriteLine(outLine);
            }



            // Table C restarts its own page and row numbering.
            tableIndex = 0;
            tablePageIndex = 0;
            //data C
            foreach (var tCData in concreteRoot.Envelope.Body.DOD_DDPO.Att08.TableC)
            {
                tableIndex++;
                if (tableIndex > 999)
                {
                    tablePageIndex++;
                    tableIndex = 0;
                }
                outLine = keyStart;
                outLine += "008";
                outLine += "002";
                outLine += FixedLengthInt(tablePageIndex, 2);
                outLine += "C";
                outLine += FixedLengthInt(tableIndex, 3);
                outLine += "000";
                outLine += "000";
                outLine += "000";
                outLine += "000";
                outLine += FixedLengthString(tCData.NameSurname, 23);
                outLine += FixedLengthString(tCData.TaxNo, 8);
                outLine += Enum(tCData.ReliefType, 1);
                outLine += AsciSerializer.Date(tCData.EmploymentDate);
                outLine += CobolHelper.DecToDecNOverpunch(tCData.Salary, 14, 2);
                // Table C writes three amounts, one more than tables A and B.
                outLine += CobolHelper.DecToDecNOverpunch(tCData.FifthyPerSalary, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(tCData.SeventyPerSalary, 14, 2);
                // Because this line carries a third amount, the filler is 112 zeros instead of the
                // 128 used by tables A and B.
                outLine += new string('0', 112); /*filler*/
                outLine += FixedLengthString(" ", 8);
                writer.WriteLine(outLine);
            }
            if (concreteRoot.Envelope.Body.DOD_DDPO.Att08.TableC.Count > 0)
            {
                outLine = keyStart;
                outLine += "008";
                outLine += "002";
                outLine += "  C";
                outLine += "999";
                outLine += "000";
                outLine += "000";
                outLine += "000";
                outLine += "000";
                outLine += "Skupaj tabela C        ";
                outLine += "00000000";
                outLine += " ";
                outLine += "00000000";
                outLine += CobolHelper.DecToDecNOverpunch(a8Data.TableCSalarySum, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(a8Data.TableCFifthyPerSalarySum, 14, 2);
                // The three totals match the three amount columns of the table C data lines.
                outLine += CobolHelper.DecToDecNOverpunch(a8Data.TableCSeventyPerSalarySum, 14, 2);
                outLine += new string('0', 112); /*filler*/
                outLine += FixedLengthString(" ", 8);
                writer.WriteLine(outLine);
            }



            // Table D restarts its own page and row numbering.
            tableIndex = 0;
            tablePageIndex = 0;
            foreach (var tDData in concreteRoot.Envelope.Body.DOD_DDPO.Att08.TableD)
            {
                tableIndex++;
                if (tableIndex > 999)
                {
                    tablePageIndex++;
                    tableIndex = 0;
                }
                outLine = keyStart;
                outLine += "008";
                outLine += "002";
                outLine += FixedLengthInt(tablePageIndex, 2);
                outLine += "D";
                outLine += FixedLengthInt(tableIndex, 3);
                outLine += "000";
                outLine += "000";
                outLine += "000";
                outLine += "000";
                outLine += FixedLengthString(tDData.NameSurname, 23);
                outLine += FixedLengthString(tDData.TaxNo, 8);
                // Table D has no relief type and no employment date, so a blank and eight zeros
                // hold those positions.
                outLine += " ";
                outLine += "00000000";
                // NumberOfMonths goes through the same amount formatting as the monetary values,
                // with two decimal places.
                outLine += CobolHelper.DecToDecNOverpunch(tDData.NumberOfMonths, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(tDData.Salary, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(tDData.MaxRelief, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(tDData.MinimumOf5And6, 14, 2);
                // With four amounts on the line, the filler shrinks to 96 zeros.
                outLine += new string('0', 96); /*filler*/
                outLine += FixedLengthString(" ", 8);
                writer.WriteLine(outLine);
            }

            if (concreteRoot.Envelope.Body.DOD_DDPO.Att08.TableD.Count > 0)
            {
                outLine = keyStart;
                outLine += "008";
                outLine += "002";
                outLine += "  D";
                outLine += "999";
                outLine += "000";
                outLine += "000";
                outLine += "000";
                outLine += "000";
                outLine += "Skupaj tabela D        ";
                outLine += "00000000";
                outLine += " ";
                outLine += "00000000";
                // Only the last of the four amount columns gets a total; the first three are
                // written as zero amounts.
                outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                outLine += CobolHelper.DecToDecNOverpunch(a8Data.TableDMinimumOf5And6Sum, 14, 2);
                outLine += new string('0', 96); /*filler*/
                outLine += FixedLengthString(" ", 8);
                writer.WriteLine(outLine);
            }

        }
    }
}
