/*
 * Writes the Att07b attachment of a V004 root as fixed-width lines. Each line starts with a key
 * made of the taxpayer item, the one-digit economic zone and the period end date, followed by the
 * literal 072. Serialize writes a header with the form version, the period dates and the relief
 * percentage. It then writes two lines for each filled period N7 through N via CreateLine, a pair
 * of summary lines with the stored E sums, and a closing line. The closing line also totals
 * TableAllSum from Att07b1 and derives a relief amount, using NullToZero so that missing amounts
 * count as 0.
 */
using System;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V004
{
    class DdpoAtt07bAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// The cast requires a Classes.Ddpo.V004.Root. Lines reach the writer in a fixed order:
        /// header, period pairs, summary pair, closing line.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var rootRoot = (Classes.Ddpo.V004.Root)root;
            var dod = rootRoot.Envelope.Body.DOD_DDPO;
            var att07b = rootRoot.Envelope.Body.DOD_DDPO.Att07b;

            var edpTaxPayer = rootRoot.GetEdpTaxPayer();

            string keyStart = (rootRoot.GetEdpTaxPayer().Item) +
                              (FixedLengthInt(rootRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)) +
                              (Date(rootRoot.Envelope.Body.DOD_DDPO.PeriodEnd));

            string s = "";
            s = keyStart;
            s += "072";
            s += "001";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            // The form version comes from FormsLoader for this root and is passed with width 5.
            s += FixedLengthString(FormsLoader.GetFormDescription(rootRoot).CobolVersion, 5);
            s += Date(rootRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            s += Date(rootRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            s += "  ";

            // Only Relief10 and Relief20 are accepted. Any other ReliefType throws before the
            // header reaches the writer, so in that case this call writes nothing.
            if (rootRoot.Envelope.Body.DOD_DDPO.Att07b.ReliefType == Classes.Ddpo.V004.Att07b.ReliefTypeEnum.Relief10)
                s += CobolHelper.DecToDecNOverpunch(10, 14, 2);
            else if (rootRoot.Envelope.Body.DOD_DDPO.Att07b.ReliefType == Classes.Ddpo.V004.Att07b.ReliefTypeEnum.Relief20)
                s += CobolHelper.DecToDecNOverpunch(20, 14, 2);
            else
                throw new ApplicationException("Nepravilen zapis \"Att07b.ReliefTypeEnum\"");

            s += FixedLengthString(" ", 169);
            writer.WriteLine(s);

            // A period is written only when both its start and end are set, and a period missing
            // either date produces no lines. Position codes are not reused for skipped periods, so
            // N7 always gets 001 and N always gets 008.
            if (att07b.N7.PeriodStart != null && att07b.N7.PeriodEnd != null)
                CreateLine(writer, keyStart, att07b.N7, "001");
            if (att07b.N6.PeriodStart != null && att07b.N6.PeriodEnd != null)
                CreateLine(writer, keyStart, att07b.N6, "002");
            if (att07b.N5.PeriodStart != null && att07b.N5.PeriodEnd != null)
                CreateLine(writer, keyStart, att07b.N5, "003");
            if (att07b.N4.PeriodStart != null && att07b.N4.PeriodEnd != null)
                CreateLine(writer, keyStart, att07b.N4, "004");
            if (att07b.N3.PeriodStart != null && att07b.N3.PeriodEnd != null)
                CreateLine(writer, keyStart, att07b.N3, "005");
            if (att07b.N2.PeriodStart != null && att07b.N2.PeriodEnd != null)
                CreateLine(writer, keyStart, att07b.N2, "006");
            if (att07b.N1.PeriodStart != null && att07b.N1.PeriodEnd != null)
                CreateLine(writer, keyStart, att07b.N1, "007");
            if (att07b.N.PeriodStart != null && att07b.N.PeriodEnd != null)
                CreateLine(writer, keyStart, att07b.N, "008");

            // The summary pair puts 999 where period lines carry their position code. The first
            // line has zero dates and zero amounts.
            s = keyStart;
            s += "072";
            s += "002";
            s += "999";
            s += "001";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += new String('0', 8);
            s += new String('0', 8);
            s += new String('0', 192);
            writer.WriteLine(s);

            s = keyStart;
            s += "072";
            s += "002";
            s += "999";
            s += "002";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += new String('0', 8);
            s += new String('0', 8);
            // The stored E10Sum to E80Sum follow the same column order as the per-period values in
            // CreateLine. They are written as given and not summed from the periods here.
            s += CobolHelper.DecToDecNOverpunch(att07b.E10Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07b.E20Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07b.E30Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07b.E40Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07b.E50Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07b.E55Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07b.E60Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07b.E70Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att07b.E80Sum, 14, 2);
            s += new String('0', 48);
            writer.WriteLine(s);

            var att07b1_2 = rootRoot.Envelope.Body.DOD_DDPO.Att07b1;
            s = keyStart;
            s += "072";
            s += "999";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += Date(rootRoot.MetaData.FirstReceivedOn);

            // The closing line repeats the relief percentage, this time passed with 3 and 2.
            if (rootRoot.Envelope.Body.DOD_DDPO.Att07b.ReliefType == Classes.Ddpo.V004.Att07b.ReliefTypeEnum.Relief10)
                s += CobolHelper.DecToDecNOverpunch(10, 3, 2);
            else if (rootRoot.Envelope.Body.DOD_DDPO.Att07b.ReliefType == Classes.Ddpo.V004.Att07b.ReliefTypeEnum.Relief20)
                s += CobolHelper.DecToDecNOverpunch(20, 3, 2);
            else
                s += CobolHelper.DecToDecNOverpunch(0, 3, 2);

            s += CobolHelper.DecToDecNOverpunch(dod.E846, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(dod.E940, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(dod.E950, 14, 2);

            // resultSum adds TableAllSum over every Att07b1 entry, counting a missing sum as 0. An
            // empty list gives 0.
            decimal resultSum = 0;
            foreach (var data in att07b1_2.List)
                resultSum += NullToZero(data.TableAllSum);

            s += CobolHelper.DecToDecNOverpunch(resultSum, 14, 2);

            // The relief is (E940 + E846) times E950Per percent, with nulls as 0, then rounded by
            // EURRoundUp. For example, E940 = 1000, E846 = 500 and E950Per = 20 give 1500 * 20 /
            // 100 = 300 before rounding. The percentage comes from E950Per, not from ReliefType.
            decimal relief = (NullToZero(dod.E940) + NullToZero(dod.E846)) * NullToZero(dod.E950Per) / 100;
            relief = CurrencyHelper.EURRoundUp(relief);
            s += CobolHelper.DecToDecNOverpunch(relief, 14, 2);

            // difference is the computed relief minus the declared E950, and it is negative when
            // E950 exceeds the relief. For example, relief 300 and E950 250 give 50.
            decimal difference = relief - NullToZero(dod.E950);
            s += CobolHelper.DecToDecNOverpunch(difference, 14, 2);

            s += FixedLengthString(" ", 99);
            writer.WriteLine(s);
        }

        /// <summary>
        /// Maps a missing value to 0 so the sum and the relief arithmetic above never operate on
        /// null.
        /// </summary>
        private decimal NullToZero(decimal? dec)
        {
            if (!dec.HasValue)
                return 0;
            return dec.Value;
        }

        /// <summary>
        /// Writes the two lines of one period, with zap placed right after 002 on both. The first
        /// line, code 001, holds the period's start and end dates followed by 192 zeros. The second
        /// line, code 002, holds two eight-zero date slots, then the nine E values passed with 14
        /// and 2, then 48 zeros.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Classes.Ddpo.V004.Att07b.PeriodAtt07bData vrsta, string zap)
        {
            string s = "";
            s = keyStart;
            s += "072";
            s += "002";
            s += zap;
            s += "001";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += Date(vrsta.PeriodStart);
            s += Date(vrsta.PeriodEnd);
            s += new String('0', 192);
            writer.WriteLine(s);

            s = keyStart;
            s += "072";
            s += "002";
            s += zap;
            s += "002";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += new String('0', 8);
            s += new String('0', 8);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E55, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2);
            s += new String('0', 48);
            writer.WriteLine(s);
        }
    }
}
