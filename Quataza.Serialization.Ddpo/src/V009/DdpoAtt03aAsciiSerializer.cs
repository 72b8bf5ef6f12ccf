/*
 * Writes attachment 03a as fixed-width lines under code 351, each starting with one shared key
 * made of the taxpayer item, a one-digit zone number and the period-end date. For each list row it
 * writes one 001 line with the form version, the row date and two code letters, padded with
 * spaces. After it come 002 lines, each with three overpunched amounts and zero filler: the row's
 * resources, the Sum1 subtotal, the obligations, then Sum2 and TotalSum. An empty list writes no
 * lines at all.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V009
{
    /// <summary>
    /// For each list row, writes a "001" line, then "002" lines: resources numbered from 1, Sum1 at
    /// 8, obligations numbered on from 9, then Sum2 at 11 and TotalSum at 12.
    /// </summary>
    public class DdpoAtt03aAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Does no null checks: a null Att03a, List, Resource or ObligationToResource makes its
        /// member access or foreach throw NullReferenceException.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var r = (Root)root;
            var doc = r.Envelope.Body.DOD_DDPO;
            var att = r.Envelope.Body.DOD_DDPO.Att03a;

            var item = root.GetEdpTaxPayer().Item;

            string line = "";

            // head is built once and put at the start of every line; its length changes with the
            // length of the taxpayer item.
            string head = item +
                FixedLengthInt(doc.EconomicZoneNo, 1) +
                Date(doc.PeriodEnd);

            // Rises by one before each use, so the first row is 001, the second 002, and so on.
            int r4 = 0;

            foreach (Att03a.RowData row in att.List)
            {
                r4++;

                line = "";

                line = head;
                line += "351";
                // 001 marks a row's header line, and 002 marks the amount lines that follow it.
                line += "001";
                // r4 numbers the list rows from 1 and is repeated on each "002" line so it is tied
                // to its parent row.
                line += FixedLengthInt(r4, 3);
                // The header line has five "000" groups after r4, while the 002 lines have r5 plus
                // four, so both carry six 3-character groups after the line type.
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                // The form version is forced to 5 characters and comes before the row date and an
                // 8-zero block.
                line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
                line += Date(row.Date);
                line += "00000000";
                // Two-letter code; any other value writes two blanks so the width stays fixed.
                if (row.FormRelatingToType == Att03a.FormRelatingToTypeEnum.RemainingProperty)
                {
                    line += "OP";
                }
                else if (row.FormRelatingToType == Att03a.FormRelatingToTypeEnum.TransferredProperty)
                {
                    line += "NP";
                }
                else
                {
                    line += "  ";
                }
                // Z for Join, D for Segmentation, otherwise a single blank that keeps the width
                // fixed.
                if (row.TransformationType == Att03a.TransformationTypeEnum.Join)
                {
                    line += "Z";
                }
                else if (row.TransformationType == Att03a.TransformationTypeEnum.Segmentation)
                {
                    line += "D";
                }
                else
                {
                    line += " ";
                }
                // After head, this line is 3+3+3+15+5+8+8+2+1+184 = 232 characters.
                line += FixedLengthString(" ", 184);
                writer.WriteLine(line);


                // Resets for each row, so resource numbers start again at 001 under every parent
                // row.
                int r5 = 0;

                foreach (Att03a.ResourceData row2 in row.Resource)
                {
                    r5++;

                    line = "";

                    line = head;
                    line += "351";
                    line += "002";
                    line += FixedLengthInt(r4, 3);
                    line += FixedLengthInt(r5, 3);
                    line += "000";
                    line += "000";
                    line += "000";
                    line += "000";
                    // The two 8-zero blocks are where the 001 line has its row date and zero
                    // block.
                    line += "00000000";
                    line += "00000000";
                    // Each amount is 14 digits with 2 decimals, the sign overpunched into the last
                    // digit.
                    line += CobolHelper.DecToDecNOverpunch(row2.FairValue, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(row2.TaxValue, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(row2.ReserveOrLoss, 14, 2);
                    // For these lines to match the 001 line's 232 characters after head, each
                    // overpunched amount must take 16 characters: 40 + 3×16 + 144.
                    line += new string('0', 144);
                    writer.WriteLine(line);
                }


                // Fixed index 8 for the subtotal. If there are more than 7 resources, their
                // numbers reach or pass 8 and clash with it.
                r5 = 8;

                line = "";

                line = head;
                line += "351";
                line += "002";
                line += FixedLengthInt(r4, 3);
                line += FixedLengthInt(r5, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "00000000";
                line += "00000000";
                line += CobolHelper.DecToDecNOverpunch(row.Sum1.FairValue, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.Sum1.TaxValue, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.Sum1.ReserveOrLoss, 14, 2);
                line += new string('0', 144);
                writer.WriteLine(line);


                // Obligations carry on numbering from 9. With three or more, they reach 11 and 12
                // and clash with the fixed totals below.
                foreach (Att03a.ResourceData row2 in row.ObligationToResource)
                {
                    // Goes on from 8, so with two obligations they get 009 and 010, right after
                    // the Sum1 line.
                    r5++;

                    line = "";

                    line = head;
                    line += "351";
                    line += "002";
                    line += FixedLengthInt(r4, 3);
                    line += FixedLengthInt(r5, 3);
                    line += "000";
                    line += "000";
                    line += "000";
                    line += "000";
                    line += "00000000";
                    line += "00000000";
                    line += CobolHelper.DecToDecNOverpunch(row2.FairValue, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(row2.TaxValue, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(row2.ReserveOrLoss, 14, 2);
                    line += new string('0', 144);
                    writer.WriteLine(line);
                }


                // Sum2 always goes at index 11, whatever the number of obligations.
                r5 = 11;

                line = "";

                line = head;
                line += "351";
                line += "002";
                line += FixedLengthInt(r4, 3);
                line += FixedLengthInt(r5, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "00000000";
                line += "00000000";
                line += CobolHelper.DecToDecNOverpunch(row.Sum2.FairValue, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.Sum2.TaxValue, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.Sum2.ReserveOrLoss, 14, 2);
                line += new string('0', 144);
                writer.WriteLine(line);


                // TotalSum at index 12 is the last line of the row; the next row starts again with
                // a 001 line and r4 one higher.
                r5 = 12;

                line = "";

                line = head;
                line += "351";
                line += "002";
                line += FixedLengthInt(r4, 3);
                line += FixedLengthInt(r5, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "00000000";
                line += "00000000";
                line += CobolHelper.DecToDecNOverpunch(row.TotalSum.FairValue, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.TotalSum.TaxValue, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.TotalSum.ReserveOrLoss, 14, 2);
                line += new string('0', 144);
                writer.WriteLine(line);
            }
        }
    }
}
