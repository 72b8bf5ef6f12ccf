/*
 * Writes the DOD_DDPO Att07a data as fixed-layout text records, each starting with the shared
 * report key and the literal 071. Serialize first writes an opening record with the form's
 * CobolVersion and the report period. It then calls CreateLine for a record pair for each filled
 * period, from N7 down to N, and ends with a pair that carries the E sums. Each pair is a dates
 * record, with level code 001, followed by an amounts record, with level code 002, that holds the
 * nine amounts E10 to E80.
 */
using Quataza.Classes.Ddpo.V004;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V004
{
    class DdpoAtt07aAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Casts root to Root, so any other IRoot throws. The opening and closing records are
        /// always written; only the period pairs between them depend on the data.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var r = (Root)root;
            var t = r.Envelope.Body.DOD_DDPO.Att07a;

            string ep = r.GetEdpTaxPayer().Item;
            string keyReport = ep + FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            string line = "";

            line = keyReport;
            line += "071";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // The version comes from FormsLoader.GetFormDescription for this root and takes five
            // positions. The start and end of the reporting period follow it.
            line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            line += Date(r.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            line += "  ";
            line += FixedLengthString(" ", 185);
            writer.WriteLine(line);

            //odprava neveljavnih kljucev!!!

            if (t.N7.PeriodStart.HasValue && t.N7.PeriodEnd.HasValue)
            {
                // A period is written only when both its start and its end are set, so one missing
                // date drops both records of that period, amounts included. The codes 001 to 008
                // follow the order N7 to N, so skipped periods leave gaps; if only N1 and N are
                // filled, the codes written are 007 and 008.
                CreateLine(writer, keyReport, t.N7, "001");
            }
            if (t.N6.PeriodStart.HasValue && t.N6.PeriodEnd.HasValue)
            {
                CreateLine(writer, keyReport, t.N6, "002");
            }
            if (t.N5.PeriodStart.HasValue && t.N5.PeriodEnd.HasValue)
            {
                CreateLine(writer, keyReport, t.N5, "003");
            }
            if (t.N4.PeriodStart.HasValue && t.N4.PeriodEnd.HasValue)
            {
                CreateLine(writer, keyReport, t.N4, "004");
            }
            if (t.N3.PeriodStart.HasValue && t.N3.PeriodEnd.HasValue)
            {
                CreateLine(writer, keyReport, t.N3, "005");
            }
            if (t.N2.PeriodStart.HasValue && t.N2.PeriodEnd.HasValue)
            {
                CreateLine(writer, keyReport, t.N2, "006");
            }
            if (t.N1.PeriodStart.HasValue && t.N1.PeriodEnd.HasValue)
            {
                CreateLine(writer, keyReport, t.N1, "007");
            }
            if (t.N.PeriodStart.HasValue && t.N.PeriodEnd.HasValue)
            {
                CreateLine(writer, keyReport, t.N, "008");
            }


            // The closing pair uses 999 where CreateLine puts the period code, and its dates
            // record has zeros in both date positions. Its amounts come from the E…Sum fields as
            // stored, not summed from the periods written above.
            line = keyReport;
            line += "071";
            line += "002";
            line += "999";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 8);
            line += new string('0', 8);
            line += new string('0', 192);
            writer.WriteLine(line);

            line = keyReport;
            line += "071";
            line += "002";
            line += "999";
            line += "002";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 8);
            line += new string('0', 8);
            line += CobolHelper.DecToDecNOverpunch(t.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(t.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(t.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(t.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(t.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(t.E55Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(t.E60Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(t.E70Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(t.E80Sum, 14, 2);
            line += new string('0', 48);
            writer.WriteLine(line);
        }

        /// <summary>
        /// Writes the two records for one period, with zap as the three-character period code in
        /// the third level. The dates record pads with 192 zeros where the amounts record holds
        /// nine amounts plus 48 zeros.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att07a.PeriodAtt07aData vrsta, string zap)
        {
            string line = "";

            line = keyStart;
            line += "071";
            line += "002";
            line += zap;
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += Date(vrsta.PeriodStart);
            line += Date(vrsta.PeriodEnd);
            line += new string('0', 192);
            writer.WriteLine(line);

            line = keyStart;
            line += "071";
            line += "002";
            line += zap;
            line += "002";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // Sixteen zeros fill the date positions, so the amounts start after the same prefix as
            // in the closing sum record.
            line += new string('0', 8);
            line += new string('0', 8);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E55, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2);
            line += new string('0', 48);
            writer.WriteLine(line);
        }
    }
}
