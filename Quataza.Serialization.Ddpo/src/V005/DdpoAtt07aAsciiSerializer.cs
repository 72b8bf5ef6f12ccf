/*
 * Writes the Att07a part of a DDPO return to the writer as fixed-width ASCII lines, each beginning
 * with one key of taxpayer item, economic zone number and period end, then "071". Serialize writes
 * one header line with the form's CobolVersion and the return's period start and end. It then
 * calls CreateLine for each period from N7 down to N that has both dates, and ends with two
 * closing lines. CreateLine writes two lines per period, one with the period's dates and one with
 * its nine amounts E10 to E80. The closing lines use "999" as the period code and carry the E
 * sums.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using System;
using Quataza.Classes.Ddpo.V005;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V005
{
    /// <summary>
    /// Izdelava ddpo obrazca v AOP obliki
    /// </summary>
    internal class DdpoAtt07aAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Izdelava obrazca v AOP obliki
        /// </summary>
        /// <param name="writer">writer</param>
        /// <param name="root">Root</param>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            /// <summary>
            /// Moj koren
            /// </summary>
            Root m_root = (Root)root;

            /// <summary>
            /// Vrstice obrazca t07_a
            /// </summary>
            Att07a m_att07a = ((Root)m_root).Envelope.Body.DOD_DDPO.Att07a;

            /// <summary>
            /// Davčna stvka dr.
            /// </summary>
            /// <remarks>
            /// Nula na indeksu 0 in zaporedna številka obrazca
            /// </remarks>
            string m_davcnaStevilkaZtA = m_root.GetEdpTaxPayer().Item;

            /// <summary>
            /// Ključ je davčna dr, ekon. coa in datum za katerega obdobja je
            /// </summary>
            string m_keyStart = m_root.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthInt(
                m_root.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + AsciSerializer.Date(m_root.Envelope.Body.DOD_DDPO.PeriodEnd);

            /// <summary>
            /// Vnaprej pripravljena vrstica
            /// </summary>
            string m_nextLine = "";

            /// <summary>
            /// prva vrstica za vsak ddpo (raba izvozenega obrazca ddpo in format zapisa)
            /// </summary>
            m_nextLine = m_keyStart;
            // The header has "001" in the second slot, while every period line and closing line
            // written afterward has "002" there.
            m_nextLine += "071";
            m_nextLine += "001";
            m_nextLine += "000";
            m_nextLine += "000";
            m_nextLine += "000";
            m_nextLine += "000";
            m_nextLine += "000";
            m_nextLine += "000";
            // CobolVersion comes from FormsLoader.GetFormDescription(m_root) and is given width 5.
            m_nextLine += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(m_root).CobolVersion, 5);
            // The header carries the return's own period start and end; the period end is also
            // already part of the key at the line's start.
            m_nextLine += AsciSerializer.Date(m_root.Envelope.Body.DOD_DDPO.PeriodStart);
            m_nextLine += AsciSerializer.Date(m_root.Envelope.Body.DOD_DDPO.PeriodEnd);
            m_nextLine += "  ";
            // Two spaces and 185 more spaces fill the rest of the header.
            m_nextLine += AsciSerializer.FixedLengthString(" ", 185);
            writer.WriteLine(m_nextLine);

            /// <summary>
            /// Barka za na vrstice v tabeli 2.0.3.
            /// </summary>
            if (m_att07a.N7.PeriodStart != null && m_att07a.N7.PeriodEnd != null)
            {
                // Each check reads PeriodStart and PeriodEnd of the period object, so N7 to N must
                // all be non-null objects; a period with either date null writes no lines.
                CreateLine(writer, m_keyStart, m_att07a.N7, "001");
            }
            // Each period keeps a fixed code, "001" for N7 up to "008" for N, so skipped periods
            // leave gaps; if only N1 and N have dates, the codes written are "007" and "008".
            if (m_att07a.N6.PeriodStart != null && m_att07a.N6.PeriodEnd != null)
            {
                CreateLine(writer, m_keyStart, m_att07a.N6, "002");
            }
            if (m_att07a.N5.PeriodStart != null && m_att07a.N5.PeriodEnd != null)
            {
                CreateLine(writer, m_keyStart, m_att07a.N5, "003");
            }
            if (m_att07a.N4.PeriodStart != null && m_att07a.N4.PeriodEnd != null)
            {
                CreateLine(writer, m_keyStart, m_att07a.N4, "004");
            }
            if (m_att07a.N3.PeriodStart != null && m_att07a.N3.PeriodEnd != null)
            {
                CreateLine(writer, m_keyStart, m_att07a.N3, "005");
            }
            if (m_att07a.N2.PeriodStart != null && m_att07a.N2.PeriodEnd != null)
            {
                CreateLine(writer, m_keyStart, m_att07a.N2, "006");
            }
            if (m_att07a.N1.PeriodStart != null && m_att07a.N1.PeriodEnd != null)
            {
                CreateLine(writer, m_keyStart, m_att07a.N1, "007");
            }
            if (m_att07a.N.PeriodStart != null && m_att07a.N.PeriodEnd != null)
            {
                // N is written last, so period lines appear from the oldest object N7 to N.
                CreateLine(writer, m_keyStart, m_att07a.N, "008");
            }

            /// <summary>
            /// Vrstice skupaj za vse obdobja
            /// </summary>
            m_nextLine = m_keyStart;
            // The first closing line has the layout of CreateLine's first line, with "999" as the
            // period code.
            m_nextLine += "071";
            m_nextLine += "002";
            m_nextLine += "999";
            m_nextLine += "001";
            m_nextLine += "000";
            m_nextLine += "000";
            m_nextLine += "000";
            m_nextLine += "000";
            // Zeros fill the positions where CreateLine's first line writes the two period dates,
            // and 192 zeros follow, as on that line.
            m_nextLine += new String('0', 8);
            m_nextLine += new String('0', 8);
            m_nextLine += new String('0', 192);
            writer.WriteLine(m_nextLine);

            m_nextLine = m_keyStart;
            m_nextLine += "071";
            m_nextLine += "002";
            m_nextLine += "999";
            m_nextLine += "002";
            m_nextLine += "000";
            m_nextLine += "000";
            m_nextLine += "000";
            m_nextLine += "000";
            m_nextLine += new String('0', 8);
            m_nextLine += new String('0', 8);
            // E10Sum to E80Sum, including E55Sum, come from the model as given, in the same order
            // as the per-period amounts, so each sum lands in the position of its matching amount.
            m_nextLine += CobolHelper.DecToDecNOverpunch(m_att07a.E10Sum, 14, 2);
            m_nextLine += CobolHelper.DecToDecNOverpunch(m_att07a.E20Sum, 14, 2);
            m_nextLine += CobolHelper.DecToDecNOverpunch(m_att07a.E30Sum, 14, 2);
            m_nextLine += CobolHelper.DecToDecNOverpunch(m_att07a.E40Sum, 14, 2);
            m_nextLine += CobolHelper.DecToDecNOverpunch(m_att07a.E50Sum, 14, 2);
            m_nextLine += CobolHelper.DecToDecNOverpunch(m_att07a.E55Sum, 14, 2);
            m_nextLine += CobolHelper.DecToDecNOverpunch(m_att07a.E60Sum, 14, 2);
            m_nextLine += CobolHelper.DecToDecNOverpunch(m_att07a.E70Sum, 14, 2);
            m_nextLine += CobolHelper.DecToDecNOverpunch(m_att07a.E80Sum, 14, 2);
            // The line ends with 48 zeros, as does CreateLine's second line.
            m_nextLine += new String('0', 48);
            writer.WriteLine(m_nextLine);
        }

        /// <summary>
        /// Izpis vseh vrstic za kakšno obdobje
        /// </summary>
        /// <param name="writer">writer</param>
        /// <param name="vrsta">vrstica za neko obdobje</param>
        private void CreateLine(IAsciiStringWriter writer, string keyStart,
            Att07a.PeriodAtt07aData vrsta, string zap)
        {
            /// <summary>
            /// Vnaprej pripravljena vrstica
            /// </summary>
            string m_nextLine = "";

            /// <summary>
            /// Vrstica 1
            /// </summary>
            m_nextLine = keyStart;
            // keyStart is the prefix Serialize built, and zap is the period code placed in the
            // third slot. The fourth slot, "001" or "002", tells the two lines of one period
            // apart.
            m_nextLine += "071";
            m_nextLine += "002";
            m_nextLine += zap;
            m_nextLine += "001";
            m_nextLine += "000";
            m_nextLine += "000";
            m_nextLine += "000";
            m_nextLine += "000";
            // Serialize calls this only when both dates are non-null, so both Date calls receive a
            // value.
            m_nextLine += AsciSerializer.Date(vrsta.PeriodStart);
            m_nextLine += AsciSerializer.Date(vrsta.PeriodEnd);
            m_nextLine += new String('0', 192);
            writer.WriteLine(m_nextLine);

            /// <summary>
            /// Vrstica 2
            /// </summary>
            m_nextLine = keyStart;
            m_nextLine += "071";
            m_nextLine += "002";
            m_nextLine += zap;
            m_nextLine += "002";
            m_nextLine += "000";
            m_nextLine += "000";
            m_nextLine += "000";
            m_nextLine += "000";
            m_nextLine += new String('0', 8);
            m_nextLine += new String('0', 8);
            // The nine amounts follow in the order E10, E20, E30, E40, E50, E55, E60, E70, E80,
            // each encoded with 14 and 2.
            m_nextLine += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            m_nextLine += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            m_nextLine += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            m_nextLine += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            m_nextLine += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            m_nextLine += CobolHelper.DecToDecNOverpunch(vrsta.E55, 14, 2);
            m_nextLine += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            m_nextLine += CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2);
            m_nextLine += CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2);
            m_nextLine += new String('0', 48);
            writer.WriteLine(m_nextLine);
        }
    }
}
