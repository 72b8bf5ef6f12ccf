/*
 * Reads the Att08b part of a DDD_DDD document and hands its lines to the given writer, with the
 * same prefix and the same record order as the Att08a serializer, but with the codes 072 in place
 * of 071. The header also carries the relief type, encoded as the number 10 or 20 through the
 * overpunch routine used for the amounts. A relief type outside these two values stops the method
 * before any line is handed over. Each period block after that is written only when both of its
 * dates are present. The totals line is always written, from the stored sums.
 */
using System;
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
    /// Declares no members of its own besides Serialize; Date and FixedLengthString resolve to
    /// members of AsciSerializer.
    /// </summary>
    internal class DddAtt08bAsciiSerializer : AsciSerializer
    {
        #region Ascii File Serializer

        /// <summary>
        /// The cast of root to Root throws InvalidCastException on any other implementation.
        /// doc.PeriodEnd.Value throws if the period end is null. Both happen before any output.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root r = (Root)root;
            DDD_DDD doc = r.Envelope.Body.DDD_DDD;
            Att08b xmlRec = doc.Att08b;
            var tp = r.GetEdpTaxPayer().Item;
            // One prefix serves every line of this attachment: the taxpayer item, the year of the
            // period end passed through FixedLengthString with width 4, then "01".
            string recordPrefix = tp +
                FixedLengthString(doc.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string line = "";
            // Начало на хедър запис
            line = recordPrefix;
            // The eight literal codes fill 24 characters. Only the first code differs from the
            // Att08a header.
            line += "072";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // Header fields use the document-level period, not the dates of any period block.
            line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            line += Date(doc.PeriodStart);
            line += Date(doc.PeriodEnd);
            line += "  ";

            // ReliefType Item10 writes the number 10, and Item20 writes 20. Both use
            // DecToDecNOverpunch with 14 and 2, like the amounts. Any other value throws
            // ApplicationException. At that point the header has not reached WriteLine yet, so the
            // attachment produces no lines at all.
            if (xmlRec.ReliefType == Att08b.ReliefTypeEnum.Relief10)
            {
                line += CobolHelper.DecToDecNOverpunch(10, 14, 2);
            }
            else
                if (xmlRec.ReliefType == Att08b.ReliefTypeEnum.Relief20)
                {
                    line += CobolHelper.DecToDecNOverpunch(20, 14, 2);
                }
                else
                { throw new ApplicationException("Nepravilen zapis \"Att08b.ReliefTypeEnum\""); }
            

            // This padding is 169 spaces, where the Att08a header pads with 185, and the relief
            // field sits before it. Changing the relief field's width without changing this count
            // changes the header's length.
            line += FixedLengthString(" ", 169);
            writer.WriteLine(line);
            // Край на хедър запис

            // Начало на редовете от ATT
            if (xmlRec.N5.PeriodStart != null && xmlRec.N5.PeriodEnd != null)
            {
                // A block produces a line only when both PeriodStart and PeriodEnd are non-null.
                // Otherwise its amounts are never read.
                line = recordPrefix;
                // Blocks N5 to N carry sequence codes 001 to 006, and absent blocks leave gaps.
                // Example: with only N4 and N1 complete, the lines carry 072002002 and 072002005
                // between the header and the 072002999 totals line.
                line += "072002001000000000000000";
                line += Date(xmlRec.N5.PeriodStart);
                line += Date(xmlRec.N5.PeriodEnd);
                // Amounts E10 to E70 are written in this fixed order, each through
                // DecToDecNOverpunch with 14 and 2.
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N5.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N5.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N5.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N5.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N5.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N5.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xmlRec.N5.E70, 14, 2);
                // 80 zero characters end every period record and the totals record.
                line += new string('0', 80);
                writer.WriteLine(line);
            }

            if (xmlRec.N4.PeriodStart != null && xmlRec.N4.PeriodEnd != null)
            {
                // Same layout as the N5 block; the source is N4 and the sequence code is 002.
                line = recordPrefix;
                line += "072002002000000000000000";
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
                // Block N3 maps to sequence code 003.
                line = recordPrefix;
                line += "072002003000000000000000";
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
                line += "072002004000000000000000";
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
                line += "072002005000000000000000";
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
                // Block N maps to sequence code 006.
                line = recordPrefix;
                line += "072002006000000000000000";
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

            // The totals record is written whether or not any period block qualified.
            line = recordPrefix;
            line += "072002999000000000000000";
            // Eight zeros twice stand where the period records hold their start and end dates.
            line += new string('0', 8);
            line += new string('0', 8);
            // The sums are the stored E10Sum to E70Sum values. They are not added up here from the
            // blocks written above, so they can include a block that was skipped for a missing
            // date.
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
