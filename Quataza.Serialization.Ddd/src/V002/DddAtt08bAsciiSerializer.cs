/*
 * Writes a second tax-return attachment to an IAsciiStringWriter with the same line layout, but
 * under attachment code 072. The header line also carries the relief type as a formatted amount. A
 * relief type other than the two known values throws before any line is written. After the header
 * come up to six period lines, from slot N5 to slot N, and then a totals line built from the
 * stored sums. Every line begins with the prefix made of the taxpayer item, the year of the
 * return's period end and "01".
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
    /// Same structure as the 071 serializer. Uses the inherited FixedLengthString and Date helpers.
    /// </summary>
    internal class DddAtt08bAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Needs a Root whose DDD_DDD body holds Att08b, or the cast fails. Lines are written one
        /// at a time, so an exception after the header leaves the earlier lines already in the
        /// writer.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root myRoot = (Root)root;
            var xml = myRoot.Envelope.Body.DDD_DDD;
            var myAtt = xml.Att08b;

            String tempEdp = myRoot.GetEdpTaxPayer().Item;
            // PeriodEnd.Value throws InvalidOperationException when the return has no end date.
            // The same prefix starts every line below.
            String tempHeader = myRoot.GetEdpTaxPayer().Item + FixedLengthString((xml.PeriodEnd.Value.Year).ToString(), 4) + "01";
            String ascii = "";

            ascii = tempHeader;
            // Group 072 tells this attachment apart from the 071 one, and 001 marks the header.
            // The six "000" groups keep the 24-character code block that the other lines also
            // have.
            ascii += "072";
            ascii += "001";
            ascii += "000";
            ascii += "000";
            ascii += "000";
            ascii += "000";
            ascii += "000";
            ascii += "000";
            ascii += FixedLengthString(FormsLoader.GetFormDescription(myRoot).CobolVersion, 5);
            ascii += Date(xml.PeriodStart);
            ascii += Date(xml.PeriodEnd);
            // Two spaces separate the dates from the relief field, just as they come before the
            // blank filler in the 071 header.
            ascii += "  ";
            // Only two relief types are accepted. Item10 is written as the amount 10 and Item20 as
            // the amount 20, with the same width arguments used for every amount in these records.
            if (myAtt.ReliefType == Classes.Ddd.V002.Att08b.ReliefTypeEnum.Relief10)
            {
                ascii += CobolHelper.DecToDecNOverpunch(10, 14, 2);
            }
            else if (myAtt.ReliefType == Classes.Ddd.V002.Att08b.ReliefTypeEnum.Relief20)
            {
                ascii += CobolHelper.DecToDecNOverpunch(20, 14, 2);
            }
            else
            {
                // This is thrown before the header reaches the writer, so an unknown relief type
                // produces no line at all for this attachment.
                throw new ApplicationException("Nepravilen zapis \"Att08b.ReliefTypeEnum\"");
            }

            // The blank filler is 169 spaces here instead of 185, which leaves room for the relief
            // field. If the relief field changes width, this count must change to keep the line
            // length.
            ascii += FixedLengthString(" ", 169);
            writer.WriteLine(ascii);

            // A slot is written only when both its period dates are set, and is skipped otherwise.
            if (myAtt.N5.PeriodStart != null && myAtt.N5.PeriodEnd != null)
            {
                ascii = tempHeader;
                // 002 marks a period line and 001 is N5's fixed sequence. The later slots take 002
                // to 006 in order, and skipped slots leave gaps: if only N2 and N are filled, the
                // lines carry 004 and 006.
                ascii += "072002001000000000000000";
                ascii += Date(myAtt.N5.PeriodStart);
                ascii += Date(myAtt.N5.PeriodEnd);
                // The seven amounts E10 to E70 are written in this order for every slot, so a
                // given amount always sits in the same column.
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N5.E10, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N5.E20, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N5.E30, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N5.E40, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N5.E50, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N5.E60, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(myAtt.N5.E70, 14, 2);
                // Trailing filler of 80 zeros.
                ascii += new String('0', 80);
                writer.WriteLine(ascii);
            }

            if (myAtt.N4.PeriodStart != null && myAtt.N4.PeriodEnd != null)
            {
                ascii = tempHeader;
                ascii += "072002002000000000000000";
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
                ascii += "072002003000000000000000";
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
                ascii += "072002004000000000000000";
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
                ascii += "072002005000000000000000";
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
            // N is written last, with sequence 006.
            if (myAtt.N.PeriodStart != null && myAtt.N.PeriodEnd != null)
            {
                ascii = tempHeader;
                ascii += "072002006000000000000000";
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
            // Sequence 999 marks the totals line, which is always written whether or not any slot
            // was filled.
            ascii += "072002999000000000000000";
            // Zeros take the positions the period lines use for their two dates.
            ascii += new String('0', 8);
            ascii += new String('0', 8);
            // The sums are taken as stored, not recomputed from the period lines, so the totals do
            // not depend on which slots were skipped.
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
