/*
 * Writes the Att07a attachment as fixed-width text lines under code "071". Serialize builds the
 * key prefix from the taxpayer item, the economic zone number and the period end date, and writes
 * a header. It then calls CreateLine for each of the eight values N7 down to N whose two dates are
 * set, and ends with the "999" pair holding the E..Sum values. Each CreateLine call writes a dates
 * record and a values record with nine values, E10 to E80 including E55. Records come out in the
 * order of the calls.
 */
namespace Quataza.Serialization.Ddpo.V006
{
    using Classes.Ddpo.V006;
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;

    class DdpoAtt07aAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// root must be a Root or the cast throws, and DOD_DDPO and Att07a must be non-null.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddpo = (Root)root;
            var att07a = ddpo.Envelope.Body.DOD_DDPO.Att07a;

            var ddpoItem = ddpo.GetEdpTaxPayer().Item;

            // The prefix is built once and passed to CreateLine, so every line of this attachment
            // carries the same key.
            var keyStart = ddpoItem + FixedLengthInt(ddpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);
            var line = "";

            // The header has seven three-character groups after "071", matching the period
            // records' "002", row code, record kind and four "000" groups. Its trailing 185 spaces
            // keep the same length as the Att06 header.
            line = keyStart;
            line += "071";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(ddpo as IRoot).CobolVersion, 5);
            line += Date(ddpo.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);
            line += "  ";
            line += FixedLengthString(" ", 185);

            writer.WriteLine(line);

            // There are eight slots here, one more than Att06, coded by position from N7 as "001"
            // to N as "008". With N3 unset, the codes skip from 004 to 006. Only the dates are
            // tested, so each of N7 to N must be non-null.
            if (att07a.N7.PeriodStart != null && att07a.N7.PeriodEnd != null)
                CreateLine(writer, keyStart, att07a.N7, "001");
            if (att07a.N6.PeriodStart != null && att07a.N6.PeriodEnd != null)
                CreateLine(writer, keyStart, att07a.N6, "002");
            if (att07a.N5.PeriodStart != null && att07a.N5.PeriodEnd != null)
                CreateLine(writer, keyStart, att07a.N5, "003");
            if (att07a.N4.PeriodStart != null && att07a.N4.PeriodEnd != null)
                CreateLine(writer, keyStart, att07a.N4, "004");
            if (att07a.N3.PeriodStart != null && att07a.N3.PeriodEnd != null)
                CreateLine(writer, keyStart, att07a.N3, "005");
            if (att07a.N2.PeriodStart != null && att07a.N2.PeriodEnd != null)
                CreateLine(writer, keyStart, att07a.N2, "006");
            if (att07a.N1.PeriodStart != null && att07a.N1.PeriodEnd != null)
                CreateLine(writer, keyStart, att07a.N1, "007");
            if (att07a.N.PeriodStart != null && att07a.N.PeriodEnd != null)
                CreateLine(writer, keyStart, att07a.N, "008");

            // The "999" pair is written in every case, after every period pair, and its first
            // record carries zeros in place of dates and fill.
            line = keyStart;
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

            line = keyStart;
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
            line += CobolHelper.DecToDecNOverpunch(att07a.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07a.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07a.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07a.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07a.E50Sum, 14, 2);
            // E55Sum sits between E50Sum and E60Sum, just as E55 does in CreateLine, and fields
            // are placed only by position, so both lists must keep the same order.
            line += CobolHelper.DecToDecNOverpunch(att07a.E55Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07a.E60Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07a.E70Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07a.E80Sum, 14, 2);
            // Nine values leave 48 zeros of fill, the same as Att06a; adding or removing a value
            // changes this count.
            line += new string('0', 48);

            writer.WriteLine(line);
        }

        /// <summary>
        /// Writes the dates record and the values record for vrsta under row code zap. Both dates
        /// of vrsta must be set, since they go straight into Date.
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
            // The 192 zeros cover the positions where the values record below has its nine values
            // and 48-zero tail.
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
            // Zeros replace the dates here, so E10 starts where the dates record begins its zero
            // fill.
            line += new string('0', 8);
            line += new string('0', 8);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            // E55 keeps the sixth slot, matching E55Sum in the "999" values record.
            line += CobolHelper.DecToDecNOverpunch(vrsta.E55, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2);
            line += new string('0', 48);

            writer.WriteLine(line);
        }
    }
}
