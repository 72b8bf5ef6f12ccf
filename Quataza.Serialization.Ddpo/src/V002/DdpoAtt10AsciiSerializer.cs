/*
 * Writes attachment 010 as fixed-width records: a header, then for each country two records per
 * deduction and a totals pair, and finally a grand totals pair that is written even when there are
 * no countries. Each record starts with the shared key of taxpayer item, economic zone digit and
 * period end date, then "010" and a record type. Below the header, records are keyed by country
 * code, sequence number and sub-record number: 001 carries text and 002 carries twelve amount
 * slots. Sums come from values already held on the country rows and on Att10.
 */
using Quataza.Classes.Ddpo.V002;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V002
{
	class DdpoAtt10AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
		{
			Root t = (Root)root;
			Att10 o = t.Envelope.Body.DOD_DDPO.Att10;

			string ident = t.GetEdpTaxPayer().Item + FixedLengthInt(t.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(t.Envelope.Body.DOD_DDPO.PeriodEnd);

			string line = "";

			line = ident;
			line += "010";
			line += "001"; // witness
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += FixedLengthString(FormsLoader.GetFormDescription(t).CobolVersion, 5); // form version - fields are changed in new version!
			line += Date(t.Envelope.Body.DOD_DDPO.PeriodStart);
			line += Date(t.Envelope.Body.DOD_DDPO.PeriodEnd);
			line += "  "; // editing
			line += FixedLengthString(" ", 185); // rezervni
			writer.WriteLine(line);

			// numberCounter is declared inside the country loop, so each country's deductions are
			// numbered again from 001.
			foreach (Att10.CountryRowData countryRow in t.Envelope.Body.DOD_DDPO.Att10.CountryList)
			{
				int numberCounter = 0;

				foreach (Att10.DeducationRowData deduc in countryRow.DeducationList)
				{
					numberCounter++;

					line = ident;
					line += "010";
					line += "002";
					// The country code string goes through int.Parse, so a null or non-numeric
					// code throws and stops serialization partway through the output; the parsed
					// value then takes three positions.
					line += FixedLengthInt(int.Parse(countryRow.CountryCode), 3);
					line += FixedLengthInt(numberCounter, 3);
					line += "001";
					line += "000";
					line += "000";
					line += "000";
					// Sub-record 001 carries only the income type, padded to 208 characters, in
					// the positions where sub-record 002 has its date and amount fields.
					line += FixedLengthString(deduc.IncomeType, 208);
					writer.WriteLine(line);

					line = ident;
					line += "010";
					line += "002";
					line += FixedLengthInt(int.Parse(countryRow.CountryCode), 3);
					line += FixedLengthInt(numberCounter, 3);
					line += "002";
					line += "000";
					line += "000";
					line += "000";
					line += "00000000";
					line += "00000000";
					// Ten amounts, E10 to E100 in order, then two zero slots to make up the
					// twelve.
					line += CobolHelper.DecToDecNOverpunch(deduc.E10, 14, 2);
					line += CobolHelper.DecToDecNOverpunch(deduc.E20, 14, 2);
					line += CobolHelper.DecToDecNOverpunch(deduc.E30, 14, 2);
					line += CobolHelper.DecToDecNOverpunch(deduc.E40, 14, 2);
					line += CobolHelper.DecToDecNOverpunch(deduc.E50, 14, 2);
					line += CobolHelper.DecToDecNOverpunch(deduc.E60, 14, 2);
					line += CobolHelper.DecToDecNOverpunch(deduc.E70, 14, 2);
					line += CobolHelper.DecToDecNOverpunch(deduc.E80, 14, 2);
					line += CobolHelper.DecToDecNOverpunch(deduc.E90, 14, 2);
					line += CobolHelper.DecToDecNOverpunch(deduc.E100, 14, 2);
					line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
					line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
					writer.WriteLine(line);
				}

				// Country totals use sequence 999. The 001 record has blank text, and the 002
				// record fills only slots 1, 7, 8 and 9 with E10Sum, E70Sum, E80Sum and E90Sum;
				// every other slot is zero.
				line = ident;
				line += "010";
				line += "002";
				line += FixedLengthInt(int.Parse(countryRow.CountryCode), 3);
				line += "999";
				line += "001";
				line += "000";
				line += "000";
				line += "000";
				line += FixedLengthString(" ", 208);
				writer.WriteLine(line);

				line = ident;
				line += "010";
				line += "002";
				line += FixedLengthInt(int.Parse(countryRow.CountryCode), 3);
				line += "999";
				line += "002";
				line += "000";
				line += "000";
				line += "000";
				line += "00000000";
				line += "00000000";
				line += CobolHelper.DecToDecNOverpunch(countryRow.E10Sum, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(countryRow.E70Sum, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(countryRow.E80Sum, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(countryRow.E90Sum, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				writer.WriteLine(line);

			}

			// Grand totals use 999 as both country code and sequence; only slots 9 and 10 carry
			// values, E90Sum and E100Sum from Att10.
			line = ident;
			line += "010";
			line += "002";
			line += "999";
			line += "999";
			line += "001";
			line += "000";
			line += "000";
			line += "000";
			line += FixedLengthString(" ", 208);
			writer.WriteLine(line);

			line = ident;
			line += "010";
			line += "002";
			line += "999";
			line += "999";
			line += "002";
			line += "000";
			line += "000";
			line += "000";
			line += "00000000";
			line += "00000000";
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(o.E90Sum, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(o.E100Sum, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			writer.WriteLine(line);

		}
	}
}
