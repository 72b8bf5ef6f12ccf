/*
 * Writes one attachment of the return as fixed-width text lines. It writes a header record, four
 * table A rows, a pair of records for each table B period that has both dates, and a closing pair
 * of table B totals. Serialize builds every line from one shared key and passes each table B
 * period to CreateLine, which writes that period's pair. Lines reach the writer in the order they
 * are built, so the header, table A, the periods and the totals always appear in that sequence.
 */
using System;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V004;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddd.V004
{
    internal class DddAtt10AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Expects the root to be a Root; any other IRoot implementation makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root form = (Root)root;
            DDD_DDD data = form.Envelope.Body.DDD_DDD;
            Att10 p = data.Att10;

            taxPayerType edpTaxPayer = form.GetEdpTaxPayer();

            // Key that starts every record: the taxpayer Item, the year of PeriodEnd fitted to
            // four characters, then "01". PeriodEnd must have a value, because reading Value on an
            // empty nullable throws InvalidOperationException before any line is written.
            var strKey = edpTaxPayer.Item + FixedLengthString(data.PeriodEnd.Value.Year.ToString(), 4) + "01";
            var strLine = "";
            #region 040
            // Header record: attachment code 009, record type 001 and six zero fields.
            strLine = strKey;
            strLine += "009";
            strLine += "001";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "000";

            // Five characters of the CobolVersion that FormsLoader reports for this form.
            strLine += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(form).CobolVersion, 5);


            // These dates cover the whole return and come from the DDD_DDD body, not from this
            // attachment.
            strLine += Date(data.PeriodStart);
            strLine += Date(data.PeriodEnd);
            strLine += "  ";
            strLine += AsciSerializer.FixedLengthString(" ", 185);

            writer.WriteLine(strLine);
            #endregion

            #region 040_009_002
            // Table A rows share record type 002 and mark the section with "  A", and the next
            // field names the row: A, B, AB or C. Each row has four zero fields and two
            // zero-filled eight-character positions, then three amounts and zero filler.
            strLine = strKey;
            strLine += "009";
            strLine += "002";
            strLine += "  A";
            strLine += "  A";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "00000000";
            strLine += "00000000";
            strLine += CobolHelper.DecToDecNOverpunch(p.TableA.E10, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(p.TableA.CheckE10, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(p.TableA.ReliefE10, 14, 2);
            strLine += new String('0', 144);
            writer.WriteLine(strLine);

            strLine = strKey;
            strLine += "009";
            strLine += "002";
            strLine += "  A";
            strLine += "  B";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "00000000";
            strLine += "00000000";
            strLine += CobolHelper.DecToDecNOverpunch(p.TableA.E20, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(p.TableA.CheckE20, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(p.TableA.ReliefE20, 14, 2);
            strLine += new String('0', 144);
            writer.WriteLine(strLine);

            // The AB row is a subtotal: its first two amounts are written as zeros, and only the
            // combined relief SumReliefE10ReliefE20 comes from the data.
            strLine = strKey;
            strLine += "009";
            strLine += "002";
            strLine += "  A";
            strLine += " AB";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "00000000";
            strLine += "00000000";
            strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(p.TableA.SumReliefE10ReliefE20, 14, 2);
            strLine += new String('0', 144);
            writer.WriteLine(strLine);

            // Row C has no relief value, so its third amount is a zero.
            strLine = strKey;
            strLine += "009";
            strLine += "002";
            strLine += "  A";
            strLine += "  C";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "00000000";
            strLine += "00000000";
            strLine += CobolHelper.DecToDecNOverpunch(p.TableA.E30, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(p.TableA.CheckE30, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            strLine += new String('0', 144);
            writer.WriteLine(strLine);
            #endregion


            // A table B period is written only when both its start and end dates are set;
            // otherwise it produces no records. Row numbers are fixed rather than counted, so N3
            // is always 001 and N is always 004, even when earlier periods are skipped.
            if (p.TableB.N3.PeriodStart != null & p.TableB.N3.PeriodEnd != null)
            {
                CreateLine(writer, strKey, p.TableB.N3, "001");
            }
            if (p.TableB.N2.PeriodStart != null & p.TableB.N2.PeriodEnd != null)
            {
                CreateLine(writer, strKey, p.TableB.N2, "002");
            }
            if (p.TableB.N1.PeriodStart != null & p.TableB.N1.PeriodEnd != null)
            {
                CreateLine(writer, strKey, p.TableB.N1, "003");
            }
            if (p.TableB.N.PeriodStart != null & p.TableB.N.PeriodEnd != null)
            {
                CreateLine(writer, strKey, p.TableB.N, "004");
            }

            #region 040_009_0002
            // Table B totals use 999 in place of a row number. The first record has zeros where a
            // period record has dates, so the totals pair has the same shape as the pairs written
            // by CreateLine.
            strLine = strKey;
            strLine += "009";
            strLine += "002";
            strLine += "  B";
            strLine += "999";
            strLine += "001";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += new string('0', 8);
            strLine += new string('0', 8);
            strLine += new string('0', 192);
            writer.WriteLine(strLine);

            // Sums of the six table B columns, in the same order as the per-period amounts.
            strLine = strKey;
            strLine += "009";
            strLine += "002";
            strLine += "  B";
            strLine += "999";
            strLine += "002";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += new string('0', 8);
            strLine += new string('0', 8);
            strLine += CobolHelper.DecToDecNOverpunch(p.TableB.E10Sum, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(p.TableB.E20Sum, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(p.TableB.E30Sum, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(p.TableB.E40Sum, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(p.TableB.E50Sum, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(p.TableB.E60Sum, 14, 2);
            strLine += new string('0', 96);
            writer.WriteLine(strLine);
            #endregion
        }

        /// <summary>
        /// Writes the two records of one table B period, with zap as its row number. Sub-record 001
        /// holds the start and end dates followed by zero filler. Sub-record 002 holds zeros in
        /// those date positions, then the six amounts E10 to E60.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att10.TableBData.PeriodAtt10Data vrsta, string zap)
        {
            string strLine = "";
            strLine = keyStart;
            strLine += "009";
            strLine += "002";
            strLine += "  B";
            strLine += zap;
            strLine += "001";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += Date(vrsta.PeriodStart);
            strLine += Date(vrsta.PeriodEnd);
            strLine += new string('0', 192);
            writer.WriteLine(strLine);

            strLine = keyStart;
            strLine += "009";
            strLine += "002";
            strLine += "  B";
            strLine += zap;
            strLine += "002";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += new string('0', 8);
            strLine += new string('0', 8);
            strLine += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            strLine += new string('0', 96);
            writer.WriteLine(strLine);
        }

    }
}
