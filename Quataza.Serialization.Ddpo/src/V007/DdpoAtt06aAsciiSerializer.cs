namespace Quataza.Serialization.Ddpo.V007
{
	using Quataza.Common;
	using Quataza.Common.Interfaces;
	using Quataza.Serialization.Common;
	using Quataza.Classes.Ddpo;
	using Quataza.Classes.Ddpo.V007;
	using intSSG=Quataza.Serialization.Ddpo.V007;


	
	 internal class DdpoAtt06aAsciiSerializer : AsciSerializer
	{
		public	void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root rt=(Root)root;


				Att06a att06a= rt.Envelope.Body.DOD_DDPO.Att06a;
				var temp=rt.GetEdpTaxPayer().Item;
				string keyStart=rt.GetEdpTaxPayer().Item + FixedLengthInt(rt.Envelope.Body.DOD_DDPO.EconomicZoneNo,1) + Date(rt.Envelope.Body.DOD_DDPO.PeriodEnd);
			string rec;
			
			rec = keyStart ;
			rec = rec + "061" ;
			rec = rec + "001";
			rec = rec + "000" ;
			rec = rec + "000" ;
			rec = rec + "000" ;
			rec = rec + "000" ;
			rec = rec + "000" ;
			rec = rec + "000" ;
			rec = rec + FixedLengthString(FormsLoader.GetFormDescription(rt).CobolVersion,5);
			rec = rec + Date(rt.Envelope.Body.DOD_DDPO.PeriodStart);
			rec = rec + Date(rt.Envelope.Body.DOD_DDPO.PeriodEnd);
			// A blank two-character slot, then the E00 amount. The space padding drops from 185 to
			// 169, which is 16 fewer, leaving room for that amount at 16 characters.
			rec = rec + "  ";
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att06a.E00,14,2);
			rec = rec + FixedLengthString(" ",169);
			writer.WriteLine(rec);
			
			// Both dates must be set for a period to be written. The sequence number is fixed per
			// slot, so N always gets 007 whatever else is missing.
			if (att06a.N6.PeriodStart!=null && att06a.N6.PeriodEnd!=null){CreateLine(writer, keyStart, att06a.N6, "001");}
			if (att06a.N5.PeriodStart!=null && att06a.N5.PeriodEnd!=null){CreateLine(writer, keyStart, att06a.N5, "002");}
			if (att06a.N4.PeriodStart!=null && att06a.N4.PeriodEnd!=null){CreateLine(writer, keyStart, att06a.N4, "003");}
			if (att06a.N3.PeriodStart!=null && att06a.N3.PeriodEnd!=null){CreateLine(writer, keyStart, att06a.N3, "004");}
			if (att06a.N2.PeriodStart!=null && att06a.N2.PeriodEnd!=null){CreateLine(writer, keyStart, att06a.N2, "005");}
			if (att06a.N1.PeriodStart!=null && att06a.N1.PeriodEnd!=null){CreateLine(writer, keyStart, att06a.N1, "006");}
			if (att06a.N.PeriodStart!=null && att06a.N.PeriodEnd!=null){CreateLine(writer, keyStart, att06a.N, "007");}
			
			// Totals pair under sequence 999. Its 001 line is all zeros, including the dates.
			rec = keyStart;
			rec = rec + "061";
			rec = rec + "002";
			rec = rec + "999";
			rec = rec + "001";	
			rec = rec + "000";
			rec = rec + "000";
			rec = rec + "000";
			rec = rec + "000";	
			rec = rec + new string('0',8);
			rec = rec + new string('0',8);
			rec = rec + new string('0',192);
			writer.WriteLine(rec);
			
			rec = keyStart;
			rec = rec + "061";
			rec = rec + "002";
			rec = rec + "999";
			rec = rec + "002";	
			rec = rec + "000";
			rec = rec + "000";
			rec = rec + "000";
			rec = rec + "000";	
			rec = rec + new string('0',8);
			rec = rec + new string('0',8);
			// Stored sums, in the same order as the per-period amounts. E00 has no sum and appears
			// only once, in the header.
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att06a.E20Sum,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att06a.E30Sum,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att06a.E40Sum,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att06a.E50Sum,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att06a.E60Sum,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att06a.E70Sum,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att06a.E80Sum,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att06a.E90Sum,14,2);	
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att06a.E100Sum,14,2);
			// Nine amounts leave a 48-zero tail instead of Att05's 80. With 16-character amounts,
			// 9 × 16 + 48 = 192, the width of the date line's zero fill.
			rec = rec + new string('0',48);		
			writer.WriteLine(rec);
		}
		
		/// <summary>
		/// Writes one period's pair. zap is the caller's three-digit sequence number and takes the
		/// slot that the totals pair fills with 999.
		/// </summary>
		private void CreateLine(IAsciiStringWriter writer, string keyStart, Att06a.PeriodAtt06aData vrsta, string zap)
		{
			string rec;
			
			rec = keyStart;
			rec = rec + "061";
			rec = rec + "002";
			rec = rec + zap;
			rec = rec + "001";	
			rec = rec + "000";
			rec = rec + "000";
			rec = rec + "000";
			rec = rec + "000";	
			// These dates are reached only when both are non-null, because the caller checks them
			// before calling.
			rec = rec + Date(vrsta.PeriodStart);
			rec = rec + Date(vrsta.PeriodEnd);
			rec = rec + new string('0',192);
			writer.WriteLine(rec);
			
			rec = keyStart;
			rec = rec + "061";
			rec = rec + "002";
			rec = rec + zap;
			rec = rec + "002";	
			rec = rec + "000";
			rec = rec + "000";
			rec = rec + "000";
			rec = rec + "000";	
			// Zero-filled date positions keep the amounts aligned with the totals amount line.
			rec = rec + new string('0',8);
			rec = rec + new string('0',8);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E20,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E30,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E40,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E50,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E60,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E70,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E80,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E90,14,2);	
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E100,14,2);
			rec = rec + new string('0',48);		
			writer.WriteLine(rec);

		}
	}
}
