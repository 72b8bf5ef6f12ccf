/*
 * Reads the Att08a part of a DDD_DDD document and hands its lines, one by one and in a fixed
 * order, to the given writer. Every line starts with one prefix, built once from the taxpayer
 * item, the year of the document's period end and "01". Each of the six period blocks, N5 down to
 * N, is checked and written on its own. The closing line takes its amounts from the stored sum
 * fields rather than adding up the blocks that were written. A line goes to the writer as soon as
 * it is built, so an exception part way through leaves the earlier lines already written.
 */
using System.Text;
using Quataza.Classes.Common;
using System.Xml.Serialization;
using Quataza.Classes.Ddd.V003;
using Quataza.Serialization.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using System.IO;

namespace Quataza.Serialization.Ddd.V003
{
    /// <summary>
    /// Declares no members of its own besides Serialize; the unqualified Date and FixedLengthString
    /// calls resolve to members of AsciSerializer.
    /// </summary>
    internal class DddAtt08aAsciiSerializer : AsciSerializer
    {
        #region Ascii File Serializer

        /// <summary>
        /// Always writes one header line, then zero to six period lines, then one totals line. root
        /// must be a Root, or the cast throws InvalidCastException. doc.PeriodEnd must hold a
        /// value, or .Value throws before any line is written.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root r = (Root)root;
            DDD_DDD doc = r.Envelope.Body.DDD_DDD;
            Att08a xmlRec = doc.Att08a;
            var tp = r.GetEdpTaxPayer().Item;
            // Every record of this attachment starts with this prefix unchanged, so all of them
            // share the taxpayer item and the year. The year goes through FixedLengthString with a
            // width of 4.
            string recordPrefix = tp +
                FixedLengthString(doc.PeriodEnd.Value.Year.ToString(), 4) + "01"; 
            string line = "";
            // Начало на хедър запис
            line = recordPrefix;
            // These eight three-character literals take up the same 24 characters that each period
            // and totals record fills with a single 24-character literal.
            line += "071";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // The header holds the form's CobolVersion in a field of width 5, then the
            // document-level period start and end. It does not use the dates of any period block.
            line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            line += Date(doc.PeriodStart);
            line += Date(doc.PeriodEnd);
            line += "  ";

            // This count of trailing spaces ends the header. Changing the width of any field above
            // without adjusting it changes the header's length.
            line += FixedLengthString(" ", 185);
            writer.WriteLine(line);
            // Край на хедър запис

            // Начало на редовете от ATT
            if (xmlRec.N5.PeriodStart != null && xmlRec.N5.PeriodEnd != null)
            {
                // A block is written only when both its PeriodStart and PeriodEnd are set. If
                // either is null, its amounts are never read and no line appears for it.
                line = recordPrefix;
                // The sequence part of this literal runs 001 to 006 across blocks N5 to N.
                // Example: if only N3 and N have both dates, the output is the header, a line with
                // 071002003, a line with 071002006 and the totals line with 071002999. The numbers
                // keep their gaps.
                line += "071002001000000000000000";
                line += Date(xmlRec.N5.PeriodStart);
                line += Date(xmlRec.N5.PeriodEnd);
                // All seven amounts, E10 through E70 in this order, go through DecToDecNOverpunch
                // with the arguments 14 and 2, so each block's fields line up with the totals
                // record.
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N5.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N5.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N5.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N5.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N5.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N5.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N5.E70, 14, 2);
                // Every period record ends with 80 zero characters, and so does the totals record.
                line += new string('0', 80);
                writer.WriteLine(line);
            }

            if (xmlRec.N4.PeriodStart != null && xmlRec.N4.PeriodEnd != null)
            {
                // This has the same layout as the N5 block; only the source block and the sequence
                // code 002 differ.
                line = recordPrefix;
                line += "071002002000000000000000";
                line += Date(xmlRec.N4.PeriodStart);
                line += Date(xmlRec.N4.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N4.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N4.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N4.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N4.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N4.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N4.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N4.E70, 14, 2);
                line += new string('0', 80);
                writer.WriteLine(line);
            }

            if (xmlRec.N3.PeriodStart != null && xmlRec.N3.PeriodEnd != null)
            {
                // Same layout again, taken from N3, with sequence code 003.
                line = recordPrefix;
                line += "071002003000000000000000";
                line += Date(xmlRec.N3.PeriodStart);
                line += Date(xmlRec.N3.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N3.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N3.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N3.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N3.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N3.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N3.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N3.E70, 14, 2);
                line += new string('0', 80);
                writer.WriteLine(line);
            }

            if (xmlRec.N2.PeriodStart != null && xmlRec.N2.PeriodEnd != null)
            {
                // Block N2 maps to sequence code 004.
                line = recordPrefix;
                line += "071002004000000000000000";
                line += Date(xmlRec.N2.PeriodStart);
                line += Date(xmlRec.N2.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N2.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N2.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N2.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N2.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N2.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N2.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N2.E70, 14, 2);
                line += new string('0', 80);
                writer.WriteLine(line);
            }

            if (xmlRec.N1.PeriodStart != null && xmlRec.N1.PeriodEnd != null)
            {
                // Block N1 maps to sequence code 005.
                line = recordPrefix;
                line += "071002005000000000000000";
                line += Date(xmlRec.N1.PeriodStart);
                line += Date(xmlRec.N1.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N1.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N1.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N1.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N1.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N1.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N1.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N1.E70, 14, 2);
                line += new string('0', 80);
                writer.WriteLine(line);
            }

            if (xmlRec.N.PeriodStart != null && xmlRec.N.PeriodEnd != null)
            {
                // Block N, the last one checked, maps to sequence code 006.
                line = recordPrefix;
                line += "071002006000000000000000";
                line += Date(xmlRec.N.PeriodStart);
                line += Date(xmlRec.N.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N.E70, 14, 2);
                line += new string('0', 80);
                writer.WriteLine(line);
            }

            // The totals record is written even when no period block qualified.
            line = recordPrefix;
            line += "071002999000000000000000";
            // In the totals record, these two runs of eight zeros take the place where period
            // records put their two dates.
            line += new string('0', 8);
            line += new string('0', 8);
            // The sums are written as they are stored in E10Sum to E70Sum. Nothing here checks
            // them against the period lines, so a block skipped for a missing date can still be
            // counted in them.
            line += CobolHelper.DecToDecNOverpunch(xmlRec.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(xmlRec.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(xmlRec.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(xmlRec.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(xmlRec.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(xmlRec.E60Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(xmlRec.E70Sum, 14, 2);
            line += new string('0', 80);       
            writer.WriteLine(line);
        }
        #endregion
    }
}
