/*
 * Writes the Att09 section as fixed-width ASCII records, using the same taxpayer, zone and
 * period-end prefix as the other attachment serializers. After a header record, Serialize writes
 * four fixed table A records. It then writes up to five table B periods through CreateLine and
 * finally two table B totals records. Table A and the totals are always written, but a table B
 * period is written only when both of its dates are set. Each CreateLine call emits a dates record
 * (code 001) and an amounts record (code 002) under one period number.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V006
{
    internal class DdpoAtt09AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Every table A field and each of the N4 to N period objects are read unconditionally.
        /// TableA, TableB and each period object must therefore be non-null even when a period has
        /// no dates.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root r = ((Root)root);
            Att09 att09 = r.Envelope.Body.DOD_DDPO.Att09;

            string head = r.GetEdpTaxPayer().Item + FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);

            string key = "";
            // The header record has the same layout as the other attachments; only the 009 code
            // differs.
            key = head;
            key += "009";
            key += "001";
            key += "000";
            key += "000";
            key += "000";
            key += "000";
            key += "000";
            key += "000";
            key += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            key += Date(r.Envelope.Body.DOD_DDPO.PeriodStart);
            key += Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            key += "  ";
            key += FixedLengthString(" ", 185);
            writer.WriteLine(key);

            //tabela A
            key = head;
            // Table A rows are keyed by the fourth code, written as '  A', '  B', ' AB' and '  C'.
            // None of them carries dates, so sixteen zeros fill those positions.
            key += "009";
            key += "002";
            key += "  A";
            key += "  A";
            key += "000";
            key += "000";
            key += "000";
            key += "000";
            key += "00000000";
            key += "00000000";
            // Each table A row has three amounts followed by 144 zeros. At sixteen characters per
            // amount, the data area is 16 + 48 + 144 = 208 characters, the same length as the
            // table B records.
            key += CobolHelper.DecToDecNOverpunch(att09.TableA.E10, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(att09.TableA.CheckE10, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(att09.TableA.ReliefE10, 14, 2);
            key += ("".PadLeft(144, '0'));
            writer.WriteLine(key);

            key = head;
            key += "009";
            key += "002";
            key += "  A";
            key += "  B";
            key += "000";
            key += "000";
            key += "000";
            key += "000";
            key += "00000000";
            key += "00000000";
            key += CobolHelper.DecToDecNOverpunch(att09.TableA.E20, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(att09.TableA.CheckE20, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(att09.TableA.ReliefE20, 14, 2);
            key += ("".PadLeft(144, '0'));
            writer.WriteLine(key);

            key = head;
            key += "009";
            key += "002";
            key += "  A";
            key += " AB";
            key += "000";
            key += "000";
            key += "000";
            key += "000";
            key += "00000000";
            key += "00000000";
            // The ' AB' row writes zeros in the first two columns and puts SumReliefE10ReliefE20
            // in the third column, under ReliefE10 and ReliefE20.
            key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(att09.TableA.SumReliefE10ReliefE20, 14, 2);
            key += ("".PadLeft(144, '0'));
            writer.WriteLine(key);

            key = head;
            key += "009";
            key += "002";
            key += "  A";
            key += "  C";
            key += "000";
            key += "000";
            key += "000";
            key += "000";
            key += "00000000";
            key += "00000000";
            key += CobolHelper.DecToDecNOverpunch(att09.TableA.E30, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(att09.TableA.CheckE30, 14, 2);
            // The '  C' row has no relief value, so its third amount is an encoded zero.
            key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            key += ("".PadLeft(144, '0'));
            writer.WriteLine(key);

            //tabela B
            if (att09.TableB.N4.PeriodStart != null && att09.TableB.N4.PeriodEnd != null)
                CreateLine(writer, head, att09.TableB.N4, "001");
            // Periods are written in the order N4, N3, N2, N1, N with the fixed numbers 001 to
            // 005. A skipped period leaves its number unused: if N4 has a null date, the first
            // pair written is numbered 002.
            if (att09.TableB.N3.PeriodStart != null && att09.TableB.N3.PeriodEnd != null)
                CreateLine(writer, head, att09.TableB.N3, "002");
            if (att09.TableB.N2.PeriodStart != null && att09.TableB.N2.PeriodEnd != null)
                CreateLine(writer, head, att09.TableB.N2, "003");
            if (att09.TableB.N1.PeriodStart != null && att09.TableB.N1.PeriodEnd != null)
                CreateLine(writer, head, att09.TableB.N1, "004");
            if (att09.TableB.N.PeriodStart != null && att09.TableB.N.PeriodEnd != null)
                CreateLine(writer, head, att09.TableB.N, "005");


            // The totals use period number 999. Its 001 record is all zeros where CreateLine puts
            // dates and amounts, and it is written even when no period was emitted.
            key = head;
            key += "009";
            key += "002";
            key += "  B";
            key += "999";
            key += "001";
            key += "000";
            key += "000";
            key += "000";
            key += ("".PadLeft(8, '0'));
            key += ("".PadLeft(8, '0'));
            key += ("".PadLeft(192, '0'));

            writer.WriteLine(key);

            // The 002 totals record carries the six column sums stored on TableB, not sums of the
            // periods actually written, followed by 96 zeros.
            key = head;
            key += "009";
            key += "002";
            key += "  B";
            key += "999";
            key += "002";
            key += "000";
            key += "000";
            key += "000";
            key += ("".PadLeft(8, '0'));
            key += ("".PadLeft(8, '0'));
            key += CobolHelper.DecToDecNOverpunch(att09.TableB.E10Sum, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(att09.TableB.E20Sum, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(att09.TableB.E30Sum, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(att09.TableB.E40Sum, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(att09.TableB.E50Sum, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(att09.TableB.E60Sum, 14, 2);
            key += ("".PadLeft(96, '0'));

            writer.WriteLine(key);
        }

        /// <summary>
        /// Writes one table B period as two records under the number zap. The first (code 001)
        /// holds the period dates and 192 zeros. The second (code 002) holds sixteen zeros in the
        /// date slots, the amounts E10 to E60 and 96 zeros. The caller checks both dates for null
        /// first.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att09.TableBData.PeriodAtt09Data vrsta, string zap)
        {
            string key = "";
            key = keyStart;
            key += "009";
            key += "002";
            key += "  B";
            key += zap;
            key += "001";
            key += "000";
            key += "000";
            key += "000";
            key += Date(vrsta.PeriodStart);
            key += Date(vrsta.PeriodEnd);
            key += ("".PadLeft(192, '0'));
            writer.WriteLine(key);

            key = keyStart;
            key += "009";
            key += "002";
            key += "  B";
            key += zap;
            key += "002";
            key += "000";
            key += "000";
            key += "000";
            key += ("".PadLeft(8, '0'));
            key += ("".PadLeft(8, '0'));
            key += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            key += ("".PadLeft(96, '0'));
            writer.WriteLine(key);
        }
    }
}
