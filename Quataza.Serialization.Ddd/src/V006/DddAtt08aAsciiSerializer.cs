/*
 * Writes the multi-period attachment as a header line, up to six period lines and one totals line,
 * in that order. Each line starts with the taxpayer item, the year of PeriodEnd passed width 4 and
 * "01", followed by the record type 071 and seven three-digit code fields. Period lines are
 * written only for periods whose start and end dates are both set, each in a fixed slot from 001
 * to 006. The totals line, slot 999, is written every time. Every amount is read from the model,
 * and no sums are computed here.
 */
using Quataza.Classes.Ddd.V006;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V006
{
    /// <summary>
    /// Holds no state; Serialize builds every line from root alone.
    /// </summary>
    internal class DddAtt08aAsciiSerializer: AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // Throws InvalidCastException for any IRoot that is not this version's Root, before
            // any line is written.
            var docRoot = ((Root) root);
            var doc = docRoot.Envelope.Body.DDD_DDD;
            var att08a=doc.Att08a;

            var edp = docRoot.GetEdpTaxPayer().Item;
            // PeriodEnd.Value throws when the return has no period end, so nothing is written in
            // that case.
            var strProlog = edp + FixedLengthString(doc.PeriodEnd.Value.Year.ToString(), 4) + "01";
            var strRow = "";

            // Row.071001

            strRow = strProlog;
            // The header is the only line with RG2 001; all period lines and the totals line use
            // 002.
            strRow += "071"; // Tip zapisa
            strRow += "001"; // RG2
            strRow += "000"; // Vrstica
            strRow += "000"; // Vrsta vzorca
            strRow += "000"; // Štev. priloge
            strRow += "000"; // Štev. podloge
            strRow += "000"; // Tema
            strRow += "000"; // Naziv tabele

            // The version text comes from FormsLoader's description of this root and is passed
            // width 5.
            strRow += FixedLengthString(FormsLoader.GetFormDescription(root).CobolVersion, 5);
            // Date is given the period fields as they stand here, while the prolog above reads
            // PeriodEnd through .Value.
            strRow += Date(doc.PeriodStart);
            strRow += Date(doc.PeriodEnd);

            // After the dates, the header ends with two literal spaces and then a blank field
            // passed width 185.
            strRow += "  "; // lastnosti

            strRow += FixedLengthString(" ", 185); // drugo

            writer.WriteLine(strRow);


            // Only the two dates are tested; N5 itself is dereferenced unconditionally. N5 through
            // N must therefore exist on the model even when their dates are empty. A period with
            // either date missing is skipped completely rather than written with zeros.
            if (att08a.N5.PeriodStart != null && att08a.N5.PeriodEnd != null)
            {
                // Row.071002001
                strRow = strProlog;
                strRow += "071"; // Tip zapisa
                strRow += "002"; // RG2
                strRow += "001"; // Vrstica
                strRow += "000"; // Vrsta vzorca
                strRow += "000"; // Štev. priloge
                strRow += "000"; // Štev. podloge
                strRow += "000"; // Tema
                strRow += "000"; // Naziv tabele

                strRow += Date(att08a.N5.PeriodStart);
                strRow += Date(att08a.N5.PeriodEnd);

                // Seven amounts in the order E10 to E70, each passed 14 and 2. The totals line
                // writes its sums in the same order, so the two layouts must change together.
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N5.E10, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N5.E20, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N5.E30, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N5.E40, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N5.E50, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N5.E60, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N5.E70, 14, 2);

                // The 80 zeros pad the line after the seven amounts; the totals line uses the same
                // tail.
                strRow += new string('0', 80); // drugo

                writer.WriteLine(strRow);
            }


            if (att08a.N4.PeriodStart != null && att08a.N4.PeriodEnd != null)
            {
                // Row.071002002
                strRow = strProlog;
                strRow += "071"; // Tip zapisa
                strRow += "002"; // RG2
                strRow += "002"; // Vrstica
                strRow += "000"; // Vrsta vzorca
                strRow += "000"; // Štev. priloge
                strRow += "000"; // Štev. podloge
                strRow += "000"; // Tema
                strRow += "000"; // Naziv tabele

                strRow += Date(att08a.N4.PeriodStart);
                strRow += Date(att08a.N4.PeriodEnd);

                strRow += CobolHelper.DecToDecNOverpunch(att08a.N4.E10, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N4.E20, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N4.E30, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N4.E40, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N4.E50, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N4.E60, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N4.E70, 14, 2);

                strRow += new string('0', 80); // drugo

                writer.WriteLine(strRow);
            }

            if (att08a.N3.PeriodStart != null && att08a.N3.PeriodEnd != null)
            {
                // Row.071002003
                strRow = strProlog;
                strRow += "071"; // Tip zapisa
                strRow += "002"; // RG2
                strRow += "003"; // Vrstica
                strRow += "000"; // Vrsta vzorca
                strRow += "000"; // Štev. priloge
                strRow += "000"; // Štev. podloge
                strRow += "000"; // Tema
                strRow += "000"; // Naziv tabele

                strRow += Date(att08a.N3.PeriodStart);
                strRow += Date(att08a.N3.PeriodEnd);

                strRow += CobolHelper.DecToDecNOverpunch(att08a.N3.E10, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N3.E20, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N3.E30, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N3.E40, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N3.E50, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N3.E60, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N3.E70, 14, 2);

                strRow += new string('0', 80); // drugo

                writer.WriteLine(strRow);
            }


            if (att08a.N2.PeriodStart != null && att08a.N2.PeriodEnd != null)
            {
                // Row.071002004
                strRow = strProlog;
                strRow += "071"; // Tip zapisa
                strRow += "002"; // RG2
                strRow += "004"; // Vrstica
                strRow += "000"; // Vrsta vzorca
                strRow += "000"; // Štev. priloge
                strRow += "000"; // Štev. podloge
                strRow += "000"; // Tema
                strRow += "000"; // Naziv tabele

                strRow += Date(att08a.N2.PeriodStart);
                strRow += Date(att08a.N2.PeriodEnd);

                strRow += CobolHelper.DecToDecNOverpunch(att08a.N2.E10, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N2.E20, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N2.E30, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N2.E40, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N2.E50, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N2.E60, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N2.E70, 14, 2);

                strRow += new string('0', 80); // drugo

                writer.WriteLine(strRow);
            }


            if (att08a.N1.PeriodStart != null && att08a.N1.PeriodEnd != null)
            {
                // Row.071002005
                strRow = strProlog;
                strRow += "071"; // Tip zapisa
                strRow += "002"; // RG2
                strRow += "005"; // Vrstica
                strRow += "000"; // Vrsta vzorca
                strRow += "000"; // Štev. priloge
                strRow += "000"; // Štev. podloge
                strRow += "000"; // Tema
                strRow += "000"; // Naziv tabele

                strRow += Date(att08a.N1.PeriodStart);
                strRow += Date(att08a.N1.PeriodEnd);

                strRow += CobolHelper.DecToDecNOverpunch(att08a.N1.E10, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N1.E20, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N1.E30, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N1.E40, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N1.E50, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N1.E60, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N1.E70, 14, 2);

                strRow += new string('0', 80); // drugo

                writer.WriteLine(strRow);

            }

            // N takes the last slot, 006, and is handled exactly like the five earlier periods.
            if (att08a.N.PeriodStart != null && att08a.N.PeriodEnd != null)
            {
                // Row.071002006
                strRow = strProlog;
                strRow += "071"; // Tip zapisa
                strRow += "002"; // RG2
                strRow += "006"; // Vrstica
                strRow += "000"; // Vrsta vzorca
                strRow += "000"; // Štev. priloge
                strRow += "000"; // Štev. podloge
                strRow += "000"; // Tema
                strRow += "000"; // Naziv tabele

                strRow += Date(att08a.N.PeriodStart);
                strRow += Date(att08a.N.PeriodEnd);

                strRow += CobolHelper.DecToDecNOverpunch(att08a.N.E10, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N.E20, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N.E30, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N.E40, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N.E50, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N.E60, 14, 2);
                strRow += CobolHelper.DecToDecNOverpunch(att08a.N.E70, 14, 2);

                strRow += new string('0', 80); // drugo

                writer.WriteLine(strRow);

            }

            // Row.071002999

            strRow = strProlog;
            // This line is written even if every period was skipped, so the output always holds at
            // least the header and this totals line.
            strRow += "071"; // Tip zapisa
            strRow += "002"; // RG2
            strRow += "999"; // Vrstica
            strRow += "000"; // Vrsta vzorca
            strRow += "000"; // Štev. priloge
            strRow += "000"; // Štev. podloge
            strRow += "000"; // Tema
            strRow += "000"; // Naziv tabele

            // The totals line has no period of its own, so both date positions are filled with
            // eight zeros each.
            strRow += new string('0', 8); // Datum od
            strRow += new string('0', 8); // Datum do

            // The sums are read from E10Sum to E70Sum on the model; nothing here adds up the
            // period amounts or checks which periods were written.
            strRow += CobolHelper.DecToDecNOverpunch(att08a.E10Sum, 14, 2);
            strRow += CobolHelper.DecToDecNOverpunch(att08a.E20Sum, 14, 2);
            strRow += CobolHelper.DecToDecNOverpunch(att08a.E30Sum, 14, 2);
            strRow += CobolHelper.DecToDecNOverpunch(att08a.E40Sum, 14, 2);
            strRow += CobolHelper.DecToDecNOverpunch(att08a.E50Sum, 14, 2);
            strRow += CobolHelper.DecToDecNOverpunch(att08a.E60Sum, 14, 2);
            strRow += CobolHelper.DecToDecNOverpunch(att08a.E70Sum, 14, 2);

            // Ends with the same 80-zero tail as the period lines, so all rows of RG2 002 share
            // one layout.
            strRow += new string('0', 80); // drugo

            writer.WriteLine(strRow);

        }
    }
}
