/*
 * Writes the flow 071 attachment in the same header, period-pair and 999-pair scheme. The header
 * carries no values beyond the version and the dates. Eight period slots, N7 to N, each produce a
 * dates line and an amounts line when both of their dates are set. The 999 amounts line carries
 * nine totals that include E55. Serialize computes the key prefix once and passes it to
 * CreateLine, so every line begins with the same key, in a fixed write order.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Common.Helpers;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using System;

namespace Quataza.Serialization.Ddpo.V008
{
    internal class DdpoAtt07aAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root dodRoot = (Root)root;
            Att07a att07a = dodRoot.Envelope.Body.DOD_DDPO.Att07a;
            string edp = dodRoot.GetEdpTaxPayer().Item;
            // The key is the tax-payer item, EconomicZoneNo at width 1 and the PeriodEnd date. It
            // is shared by every line this class writes.
            string keyStart = dodRoot.GetEdpTaxPayer().Item + FixedLengthInt(dodRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(dodRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line = "";
            line = keyStart;
            line += "071";	//flows 071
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
            // After the two-space column, the rest of the header is 185 spaces of filler. No
            // amount or count sits in this column, unlike the 061 and 711 headers.
            line += "  ";
            line += FixedLengthString(" ", 185); //filler

            writer.WriteLine(line);

            // Eight fixed codes map N7 to 001 through N to 008. A slot with either date null is
            // skipped and its code is left out of the output, while the other slots keep their own
            // codes.
            if (att07a.N7.PeriodStart != null && att07a.N7.PeriodEnd != null) CreateLine(writer, keyStart, att07a.N7, "001");
            if (att07a.N6.PeriodStart != null && att07a.N6.PeriodEnd != null) CreateLine(writer, keyStart, att07a.N6, "002");
            if (att07a.N5.PeriodStart != null && att07a.N5.PeriodEnd != null) CreateLine(writer, keyStart, att07a.N5, "003");
            if (att07a.N4.PeriodStart != null && att07a.N4.PeriodEnd != null) CreateLine(writer, keyStart, att07a.N4, "004");
            if (att07a.N3.PeriodStart != null && att07a.N3.PeriodEnd != null) CreateLine(writer, keyStart, att07a.N3, "005");
            if (att07a.N2.PeriodStart != null && att07a.N2.PeriodEnd != null) CreateLine(writer, keyStart, att07a.N2, "006");
            if (att07a.N1.PeriodStart != null && att07a.N1.PeriodEnd != null) CreateLine(writer, keyStart, att07a.N1, "007");
            if (att07a.N.PeriodStart != null && att07a.N.PeriodEnd != null) CreateLine(writer, keyStart, att07a.N, "008");

            // The 999 dates line is always written after the slots and holds only zeros after its
            // three-digit fields.
            line = keyStart;
            line += "071";	// flowsId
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
            line += "071";	// flowsId
            line += "002";	// Type of line
            line += "999";	// order 
            line += "002";	// vrsta podatka
            line += "000";	// -||-
            line += "000";	// reserved
            line += "000";	// reserved
            line += "000";	// reserved
            line += new string('0', 8);	//vrsta podatka  =Date
            line += new string('0', 8);	//vrsta podatka 8 = Date
            // These are the attachment totals E10Sum to E80Sum, including E55Sum between E50Sum
            // and E60Sum, in the same column order that CreateLine uses. Nine amounts plus 48
            // zeros match the 192 filler characters of the dates line, assuming 16 characters per
            // amount.
            line += CobolHelper.DecToDecNOverpunch(att07a.E10Sum, 14, 2);	//inicijalna E10
            line += CobolHelper.DecToDecNOverpunch(att07a.E20Sum, 14, 2);	//inicijalna E20
            line += CobolHelper.DecToDecNOverpunch(att07a.E30Sum, 14, 2);	//inicijalna E30
            line += CobolHelper.DecToDecNOverpunch(att07a.E40Sum, 14, 2);	//inicijalna E40
            line += CobolHelper.DecToDecNOverpunch(att07a.E50Sum, 14, 2);	//inicijalna E50
            line += CobolHelper.DecToDecNOverpunch(att07a.E55Sum, 14, 2);	//inicijalna E55
            line += CobolHelper.DecToDecNOverpunch(att07a.E60Sum, 14, 2);	//inicijalna E60
            line += CobolHelper.DecToDecNOverpunch(att07a.E70Sum, 14, 2);	//inicijalna E70
            line += CobolHelper.DecToDecNOverpunch(att07a.E80Sum, 14, 2);	//inicijalna E80
            line += new string('0', 48);	//filler

            writer.WriteLine(line);
        }

        /// <summary>
        /// Writes the two lines of one period slot under order code zap: the dates line (data kind
        /// 001) and the amounts line (data kind 002). It formats vrsta's dates directly, so it
        /// relies on the caller's null check.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att07a.PeriodAtt07aData vrsta, string zap)
        {
            string line = "";
            line = keyStart;
            line += "071";	// flowsId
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
            line += "071";	// flowsId
            line += "002";	// Type of line
            line += zap;	// order 
            line += "002";	// vrsta podatka
            line += "000";	// -||-
            line += "000";	// reserved
            line += "000";	// reserved
            line += "000";	// reserved
            line += new string('0', 8);	//vrsta podatka  =Date
            line += new string('0', 8);	//vrsta podatka 8 = Date
            // This is the slot's own E10 to E80 with E55, matching the column order of the totals
            // on the 999 line.
            line += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);	//inicijalna E10
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);	//inicijalna E20
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);	//inicijalna E30
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);	//inicijalna E40
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);	//inicijalna E50
            line += CobolHelper.DecToDecNOverpunch(vrsta.E55, 14, 2);	//inicijalna E55
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);	//inicijalna E60
            line += CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2);	//inicijalna E70
            line += CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2);	//inicijalna E80
            line += new string('0', 48);	//filler

            writer.WriteLine(line);
        }
    }
}
