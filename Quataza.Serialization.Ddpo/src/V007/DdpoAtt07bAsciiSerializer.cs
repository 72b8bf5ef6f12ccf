/*
 * Writes attachment 07b as fixed-width ASCII lines with the code "072". It follows the same layout
 * as 07a: a header, up to eight period pairs from CreateLine and a "999" totals pair. It then adds
 * one final line with the first-received date, the relief type and a computed amount compared
 * against E950. Each line starts with the same key prefix, and lines come out in call order.
 */
namespace Quataza.Serialization.Ddpo.V007
{
    using Quataza.Classes.Ddpo.V007;
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;


    class DdpoAtt07bAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // root must be a Root, or the cast throws. dod_ddpo and att07 are shortcuts into the
            // same body object that later lines also reach through r.Envelope.
            Root r = (Root)root;
            DOD_DDPO dod_ddpo = r.Envelope.Body.DOD_DDPO;

            Att07b att07 = r.Envelope.Body.DOD_DDPO.Att07b;

            var edp = r.GetEdpTaxPayer().Item;
            // Key prefix shared by every line and passed to CreateLine: taxpayer item, the zone
            // number at width 1 and the period end date.
            var keyStart = r.GetEdpTaxPayer().Item + FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);

            var s = "";
            s = keyStart;
            s += "072";//šifra obrazca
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
            // Unlike the 07a header, this one carries an overpunched zero amount after the two
            // spaces, so only 169 spaces follow.
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2);

            s += FixedLengthString(" ", 169);
            writer.WriteLine(s);


            // Each slot N7 through N is written only if both its dates are non-null. Codes 001–008
            // stay fixed, so a missing slot leaves a gap in the numbering.
            if (att07.N7.PeriodStart != null && att07.N7.PeriodEnd != null)
                CreateLine(writer, keyStart, att07.N7, "001");
            if (att07.N6.PeriodStart != null && att07.N6.PeriodEnd != null)
                CreateLine(writer, keyStart, att07.N6, "002");
            if (att07.N5.PeriodStart != null && att07.N5.PeriodEnd != null)
                CreateLine(writer, keyStart, att07.N5, "003");
            if (att07.N4.PeriodStart != null && att07.N4.PeriodEnd != null)
                CreateLine(writer, keyStart, att07.N4, "004");
            if (att07.N3.PeriodStart != null && att07.N3.PeriodEnd != null)
                CreateLine(writer, keyStart, att07.N3, "005");
            if (att07.N2.PeriodStart != null && att07.N2.PeriodEnd != null)
                CreateLine(writer, keyStart, att07.N2, "006");
            if (att07.N1.PeriodStart != null && att07.N1.PeriodEnd != null)
                CreateLine(writer, keyStart, att07.N1, "007");
            if (att07.N.PeriodStart != null && att07.N.PeriodEnd != null)
                CreateLine(writer, keyStart, att07.N, "008");


            // Totals pair under "999". The zero dates line comes first, then the line with the
            // nine E..Sum amounts in the same order as the period lines.
            s = keyStart;
            s += "072";//šifra obrazca
            s += "002";//zap
            s += "999";
            s += "001";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += new string('0', 8);
            s += new string('0', 8);

            s += new string('0', 192);

            writer.WriteLine(s);

            s = keyStart;
            s += "072";//šifra obrazca
            s += "002";//zap
            s += "999";
            s += "002";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += new string('0', 8);
            s += new string('0', 8);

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

            // The last line puts "999" in the second field, where the other lines have 001 or 002,
            // followed by six "000" fields.
            s = keyStart;
            s += "072";//šifra obrazca
            s += "999";//zap
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";

            // This date comes from r.MetaData and not from the form body.
            s += Date(r.MetaData.FirstReceivedOn);

            // Only Relief10 and Relief20 are written as their integer enum value, with width 3 and
            // 2 decimals. Any other ReliefType value gives 0.
            if (r.Envelope.Body.DOD_DDPO.Att07b.ReliefType==Att07b.ReliefTypeEnum.Relief10)
                s += CobolHelper.DecToDecNOverpunch((int)Att07b.ReliefTypeEnum.Relief10, 3, 2);
            else if(r.Envelope.Body.DOD_DDPO.Att07b.ReliefType==Att07b.ReliefTypeEnum.Relief20)
                s += CobolHelper.DecToDecNOverpunch((int)Att07b.ReliefTypeEnum.Relief20, 3, 2);
            else
                s += CobolHelper.DecToDecNOverpunch(0, 3, 2);

            // E846, E940 and E950 are written as given. The fourth amount is always zero.
            s += CobolHelper.DecToDecNOverpunch(dod_ddpo.E846, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(dod_ddpo.E940, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(dod_ddpo.E950, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2);

            // Null inputs count as zero. For example, E940 = 1000, E846 = 200 and E950Per = 5 give
            // 1200 × 5 / 100 = 60.
            var E950Temp = ((NullToZero(dod_ddpo.E940) + NullToZero(dod_ddpo.E846))) * NullToZero(dod_ddpo.E950Per) / 100;
            // The computed amount is rounded by EURRoundUp before it is written and before the
            // difference is taken.
            E950Temp = CurrencyHelper.EURRoundUp(E950Temp);

            s += CobolHelper.DecToDecNOverpunch((E950Temp), 14, 2);

            // The difference is the computed amount minus E950, with a null E950 counted as zero.
            // Continuing the example, E950 = 50 gives 10; an E950 above 60 makes it negative.
            var razlika = E950Temp - NullToZero(dod_ddpo.E950);
            s += CobolHelper.DecToDecNOverpunch(razlika, 14, 2);
            // 99 trailing spaces end the final line.
            s += FixedLengthString(" ", 99);

            writer.WriteLine(s);
        }

        /// <summary>
        /// Returns 0 for a null value and otherwise the value itself. This keeps the arithmetic
        /// above from producing null.
        /// </summary>
        private decimal NullToZero(decimal? dec)
        {
            if(dec==null)
                return 0;

            return (decimal)dec;
        }

        /// <summary>
        /// Writes one period slot as two lines under the given zap: subrecord "001" with the slot's
        /// dates and 192 zeros, then subrecord "002" with the nine amounts E10 through E80 and 48
        /// zeros.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att07b.PeriodAtt07bData vrsta, string zap)
        {
            string s = "";
            s = keyStart;
            s += "072";//šifra obrazca
            s += "002";//zap
            s += zap;
            s += "001";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += Date(vrsta.PeriodStart);
            s += Date(vrsta.PeriodEnd);

            s += new string('0', 192);

            writer.WriteLine(s);

            s = keyStart;
            s += "072";//šifra obrazca
            s += "002";//zap
            s += zap;
            s += "002";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += new string('0', 8);
            s += new string('0', 8);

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
