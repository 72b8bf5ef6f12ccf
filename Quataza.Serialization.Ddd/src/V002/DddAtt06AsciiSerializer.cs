/*
 * Writes an attachment as fixed-width lines: a header, then one line for each earlier period that
 * has both a start and an end date, then a totals line. Period slots are visited from N7 down to
 * N, and each has a fixed sequence number from 001 to 008, so a skipped slot leaves a gap rather
 * than renumbering the later lines. Each period line holds the two dates, the five amounts E10 to
 * E50 and zero filler. The totals line is always written, with zeros in place of the dates and the
 * stored Sum fields as amounts.
 */
using System.Xml.Serialization;

using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddd.V002;

namespace Quataza.Serialization.Ddd.V002
{
	class DddAtt06AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			// The cast throws if root is not this Root type.
			Root r = (Root)root;
			Quataza.Classes.Ddd.V002.DDD_DDD b = r.Envelope.Body.DDD_DDD;
			Quataza.Classes.Ddd.V002.Att06 att06 = b.Att06;

            string taxId = r.GetEdpTaxPayer().Item;
            // Calling .Value on PeriodEnd throws when the period end is missing, so in that case
            // nothing is written.
            string keyStart = taxId + FixedLengthString(b.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string s;

            // The header uses record kind "001" under attachment code "005"; the period lines and
            // the totals line use "002".
            s = keyStart;
			s += "005";
			s += "001";
			s += "000";
			s += "000";
			s += "000";
			s += "000";
			s += "000";
            s += "000";
            // CobolVersion comes from the form description for this root and is fitted into five
            // characters.
            s += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            s += Date(b.PeriodStart);
            s += Date(b.PeriodEnd);
            s += "  ";
            s += FixedLengthString(" ", 185);

            // The header is written before any period slot is checked, so it appears even when
            // every slot is skipped.
            writer.WriteLine(s);



            // Both dates must be set; a slot with only one date is skipped entirely, its amounts
            // included.
            if (att06.N7.PeriodStart != null && att06.N7.PeriodEnd != null)
            {
                /*
                 *              line starting with:  005002001
                 */


                s = keyStart;
                // The prefix packs eight three-character groups: attachment code, record kind
                // "002", slot number 001 for N7, then five zero groups.
                s += "005002001000000000000000";
                s += Date(att06.N7.PeriodStart);
                s += Date(att06.N7.PeriodEnd);
                // Every amount here and in the totals line goes through DecToDecNOverpunch with
                // the arguments 14 and 2.
                s += CobolHelper.DecToDecNOverpunch(att06.N7.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N7.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N7.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N7.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N7.E50, 14, 2);
                // Zero filler follows the five amounts and closes the line.
                s += new string('0', 112);

                writer.WriteLine(s);
            }


            // N6 takes slot 002; if N7 was skipped, this is the first period line written, and it
            // is still numbered 002.
            if (att06.N6.PeriodStart != null && att06.N6.PeriodEnd != null)
            {
                /*
                 *              line starting with:  005002002
                 */


                s = keyStart;
                s += "005002002000000000000000";
                s += Date(att06.N6.PeriodStart);
                s += Date(att06.N6.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att06.N6.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N6.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N6.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N6.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N6.E50, 14, 2);
                s += new string('0', 112);

                writer.WriteLine(s);
            }


            // N5 takes slot 003 under the same rule: both dates present or no line at all.
            if (att06.N5.PeriodStart != null && att06.N5.PeriodEnd != null)
            {
                /*
                 *              line starting with:  005002003
                 */




                s = keyStart;
                s += "005002003000000000000000";
                s += Date(att06.N5.PeriodStart);
                s += Date(att06.N5.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att06.N5.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N5.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N5.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N5.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N5.E50, 14, 2);
                s += new string('0', 112);

                writer.WriteLine(s);
            }


            if (att06.N4.PeriodStart != null && att06.N4.PeriodEnd != null)
            {
                /*
                 *              line starting with:  005002004
                 */


                s = keyStart;
                s += "005002004000000000000000";
                s += Date(att06.N4.PeriodStart);
                s += Date(att06.N4.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att06.N4.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N4.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N4.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N4.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N4.E50, 14, 2);
                s += new string('0', 112);

                writer.WriteLine(s);
            }


            if (att06.N3.PeriodStart != null && att06.N3.PeriodEnd != null)
            {
                /*
                 *              line starting with:  005002005
                 */


                s = keyStart;
                s += "005002005000000000000000";
                s += Date(att06.N3.PeriodStart);
                s += Date(att06.N3.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att06.N3.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N3.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N3.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N3.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N3.E50, 14, 2);
                s += new string('0', 112);

                writer.WriteLine(s);
            }


            if (att06.N2.PeriodStart != null && att06.N2.PeriodEnd != null)
            {
                /*
                 *              line starting with:  005002006
                 */


                s = keyStart;
                s += "005002006000000000000000";
                s += Date(att06.N2.PeriodStart);
                s += Date(att06.N2.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att06.N2.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N2.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N2.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N2.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N2.E50, 14, 2);
                s += new string('0', 112);

                writer.WriteLine(s);
            }


            // N1 takes slot 007, and N below takes 008.
            if (att06.N1.PeriodStart != null && att06.N1.PeriodEnd != null)
            {
                /*
                 *              line starting with:  005002007
                 */


                s = keyStart;
                s += "005002007000000000000000";
                s += Date(att06.N1.PeriodStart);
                s += Date(att06.N1.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att06.N1.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N1.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N1.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N1.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N1.E50, 14, 2);
                s += new string('0', 112);

                writer.WriteLine(s);
            }


            // N is the last slot visited, so its line comes directly before the totals line.
            if (att06.N.PeriodStart != null && att06.N.PeriodEnd != null)
            {
                /*
                 *              line starting with:  005002008
                 */


                s = keyStart;
                s += "005002008000000000000000";
                s += Date(att06.N.PeriodStart);
                s += Date(att06.N.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att06.N.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N.E50, 14, 2);
                s += new string('0', 112);

                writer.WriteLine(s);
            }


            // The totals line is written unconditionally, even when every period slot was skipped,
            // and carries "999" as its slot number.
            s = keyStart;
            s += "005002999000000000000000";
            // Two eight-character zero runs stand where a period line has its start and end dates.
            s += new string('0', 8);
            s += new string('0', 8);
            // The sums are read as stored on the attachment; they are not added up from the period
            // lines written above.
            s += CobolHelper.DecToDecNOverpunch(att06.E10Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att06.E20Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att06.E30Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att06.E40Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att06.E50Sum, 14, 2);
            s += new string('0', 112);

            writer.WriteLine(s);

		}


	}

}
