/*
 * Writes the Att07a1 attachment under form code 711 as exactly two lines: a 001 header carrying
 * the project count, then one 002 line of nine amounts. Unlike the period-based attachments, it
 * has no loops, no sequence numbers and no totals pair. The amounts come from Table1, Table2 and
 * the attachment itself.
 */
namespace Quataza.Serialization.Ddpo.V007
{
	using Quataza.Common;
	using Quataza.Common.Interfaces;
	using Quataza.Serialization.Common;
	using Quataza.Classes.Ddpo;
	using Quataza.Classes.Ddpo.V007;
	using intSSG=Quataza.Serialization.Ddpo.V007;

	
	 internal class DdpoAtt07a1AsciiSerializer : AsciSerializer
	{
	
		public	void Serialize(IAsciiStringWriter writer, IRoot root)
		{
				Root rt=(Root)root;
				DOD_DDPO dod_ddpo= rt.Envelope.Body.DOD_DDPO;
				Att07a1 att07a1= rt.Envelope.Body.DOD_DDPO.Att07a1;
				var temp=rt.GetEdpTaxPayer().Item;
				string keyStart=rt.GetEdpTaxPayer().Item + FixedLengthInt(rt.Envelope.Body.DOD_DDPO.EconomicZoneNo,1) + Date(rt.Envelope.Body.DOD_DDPO.PeriodEnd);
			string rec;
			
			rec = keyStart ;
			rec = rec + "711" ;
			rec = rec + "001";
			rec = rec + "000" ;
			rec = rec + "000" ;
			rec = rec + "000" ;
			rec = rec + "000" ;
			rec = rec + "000" ;
			rec = rec + "000" ;
			rec = rec + FixedLengthString(FormsLoader.GetFormDescription(rt).CobolVersion,5);
			rec = rec + Date(dod_ddpo.PeriodStart);
			rec = rec + Date(dod_ddpo.PeriodEnd);
			rec = rec + "  " ;
			// The project count takes a 12-character field, and the padding drops to 173, so 2 +
			// 12 + 173 equals the 2 + 185 tail of the Att04 header.
			rec = rec + FixedLengthInt(att07a1.NumberoOfProjects,12);
			rec = rec + FixedLengthString(" ",173);
			writer.WriteLine(rec);

			rec = keyStart ;
			rec = rec + "711" ;
			// This amount record has six "000" fields, the same as the header.
			rec = rec + "002";
			rec = rec + "000" ;
			rec = rec + "000" ;
			rec = rec + "000" ;
			rec = rec + "000" ;
			rec = rec + "000" ;
			rec = rec + "000" ;
			rec = rec + new string('0',8) ;
			rec = rec + new string('0',8) ;
			// Table1 supplies E10 to E50, Table2 supplies E60 to E80, and E90 comes from att07a1
			// directly. A null Table1 or Table2 throws after the header has already been written.
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att07a1.Table1.E10,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att07a1.Table1.E20,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att07a1.Table1.E30,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att07a1.Table1.E40,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att07a1.Table1.E50,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att07a1.Table2.E60,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att07a1.Table2.E70,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att07a1.Table2.E80,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att07a1.E90,14,2);
			// Nine amounts plus 48 zeros, the same tail as the Att06a amount lines.
			rec = rec + new string('0',48);
			writer.WriteLine(rec);
		}
	}

}
