/*
 * Writes attachment 9 of the declaration as fixed-width text records, one WriteLine call per
 * record. Serialize builds a key prefix from the payer, one digit of the economic zone number and
 * the period end date. It then writes a header record, four table A records, two records for each
 * table B period whose start and end dates are both set, and two table B total records. CreateLine
 * writes each period pair and takes the prefix as an argument, so the prefix must exist before any
 * table B record is written.
 */
using Quataza.Classes.Ddpo.V003;
using static Quataza.Classes.Ddpo.V003.Att09;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V003
{
    class DdpoAtt09AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException if the root is any other IRoot implementation.
            var concreteRoot = (Root)root;
            var a9Data = concreteRoot.Envelope.Body.DOD_DDPO.Att09;

            // The key prefix is built the same way as for attachment 8, so records of all
            // attachments sort together by taxpayer, zone and period.
            var tp = concreteRoot.GetEdpTaxPayer().Item;

            // Every record below begins with keyStart, so any change in its width moves every
            // later field of every record.
            var keyStart = tp + FixedLengthInt(concreteRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(concreteRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

            string outLine = "";

            //headBloka
            outLine = keyStart;
            // "009" starts every record written here. "001" marks this record as the header; all
            // the data records below use "002".
            outLine += "009";
            outLine += "001";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            // The form's COBOL version is padded or cut to exactly five characters.
            outLine += FixedLengthString(FormsLoader.GetFormDescription(concreteRoot).CobolVersion, 5);
            outLine += Date(concreteRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            outLine += Date(concreteRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            outLine += "  ";
            outLine += FixedLengthString(" ", 185);
            writer.WriteLine(outLine);

            //tabelaA/010 --E10
            outLine = keyStart;
            outLine += "009";
            outLine += "002";
            // Table A of attachment 9 is fixed: four rows are always written, sub-keyed A, B, AB
            // and C, whatever the values are.
            outLine += "  A";
            outLine += "  A";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            outLine += "00000000";
            outLine += "00000000";
            // The three amount columns hold E10, then its check value, then its relief value.
            // Every table A row keeps this column order, and zero is written where a row has no
            // value.
            outLine += CobolHelper.DecToDecNOverpunch(a9Data.TableA.E10, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(a9Data.TableA.CheckE10, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(a9Data.TableA.ReliefE10, 14, 2);
            // The 144 zeros fill the record after the three amount columns.
            outLine += new string('0', 144);
            writer.WriteLine(outLine);
            //tabelaA/020
            outLine = keyStart;
            outLine += "009";
            outLine += "002";
            outLine += "  A";
            outLine += "  B";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            outLine += "00000000";
            outLine += "00000000";
            outLine += CobolHelper.DecToDecNOverpunch(a9Data.TableA.E20, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(a9Data.TableA.CheckE20, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(a9Data.TableA.ReliefE20, 14, 2);
            outLine += new string('0', 144);
            writer.WriteLine(outLine);
            //tabelaA/020
            outLine = keyStart;
            outLine += "009";
            outLine += "002";
            outLine += "  A";
            // The "AB" row carries only the total of the two relief amounts; its first two amount
            // columns are written as zero.
            outLine += " AB";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            outLine += "00000000";
            outLine += "00000000";
            outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(a9Data.TableA.SumReliefE10ReliefE20, 14, 2);
            outLine += new string('0', 144);
            writer.WriteLine(outLine);
            //tabelaA/030
            outLine = keyStart;
            outLine += "009";
            outLine += "002";
            outLine += "  A";
            outLine += "  C";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            outLine += "00000000";
            outLine += "00000000";
            outLine += CobolHelper.DecToDecNOverpunch(a9Data.TableA.E30, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(a9Data.TableA.CheckE30, 14, 2);
            // The C row has no relief amount, so that column is written as zero.
            outLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            outLine += new string('0', 144);
            writer.WriteLine(outLine);



            //tabela B/001
            if (a9Data.TableB.N4.PeriodStart != null && a9Data.TableB.N4.PeriodEnd != null)
            {
                // The oldest period, N4, comes first, so the records appear in ascending sequence
                // order.
                CreateLine(writer, keyStart, a9Data.TableB.N4, "001");
            }
            if (a9Data.TableB.N3.PeriodStart != null && a9Data.TableB.N3.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, a9Data.TableB.N3, "002");
            }
            if (a9Data.TableB.N2.PeriodStart != null && a9Data.TableB.N2.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, a9Data.TableB.N2, "003");
            }
            if (a9Data.TableB.N1.PeriodStart != null && a9Data.TableB.N1.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, a9Data.TableB.N1, "004");
            }
            if (a9Data.TableB.N.PeriodStart != null && a9Data.TableB.N.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, a9Data.TableB.N, "005");
            }
            // Both total rows of table B, sequence 999, are always written, even when no period
            // row was written.
            outLine = keyStart;
            outLine += "009";
            outLine += "002";
            outLine += "  B";
            outLine += "999";
            // Total sub-record 001 mirrors the dates record that CreateLine writes, but here every
            // field after the key parts is zero.
            outLine += "001";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            // Eight zeros stand in for each date field; this is the same as new string('0', 8).
            outLine += '0'.ToString().PadLeft(8, '0');
            outLine += '0'.ToString().PadLeft(8, '0');
            // These 192 zeros match the filler width of CreateLine's dates record.
            outLine += new string('0', 192);
            writer.WriteLine(outLine);
            outLine = keyStart;
            outLine += "009";
            outLine += "002";
            outLine += "  B";
            outLine += "999";
            outLine += "002";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            outLine += '0'.ToString().PadLeft(8, '0');
            outLine += '0'.ToString().PadLeft(8, '0');
            // The six sums follow the same column order as the period amounts E10 to E60 in
            // CreateLine's second record.
            outLine += CobolHelper.DecToDecNOverpunch(a9Data.TableB.E10Sum, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(a9Data.TableB.E20Sum, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(a9Data.TableB.E30Sum, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(a9Data.TableB.E40Sum, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(a9Data.TableB.E50Sum, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(a9Data.TableB.E60Sum, 14, 2);
            // These 96 zeros complete the record after the six amount columns, as in CreateLine.
            outLine += new string('0', 96); /*filler*/
            writer.WriteLine(outLine);
        }

        /// <summary>
        /// Writes one period of table B as two records that share sequence zap: sub-record 001
        /// holds the dates, zero-filled to full width, and sub-record 002 holds the six amounts.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, TableBData.PeriodAtt09Data vrsta, string zap)
        {
            // The two records are built and written one after the other in a shared local, so each
            // must restart from keyStart.
            string outLine = "";
            outLine = keyStart;
            outLine += "009";
            outLine += "002";
            outLine += "  B";
            outLine += zap;
            // Sub-record 001 sorts before 002 for the same zap, so a period's dates come ahead of
            // its amounts.
            outLine += "001";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            // Date is called here only after Serialize has checked that both dates are non-null.
            outLine += Date(vrsta.PeriodStart);
            outLine += Date(vrsta.PeriodEnd);
            // The 192 zeros take the place where the amount record puts its six amounts and its
            // filler.
            outLine += new string('0', 192);
            writer.WriteLine(outLine);
            outLine = keyStart;
            outLine += "009";
            outLine += "002";
            outLine += "  B";
            outLine += zap;
            outLine += "002";
            outLine += "000";
            outLine += "000";
            outLine += "000";
            // The amount record zero-fills both date fields, so the period dates appear only in
            // sub-record 001.
            outLine += '0'.ToString().PadLeft(8, '0');
            outLine += '0'.ToString().PadLeft(8, '0');
            // E10 to E60 are written in order, each with the same 14 and 2 arguments that the
            // totals use.
            outLine += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            outLine += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            outLine += new string('0', 96); /*filler*/
            writer.WriteLine(outLine);
        }
    }
}
