/*
 * Writes one attachment of the form as fixed-width text lines through an IAsciiStringWriter. The
 * first line is a header of line type 001. Then come two type-002 lines for each period slot that
 * has both dates: a dates line with data kind 001 and an amounts line with data kind 002. The last
 * two lines use order 999 and carry zeroed dates and the attachment's totals. Serialize computes
 * the shared key prefix once and passes it to CreateLine, so every line begins with the same key.
 * Lines are written in this fixed order.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using System;

namespace Quataza.Serialization.Ddpo.V008
{
    internal class DdpoAtt05AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The explicit cast throws InvalidCastException if the caller passes an IRoot that is
            // not this V008 Root, so this serializer only accepts V008 documents.
            Root dodRoot = (Root)root;
            Att05 att05 = dodRoot.Envelope.Body.DOD_DDPO.Att05;

            string edp = dodRoot.GetEdpTaxPayer().Item;
            // The key is the tax-payer item, then EconomicZoneNo at width 1, then the PeriodEnd
            // date. It is built once and reused as the prefix of every line, including the lines
            // written by CreateLine.
            string keyStart = dodRoot.GetEdpTaxPayer().Item + FixedLengthInt(dodRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(dodRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line = "";
            // Header layout after the key: flow 005, line type 001, then six three-digit zero
            // fields, then the version, the period dates, a two-letter flag and space filler.
            line = keyStart;
            line += "005";	//flows 005
            line += "001";	//Type of line
            line += "000";	//order 
            line += "000";	//vrsta podatka
            line += "000";
            line += "000";
            line += "000";	//reserved
            line += "000";	//reserved
            // The CobolVersion comes from the form description looked up for this root and is
            // passed with width 5.
            line += FixedLengthString(FormsLoader.GetFormDescription(dodRoot).CobolVersion, 5);
            line += Date(dodRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(dodRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            // The flag always takes two characters, "DA" when ChangeOfOwnership50 is true and "NE"
            // otherwise, so the header length does not depend on the flag.
            if (dodRoot.Envelope.Body.DOD_DDPO.Att05.ChangeOfOwnership50)
            {
                line += "DA";
            }
            else
            {
                line += "NE";
            }
            // The header is padded with spaces, while the type-002 lines below are padded with '0'
            // characters.
            line += FixedLengthString(" ", 185); //filler

            writer.WriteLine(line);

            // Each slot keeps a fixed order code whether or not earlier slots were written: N20 is
            // 001, N19 is 002, and so on down to N, which is 021. If N17 has no PeriodEnd, the 004
            // pair is skipped and the output jumps from 003 to 005. A slot is written only when
            // both of its dates are non-null, so CreateLine can format them without checks.
            if (att05.N20.PeriodStart != null && att05.N20.PeriodEnd != null) CreateLine(writer, keyStart, att05.N20, "001");
            if (att05.N19.PeriodStart != null && att05.N19.PeriodEnd != null) CreateLine(writer, keyStart, att05.N19, "002");
            if (att05.N18.PeriodStart != null && att05.N18.PeriodEnd != null) CreateLine(writer, keyStart, att05.N18, "003");
            if (att05.N17.PeriodStart != null && att05.N17.PeriodEnd != null) CreateLine(writer, keyStart, att05.N17, "004");
            if (att05.N16.PeriodStart != null && att05.N16.PeriodEnd != null) CreateLine(writer, keyStart, att05.N16, "005");
            if (att05.N15.PeriodStart != null && att05.N15.PeriodEnd != null) CreateLine(writer, keyStart, att05.N15, "006");
            if (att05.N14.PeriodStart != null && att05.N14.PeriodEnd != null) CreateLine(writer, keyStart, att05.N14, "007");
            if (att05.N13.PeriodStart != null && att05.N13.PeriodEnd != null) CreateLine(writer, keyStart, att05.N13, "008");
            if (att05.N12.PeriodStart != null && att05.N12.PeriodEnd != null) CreateLine(writer, keyStart, att05.N12, "009");
            if (att05.N11.PeriodStart != null && att05.N11.PeriodEnd != null) CreateLine(writer, keyStart, att05.N11, "010");
            if (att05.N10.PeriodStart != null && att05.N10.PeriodEnd != null) CreateLine(writer, keyStart, att05.N10, "011");
            if (att05.N9.PeriodStart != null && att05.N9.PeriodEnd != null) CreateLine(writer, keyStart, att05.N9, "012");
            if (att05.N8.PeriodStart != null && att05.N8.PeriodEnd != null) CreateLine(writer, keyStart, att05.N8, "013");
            if (att05.N7.PeriodStart != null && att05.N7.PeriodEnd != null) CreateLine(writer, keyStart, att05.N7, "014");
            if (att05.N6.PeriodStart != null && att05.N6.PeriodEnd != null) CreateLine(writer, keyStart, att05.N6, "015");
            if (att05.N5.PeriodStart != null && att05.N5.PeriodEnd != null) CreateLine(writer, keyStart, att05.N5, "016");
            if (att05.N4.PeriodStart != null && att05.N4.PeriodEnd != null) CreateLine(writer, keyStart, att05.N4, "017");
            if (att05.N3.PeriodStart != null && att05.N3.PeriodEnd != null) CreateLine(writer, keyStart, att05.N3, "018");
            if (att05.N2.PeriodStart != null && att05.N2.PeriodEnd != null) CreateLine(writer, keyStart, att05.N2, "019");
            if (att05.N1.PeriodStart != null && att05.N1.PeriodEnd != null) CreateLine(writer, keyStart, att05.N1, "020");
            if (att05.N.PeriodStart != null && att05.N.PeriodEnd != null) CreateLine(writer, keyStart, att05.N, "021");

            // The 999 pair always follows the period pairs and is written even when no slot was
            // written. Its dates line carries no data: both date columns are 8 zeros and the rest
            // is zero filler.
            line = keyStart;
            line += "005";	// flowsId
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

            // The 999 amounts line has the same columns as each slot's amounts line, but it reads
            // the attachment-level totals (E10Sum to E60Sum) instead of one slot's values.
            line = keyStart;
            line += "005";	// flowsId
            line += "002";	// Type of line
            line += "999";	// order 
            line += "002";	// vrsta podatka
            line += "000";	// -||-
            line += "000";	// reserved
            line += "000";	// reserved
            line += "000";	// reserved
            line += new string('0', 8);	//vrsta podatka  =Date
            line += new string('0', 8);	//vrsta podatka 8 = Date
            // Each amount goes through the overpunch helper with arguments 14 and 2, the same as
            // in CreateLine, so the total columns line up with the per-slot columns.
            line += CobolHelper.DecToDecNOverpunch(att05.E10Sum, 14, 2);	//inicijalna E10
            line += CobolHelper.DecToDecNOverpunch(att05.E20Sum, 14, 2);	//inicijalna E20
            line += CobolHelper.DecToDecNOverpunch(att05.E30Sum, 14, 2);	//inicijalna E30
            line += CobolHelper.DecToDecNOverpunch(att05.E35Sum, 14, 2);	//inicijalna E35
            line += CobolHelper.DecToDecNOverpunch(att05.E40Sum, 14, 2);	//inicijalna E40
            line += CobolHelper.DecToDecNOverpunch(att05.E50Sum, 14, 2);	//inicijalna E50
            line += CobolHelper.DecToDecNOverpunch(att05.E60Sum, 14, 2);	//inicijalna E60
            // The dates line has 192 filler characters after its two dates. If each amount takes
            // 16 characters, 7 × 16 + 80 = 192, so both kinds of type-002 line have the same
            // length.
            line += new string('0', 80);	//filler

            writer.WriteLine(line);
        }

        /// <summary>
        /// Writes the dates line and the amounts line for one period slot. zap is the slot's
        /// three-character order code, placed in the order column of both lines. Callers invoke it
        /// only after checking that both dates of vrsta are non-null.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att05.PeriodAtt05Data vrsta, string zap)
        {
            string line = "";
            line = keyStart;
            line += "005";	// flowsId
            line += "002";	// Type of line
            line += zap;	// order 
            line += "001";	// vrsta podatka
            line += "000";	// -||-
            line += "000";	// reserved
            line += "000";	// reserved
            line += "000";	// reserved
            // The slot's own start and end dates go in the two 8-character date columns. On the
            // amounts line below, these columns are filled with zeros.
            line += Date(vrsta.PeriodStart);
            line += Date(vrsta.PeriodEnd);
            line += new string('0', 192);	//filler

            writer.WriteLine(line);

            line = keyStart;
            line += "005";	// flowsId
            line += "002";	// Type of line
            line += zap;	// order 
            line += "002";	// vrsta podatka
            line += "000";	// -||-
            line += "000";	// reserved
            line += "000";	// reserved
            line += "000";	// reserved
            line += new string('0', 8);	//vrsta podatka  =Date
            line += new string('0', 8);	//vrsta podatka 8 = Date
            // These are the slot's own E10 to E60 values, in the same column order as the totals
            // on the 999 line.
            line += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);	//inicijalna E10
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);	//inicijalna E20
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);	//inicijalna E30
            line += CobolHelper.DecToDecNOverpunch(vrsta.E35, 14, 2);	//inicijalna E35
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);	//inicijalna E40
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);	//inicijalna E50
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);	//inicijalna E60
            line += new string('0', 80);	//filler

            writer.WriteLine(line);
        }
    }
}
