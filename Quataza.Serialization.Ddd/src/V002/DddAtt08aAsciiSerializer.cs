/*
 * Writes one tax-return attachment to an IAsciiStringWriter as fixed-width text lines. Serialize
 * reads the attachment and the return's period from the root. It then writes a header line, up to
 * six period lines and a totals line, always in that order. Every line starts with the same prefix
 * and then a block of eight three-digit groups naming the attachment (071), the kind of line and a
 * sequence number. Amounts are formatted by CobolHelper.DecToDecNOverpunch with two decimal
 * places.
 */
using System;
using Quataza.Classes.Ddd.V002;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V002
{
    /// <summary>
    /// Relies on the inherited FixedLengthString and Date helpers for the padded text and date
    /// fields.
    /// </summary>
    internal class DddAtt08aAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// The root must be a Root whose DDD_DDD body holds Att08a, or the cast throws
        /// InvalidCastException. Each line goes to the writer as soon as it is built, so if a later
        /// step throws, the earlier lines of this attachment are already written.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root myRoot = (Root)root;
            var xml = myRoot.Envelope.Body.DDD_DDD;
            var myAtt = xml.Att08a;

            String tempEdp = myRoot.GetEdpTaxPayer().Item;
            // This prefix is shared by every line: the taxpayer item, the year of the return's
            // PeriodEnd fitted to four characters, then "01". PeriodEnd.Value throws
            // InvalidOperationException when the end date is null, and that happens before
            // anything is written.
            String tempHeader = myRoot.GetEdpTaxPayer().Item + FixedLengthString((xml.PeriodEnd.Value.Year).ToString(), 4) + "01";

            String ascii = "";

            ascii = tempHeader;
            // Group 071 marks this attachment and 001 marks the header line. The six "000" groups
            // complete the same 24-character block of eight groups that the period and totals
            // lines carry.
            ascii += "071";
            ascii += "001";
            ascii += "000";
            ascii += "000";
            ascii += "000";
            ascii += "000";
            ascii += "000";
            ascii += "000";
            // The form's CobolVersion, fitted to five characters.
            ascii += FixedLengthString(FormsLoader.GetFormDescription(myRoot).CobolVersion, 5);
            // The header carries the return's own period, not the period of any slot.
            ascii += Date(xml.PeriodStart);
            ascii += Date(xml.PeriodEnd);
            ascii += "  ";
            // Two spaces and 185 spaces of blank filler end the header. If any field before this
            // point changes width, the filler must change to keep the line length.
            ascii += FixedLengthString(" ", 185);
            writer.WriteLine(ascii);

            // A slot gets a line only when both its start and end dates are set. If either date is
            // null, the slot is skipped entirely. Slots are written from N5 down to N.
            if (myAtt.N5.PeriodStart != null && myAtt.N5.PeriodEnd != null)
            {
                ascii = tempHeader;
                // Group 002 marks a period line and the next group is the slot's fixed sequence
                // number: N5 is 001, N4 is 002, and so on down to N at 006. The numbers do not
                // close up when slots are skipped, so if only N1 and N are filled, their lines
                // carry 005 and 006.
                ascii += "071002001000000000000000";
                ascii += Date(myAtt.N5.PeriodStart);
                ascii += Date(myAtt.N5.PeriodEnd);
                // The seven amounts E10 to E70 follow in that order, each with the same width
                // arguments, so every period line has the same column layout.
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N5.E10, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N5.E20, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N5.E30, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N5.E40, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N5.E50, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N5.E60, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N5.E70, 14, 2);
                // Ends the line with 80 zeros of filler, the same filler the totals line uses.
                ascii += new String('0', 80);
                writer.WriteLine(ascii);
            }

            if (myAtt.N4.PeriodStart != null && myAtt.N4.PeriodEnd != null)
            {
                ascii = tempHeader;
                ascii += "071002002000000000000000";
                ascii += Date(myAtt.N4.PeriodStart);
                ascii += Date(myAtt.N4.PeriodEnd);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N4.E10, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N4.E20, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N4.E30, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N4.E40, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N4.E50, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N4.E60, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N4.E70, 14, 2);
                ascii += new String('0', 80);
                writer.WriteLine(ascii);
            }

            if (myAtt.N3.PeriodStart != null && myAtt.N3.PeriodEnd != null)
            {
                ascii = tempHeader;
                ascii += "071002003000000000000000";
                ascii += Date(myAtt.N3.PeriodStart);
                ascii += Date(myAtt.N3.PeriodEnd);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N3.E10, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N3.E20, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N3.E30, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N3.E40, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N3.E50, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N3.E60, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N3.E70, 14, 2);
                ascii += new String('0', 80);
                writer.WriteLine(ascii);
            }

            if (myAtt.N2.PeriodStart != null && myAtt.N2.PeriodEnd != null)
            {
                ascii = tempHeader;
                ascii += "071002004000000000000000";
                ascii += Date(myAtt.N2.PeriodStart);
                ascii += Date(myAtt.N2.PeriodEnd);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N2.E10, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N2.E20, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N2.E30, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N2.E40, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N2.E50, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N2.E60, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N2.E70, 14, 2);
                ascii += new String('0', 80);
                writer.WriteLine(ascii);
            }

            if (myAtt.N1.PeriodStart != null && myAtt.N1.PeriodEnd != null)
            {
                ascii = tempHeader;
                ascii += "071002005000000000000000";
                ascii += Date(myAtt.N1.PeriodStart);
                ascii += Date(myAtt.N1.PeriodEnd);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N1.E10, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N1.E20, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N1.E30, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N1.E40, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N1.E50, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N1.E60, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N1.E70, 14, 2);
                ascii += new String('0', 80);
                writer.WriteLine(ascii);
            }

            if (myAtt.N.PeriodStart != null && myAtt.N.PeriodEnd != null)
            {
                ascii = tempHeader;
                ascii += "071002006000000000000000";
                ascii += Date(myAtt.N.PeriodStart);
                ascii += Date(myAtt.N.PeriodEnd);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N.E10, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N.E20, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N.E30, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N.E40, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N.E50, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N.E60, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N.E70, 14, 2);
                ascii += new String('0', 80);
                writer.WriteLine(ascii);
            }

            //total
            ascii = tempHeader;
            // The totals line uses sequence 999. It is always written, even when no period line
            // was.
            ascii += "071002999000000000000000";
            // Two runs of eight zeros fill the positions where period lines carry their start and
            // end dates.
            ascii += new String('0', 8);
            ascii += new String('0', 8);
            // The totals are the stored E10Sum to E70Sum values, not the sum of the period lines
            // written above.
            ascii += CobolHelper.DecToDecNOverpunch(myAtt.E10Sum, 14, 2);
            ascii += CobolHelper.DecToDecNOverpunch(myAtt.E20Sum, 14, 2);
            ascii += CobolHelper.DecToDecNOverpunch(myAtt.E30Sum, 14, 2);
            ascii += CobolHelper.DecToDecNOverpunch(myAtt.E40Sum, 14, 2);
            ascii += CobolHelper.DecToDecNOverpunch(myAtt.E50Sum, 14, 2);
            ascii += CobolHelper.DecToDecNOverpunch(myAtt.E60Sum, 14, 2);
            ascii += CobolHelper.DecToDecNOverpunch(myAtt.E70Sum, 14, 2);
            ascii += new String('0', 80);
            writer.WriteLine(ascii);
        }
    }
}
