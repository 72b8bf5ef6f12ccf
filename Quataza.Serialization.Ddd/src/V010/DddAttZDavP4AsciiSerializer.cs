/*
 * Writes the ZDavP4 attachment as one header record followed by one record per table row, all
 * keyed by taxpayer, period-end year and "01". The form code comes from att.CobolId rather than a
 * constant. The header holds the period and payment dates, two D/N flags and the 100-character
 * StZadeve. Each row record holds the obligation text, a date and three amounts.
 */
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;


namespace Quataza.Serialization.Ddd.V010
{
	class DddAttZDavP4AsciiSerializer : AsciSerializer
	{

		#region ISerializer Members

		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root r = (Root)root;
			DDD_DDD ddd = r.Envelope.Body.DDD_DDD;

			AttZDavP4 att = ddd.AttZDavP4;

			var a = r.GetEdpTaxPayer().Item;
			
			string keyStart = r.GetEdpTaxPayer().Item + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";
			string line = "";
			

			//PAGE

			line = keyStart;
			line += att.CobolId;
			line += "000"; //tab
			line += "000"; //zap
			line += "000"; //int
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);

			line += Date(ddd.PeriodStart);
			line += Date(ddd.PeriodEnd);
			line += Date(att.PaymentDate);

			if (att.Is55Samoprijava)
			{
				line += "D";
			}
			else
			{
				line += "N";
			}

			if (att.Is140InspNadzor)
			{
				line += "D";
			}
			else
			{
				line += "N";
			}
			
			line += FixedLengthString(att.StZadeve, 100);
			line += FixedLengthString(" ", 85);

			writer.WriteLine(line);              


			//TABELA
			int zap = 0;
			// Rows are numbered from 1 in the zap field under tab 002, and an empty table leaves
			// only the header. Row records carry no form version, so KindOfObligation follows the
			// zero fields directly.
			foreach (var row in att.Table)
			{
				zap++;		
				line = keyStart;
				line += att.CobolId;
				line += "002"; //tab
				line += FixedLengthInt(zap, 3); //zap
				line += "000"; //int
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				
				line += FixedLengthString(row.KindOfObligation, 152);

				line += Date(row.E30Date);
				line += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(row.E40, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(row.E50, 14, 2);
				writer.WriteLine(line);              
			} 
		}
		#endregion
								
	}
}
