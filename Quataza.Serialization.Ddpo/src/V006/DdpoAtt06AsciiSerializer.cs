/*
 * Writes the Att06 attachment of a DDPO root as fixed-width text lines through an
 * IAsciiStringWriter. Serialize builds a key prefix from the taxpayer item, the economic zone
 * number and the period end date. It writes one header record, then calls CreateLine for each of
 * the seven values N6 down to N whose PeriodStart and PeriodEnd are both set, and ends with a
 * "999" record pair holding the E..Sum values. CreateLine writes a dates record ("001") and a
 * values record ("002") per call. Every line starts with the key prefix and "006", and the order
 * of the writes alone fixes the order of the records.
 */
namespace Quataza.Serialization.Ddpo.V006
{
    using Classes.Ddpo.V006;
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;

    class DdpoAtt06AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// The cast throws InvalidCastException when root is not a Root, and DOD_DDPO and Att06
        /// must be non-null, since they are read directly.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddpo = (Root)root;
            var att06 = ddpo.Envelope.Body.DOD_DDPO.Att06;

            var ddpoItem = ddpo.GetEdpTaxPayer().Item;

            // keyStart opens every line written here and in CreateLine, and the zone number is
            // formatted to width 1 by FixedLengthInt.
            var keyStart = ddpoItem + FixedLengthInt(ddpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);
            var line = "";

            // The header has "001" and six "000" groups after "006", seven three-character groups
            // in all. The period records also get seven from "002", the row code, the record kind
            // and four "000" groups, so the fields after them start at the same positions.
            line = keyStart;
            line += "006";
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
            // Att06a writes E00 into this space and keeps only 169 of the 185 spaces, so the
            // header length stays the same across attachments.
            line += FixedLengthString(" ", 185);

            writer.WriteLine(line);

            // Row codes are fixed by position, N6 as "001" through N as "007", so a skipped value
            // leaves a gap instead of renumbering. With N5 unset, the codes written are 001, 003,
            // 004 and so on. Only the two dates are tested, so N6 and the others must themselves
            // be non-null.
            if (att06.N6.PeriodStart != null && att06.N6.PeriodEnd != null)
                CreateLine(writer, keyStart, att06.N6, "001");
            if (att06.N5.PeriodStart != null && att06.N5.PeriodEnd != null)
                CreateLine(writer, keyStart, att06.N5, "002");
            if (att06.N4.PeriodStart != null && att06.N4.PeriodEnd != null)
                CreateLine(writer, keyStart, att06.N4, "003");
            if (att06.N3.PeriodStart != null && att06.N3.PeriodEnd != null)
                CreateLine(writer, keyStart, att06.N3, "004");
            if (att06.N2.PeriodStart != null && att06.N2.PeriodEnd != null)
                CreateLine(writer, keyStart, att06.N2, "005");
            if (att06.N1.PeriodStart != null && att06.N1.PeriodEnd != null)
                CreateLine(writer, keyStart, att06.N1, "006");
            if (att06.N.PeriodStart != null && att06.N.PeriodEnd != null)
                CreateLine(writer, keyStart, att06.N, "007");

            // The "999" pair is written even when no period pair was, and its first record holds
            // only zeros where period records hold dates and fill.
            line = keyStart;
            line += "006";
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
            line += "006";
            line += "002";
            line += "999";
            line += "002";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 8);
            line += new string('0', 8);
            // The sums follow the same field order, E20 to E90, as the values record in
            // CreateLine, each formatted by DecToDecNOverpunch with 14 and 2 as its size
            // arguments.
            line += CobolHelper.DecToDecNOverpunch(att06.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06.E60Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06.E70Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06.E80Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06.E90Sum, 14, 2);
            // This fill is tied to the value count: Att06a writes one more value and fills 48
            // zeros instead of 64, a 16-character difference, so adding a value here means
            // shrinking this fill.
            line += new string('0', 64);

            writer.WriteLine(line);
        }

        /// <summary>
        /// Writes the dates record and the values record for vrsta under row code zap. The caller
        /// passes only a vrsta whose PeriodStart and PeriodEnd are set, since both go straight into
        /// Date.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att06.PeriodAtt06Data vrsta, string zap)
        {
            string line = "";

            line = keyStart;
            line += "006";
            line += "002";
            line += zap;
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += Date(vrsta.PeriodStart);
            line += Date(vrsta.PeriodEnd);
            // The 192 zeros cover the positions where the values record below has its value fields
            // and trailing fill.
            line += new string('0', 192);

            writer.WriteLine(line);

            line = keyStart;
            line += "006";
            line += "002";
            line += zap;
            line += "002";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // The two 8-zero blocks take the places of the dates, so the values begin where the
            // dates record begins its zero fill.
            line += new string('0', 8);
            line += new string('0', 8);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E90, 14, 2);
            line += new string('0', 64);

            writer.WriteLine(line);
        }
    }
}
