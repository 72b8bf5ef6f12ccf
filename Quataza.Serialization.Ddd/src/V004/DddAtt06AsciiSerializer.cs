/*
 * Writes the loss attachment: a header line, then up to eight period lines for N7, N6 and so on
 * down to N, and one totals line that is always written. Each period line carries its own start
 * and end dates and five overpunched amounts, E10 to E50. Its code's third group numbers the
 * period from 001 for N7 to 008 for N. A period line is written only when both of its dates are
 * set, so zero to eight period lines can appear between the header and the totals.
 */
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V004;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddd.V004
{
    class DddAtt06AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Requires ddd.PeriodEnd to have a value and Att06 with all eight period objects non-null,
        /// since each object's dates are read even when its line is skipped.
        /// </summary>
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            Root ro = (Root)root;

            DDD_DDD ddd = ro.Envelope.Body.DDD_DDD;

            Att06 form = ddd.Att06;

            string edp = ro.GetEdpTaxPayer().Item;//juridicka osoba

            // Key prefix built once and reused for every line, so a change here shifts all lines
            // of this block together.
            string edpPeriod = ro.GetEdpTaxPayer().Item + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string line = "";

            line = edpPeriod;
            // Code 005 sits in the same position that holds 312 and 004 in the other two
            // attachment headers.
            line += "005"; //kodsestavy
            line += "001"; //poradie
            line += "000";
            line += "000";
            line += "000";//pomposestavy
            line += "000";
            line += "000";
            line += "000";

            line += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(ro).CobolVersion,5);//definicia zostavy

            line += AsciSerializer.Date(ddd.PeriodStart);
            line += AsciSerializer.Date(ddd.PeriodEnd);

            line += "  "; //zalomenie
            line += FixedLengthString(" ", 185);//filler

            writer.WriteLine(line);

            //N7

            if (form.N7.PeriodStart.HasValue && form.N7.PeriodEnd.HasValue)
            {
                // N7 is written first as row 001. A skipped period leaves its number unused
                // instead of renumbering later lines: if N5 lacks a date, rows 001, 002 and 004
                // appear without 003.
                line = edpPeriod;
                line += "005002001000000000000000";//h-kod
                // Both dates follow the code directly. The totals line has no period dates, so it
                // puts two 8-zero fields in this position.
                line += AsciSerializer.Date(form.N7.PeriodStart);
                line += AsciSerializer.Date(form.N7.PeriodEnd);

                // Five amounts, E10 to E50, each through DecToDecNOverpunch with 14 and 2, then a
                // 112-zero filler that the totals line repeats.
                line += CobolHelper.DecToDecNOverpunch(form.N7.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N7.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N7.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N7.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N7.E50, 14, 2);
                line += new string('0', 112);//filler

                writer.WriteLine(line);
            }

            // Same layout as the N7 block with the next row number. The blocks must stay in this
            // order to keep the row numbers ascending in the output.
            if (form.N6.PeriodStart.HasValue && form.N6.PeriodEnd.HasValue)
            {
                line = edpPeriod;
                line += "005002002000000000000000";//h-kod
                line += AsciSerializer.Date(form.N6.PeriodStart);
                line += AsciSerializer.Date(form.N6.PeriodEnd);

                line += CobolHelper.DecToDecNOverpunch(form.N6.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N6.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N6.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N6.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N6.E50, 14, 2);
                line += new string('0', 112);//filler

                writer.WriteLine(line);
            }

            if (form.N5.PeriodStart.HasValue && form.N5.PeriodEnd.HasValue)
            {
                line = edpPeriod;
                line += "005002003000000000000000";//h-kod
                line += AsciSerializer.Date(form.N5.PeriodStart);
                line += AsciSerializer.Date(form.N5.PeriodEnd);

                line += CobolHelper.DecToDecNOverpunch(form.N5.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N5.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N5.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N5.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N5.E50, 14, 2);
                line += new string('0', 112);//filler

                writer.WriteLine(line);
            }

            if (form.N4.PeriodStart.HasValue && form.N4.PeriodEnd.HasValue)
            {
                line = edpPeriod;
                line += "005002004000000000000000";//h-kod
                line += AsciSerializer.Date(form.N4.PeriodStart);
                line += AsciSerializer.Date(form.N4.PeriodEnd);

                line += CobolHelper.DecToDecNOverpunch(form.N4.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N4.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N4.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N4.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N4.E50, 14, 2);
                line += new string('0', 112);//filler

                writer.WriteLine(line);
            }

            if (form.N3.PeriodStart.HasValue && form.N3.PeriodEnd.HasValue)
            {
                line = edpPeriod;
                line += "005002005000000000000000";//h-kod
                line += AsciSerializer.Date(form.N3.PeriodStart);
                line += AsciSerializer.Date(form.N3.PeriodEnd);

                line += CobolHelper.DecToDecNOverpunch(form.N3.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N3.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N3.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N3.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N3.E50, 14, 2);
                line += new string('0', 112);//filler

                writer.WriteLine(line);
            }

            if (form.N2.PeriodStart.HasValue && form.N2.PeriodEnd.HasValue)
            {
                line = edpPeriod;
                line += "005002006000000000000000";//h-kod
                line += AsciSerializer.Date(form.N2.PeriodStart);
                line += AsciSerializer.Date(form.N2.PeriodEnd);

                line += CobolHelper.DecToDecNOverpunch(form.N2.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N2.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N2.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N2.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N2.E50, 14, 2);
                line += new string('0', 112);//filler

                writer.WriteLine(line);
            }

            if (form.N1.PeriodStart.HasValue && form.N1.PeriodEnd.HasValue)
            {
                line = edpPeriod;
                line += "005002007000000000000000";//h-kod
                line += AsciSerializer.Date(form.N1.PeriodStart);
                line += AsciSerializer.Date(form.N1.PeriodEnd);

                line += CobolHelper.DecToDecNOverpunch(form.N1.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N1.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N1.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N1.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(form.N1.E50, 14, 2);
                line += new string('0', 112);//filler

                writer.WriteLine(line);
            }

            // The two nested conditions for N mean the same as the single && used for N7 to N1:
            // both dates must be set.
            if (form.N.PeriodStart.HasValue)
            {
                if (form.N.PeriodEnd.HasValue)
                {
                    line = edpPeriod;
                    line += "005002008000000000000000";//h-kod
                    line += AsciSerializer.Date(form.N.PeriodStart);
                    line += AsciSerializer.Date(form.N.PeriodEnd);

                    line += CobolHelper.DecToDecNOverpunch(form.N.E10, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(form.N.E20, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(form.N.E30, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(form.N.E40, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(form.N.E50, 14, 2);
                    line += new string('0', 112);//filler

                    writer.WriteLine(line);
                }
            }


            // Totals line, written even when every period line was skipped. 999 in the row group
            // marks it.
            line = edpPeriod;
            line += "005002999000000000000000";//h-kod
            line += new string('0', 8);//bez doplnkov
            line += new string('0', 8);//bez doplnkov

            // The sums come ready-made from the model as E10Sum to E50Sum and are written as
            // given, whichever period lines appeared above.
            line += CobolHelper.DecToDecNOverpunch(form.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E50Sum, 14, 2);
            line += new string('0', 112);//filler

            writer.WriteLine(line);

        }
    }
}
