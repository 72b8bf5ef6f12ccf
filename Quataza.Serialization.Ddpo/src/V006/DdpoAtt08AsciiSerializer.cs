/*
 * Writes the Att08 section as fixed-width ASCII records, one writer line per record. Serialize
 * builds a prefix from the taxpayer item, the one-digit economic zone number and the period end
 * date. It then writes a header record, followed by tables A, B and C, each as numbered detail
 * records plus one totals record. Every record is the prefix, a 24-character key made of
 * three-character codes (six for the row number), and a data area. The shown widths add up to 208
 * data characters when each Date yields eight characters and each amount sixteen.
 */
using System;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V006
{
    internal class DdpoAtt08AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Casts root to Root, so any other IRoot implementation throws InvalidCastException. All
        /// sums are read from the model as stored and are not recomputed from the rows written
        /// here.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root r = ((Root)root);
            Att08 a08 = r.Envelope.Body.DOD_DDPO.Att08;

            // The prefix is repeated at the start of every record, so each line carries the
            // taxpayer, zone and period end on its own; the zone goes through FixedLengthInt with
            // width 1.
            string head = r.GetEdpTaxPayer().Item + FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);

            string key = "";
            // The header record has second code 001 and six zero codes, then CobolVersion in five
            // positions, the period start and end, two spaces and 185 spaces of filler.
            key = head;
            key += "008";
            key += "001";
            key += "000";
            key += "000";
            key += "000";
            key += "000";
            key += "000";
            key += "000";
            key += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            key += Date(r.Envelope.Body.DOD_DDPO.PeriodStart);
            key += Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            key += "  ";
            key += FixedLengthString(" ", 185);
            writer.WriteLine(key);

            // Row numbers start at 1 and are counted per table; rowNoB and rowNoC restart on their
            // own, so the table letter in the key tells A, B and C records apart.
            int rowNoA = 0;
            foreach (Att08.RowAData rowA in r.Envelope.Body.DOD_DDPO.Att08.TableA)
            {
                rowNoA++;
                key = head;
                key += "008";
                key += "002";
                key += "  A";
                // The totals record puts the literal 999999 in this same six-digit slot.
                key += FixedLengthInt(rowNoA, 6);
                key += "000";
                key += "000";
                key += "000";
                // The name takes 23 positions, the tax number 8, the relief type 1 and then the
                // employment date; the totals record reuses these slots for its label and zero
                // fillers.
                key += FixedLengthString(rowA.NameSurname, 23);
                key += FixedLengthString(rowA.TaxNo, 8);
                key += Enum(rowA.ReliefType, 1);
                key += Date(rowA.EmploymentDate);
                // Table A writes three amounts, table B four and table C two. The zero filler
                // changes by 16 for each amount (112, 96, 128), so all three tables end at the
                // same length.
                key += CobolHelper.DecToDecNOverpunch(rowA.Salary, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(rowA.FifthyPerSalary, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(rowA.SeventyPerSalary, 14, 2);
                key += ("".PadLeft(112, '0'));
                key += (FixedLengthString(" ", 8));
                writer.WriteLine(key);
            }
            // The totals record is written only when the table has rows, so an empty table
            // produces no records at all, not even a zero total.
            if (r.Envelope.Body.DOD_DDPO.Att08.TableA.Count > 0)
            {
                key = head;
                key += "008";
                key += "002";
                key += "  A";
                key += "999999";
                key += "000";
                key += "000";
                key += "000";
                // A 23-character literal label fills the name slot, eight zeros fill the tax
                // number, a space fills the relief type and eight zeros fill the date.
                key += "Skupaj tabela A        ";
                key += "00000000";
                key += " ";
                key += "00000000";
                key += CobolHelper.DecToDecNOverpunch(a08.TableASalarySum, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(a08.TableAFifthyPerSalarySum, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(a08.TableASeventyPerSalarySum, 14, 2);
                key += ("".PadLeft(112, '0'));
                key += FixedLengthString(" ", 8);
                writer.WriteLine(key);
            }

            int rowNoB = 0;
            foreach (Att08.RowBData rowB in r.Envelope.Body.DOD_DDPO.Att08.TableB)
            {
                rowNoB++;
                key = head;
                key += "008";
                key += "002";
                key += "  B";
                key += FixedLengthInt(rowNoB, 6);
                key += "000";
                key += "000";
                key += "000";
                key += FixedLengthString(rowB.NameSurname, 23);
                key += FixedLengthString(rowB.TaxNo, 8);
                // Table B has no relief type or employment date, so a blank and eight zeros fill
                // those slots.
                key += " ";
                key += "00000000";
                // NumberOfMonths goes through the same 14, 2 encoding as the money columns.
                key += CobolHelper.DecToDecNOverpunch(rowB.NumberOfMonths, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(rowB.Salary, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(rowB.MaxRelief, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(rowB.MinimumOf5And6, 14, 2);
                key += ("".PadLeft(96, '0'));
                key += (FixedLengthString(" ", 8));
                writer.WriteLine(key);
            }
            if (r.Envelope.Body.DOD_DDPO.Att08.TableB.Count > 0)
            {
                key = head;
                key += "008";
                key += "002";
                key += "  B";
                key += "999999";
                key += "000";
                key += "000";
                key += "000";
                key += "Skupaj tabela B        ";
                key += "00000000";
                key += " ";
                key += "00000000";
                // Only the MinimumOf5And6 column is totalled; the months, salary and maximum
                // relief columns of this record are encoded zeros.
                key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(a08.TableBMinimumOf5And6Sum, 14, 2);
                key += ("".PadLeft(96, '0'));
                key += (FixedLengthString(" ", 8));
                writer.WriteLine(key);
            }


            int rowNoC = 0;
            foreach (Att08.RowCData rowC in r.Envelope.Body.DOD_DDPO.Att08.TableC)
            {
                rowNoC++;
                key = head;
                key += "008";
                key += "002";
                key += "  C";
                key += FixedLengthInt(rowNoC, 6);
                key += "000";
                key += "000";
                key += "000";
                key += FixedLengthString(rowC.NameSurname, 23);
                key += FixedLengthString(rowC.TaxNo, 8);
                key += Enum(rowC.ReliefType, 1);
                key += Date(rowC.EmploymentDate);
                key += CobolHelper.DecToDecNOverpunch(rowC.Salary, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(rowC.FortyFivePerSalary, 14, 2);
                // With only two amounts, 128 zeros pad table C to the same length as tables A and
                // B.
                key += ("".PadLeft(128, '0'));
                key += (FixedLengthString(" ", 8));
                writer.WriteLine(key);
            }
            if (r.Envelope.Body.DOD_DDPO.Att08.TableC.Count > 0)
            {
                key = head;
                key += "008";
                key += "002";
                key += "  C";
                key += "999999";
                key += "000";
                key += "000";
                key += "000";
                key += "Skupaj tabela C        ";
                key += "00000000";
                key += " ";
                key += "00000000";
                key += CobolHelper.DecToDecNOverpunch(a08.TableCSalarySum, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(a08.TableCFortyFivePerSalarySum, 14, 2);
                key += ("".PadLeft(128, '0'));
                key += (FixedLengthString(" ", 8));
                writer.WriteLine(key);
            }
        }
    }
}
