/*
 * Writes attachment 07a as fixed-width ASCII lines, each starting with one key prefix and the code
 * "071". The first line is a header with the form version and the period dates. Next come up to
 * eight pairs of lines, one pair for each period slot N7 through N that has both dates set;
 * CreateLine writes each pair. The output ends with a "999" pair made of a zero dates line and a
 * totals line. The writer only appends, so the order of the WriteLine calls is the order of the
 * output.
 */
namespace Quataza.Serialization.Ddpo.V007
{
    using Quataza.Classes.Ddpo.V007;
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;


    class DdpoAtt07aAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast requires root to be a Root; any other IRoot implementation throws
            // InvalidCastException here.
            Root r = (Root)root;
            var edp = r.GetEdpTaxPayer().Item;
            // Every line of this attachment begins with this prefix: the taxpayer item, the
            // economic zone number at width 1 and the period end date. CreateLine receives the
            // same value, so all lines share one key.
            var keyStart = r.GetEdpTaxPayer().Item + FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);

            var s = "";
            s = keyStart;
            // The header line has "001" in the second field and six "000" fields, then the version
            // at width 5 and the period start and end dates.
            s += "071";//šifra obrazca
            s += "001";//zap
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            s += Date(r.Envelope.Body.DOD_DDPO.PeriodStart);
            s += Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            s += "  ";

            // After the two spaces, 185 spaces fill the rest of the header.
            s += FixedLengthString(" ", 185);
            writer.WriteLine(s);

            var tableA07 = r.Envelope.Body.DOD_DDPO.Att07a;
            // A slot is written only when both its dates are non-null. Its zap code is fixed and
            // is not renumbered. For example, if only N1 and N have dates, just two pairs are
            // written, with codes 007 and 008.
            if(tableA07.N7.PeriodStart != null && tableA07.N7.PeriodEnd != null)
                CreateLine(writer, keyStart, tableA07.N7, "001");
            if (tableA07.N6.PeriodStart != null && tableA07.N6.PeriodEnd != null)
                CreateLine(writer, keyStart, tableA07.N6, "002");
            if (tableA07.N5.PeriodStart != null && tableA07.N5.PeriodEnd != null)
                CreateLine(writer, keyStart, tableA07.N5, "003");
            if (tableA07.N4.PeriodStart != null && tableA07.N4.PeriodEnd != null)
                CreateLine(writer, keyStart, tableA07.N4, "004");
            if (tableA07.N3.PeriodStart != null && tableA07.N3.PeriodEnd != null)
                CreateLine(writer, keyStart, tableA07.N3, "005");
            if (tableA07.N2.PeriodStart != null && tableA07.N2.PeriodEnd != null)
                CreateLine(writer, keyStart, tableA07.N2, "006");
            if (tableA07.N1.PeriodStart != null && tableA07.N1.PeriodEnd != null)
                CreateLine(writer, keyStart, tableA07.N1, "007");
            if (tableA07.N.PeriodStart != null && tableA07.N.PeriodEnd != null)
                CreateLine(writer, keyStart, tableA07.N, "008");

            // The totals pair uses "999" where the period pairs use 001–008. Its first line has
            // zero date fields and 192 zeros, in the same shape as the dates line from CreateLine.
            s = keyStart;
            s += "071";//šifra obrazca
            s += "002";//zap
            s += "999";
            s += "001";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += new string('0',8);
            s += new string('0', 8);

            s += new string('0', 192);

            writer.WriteLine(s);

            // att07 is the same object as tableA07 above, read again through the same path.
            Att07a att07 = r.Envelope.Body.DOD_DDPO.Att07a;

            s = keyStart;
            s += "071";//šifra obrazca
            s += "002";//zap
            s += "999";
            s += "002";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += new string('0', 8);
            s += new string('0', 8);

            // The sums follow the same column order, E10 through E80, as the period amounts
            // written by CreateLine, so the totals line up with the period lines.
            s += CobolHelper.DecToDecNOverpunch(att07.E10Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07.E20Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07.E30Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07.E40Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07.E50Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07.E55Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07.E60Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07.E70Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07.E80Sum, 14, 2);

            s += new string('0', 48);

            writer.WriteLine(s);
        }

        /// <summary>
        /// Writes the two lines for one period slot, using the keyStart and zap given by the
        /// caller. The dates line is subrecord "001" and the amounts line is subrecord "002".
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att07a.PeriodAtt07aData vrsta, string zap)
        {
            string s = "";
            s = keyStart;
            s += "071";//šifra obrazca
            s += "002";//zap
            s += zap;
            s += "001";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            // The period's own dates go in the two date fields, which the totals pair fills with
            // zeros.
            s += Date(vrsta.PeriodStart);
            s += Date(vrsta.PeriodEnd);

            s += new string('0', 192);

            writer.WriteLine(s);

            s = keyStart;
            s += "071";//šifra obrazca
            s += "002";//zap
            s += zap;
            s += "002";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += new string('0', 8);
            s += new string('0', 8);

            // Each of the nine amounts is encoded with DecToDecNOverpunch at 14 and 2, then 48
            // zeros close the line.
            s += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E55, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2);

            s += new string('0', 48);

            writer.WriteLine(s);
        }
    }
}
