/*
 * Turns the Att04 attachment of a Root into fixed-width text lines, each built by concatenation
 * and passed to writer.WriteLine. Every line opens with one key prefix, the form code 004 and a
 * record type. A single 001 header comes first, then 002 body rows for table A and afterwards for
 * table B. Within each table the order is a detail row per income entry, one subtotal row per
 * country and one table total.
 */
namespace Quataza.Serialization.Ddpo.V007
{
	using Quataza.Common;
	using Quataza.Common.Interfaces;
	using Quataza.Serialization.Common;
	using Quataza.Classes.Ddpo;
	using Quataza.Classes.Ddpo.V007;
	using intSSG=Quataza.Serialization.Ddpo.V007;


	
	 internal class DdpoAtt04AsciiSerializer : AsciSerializer
	{
		/// <summary>
		/// Casts root to Root, so any other IRoot type throws InvalidCastException. A null TableA
		/// or TableB fails only after the header, and possibly table A, has already been written.
		/// </summary>
		public	void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root rt=(Root)root;


				Att04 att04= rt.Envelope.Body.DOD_DDPO.Att04;
				var temp=rt.GetEdpTaxPayer().Item;
				// Prefix shared by every line: the taxpayer item, the economic zone number as one
				// digit, then the period end date. Everything that tells lines apart comes after
				// it.
				string keyStart=rt.GetEdpTaxPayer().Item + FixedLengthInt(rt.Envelope.Body.DOD_DDPO.EconomicZoneNo,1) + Date(rt.Envelope.Body.DOD_DDPO.PeriodEnd) ;
			string rec;
			
			rec = keyStart ;
			rec = rec + "004" ;
			rec = rec + "001";
			// Six three-character slots, all zero in the header. Body rows use the same six for
			// the table letter, country, line number and three zeros.
			rec = rec + "000" ;
			rec = rec + "000" ;
			rec = rec + "000" ;
			rec = rec + "000" ;
			rec = rec + "000" ;
			rec = rec + "000" ;
			rec = rec + FixedLengthString(FormsLoader.GetFormDescription(rt).CobolVersion,5);
			rec = rec + Date(rt.Envelope.Body.DOD_DDPO.PeriodStart);
			rec = rec + Date(rt.Envelope.Body.DOD_DDPO.PeriodEnd);
			rec = rec + "  ";
			rec = rec + FixedLengthString(" ",185);
			writer.WriteLine(rec);

			foreach (var row in att04.TableA.CountryList)
			{
				// Line numbers restart for each country: a country with three incomes gets 1, 2
				// and 3 in the line slot, then 999 on its subtotal.
				int number=0;
				
				foreach (var szd in row.IncomeList)
				{
					number++;
					rec = keyStart;
					rec = rec + "004";
					rec = rec + "002";
					rec = rec + "  A";
					// int.Parse throws FormatException on a non-numeric country code and
					// ArgumentNullException on null, which stops the output partway.
					rec = rec + FixedLengthInt(int.Parse(row.CountryCode),3);
					rec = rec + FixedLengthInt(number,3);
					rec = rec + "000";
					rec = rec + "000";
					rec = rec + "000";
					// Income type fills a 100-character column, and the subtotal and total labels
					// are padded to the same width (7 + 93 and 16 + 84).
					rec = rec + FixedLengthString(szd.IncomeType,100); 
					rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(szd.ExcludedIncome,14,2);
					rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(szd.ExcludedExpenses,14,2);
					// With 16-character amounts and 8-character dates, this row holds 100 + 32 +
					// 64 + 12 = 208 characters after the slots, the same as the header's 5 + 8 + 8
					// + 2 + 185.
					rec = rec + new string('0', 64);
					rec = rec + FixedLengthString(" ",12);
					writer.WriteLine(rec);
				}
				// Country subtotal with 999 in the line slot. It is written even for an empty
				// IncomeList, so each country yields at least one row.
				rec = keyStart;
				rec = rec + "004";
				rec = rec + "002";
				rec = rec + "  A";
				rec = rec + FixedLengthInt(int.Parse(row.CountryCode),3);
				rec = rec + "999";
				rec = rec + "000";
				rec = rec + "000";
				rec = rec + "000";
				rec = rec + "Skupaj:";
				rec = rec + FixedLengthString(" ",93);
				rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(row.ExcludedIncomeSum,14,2);
				rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(row.ExcludedExpensesSum,14,2);
				rec = rec + new string('0',64);
				rec = rec + FixedLengthString(" ",12);
				writer.WriteLine(rec);
			}
			// Table A total with 999 in both the country and line slots. It is written even when
			// CountryList is empty.
			rec = keyStart;
			rec = rec + "004";
			rec = rec + "002";
			rec = rec + "  A";
			rec = rec + "999";
			rec = rec + "999";
			rec = rec + "000";
			rec = rec + "000";
			rec = rec + "000";
			rec = rec + "Skupaj tabela A:";
			rec = rec + FixedLengthString(" ",84);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att04.TableA.ExcludedIncomeSum,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att04.TableA.ExcludedExpensesSum,14,2);
			rec = rec + new string('0',64);
			rec = rec + FixedLengthString(" ",12);
			writer.WriteLine(rec);

			foreach (var row in att04.TableB.CountryList)
			{
				int number=0;
				
				foreach (var szd in row.IncomeList)
				{
					number++;
					rec = keyStart;
					rec = rec + "004";
					rec = rec + "002";
					rec = rec + "  B";
					rec = rec + FixedLengthInt(int.Parse(row.CountryCode),3);
					rec = rec + FixedLengthInt(number,3);
					rec = rec + "000";
					rec = rec + "000";
					rec = rec + "000";
					rec = rec + FixedLengthString(szd.IncomeType,100); 
					rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(szd.ExcludedIncome,14,2);
					rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(szd.ExcludedExpenses,14,2);
					rec = rec + new string('0',64);
					rec = rec + FixedLengthString(" ",12);
					writer.WriteLine(rec);
				}
				rec = keyStart;
				rec = rec + "004";
				rec = rec + "002";
				rec = rec + "  B";
				rec = rec + FixedLengthInt(int.Parse(row.CountryCode),3);
				rec = rec + "999";
				rec = rec + "000";
				rec = rec + "000";
				rec = rec + "000";
				rec = rec + "Skupaj:";
				rec = rec + FixedLengthString(" ",93);
				rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(row.ExcludedIncomeSum,14,2);
				rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(row.ExcludedExpensesSum,14,2);
				rec = rec + new string('0',64);
				rec = rec + FixedLengthString(" ",12);
				writer.WriteLine(rec);
			}
			rec = keyStart;
			rec = rec + "004";
			rec = rec + "002";
			rec = rec + "  B";
			rec = rec + "999";
			rec = rec + "999";
			rec = rec + "000";
			rec = rec + "000";
			rec = rec + "000";
			rec = rec + "Skupaj tabela B:";
			rec = rec + FixedLengthString(" ",84);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att04.TableB.ExcludedIncomeSum,14,2);
			rec = rec + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att04.TableB.ExcludedExpensesSum,14,2);
			rec = rec + new string('0',64);
			rec = rec + FixedLengthString(" ",12);
			writer.WriteLine(rec);

		}
	}
}
