namespace Quataza.Serialization.Ddpo.V007
{
	using Quataza.Common;
	using Quataza.Common.Interfaces;
	using Quataza.Serialization.Common;
	using Quataza.Classes.Ddpo;
	using Quataza.Classes.Ddpo.V007;
	using intSSG=Quataza.Serialization.Ddpo.V007;


	
	 internal class DdpoAtt05AsciiSerializer : AsciSerializer
	{
		public	void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root rt=(Root)root;


				Att05 att05= rt.Envelope.Body.DOD_DDPO.Att05;
				var temp=rt.GetEdpTaxPayer().Item;
				string keyStart=rt.GetEdpTaxPayer().Item + FixedLengthInt(rt.Envelope.Body.DOD_DDPO.EconomicZoneNo,1) + Date(rt.Envelope.Body.DOD_DDPO.PeriodEnd);
			string rec;
			
			rec = keyStart ;
			rec = rec + "005" ;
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
			// The two-character slot that the Att04 header leaves blank holds one of two fixed
			// flags here, chosen by ChangeOfOwnership50.
			if (rt.Envelope.Body.DOD_DDPO.Att05.ChangeOfOwnership50) 
			{
				rec = rec + "DA";
			}
			else
			{
				rec = rec + "NE";
			}
			rec = rec + FixedLengthString(" ",185);
			writer.WriteLine(rec);

			// A period is written only when both of its dates are set, and one null date skips
			// both of its lines. Sequence numbers stay tied to the slot, so if only N1 and N are
			// filled the output uses 020 and 021 and leaves gaps.
			if (att05.N20.PeriodStart!=null && att05.N20.PeriodEnd!=null){CreateLine(writer, keyStart, att05.N20, "001");}
			if (att05.N19.PeriodStart!=null && att05.N19.PeriodEnd!=null){CreateLine(writer, keyStart, att05.N19, "002");}
			if (att05.N18.PeriodStart!=null && att05.N18.PeriodEnd!=null){CreateLine(writer, keyStart, att05.N18, "003");}
			if (att05.N17.PeriodStart!=null && att05.N17.PeriodEnd!=null){CreateLine(writer, keyStart, att05.N17, "004");}
			if (att05.N16.PeriodStart!=null && att05.N16.PeriodEnd!=null){CreateLine(writer, keyStart, att05.N16, "005");}
			if (att05.N15.PeriodStart!=null && att05.N15.PeriodEnd!=null){CreateLine(writer, keyStart, att05.N15, "006");}
			if (att05.N14.PeriodStart!=null && att05.N14.PeriodEnd!=null){CreateLine(writer, keyStart, att05.N14, "007");}
			if (att05.N13.PeriodStart!=null && att05.N13.PeriodEnd!=null){CreateLine(writer, keyStart, att05.N13, "008");}
			if (att05.N12.PeriodStart!=null && att05.N12.PeriodEnd!=null){CreateLine(writer, keyStart, att05.N12, "009");}
			if (att05.N11.PeriodStart!=null && att05.N11.PeriodEnd!=null){CreateLine(writer, keyStart, att05.N11, "010");}
			if (att05.N10.PeriodStart!=null && att05.N10.PeriodEnd!=null){CreateLine(writer, keyStart, att05.N10, "011");}
			if (att05.N9.PeriodStart!=null && att05.N9.PeriodEnd!=null){CreateLine(writer, keyStart, att05.N9, "012");}
			if (att05.N8.PeriodStart!=null && att05.N8.PeriodEnd!=null){CreateLine(writer, keyStart, att05.N8, "013");}
			if (att05.N7.PeriodStart!=null && att05.N7.PeriodEnd!=null){CreateLine(writer, keyStart, att05.N7, "014");}
			if (att05.N6.PeriodStart!=null && att05.N6.PeriodEnd!=null){CreateLine(writer, keyStart, att05.N6, "015");}
			if (att05.N5.PeriodStart!=null && att05.N5.PeriodEnd!=null){CreateLine(writer, keyStart, att05.N5, "016");}
			if (att05.N4.PeriodStart!=null && att05.N4.PeriodEnd!=null){CreateLine(writer, keyStart, att05.N4, "017");}
			if (att05.N3.PeriodStart!=null && att05.N3.PeriodEnd!=null){CreateLine(writer, keyStart, att05.N3, "018");}
			if (att05.N2.PeriodStart!=null && att05.N2.PeriodEnd!=null){CreateLine(writer, keyStart, att05.N2, "019");}
			if (att05.N1.PeriodStart!=null && att05.N1.PeriodEnd!=null){CreateLine(writer, keyStart, att05.N1, "020");}
			if (att05.N.PeriodStart!=null && att05.N.PeriodEnd!=null){CreateLine(writer, keyStart, att05.N, "021");}
			
			// The totals pair uses 999 in the sequence slot and follows every period. Its date
			// line is all zeros.
			rec = keyStart;
			rec = rec + "005";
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
			
			// Second totals line: 16 zeros in the date positions, then the seven stored sums in
			// the same order as the period amounts E10 to E60.
			rec = keyStart;
			rec = rec + "005";
			rec = rec + "002";
			rec = rec + "999";
			rec = rec + "002";	
			rec = rec + "000";
			rec = rec + "000";
			rec = rec + "000";
			rec = rec + "000";	
			rec = rec + new string('0',8);
			rec = rec + new string('0',8);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att05.E10Sum,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att05.E20Sum,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att05.E30Sum,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att05.E35Sum,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att05.E40Sum,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att05.E50Sum,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att05.E60Sum,14,2);
			// The zero tail shrinks from the date line's 192 to make room for seven amounts. At 16
			// characters each, 7 × 16 + 80 = 192, so both lines of a pair match in length.
			rec = rec + new string('0',80);
			writer.WriteLine(rec);
		}

		/// <summary>
		/// Writes the two lines for one period. zap is the caller's three-digit sequence number and
		/// fills the slot that the totals pair sets to 999.
		/// </summary>
		private void CreateLine(IAsciiStringWriter writer, string keyStart,  Att05.PeriodAtt05Data vrsta, string zap)
		{
			string rec;
			
			rec = keyStart;
			rec = rec + "005";
			rec = rec + "002";
			rec = rec + zap;
			rec = rec + "001";	
			rec = rec + "000";
			rec = rec + "000";
			rec = rec + "000";
			rec = rec + "000";	
			rec = rec + Date(vrsta.PeriodStart);
			rec = rec + Date(vrsta.PeriodEnd);
			rec = rec + new string('0',192);
			writer.WriteLine(rec);
			
			rec = keyStart;
			rec = rec + "005";
			rec = rec + "002";
			rec = rec + zap;
			rec = rec + "002";	
			rec = rec + "000";
			rec = rec + "000";
			rec = rec + "000";
			rec = rec + "000";	
			// Zeros fill the date positions so the amounts begin at the same offset as in the
			// totals amount line.
			rec = rec + new string('0',8);
			rec = rec + new string('0',8);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E10,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E20,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E30,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E35,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E40,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E50,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E60,14,2);
			rec = rec + new string('0',80);
			writer.WriteLine(rec);
		}
	}
}
