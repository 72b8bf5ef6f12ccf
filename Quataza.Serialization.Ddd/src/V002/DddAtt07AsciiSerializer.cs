/*
 * Writes an attachment as fixed-width lines: a header with attachment code "006", then up to six
 * period lines visited from N5 down to N with fixed slot numbers 001 to 006, then a totals line
 * that is always written. A period line is written only when both its dates are set, and a skipped
 * slot leaves a gap in the numbering. Each period line carries seven amounts, E20 through E80,
 * with no E10 field, followed by zero filler.
 */
using System.Xml.Serialization;

using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddd.V002;

namespace Quataza.Serialization.Ddd.V002
{
	class DddAtt07AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			// The cast throws if root is not this Root type.
			Root r = (Root)root;
			Quataza.Classes.Ddd.V002.DDD_DDD b =r.Envelope.Body.DDD_DDD;
			Quataza.Classes.Ddd.V002.Att07 att07 =b.Att07;

            string taxId = r.GetEdpTaxPayer().Item;
            // PeriodEnd.Value throws when the period end is missing, so no line is written in that
            // case.
            string keyStart = taxId + FixedLengthString(b.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string s;

            // The header has the same eight three-character groups as the period prefixes below,
            // with record kind "001" in the second group.
            s = keyStart;
			s += "006";
			s += "001";
			s += "000";
			s += "000";
			s += "000";
			s += "000";
			s += "000";
            s += "000";
            // The CobolVersion of this root's form description fills a five-character field.
            s += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            s += Date(b.PeriodStart);
            s += Date(b.PeriodEnd);
            s += "  ";
            s += FixedLengthString(" ", 185);


            // The header goes out before any period slot is checked, so it appears even when every
            // slot is skipped.
            writer.WriteLine(s);


            // N5 is visited first and takes slot 001; unless both dates are set, the slot's seven
            // amounts are dropped too.
            if (att07.N5.PeriodStart != null && att07.N5.PeriodEnd != null)
            {
                /*
                 *              line starting with:	006002001000000000000000
                 */


                s = keyStart;
                // Groups in the prefix: code "006", record kind "002", slot "001", then five zero
                // groups.
                s += "006002001000000000000000";
                s += Date(att07.N5.PeriodStart);
                s += Date(att07.N5.PeriodEnd);
                // Fields are placed by position only, so the order of these seven calls decides
                // which column each amount lands in.
                s += CobolHelper.DecToDecNOverpunch(att07.N5.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N5.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N5.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N5.E50, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N5.E60, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N5.E70, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N5.E80, 14, 2);
                // Zero filler completes the line after the seven amounts.
                s += new string('0', 80);



                writer.WriteLine(s);
            }



            // N4 takes slot 002 whether or not N5 produced a line.
            if (att07.N4.PeriodStart != null && att07.N4.PeriodEnd != null)
            {
                /*
                 *              line starting with:	006002002000000000000000
                 */



                s = keyStart;
                s += "006002002000000000000000";
                s += Date(att07.N4.PeriodStart);
                s += Date(att07.N4.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att07.N4.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N4.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N4.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N4.E50, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N4.E60, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N4.E70, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N4.E80, 14, 2);
                s += new string('0', 80);


                writer.WriteLine(s);
            }


            if (att07.N3.PeriodStart != null && att07.N3.PeriodEnd != null)
            {
                /*
                 *              line starting with:	006002003000000000000000
                 */


                s = keyStart;
                s += "006002003000000000000000";
                s += Date(att07.N3.PeriodStart);
                s += Date(att07.N3.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att07.N3.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N3.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N3.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N3.E50, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N3.E60, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N3.E70, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N3.E80, 14, 2);
                s += new string('0', 80);


                writer.WriteLine(s);
            }


            // N2 and N1 below follow the same pattern, with slots 004 and 005.
            if (att07.N2.PeriodStart != null && att07.N2.PeriodEnd != null)
            {
                /*
                 *              line starting with:	006002004000000000000000
                 */


                s = keyStart;
                s += "006002004000000000000000";
                s += Date(att07.N2.PeriodStart);
                s += Date(att07.N2.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att07.N2.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N2.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N2.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N2.E50, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N2.E60, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N2.E70, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N2.E80, 14, 2);
                s += new string('0', 80);


                writer.WriteLine(s);
            }


            if (att07.N1.PeriodStart != null && att07.N1.PeriodEnd != null)
            {
                /*
                 *              line starting with:	006002005000000000000000
                 */


                s = keyStart;
                s += "006002005000000000000000";
                s += Date(att07.N1.PeriodStart);
                s += Date(att07.N1.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att07.N1.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N1.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N1.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N1.E50, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N1.E60, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N1.E70, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N1.E80, 14, 2);
                s += new string('0', 80);


                writer.WriteLine(s);
            }


            // N is visited last and takes slot 006, the highest period slot in this attachment.
            if (att07.N.PeriodStart != null && att07.N.PeriodEnd != null)
            {
                /*
                 *              line starting with:	006002006000000000000000
                 */


                s = keyStart;
                s += "006002006000000000000000";
                s += Date(att07.N.PeriodStart);
                s += Date(att07.N.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att07.N.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N.E50, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N.E60, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N.E70, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att07.N.E80, 14, 2);
                s += new string('0', 80);

                writer.WriteLine(s);
            }


            // The totals line is always written, with slot "999" and zero runs in place of the two
            // dates.
            s = keyStart;
            s += "006002999000000000000000";
            s += new string('0', 8);
            s += new string('0', 8);
            // Totals come from the stored Sum fields, in the same E20 to E80 order as the period
            // lines; they are not added up from the lines written above.
            s += CobolHelper.DecToDecNOverpunch(att07.E20Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07.E30Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07.E40Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07.E50Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07.E60Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07.E70Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07.E80Sum, 14, 2);
            s += new string('0', 80);


            writer.WriteLine(s);



		}


	}

}
