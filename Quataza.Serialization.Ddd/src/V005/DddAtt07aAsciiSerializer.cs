/*
 * Writes attachment 07a as fixed-width lines into the shared writer: a header with the form's
 * COBOL version, the period dates and the E00 amount, then up to six period rows, then a row of
 * sums that is always written. Every line opens with the same prefix of taxpayer number, PeriodEnd
 * year and "01", then "061" and a run of 3-character key groups. Period rows come from N5, N4, N3,
 * N2, N1 and N in that order, each only when both of its dates are set. Each period row carries
 * eight overpunched amounts and a trailing run of 64 zeros.
 */
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddd.V005;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V005
{
    class DddAtt07aAsciiSerializer : AsciSerializer
    {

        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var root005 =(Root) root;
            DDD_DDD doc = root005.Envelope.Body.DDD_DDD; 
            Att07a att = doc.Att07a;
            string edpCislo = root005.GetEdpTaxPayer().Item;
            // PeriodEnd must have a value here, since its year is read through Value, which throws
            // on an empty nullable.
            string pocatekObdobi = edpCislo + FixedLengthString(doc.PeriodEnd.Value.Year.ToString(), 4) + "01";
            //1
            string x = "";
            // The header key has "001" in its second group and six "000" groups. That gives it the
            // same number of groups as the period rows, which have "002", a sequence code and five
            // "000" groups.
            x = pocatekObdobi;
            x += "061";
            x += "001";
            x += "000";
            x += "000";
            x += "000";
            x += "000";
            x += "000";
            x += "000"; 
            // The COBOL version comes from FormsLoader's description of this root and is given
            // width 5.
            x += FixedLengthString(FormsLoader.GetFormDescription(root005).CobolVersion, 5);
            x += Date(doc.PeriodStart);
            x += Date(doc.PeriodEnd);
            // Two 2-character blank fields sit between the period end and the E00 amount, and the
            // 167 spaces after E00 pad out the rest of the line.
            x += "  ";
            x += "  ";
            x += CobolHelper.DecToDecNOverpunch(att.E00, 14, 2);
            x += FixedLengthString(" ", 167);
            writer.WriteLine(x);
            //2
            if (att.N5.PeriodStart != null && att.N5.PeriodEnd != null)
            {
                // x is reassigned to the prefix rather than appended to, so nothing from the
                // previous line carries over into this one.
                x = pocatekObdobi;
                x += "061";
                x += "002";
                x += "001";
                x += "000";
                x += "000";
                x += "000";
                x += "000";
                x += "000";
                x += Date(att.N5.PeriodStart);
                x += Date(att.N5.PeriodEnd);
                // The amounts go in the order E20, E30, E40, E60, E70, E80, E90, E100, with no
                // E50. Each uses the arguments 14 and 2. The sums row below keeps the same order
                // and arguments, so its columns match these rows.
                x += CobolHelper.DecToDecNOverpunch(att.N5.E20, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N5.E30, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N5.E40, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N5.E60, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N5.E70, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N5.E80, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N5.E90, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N5.E100, 14, 2);
                // The same 64 zeros close every period row and the sums row.
                x += new string('0', 64);
                writer.WriteLine(x);
            }
            //3
            if (att.N4.PeriodStart != null && att.N4.PeriodEnd != null)
            {
                x = pocatekObdobi;
                x += "061";
                x += "002";
                // N4 takes code 002. The N3, N2, N1 and N blocks below follow with 003 to 006 and
                // differ only in which period object they read.
                x += "002";
                x += "000";
                x += "000";
                x += "000";
                x += "000";
                x += "000";
                x += Date(att.N4.PeriodStart);
                x += Date(att.N4.PeriodEnd);
                x += CobolHelper.DecToDecNOverpunch(att.N4.E20, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N4.E30, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N4.E40, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N4.E60, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N4.E70, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N4.E80, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N4.E90, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N4.E100, 14, 2);
                x += new string('0', 64);
                writer.WriteLine(x);
            }
            //4
            if (att.N3.PeriodStart != null && att.N3.PeriodEnd != null)
            {
                x = pocatekObdobi;
                x += "061";
                x += "002";
                x += "003";
                x += "000";
                x += "000";
                x += "000";
                x += "000";
                x += "000";
                x += Date(att.N3.PeriodStart);
                x += Date(att.N3.PeriodEnd);
                x += CobolHelper.DecToDecNOverpunch(att.N3.E20, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N3.E30, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N3.E40, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N3.E60, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N3.E70, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N3.E80, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N3.E90, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N3.E100, 14, 2);
                x += new string('0', 64);
                writer.WriteLine(x);
            }
            //5
            if (att.N2.PeriodStart != null && att.N2.PeriodEnd != null)
            {
                x = pocatekObdobi;
                x += "061";
                x += "002";
                x += "004";
                x += "000";
                x += "000";
                x += "000";
                x += "000";
                x += "000";
                x += Date(att.N2.PeriodStart);
                x += Date(att.N2.PeriodEnd);
                x += CobolHelper.DecToDecNOverpunch(att.N2.E20, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N2.E30, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N2.E40, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N2.E60, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N2.E70, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N2.E80, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N2.E90, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N2.E100, 14, 2);
                x += new string('0', 64);
                writer.WriteLine(x);
            }
            //6 
            if (att.N1.PeriodStart != null && att.N1.PeriodEnd != null)
            {
                x = pocatekObdobi;
                x += "061";
                x += "002";
                x += "005";
                x += "000";
                x += "000";
                x += "000";
                x += "000";
                x += "000";
                x += Date(att.N1.PeriodStart);
                x += Date(att.N1.PeriodEnd);
                x += CobolHelper.DecToDecNOverpunch(att.N1.E20, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N1.E30, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N1.E40, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N1.E60, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N1.E70, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N1.E80, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N1.E90, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N1.E100, 14, 2);
                x += new string('0', 64);
                writer.WriteLine(x);
            }
            //7
            if (att.N.PeriodStart != null && att.N.PeriodEnd != null)
            {
                x = pocatekObdobi;
                x += "061";
                x += "002";
                x += "006";
                x += "000";
                x += "000";
                x += "000";
                x += "000";
                x += "000";
                x += Date(att.N.PeriodStart);
                x += Date(att.N.PeriodEnd);
                x += CobolHelper.DecToDecNOverpunch(att.N.E20, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N.E30, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N.E40, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N.E60, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N.E70, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N.E80, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N.E90, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(att.N.E100, 14, 2);
                x += new string('0', 64);
                writer.WriteLine(x);
            }
            //8
            x = pocatekObdobi;
            x += "061";
            x += "002";
            x += "999";
            x += "000";
            x += "000";
            x += "000";
            x += "000";
            x += "000";
            x += new string('0', 8);
            x += new string('0', 8);
            x += CobolHelper.DecToDecNOverpunch(att.E20Sum, 14, 2);
            x += CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);
            x += CobolHelper.DecToDecNOverpunch(att.E40Sum, 14, 2);
            x += CobolHelper.DecToDecNOverpunch(att.E60Sum, 14, 2);
            x += CobolHelper.DecToDecNOverpunch(att.E70Sum, 14, 2);
            x += CobolHelper.DecToDecNOverpunch(att.E80Sum, 14, 2);
            x += CobolHelper.DecToDecNOverpunch(att.E90Sum, 14, 2);
            x += CobolHelper.DecToDecNOverpunch(att.E100Sum, 14, 2);
            x += new string('0', 64);
            writer.WriteLine(x);
        }
    }
}
