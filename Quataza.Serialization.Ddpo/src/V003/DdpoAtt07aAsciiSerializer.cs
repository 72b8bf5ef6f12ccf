/*
 * Writes the Att07a part of a DDPO return as fixed-width text lines, each starting with a key of
 * taxpayer, economic zone number and period end followed by "071". One header line carries the
 * form's COBOL version and the return period. Each of the eight period records N7 through N that
 * has both dates set then gets a pair of lines from CreateLine, numbered 001 to 008 in that fixed
 * order. Two total lines numbered 999 close the output. A skipped period leaves a gap in the
 * numbering instead of shifting later ones, and every amount, including the sums, is written as
 * the model holds it.
 */
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo.V003;

namespace Quataza.Serialization.Ddpo.V003
{
    /// <summary>
    /// Declares no fields; Serialize writes the header, period and total lines, and CreateLine
    /// writes the two lines of one period record.
    /// </summary>
    class DdpoAtt07aAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException unless root is the Root type imported here.
            Root rootData = (Root)root;

            Att07a r = rootData.Envelope.Body.DOD_DDPO.Att07a;

            string key = rootData.GetEdpTaxPayer().Item + FixedLengthInt(rootData.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(rootData.Envelope.Body.DOD_DDPO.PeriodEnd);

            string row = "";

            //table glava
            row = key;
            row += "071";   //vfp tabela
            row += "001";   //vfp tabela
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            // The five-character field holds the CobolVersion of the form description looked up
            // for this root. The period start and end follow, then two spaces and a blank field of
            // width 185.
            row += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(rootData).CobolVersion, 5);
            row += Date(rootData.Envelope.Body.DOD_DDPO.PeriodStart);
            row += Date(rootData.Envelope.Body.DOD_DDPO.PeriodEnd);
            row += "  ";
            row += FixedLengthString(" ", 185);
            writer.WriteLine(row);

            //extension zap. row=71
            if (r.N7.PeriodStart != null && r.N7.PeriodEnd != null)
            {
                // The call happens only when both dates are set, because CreateLine passes them to
                // Date without checking them itself; r.N7 must itself be non-null or the condition
                // above throws NullReferenceException.
                CreateLine(writer, key, r.N7, "001");
            }
            //extension zap. row=81
            if (r.N6.PeriodStart != null && r.N6.PeriodEnd != null)
            {
                CreateLine(writer, key, r.N6, "002");
            }
            //extension zap. row=91
            if (r.N5.PeriodStart != null && r.N5.PeriodEnd != null)
            {
                CreateLine(writer, key, r.N5, "003");
            }
            //extension zap. row=101
            if (r.N4.PeriodStart != null && r.N4.PeriodEnd != null)
            {
                CreateLine(writer, key, r.N4, "004");
            }
            //extension zap. row=111
            if (r.N3.PeriodStart != null && r.N3.PeriodEnd != null)
            {
                CreateLine(writer, key, r.N3, "005");
            }
            //extension zap. row=121
            if (r.N2.PeriodStart != null && r.N2.PeriodEnd != null)
            {
                CreateLine(writer, key, r.N2, "006");
            }
            //extension zap. row=131
            if (r.N1.PeriodStart != null && r.N1.PeriodEnd != null)
            {
                CreateLine(writer, key, r.N1, "007");
            }
            //extension zap. row=141
            if (r.N.PeriodStart != null && r.N.PeriodEnd != null)
            {
                CreateLine(writer, key, r.N, "008");
            }

            //totals
            row = key;
            // The first total line mirrors the first line of CreateLine with 999 as the row
            // number, but its date positions hold sixteen zeros because no single period applies.
            row += "071";       //vfp tabela
            row += "002";       //vfp tabela
            row += "999";       //row
            row += "001";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += new string('0', 8);
            row += new string('0', 8);
            row += new string('0', 192);
            writer.WriteLine(row);

            //totals
            row = key;
            row += "071";       //vfp tabela
            row += "002";       //vfp tabela
            row += "999";       //row
            row += "002";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += new string('0', 8);
            row += new string('0', 8);
            // The second total line mirrors the second line of CreateLine, giving the model's sums
            // in the same order E10, E20, E30, E40, E50, E55, E60, E70, E80; they are not added up
            // here from the period records.
            row += CobolHelper.DecToDecNOverpunch(r.E10Sum, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(r.E20Sum, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(r.E30Sum, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(r.E40Sum, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(r.E50Sum, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(r.E55Sum, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(r.E60Sum, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(r.E70Sum, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(r.E80Sum, 14, 2);
            row += new string('0', 48);
            writer.WriteLine(row);
        }

        /// <summary>
        /// Writes two lines for one period: a 001 line with the period dates followed by 192 zeros,
        /// and a 002 line with zeros in the date positions and the nine amounts. zap is inserted as
        /// given, so callers pass a three-character number such as "003".
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att07a.PeriodAtt07aData vrsta, string zap)
        {
            //glava iz podatkov, ki se vežejo na podatke
            string row = "";
            row = keyStart;
            row += "071";       //vfp tabela
            row += "002";       //vfp tabela
            row += zap;         //row
            row += "001";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            // Both dates must be non-null; Serialize checks them before every call.
            row += Date(vrsta.PeriodStart);     //zacetek obdobja
            row += Date(vrsta.PeriodEnd);       //konec obdobja
            row += new string('0', 192);
            writer.WriteLine(row);
            //vrstica z vsebino sumarnih podatkov
            row = keyStart;
            row += "071";       //vfp tabela
            row += "002";       //vfp tabela
            row += zap;         //row
            row += "002";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += new string('0', 8);
            row += new string('0', 8);
            row += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(vrsta.E55, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2);
            // Forty-eight zeros follow the nine amounts, the same padding as in the second total
            // line.
            row += new string('0', 48);
            writer.WriteLine(row);
        }
    }
}
