/*
 * Writes the Att06a attachment as fixed-width text lines under code "061". Its layout follows
 * Att06, plus an E00 value in the header and an E100 value at the end of each values record.
 * Serialize builds the key prefix from the taxpayer item, the economic zone number and the period
 * end date, and writes the header. It then calls CreateLine for each of N6 down to N whose two
 * dates are set, and finishes with the "999" pair holding the E..Sum values. Each CreateLine call
 * writes one dates record and one values record.
 */
namespace Quataza.Serialization.Ddpo.V006
{
    using Classes.Ddpo.V006;
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;

    class DdpoAtt06aAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// root must be a Root or the cast throws, and DOD_DDPO and Att06a must be non-null.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddpo = (Root)root;
            var att06a = ddpo.Envelope.Body.DOD_DDPO.Att06a;

            var ddpoItem = ddpo.GetEdpTaxPayer().Item;

            // The same prefix begins every line of this attachment, including those written by
            // CreateLine.
            var keyStart = ddpoItem + FixedLengthInt(ddpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);
            var line = "";

            // After "061" the header has seven three-character groups, the same count the period
            // records build from "002", the row code, the record kind and four "000" groups.
            line = keyStart;
            line += "061";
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
            // E00 goes right after the two spaces. The trailing spaces are 169 instead of Att06's
            // 185, and that 16-position difference is the room E00 takes, so changing E00's
            // formatting size means changing this count too.
            line += CobolHelper.DecToDecNOverpunch(att06a.E00, 14, 2);
            line += FixedLengthString(" ", 169);

            writer.WriteLine(line);

            // Codes follow position, N6 as "001" through N as "007". With N1 unset, the codes
            // written run 001 to 005 and then 007. Only the dates are tested, so each of N6 to N
            // must be non-null.
            if (att06a.N6.PeriodStart != null && att06a.N6.PeriodEnd != null)
                CreateLine(writer, keyStart, att06a.N6, "001");
            if (att06a.N5.PeriodStart != null && att06a.N5.PeriodEnd != null)
                CreateLine(writer, keyStart, att06a.N5, "002");
            if (att06a.N4.PeriodStart != null && att06a.N4.PeriodEnd != null)
                CreateLine(writer, keyStart, att06a.N4, "003");
            if (att06a.N3.PeriodStart != null && att06a.N3.PeriodEnd != null)
                CreateLine(writer, keyStart, att06a.N3, "004");
            if (att06a.N2.PeriodStart != null && att06a.N2.PeriodEnd != null)
                CreateLine(writer, keyStart, att06a.N2, "005");
            if (att06a.N1.PeriodStart != null && att06a.N1.PeriodEnd != null)
                CreateLine(writer, keyStart, att06a.N1, "006");
            if (att06a.N.PeriodStart != null && att06a.N.PeriodEnd != null)
                CreateLine(writer, keyStart, att06a.N, "007");

            // This "999" pair is always written, and its first record is all zeros after the
            // groups, in the places where period records hold dates and fill.
            line = keyStart;
            line += "061";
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
            line += "061";
            line += "002";
            line += "999";
            line += "002";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 8);
            line += new string('0', 8);
            line += CobolHelper.DecToDecNOverpunch(att06a.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06a.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06a.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06a.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06a.E60Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06a.E70Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06a.E80Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06a.E90Sum, 14, 2);
            // E100Sum comes last, in the same slot as E100 in CreateLine's values record, making
            // nine values.
            line += CobolHelper.DecToDecNOverpunch(att06a.E100Sum, 14, 2);
            // 48 is Att06's 64 minus 16 for the extra E100Sum field, so this fill must shrink or
            // grow with the number of values.
            line += new string('0', 48);

            writer.WriteLine(line);
        }

        /// <summary>
        /// Writes the dates record and the values record for vrsta under row code zap. Both dates
        /// of vrsta must be set, because they are passed straight to Date.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att06a.PeriodAtt06aData vrsta, string zap)
        {
            string line = "";

            line = keyStart;
            line += "061";
            line += "002";
            line += zap;
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += Date(vrsta.PeriodStart);
            line += Date(vrsta.PeriodEnd);
            // The zeros fill the positions that the values record below uses for its nine values
            // and its 48-zero tail.
            line += new string('0', 192);

            writer.WriteLine(line);

            line = keyStart;
            line += "061";
            line += "002";
            line += zap;
            line += "002";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // Zero blocks stand where the dates record has its two dates, so the values start at
            // the same position in every values record.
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
            // E100 is the ninth value, and with the 48 zeros after it the record keeps the same
            // total length as the dates record above.
            line += CobolHelper.DecToDecNOverpunch(vrsta.E100, 14, 2);
            line += new string('0', 48);

            writer.WriteLine(line);
        }
    }
}
