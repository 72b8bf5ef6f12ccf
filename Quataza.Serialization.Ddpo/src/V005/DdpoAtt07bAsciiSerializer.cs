/*
 * Writes the 07b attachment of a DDPO return as fixed-width ASCII records, and every record begins
 * with the same key: the taxpayer item, a one-digit economic zone number and the period end date.
 * Serialize first writes a header record that carries the relief percentage. It then calls
 * CreateLine for each prior period, N7 down to the current period N, whose dates are both set, and
 * that writes two records per period. A pair of totals records follows, and a closing summary
 * record adds a sum over every Att07b1 table and a derived limit. Records are written in this
 * fixed order.
 */
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using System;

namespace Quataza.Serialization.Ddpo.V005
{
	/// <summary>
	/// FixedLengthInt, FixedLengthString and Date are called without qualification, so they come
	/// from the AsciSerializer base class.
	/// </summary>
	internal class DdpoAtt07bAsciiSerializer:AsciSerializer
	{
		/// <summary>
		/// The explicit cast throws InvalidCastException if root is not a V005 Root, so only V005
		/// roots can be passed.
		/// </summary>
		public void Serialize(IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
		{
			var root2005 = (Classes.Ddpo.V005.Root)root;
			var body = root2005.Envelope.Body.DOD_DDPO;

			var att07b = root2005.Envelope.Body.DOD_DDPO.Att07b;

			var sifra = root2005.GetEdpTaxPayer().Item;

			// Built once and reused as the prefix of every record here and in CreateLine, so all
			// records of one return share the same key.
			var fixedPart = root2005.GetEdpTaxPayer().Item + FixedLengthInt(root2005.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(root2005.Envelope.Body.DOD_DDPO.PeriodEnd);
			string lineData = "";

			//Mularek 1
			lineData = fixedPart;
			lineData+="072";  //MFR
			lineData+="001";  //Namen predavanja
			lineData+="000";  //Zap. Sifra obrazca DDPO
			lineData+="000";  //Naslednja tabela 1
			lineData+="000";  //Naslednja tabela 2
			lineData+="000";  //Naslednja tabela 3
			lineData+="000";  //Naslednja tabela 4
			lineData+="000";
			lineData+=FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(root2005).CobolVersion, 5);
			lineData+=Date(root2005.Envelope.Body.DOD_DDPO.PeriodStart);  //Obračunsko obdobje obrazca  Od (8)
			lineData+=Date(root2005.Envelope.Body.DOD_DDPO.PeriodEnd);  //Obračunsko obdobje obrazca  Do (8)
			lineData+="  ";        //Filler (2)

			// Only Relief10 and Relief20 are accepted; any other value throws before the header
			// record is written, so no partial output is produced by this method.
			if (root2005.Envelope.Body.DOD_DDPO.Att07b.ReliefType==Classes.Ddpo.V005.Att07b.ReliefTypeEnum.Relief10)
			{
				lineData += CobolHelper.DecToDecNOverpunch(10, 14, 2);
			}
			else if (root2005.Envelope.Body.DOD_DDPO.Att07b.ReliefType==Classes.Ddpo.V005.Att07b.ReliefTypeEnum.Relief20)
			{
				lineData+=CobolHelper.DecToDecNOverpunch(20, 14, 2);
			}
			else
			{
				throw new System.ApplicationException("Nepravilen zapis \"Att07b.ReliefTypeEnum\"");
			}
			lineData+=FixedLengthString(" ", 169);         //Filler (169)
			writer.WriteLine(lineData);

			
			//Mularek 2
			var att07b1 = root2005.Envelope.Body.DOD_DDPO.Att07b1;

			// Period codes run from 001 for N7 to 008 for N and are fixed per period, not
			// renumbered. A period with either date null is skipped and leaves a gap: if only N1
			// and N have both dates, only codes 007 and 008 are written.
			if (att07b.N7.PeriodStart!=null && att07b.N7.PeriodEnd!=null)
			{
				CreateLine(writer, fixedPart, att07b.N7, "001");
			}
			if (att07b.N6.PeriodStart!=null && att07b.N6.PeriodEnd!=null)
			{
				CreateLine(writer, fixedPart, att07b.N6, "002");
			}
			if (att07b.N5.PeriodStart!=null && att07b.N5.PeriodEnd!=null)
			{
				CreateLine(writer, fixedPart, att07b.N5, "003");
			}
			if (att07b.N4.PeriodStart!=null && att07b.N4.PeriodEnd!=null)
			{
				CreateLine(writer, fixedPart, att07b.N4, "004");
			}
			if (att07b.N3.PeriodStart!=null && att07b.N3.PeriodEnd!=null)
			{
				CreateLine(writer, fixedPart, att07b.N3, "005");
			}
			if (att07b.N2.PeriodStart!=null && att07b.N2.PeriodEnd!=null)
			{
				CreateLine(writer, fixedPart, att07b.N2, "006");
			}
			if (att07b.N1.PeriodStart!=null && att07b.N1.PeriodEnd!=null)
			{
				CreateLine(writer, fixedPart, att07b.N1, "007");
			}
			if (att07b.N.PeriodStart!=null && att07b.N.PeriodEnd!=null)
			{
				CreateLine(writer, fixedPart, att07b.N, "008");
			}

			//Mularek 3
			lineData = fixedPart;
			// Code 999 in the third field marks the totals slot. This record mirrors the first
			// record of CreateLine, but its dates and amount area are all zeros.
			lineData+="072";  //MFR
			lineData+="002";  //Namen predavanja
			lineData+="999";  //Zap. Sifra obrazca DDPO
			lineData+="001";  //Naslednja tabela 1
			lineData+="000";  //Naslednja tabela 2
			lineData+="000";  //Naslednja tabela 3
			lineData+="000";  //Naslednja tabela 4
			lineData+="000";
			lineData+=new string('0',8); //Obračunsko obdobje obrazca  Od (8)
			lineData+=new string('0',8); //Obračunsko obdobje obrazca  Do (8)
			lineData+=new string('0',192);
			writer.WriteLine(lineData);

			//Mularek 4
			lineData = fixedPart;
			// Mirrors the second record of CreateLine, with the attachment-wide E..Sum totals in
			// place of one period's amounts.
			lineData+="072";  //MFR
			lineData+="002";  //Namen predavanja
			lineData+="999";  //Zap. Sifra obrazca DDPO
			lineData+="002";  //Naslednja tabela 1
			lineData+="000";  //Naslednja tabela 2
			lineData+="000";  //Naslednja tabela 3
			lineData+="000";  //Naslednja tabela 4
			lineData+="000";
			lineData+= new string('0',8); //Obračunsko obdobje obrazca  Od (8)
			lineData+= new string('0',8); //Obračunsko obdobje obrazca  Do (8)
			lineData+=CobolHelper.DecToDecNOverpunch(att07b.E10Sum, 14, 2);
			lineData+=CobolHelper.DecToDecNOverpunch(att07b.E20Sum, 14, 2);
			lineData+=CobolHelper.DecToDecNOverpunch(att07b.E30Sum, 14, 2);
			lineData+=CobolHelper.DecToDecNOverpunch(att07b.E40Sum, 14, 2);
			lineData+=CobolHelper.DecToDecNOverpunch(att07b.E50Sum, 14, 2);
			lineData+=CobolHelper.DecToDecNOverpunch(att07b.E55Sum, 14, 2);
			lineData+=CobolHelper.DecToDecNOverpunch(att07b.E60Sum, 14, 2);
			lineData+=CobolHelper.DecToDecNOverpunch(att07b.E70Sum, 14, 2);
			lineData+=CobolHelper.DecToDecNOverpunch(att07b.E80Sum, 14, 2);
			lineData+=new string('0',48);
			writer.WriteLine(lineData);

			//Mularek 5
			lineData = fixedPart;
			lineData+="072";  //MFR
			lineData+="999";  //Namen predavanja
			lineData+="000";  //Zap. Sifra obrazca DDPO
			lineData+="000";  //Naslednja tabela 1
			lineData+="000";  //Naslednja tabela 2
			lineData+="000";  //Naslednja tabela 3
			lineData+="000";  //Naslednja tabela 4
			lineData+="000";
			lineData+=Date(root2005.MetaData.FirstReceivedOn);
			// Uses the same relief check as the header, but writes the percentage with 3 integer
			// digits, and unknown values give 0 here instead of throwing.
			if (root2005.Envelope.Body.DOD_DDPO.Att07b.ReliefType==Classes.Ddpo.V005.Att07b.ReliefTypeEnum.Relief10)
			{
				lineData += CobolHelper.DecToDecNOverpunch(10, 3, 2);
			}
			else if (root2005.Envelope.Body.DOD_DDPO.Att07b.ReliefType==Classes.Ddpo.V005.Att07b.ReliefTypeEnum.Relief20)
			{
				lineData+=CobolHelper.DecToDecNOverpunch(20, 3, 2);
			}
			else
			{
				lineData += CobolHelper.DecToDecNOverpunch(0, 3, 2);
			}
			lineData+=CobolHelper.DecToDecNOverpunch(body.E846, 14, 2);
			lineData+=CobolHelper.DecToDecNOverpunch(body.E940, 14, 2);
			lineData+=CobolHelper.DecToDecNOverpunch(body.E950, 14, 2);

			// Adds TableAllSum over all Att07b1 tables, counting null as zero; an empty list gives
			// 0.
			decimal e960 = 0;
			foreach (var row in att07b1.List)
			{
				e960 += NullToZero(row.TableAllSum);
			}
			lineData+=CobolHelper.DecToDecNOverpunch(e960, 14, 2);


			// Example: E940 = 1000, E846 = 200 and E950Per = 20 give (1000 + 200) * 20 / 100 =
			// 240, before CurrencyHelper.EURRoundUp rounds it.
			var e960Per = (NullToZero(body.E940) + NullToZero(body.E846)) * NullToZero(body.E950Per) / 100;

			e960Per = CurrencyHelper.EURRoundUp(e960Per);

			lineData += CobolHelper.DecToDecNOverpunch(e960Per, 14, 2);

			// Difference between the computed limit and the declared E950; with a limit of 240 and
			// E950 = 100 it is 140, and it goes negative when E950 exceeds the limit.
			var e965 = e960Per - NullToZero(body.E950);
			lineData += CobolHelper.DecToDecNOverpunch(e965, 14, 2);

			lineData += FixedLengthString(" ", 99);
			writer.WriteLine(lineData);
		}

		/// <summary>
		/// Lets null amounts take part in the sums and products above without throwing on .Value.
		/// </summary>
		private decimal NullToZero(decimal? dec)
		{
			if (dec.HasValue) return dec.Value; else return 0;
		}

		/// <summary>
		/// Writes the two records for one period. zap is the period's code, and the fourth field
		/// tells the records apart: 001 carries the period dates with a zeroed amount area, and 002
		/// carries zeroed dates followed by the nine amounts E10 to E80.
		/// </summary>
		private void CreateLine(IAsciiStringWriter writer, string keyStart, Classes.Ddpo.V005.Att07b.PeriodAtt07bData vrsta, string zap)
		{
			string lineData = "";
			lineData = keyStart;
			lineData+="072";  //MFR
			lineData+="002";  //Namen predavanja
			lineData+=zap;  //Zap. Sifra obrazca DDPO 1
			lineData+="001";  //Naslednja tabela 1
			lineData+="000";  //Naslednja tabela 2
			lineData+="000";  //Naslednja tabela 3
			lineData+="000";  //Naslednja tabela 4
			lineData+="000";
			lineData+=Date(vrsta.PeriodStart);
			lineData+=Date(vrsta.PeriodEnd);
			lineData += new string('0', 192);
			writer.WriteLine(lineData);
			lineData = keyStart;
			lineData+="072";  //MFR
			lineData+="002";  //Namen predavanja
			lineData+=zap;  //Zap. Sifra obrazca DDPO 1
			lineData+="002";  //Naslednja tabela 1
			lineData+="000";  //Naslednja tabela 2
			lineData+="000";  //Naslednja tabela 3
			lineData+="000";  //Naslednja tabela 4
			lineData+="000";
			lineData+=new string('0',8);
			lineData+=new string('0',8);
			lineData+=CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
			lineData+=CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
			lineData+=CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
			lineData+=CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
			lineData+=CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
			lineData+=CobolHelper.DecToDecNOverpunch(vrsta.E55, 14, 2);
			lineData+=CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
			lineData+=CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2);
			lineData+=CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2);
			lineData+=new string('0',48);
			writer.WriteLine(lineData);
		}
	}
}
