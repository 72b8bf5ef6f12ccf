/*
 * Writes another attachment in the same fixed-width line scheme, under flow 061. The output is one
 * header line, then a dates line and an amounts line for each of seven period slots whose dates
 * are both set, and then a closing 999 pair with zeroed dates and the attachment totals. Unlike
 * the flow 005 header, this header carries one amount, E00, after two spaces. Each amounts line
 * holds nine values, E20 to E100, followed by 48 zero characters.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Common.Helpers;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using System;

namespace Quataza.Serialization.Ddpo.V008
{
    internal class DdpoAtt06aAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root dodRoot = (Root)root;
            Att06a att06a = dodRoot.Envelope.Body.DOD_DDPO.Att06a;
            string edp = dodRoot.GetEdpTaxPayer().Item;
            // The shared key prefix is the tax-payer item, EconomicZoneNo at width 1 and the
            // PeriodEnd date. It is computed once and passed to CreateLine so that all lines start
            // with it.
            string keyStart = dodRoot.GetEdpTaxPayer().Item + FixedLengthInt(dodRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(dodRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line = "";
            line = keyStart;
            line += "061";	//flows 061
            line += "001";	//Type of line
            line += "000";	//order 
            line += "000";	//vrsta podatka
            line += "000";
            line += "000";
            line += "000";	//reserved
            line += "000";	//reserved
            line += FixedLengthString(FormsLoader.GetFormDescription(dodRoot).CobolVersion, 5);
            line += Date(dodRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(dodRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            // These two spaces fill the column where the flow 005 header writes its DA/NE flag.
            line += "  ";
            // E00 is formatted with the same overpunch arguments (14, 2) as the amounts on the
            // type-002 lines, and is then followed by 169 spaces of filler.
            line += CobolHelper.DecToDecNOverpunch(att06a.E00,14,2);
            line += FixedLengthString(" ", 169); //filler

            writer.WriteLine(line);

            // The order codes are fixed per slot, from N6 as 001 down to N as 007. Gaps appear
            // when a slot is skipped, and a slot is skipped if either of its dates is null.
            if (att06a.N6.PeriodStart != null && att06a.N6.PeriodEnd != null) CreateLine(writer, keyStart, att06a.N6, "001");
            if (att06a.N5.PeriodStart != null && att06a.N5.PeriodEnd != null) CreateLine(writer, keyStart, att06a.N5, "002");
            if (att06a.N4.PeriodStart != null && att06a.N4.PeriodEnd != null) CreateLine(writer, keyStart, att06a.N4, "003");
            if (att06a.N3.PeriodStart != null && att06a.N3.PeriodEnd != null) CreateLine(writer, keyStart, att06a.N3, "004");
            if (att06a.N2.PeriodStart != null && att06a.N2.PeriodEnd != null) CreateLine(writer, keyStart, att06a.N2, "005");
            if (att06a.N1.PeriodStart != null && att06a.N1.PeriodEnd != null) CreateLine(writer, keyStart, att06a.N1, "006");
            if (att06a.N.PeriodStart != null && att06a.N.PeriodEnd != null) CreateLine(writer, keyStart, att06a.N, "007");

            // The 999 pair is written even when no period slot was. Its dates line has zero dates
            // and zero filler, with the same layout as a slot's dates line.
            line = keyStart;
            line += "061";	// flowsId
            line += "002";	// Type of line
            line += "999";	// order 
            line += "001";	// vrsta podatka
            line += "000";	// -||-
            line += "000";	// reserved
            line += "000";	// reserved
            line += "000";	// reserved
            line += new string('0', 8);	//vrsta podatka  =Date
            line += new string('0', 8);	//vrsta podatka 8 = Date
            line += new string('0', 192);	//filler

            writer.WriteLine(line);

            line = keyStart;
            line += "061";	// flowsId
            line += "002";	// Type of line
            line += "999";	// order 
            line += "002";	// vrsta podatka
            line += "000";	// -||-
            line += "000";	// reserved
            line += "000";	// reserved
            line += "000";	// reserved
            line += new string('0', 8);	//vrsta podatka  =Date
            line += new string('0', 8);	//vrsta podatka 8 = Date
            // These are the nine totals E20Sum to E100Sum, in the same column order as each slot's
            // amounts. If each amount takes 16 characters, 9 × 16 + 48 = 192, which matches the
            // 192 filler characters on the dates lines.
            line += CobolHelper.DecToDecNOverpunch(att06a.E20Sum, 14, 2);	//inicijalna E20
            line += CobolHelper.DecToDecNOverpunch(att06a.E30Sum, 14, 2);	//inicijalna E30
            line += CobolHelper.DecToDecNOverpunch(att06a.E40Sum, 14, 2);	//inicijalna E40
            line += CobolHelper.DecToDecNOverpunch(att06a.E50Sum, 14, 2);	//inicijalna E50
            line += CobolHelper.DecToDecNOverpunch(att06a.E60Sum, 14, 2);	//inicijalna E60
            line += CobolHelper.DecToDecNOverpunch(att06a.E70Sum, 14, 2);	//inicijalna E70
            line += CobolHelper.DecToDecNOverpunch(att06a.E80Sum, 14, 2);	//inicijalna E80
            line += CobolHelper.DecToDecNOverpunch(att06a.E90Sum, 14, 2);	//inicijalna E90
            line += CobolHelper.DecToDecNOverpunch(att06a.E100Sum, 14, 2);	//inicijalna E100
            line += new string('0', 48);	//filler

            writer.WriteLine(line);
        }

        /// <summary>
        /// Emits one slot as two lines that share the order code zap: data kind 001 with the slot's
        /// dates, then data kind 002 with its nine amounts. Callers check the dates for null before
        /// calling.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att06a.PeriodAtt06aData vrsta, string zap)
        {
            string line = "";
            line = keyStart;
            line += "061";	// flowsId
            line += "002";	// Type of line
            line += zap;	// order 
            line += "001";	// vrsta podatka
            line += "000";	// -||-
            line += "000";	// reserved
            line += "000";	// reserved
            line += "000";	// reserved
            line += Date(vrsta.PeriodStart);
            line += Date(vrsta.PeriodEnd);
            line += new string('0', 192);	//filler

            writer.WriteLine(line);

            line = keyStart;
            line += "061";	// flowsId
            line += "002";	// Type of line
            line += zap;	// order 
            line += "002";	// vrsta podatka
            line += "000";	// -||-
            line += "000";	// reserved
            line += "000";	// reserved
            line += "000";	// reserved
            line += new string('0', 8);	//vrsta podatka  =Date
            line += new string('0', 8);	//vrsta podatka 8 = Date
            // This is the slot's own E20 to E100, in the same order as the totals on the 999 line.
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);	//inicijalna E20
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);	//inicijalna E30
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);	//inicijalna E40
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);	//inicijalna E50
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);	//inicijalna E60
            line += CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2);	//inicijalna E70
            line += CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2);	//inicijalna E80
            line += CobolHelper.DecToDecNOverpunch(vrsta.E90, 14, 2);	//inicijalna E90
            line += CobolHelper.DecToDecNOverpunch(vrsta.E100, 14, 2);	//inicijalna E100
            line += new string('0', 48);	//filler

            writer.WriteLine(line);
        }
    }
}
