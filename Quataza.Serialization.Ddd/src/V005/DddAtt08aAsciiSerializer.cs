/*
 * Writes the multi-year summary as fixed-width lines: one header line, then a line for each of the
 * six periods N5 down to N that has both dates set, then a sum line that is always written. All
 * lines share the DOK prefix used by the per-project serializer, followed by eight three-digit
 * codes beginning with 071. Period lines carry that period's two dates and its amounts E10 to E70.
 * The sum line carries the model's E10Sum to E70Sum, which are printed as held rather than added
 * up here.
 */
using Quataza.Classes.Ddd.V005;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddd.V005
{
    class DddAtt08aAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// The cast fails for any IRoot that is not this namespace's Root. PeriodStart, PeriodEnd,
        /// Att08a and each of N5 to N must be non-null, because their members are read without
        /// checks.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Quataza.Classes.Ddd.V005.Root Root = (Root)root;
            var DddDddRoot = Root.Envelope.Body.DDD_DDD;
            var part = Root.Envelope.Body.DDD_DDD.Att08a;

            var odkDavPar = Root.GetEdpTaxPayer();
            string odkEmSif = odkDavPar.Item;
            string DOK;

            // The prefix matches the per-project lines. PeriodEnd must be set because its Year is
            // read through Value.
            DOK = Root.GetEdpTaxPayer().Item + FixedLengthString(DddDddRoot.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string DATA = "";
            // The header line has the codes 071 001 followed by six 000 codes, then the form's
            // CobolVersion with width 5, then the whole document's start and end dates, then two
            // spaces and a blank run of width 185.
            DATA = DOK;
            DATA += "071";
            DATA += "001";
            DATA += "000";
            DATA += "000";
            DATA += "000";
            DATA += "000";
            DATA += "000";
            DATA += "000";
            DATA += FixedLengthString(FormsLoader.GetFormDescription(Root).CobolVersion, 5);
            DATA += Date(DddDddRoot.PeriodStart);
            DATA += Date(DddDddRoot.PeriodEnd);

            DATA += "  ";
            DATA += FixedLengthString(" ", 185);
            writer.WriteLine(DATA);


            // A period line is written only when both of its dates are set. Otherwise its amounts
            // are not written, and no later period moves into its slot.
            if (part.N5.PeriodStart != null && part.N5.PeriodEnd != null)
            {
                DATA = DOK;
                // This 24-character literal packs the same eight three-digit codes that the header
                // writes one by one: 071 002 001 and five 000. The third code is the period slot,
                // running from 001 for N5 to 006 for N, so lines come out in slot order.
                DATA += "071002001000000000000000";
                DATA += Date(part.N5.PeriodStart);
                DATA += Date(part.N5.PeriodEnd);
                // Seven amounts, E10 to E70, each go through DecToDecNOverpunch with 14 and 2; 80
                // zeros then close the line.
                DATA += CobolHelper.DecToDecNOverpunch(part.N5.E10, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N5.E20, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N5.E30, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N5.E40, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N5.E50, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N5.E60, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N5.E70, 14, 2);
                DATA += new string('0', 80);
                writer.WriteLine(DATA);
            }

            // This block has the same shape as N5, with period slot 002; the blocks after it
            // change only the source object and the slot.
            if (part.N4.PeriodStart != null && part.N4.PeriodEnd != null)
            {
                DATA = DOK;
                DATA += "071002002000000000000000";
                DATA += Date(part.N4.PeriodStart);
                DATA += Date(part.N4.PeriodEnd);
                DATA += CobolHelper.DecToDecNOverpunch(part.N4.E10, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N4.E20, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N4.E30, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N4.E40, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N4.E50, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N4.E60, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N4.E70, 14, 2);
                DATA += new string('0', 80);
                writer.WriteLine(DATA);
            }
            
            if (part.N3.PeriodStart != null && part.N3.PeriodEnd != null)
            {
                DATA = DOK;
                DATA += "071002003000000000000000";
                DATA += Date(part.N3.PeriodStart);
                DATA += Date(part.N3.PeriodEnd);
                DATA += CobolHelper.DecToDecNOverpunch(part.N3.E10, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N3.E20, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N3.E30, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N3.E40, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N3.E50, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N3.E60, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N3.E70, 14, 2);
                DATA += new string('0', 80);
                writer.WriteLine(DATA);
            }
            
            if (part.N2.PeriodStart != null && part.N2.PeriodEnd != null)
            {
                DATA = DOK;
                DATA += "071002004000000000000000";
                DATA += Date(part.N2.PeriodStart);
                DATA += Date(part.N2.PeriodEnd);
                DATA += CobolHelper.DecToDecNOverpunch(part.N2.E10, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N2.E20, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N2.E30, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N2.E40, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N2.E50, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N2.E60, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N2.E70, 14, 2);
                DATA += new string('0', 80);
                writer.WriteLine(DATA);
            }
            
            if (part.N1.PeriodStart != null && part.N1.PeriodEnd != null)
            {
                DATA = DOK;
                DATA += "071002005000000000000000";
                DATA += Date(part.N1.PeriodStart);
                DATA += Date(part.N1.PeriodEnd);
                DATA += CobolHelper.DecToDecNOverpunch(part.N1.E10, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N1.E20, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N1.E30, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N1.E40, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N1.E50, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N1.E60, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N1.E70, 14, 2);
                DATA += new string('0', 80);
                writer.WriteLine(DATA);
            }
            
            if (part.N.PeriodStart != null && part.N.PeriodEnd != null)
            {
                DATA = DOK;
                DATA += "071002006000000000000000";
                DATA += Date(part.N.PeriodStart);
                DATA += Date(part.N.PeriodEnd);
                DATA += CobolHelper.DecToDecNOverpunch(part.N.E10, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N.E20, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N.E30, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N.E40, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N.E50, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N.E60, 14, 2);
                DATA += CobolHelper.DecToDecNOverpunch(part.N.E70, 14, 2);
                DATA += new string('0', 80);
                writer.WriteLine(DATA);
            }
            // The sum line is written even when no period line was. It uses period slot 999 and
            // has two runs of eight zeros where period lines have dates. Its amounts are E10Sum to
            // E70Sum from the model, followed by the same 80 zeros.
            DATA = DOK;
            DATA += "071002999000000000000000";
            DATA += new string('0', 8);
            DATA += new string('0', 8);
            DATA += CobolHelper.DecToDecNOverpunch(part.E10Sum, 14, 2);
            DATA += CobolHelper.DecToDecNOverpunch(part.E20Sum, 14, 2);
            DATA += CobolHelper.DecToDecNOverpunch(part.E30Sum, 14, 2);
            DATA += CobolHelper.DecToDecNOverpunch(part.E40Sum, 14, 2);
            DATA += CobolHelper.DecToDecNOverpunch(part.E50Sum, 14, 2);
            DATA += CobolHelper.DecToDecNOverpunch(part.E60Sum, 14, 2);
            DATA += CobolHelper.DecToDecNOverpunch(part.E70Sum, 14, 2);
            DATA += new string('0', 80);
            writer.WriteLine(DATA);

        }
    }
}
