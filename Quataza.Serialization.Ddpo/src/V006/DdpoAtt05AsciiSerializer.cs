/*
 * Writes attachment 05 as fixed-layout text records: a 001 header with the period dates and a
 * DA/NE flag, then a pair of 002 records for each filled period from N20 down to N, and finally a
 * pair of total records. In each pair, the first record holds the period's start and end dates and
 * the second holds its seven amounts, E10 to E60; CreateLine builds both records for one period.
 * Periods are numbered by their position, not by how many were written, and the total pair uses
 * 999 in the same slot. All records start with the shared key of taxpayer, economic zone and
 * period end.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V006
{
    class DdpoAtt05AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Classes.Ddpo.V006.Root x = (Classes.Ddpo.V006.Root)root;
            Classes.Ddpo.V006.Att05 att05 = x.Envelope.Body.DOD_DDPO.Att05;

            // Shared key prefix, computed once and reused by the header, every period pair and the
            // totals.
            var keyStart = x.GetEdpTaxPayer().Item + FixedLengthInt(x.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(x.Envelope.Body.DOD_DDPO.PeriodEnd);
            var s = "";

            s = keyStart;
            s += "005";
            s += "001";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += FixedLengthString(FormsLoader.GetFormDescription(x).CobolVersion, 5); // obrazec kot v titlu obrazca (16.12.2020)
            s += Date(x.Envelope.Body.DOD_DDPO.PeriodStart);
            s += Date(x.Envelope.Body.DOD_DDPO.PeriodEnd);

            // The flag is DA only when ChangeOfOwnership50 equals true, and every other value
            // writes NE. Both are two characters, so the filler after the flag stays in place.
            if (x.Envelope.Body.DOD_DDPO.Att05.ChangeOfOwnership50 == true)
            {
                s += "DA";
            }
            else
            {
                s += "NE";
            }



            s += FixedLengthString(" ", 185);
            writer.WriteLine(s);

            
            // A period is written only if both its start and its end are set, and otherwise it is
            // skipped with no placeholder records. Each period has a fixed number, so skipping
            // leaves gaps: if only N1 and N are filled, the output holds only 020 and 021.
            if (att05.N20.PeriodStart != null && att05.N20.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N20, "001");
            }

            if (att05.N19.PeriodStart != null && att05.N19.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N19, "002");
            }

            if (att05.N18.PeriodStart != null && att05.N18.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N18, "003");
            }

            if (att05.N17.PeriodStart != null && att05.N17.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N17, "004");
            }

            if (att05.N16.PeriodStart != null && att05.N16.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N16, "005");
            }

            if (att05.N15.PeriodStart != null && att05.N15.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N15, "006");
            }

            if (att05.N14.PeriodStart != null && att05.N14.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N14, "007");
            }

            if (att05.N13.PeriodStart != null && att05.N13.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N13, "008");
            }

            if (att05.N12.PeriodStart != null && att05.N12.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N12, "009"); }

            if (att05.N11.PeriodStart != null && att05.N11.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N11, "010");
            }

            if (att05.N10.PeriodStart != null && att05.N10.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N10, "011");
            }

            if (att05.N9.PeriodStart != null && att05.N9.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N9, "012");
            }

            if (att05.N8.PeriodStart != null && att05.N8.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N8, "013");
            }

            if (att05.N7.PeriodStart != null && att05.N7.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N7, "014");
            }

            if (att05.N6.PeriodStart != null && att05.N6.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N6, "015");
            }

            if (att05.N5.PeriodStart != null && att05.N5.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N5, "016");                
            }

            if (att05.N4.PeriodStart != null && att05.N4.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N4, "017");
            }

            if (att05.N3.PeriodStart != null && att05.N3.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N3, "018");                
            }

            if (att05.N2.PeriodStart != null && att05.N2.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N2, "019");
            }

            if (att05.N1.PeriodStart != null && att05.N1.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N1, "020");             
            }

            if (att05.N.PeriodStart != null && att05.N.PeriodEnd != null)
            {
                // N gets 021, the last number, so it is written after every earlier period.
                CreateLine(writer, keyStart, att05.N, "021");                
            }


            // The total pair uses number 999. Its first record follows the layout of a period's
            // date record but has zeros where the dates would be, and it is written even when no
            // period qualified.
            s = keyStart;
            s += "005";
            s += "002";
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

            // The second total record places E10Sum to E60Sum where each period record places its
            // amounts. The sums are written as given and are not computed from the periods here.
            s = keyStart;
            s += "005";
            s += "002";
            s += "999";
            s += "002";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += new string('0', 8);
            s += new string('0', 8);
            s += CobolHelper.DecToDecNOverpunch(att05.E10Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att05.E20Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att05.E30Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att05.E35Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att05.E40Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att05.E50Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att05.E60Sum, 14, 2);
            s += new string('0', 80);        
            writer.WriteLine(s);
        }

        /// <summary>
        /// Writes the two records for one period, with zap being the three-character period number
        /// chosen by the caller. The first record, with sub-number 001, carries the dates and zero
        /// filler. The second, with sub-number 002, carries zeros in place of the dates and then
        /// the seven amounts.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Classes.Ddpo.V006.Att05.PeriodAtt05Data vrsta, string zap)
        {
            var s = "";
            s = keyStart;
            s += "005";
            s += "002";
            s += zap;
            s += "001";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            // Both dates were checked as not null by the caller before this method was called.
            s += Date(vrsta.PeriodStart);
            s += Date(vrsta.PeriodEnd);
            s += new string('0', 192);
            writer.WriteLine(s);

            s = keyStart;
            s += "005";
            s += "002";
            s += zap;
            s += "002";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += new string('0', 8);
            s += new string('0', 8);
            // The amounts go through DecToDecNOverpunch with 14 and 2 in the fixed order E10, E20,
            // E30, E35, E40, E50, E60. The total record repeats this order.
            s += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E35, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            s += new string('0', 80);
            writer.WriteLine(s);
        }

    }
}
