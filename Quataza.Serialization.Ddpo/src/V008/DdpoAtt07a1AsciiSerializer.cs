/*
 * Writes the flow 711 attachment as just two fixed-width lines: a header that carries the number
 * of projects, and a single amounts line. The amounts line has order 000 and takes its values from
 * Table1, Table2 and the attachment itself. There are no period slots, no dates lines and no 999
 * lines.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Common.Helpers;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using System;

namespace Quataza.Serialization.Ddpo.V008
{
    internal class DdpoAtt07a1AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root dodRoot = (Root)root;
            // Here vrsta is the whole DOD_DDPO element, not a period slot, so the header dates
            // below are the form's own period.
            var vrsta = dodRoot.Envelope.Body.DOD_DDPO;
            Att07a1 att07a1 = dodRoot.Envelope.Body.DOD_DDPO.Att07a1;
            string edp = dodRoot.GetEdpTaxPayer().Item;
            string keyStart = dodRoot.GetEdpTaxPayer().Item + FixedLengthInt(dodRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(dodRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line = "";
            line = keyStart;
            line += "711";	//flows 711
            line += "001";	//Type of line
            line += "000";	//order 
            line += "000";	//vrsta podatka
            line += "000";
            line += "000";
            line += "000";	//reserved
            line += "000";	//reserved
            line += FixedLengthString(FormsLoader.GetFormDescription(dodRoot).CobolVersion, 5);
            line += Date(vrsta.PeriodStart);
            line += Date(vrsta.PeriodEnd);
            line += "  ";
            // NumberoOfProjects is written at width 12 after the two-space column and is followed
            // by 173 spaces.
            line += FixedLengthInt(att07a1.NumberoOfProjects, 12);
            line += FixedLengthString(" ", 173); //filler

            writer.WriteLine(line);

            // This is the only type-002 line for this flow. Its order is 000 rather than 999 and
            // its data kind is 000, and the date columns are zero-filled.
            line = keyStart;
            line += "711";	// flowsId
            line += "002";	// Type of line
            line += "000";	// order 
            line += "000";	// vrsta podatka
            line += "000";	// -||-
            line += "000";	// reserved
            line += "000";	// reserved
            line += "000";	// reserved
            line += new string('0', 8);	//vrsta podatka  =Date
            line += new string('0', 8);	//vrsta podatka 8 = Date
            // The nine columns mix three sources: E10 to E50 from Table1, E60 to E80 from Table2,
            // and E90 from att07a1 itself, each formatted with the overpunch helper using
            // arguments 14 and 2.
            line += CobolHelper.DecToDecNOverpunch(att07a1.Table1.E10, 14, 2);	//inicijalna E10
            line += CobolHelper.DecToDecNOverpunch(att07a1.Table1.E20, 14, 2);	//inicijalna E20
            line += CobolHelper.DecToDecNOverpunch(att07a1.Table1.E30, 14, 2);	//inicijalna E30
            line += CobolHelper.DecToDecNOverpunch(att07a1.Table1.E40, 14, 2);	//inicijalna E40
            line += CobolHelper.DecToDecNOverpunch(att07a1.Table1.E50, 14, 2);	//inicijalna E50
            line += CobolHelper.DecToDecNOverpunch(att07a1.Table2.E60, 14, 2);	//inicijalna E60
            line += CobolHelper.DecToDecNOverpunch(att07a1.Table2.E70, 14, 2);	//inicijalna E70
            line += CobolHelper.DecToDecNOverpunch(att07a1.Table2.E80, 14, 2);	//inicijalna E80
            line += CobolHelper.DecToDecNOverpunch(att07a1.E90, 14, 2);	//inicijalna E90
            line += new string('0', 48);	//filler

            writer.WriteLine(line);
        }
    }
}
