/*
 * Writes the investment relief attachment as fixed-width records under the shared key of taxpayer
 * item, period-end year and "01", with the form code "009". After the header come four TableA
 * records, always written in a fixed order. Then each of the periods N3, N2, N1 and N that has
 * both dates gets a pair of records from CreateLine, and a pair of totals records closes the
 * output. Each TableB pair splits a period into a dates record and an amounts record, told apart
 * by 001 or 002 in the counter after the sequence code. Given the field widths, every record has
 * 232 characters after the key.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd;
using Quataza.Classes.Ddd.V005;
using Quataza.Common.Registers;

namespace Quataza.Serialization.Ddd.V005
{
	class DddAtt10AsciiSerializer : AsciSerializer
	{
		#region IAsciiSerializer Members

		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root rootDDD = (Root)root;
			DDD_DDD ddd = rootDDD.Envelope.Body.DDD_DDD;
			Quataza.Classes.Ddd.V005.Att10 att10 = ddd.Att10;

			string edp = rootDDD.GetEdpTaxPayer().Item;
			string keyStart = edp + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";

			// Header
			string fixedHeaderTxt = "";
			fixedHeaderTxt = keyStart;
			fixedHeaderTxt += "009"; //  009 12 15 Obrazec za priloga k DDD
			fixedHeaderTxt += "001"; //  018 3  9(3) Redna stevilka obrazca
			fixedHeaderTxt += "000"; //  021 3  9(3) Redna stevilka v seriji
			fixedHeaderTxt += "000"; //  024 3  9(3) Podserija
			fixedHeaderTxt += "000"; //  027 3  9(3) Redna stevilka dela seriie
			fixedHeaderTxt += "000"; //  030 3  9(3) Podserija dela serije
			fixedHeaderTxt += "000"; //  033 3  9(3) Stevilka zlepka
			fixedHeaderTxt += "000"; //  036 3  9(3) Redna stevilka v zlepku
			fixedHeaderTxt += FixedLengthString(FormsLoader.GetFormDescription(rootDDD).CobolVersion, 5); //  039 5  X(5) Verzija postopka 
			fixedHeaderTxt += Date(ddd.PeriodStart); //  044 8    Datum obdobja od 
			fixedHeaderTxt += Date(ddd.PeriodEnd); //  052 8    Datum obdobja do
			fixedHeaderTxt += "  "; //  060 2    Rezerva
			// The header fill of 185 spaces gives the same 232 characters after the key as the
			// data records.
			fixedHeaderTxt += FixedLengthString(" ", 185);

			writer.WriteLine(fixedHeaderTxt);

			// DDD_ATT10TABELAA____
			// tabela A DDD_ATT10TABELAA____
			fixedHeaderTxt = keyStart;
			// The four TableA records differ only in the code after "  A" ("  A", "  B", " AB", "
			// C") and in which amounts they carry. They are written even when TableA holds no
			// values.
			fixedHeaderTxt += "009"; //  009 12 15 Obrazec za priloga k DDD
			fixedHeaderTxt += "002"; //  030 3  9(3) Redna stevilka obrazca
			fixedHeaderTxt += "  A"; //  021 3  9(3) Priloga
			fixedHeaderTxt += "  A"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi

			// Both dates in the TableA records are always eight zeros. This first record carries
			// E10 with CheckE10 and ReliefE10.
			fixedHeaderTxt += "00000000"; //  024 8 9(8) Zaporedna stevilka v pilogi Datum odliva
			fixedHeaderTxt += "00000000"; //  024 8 9(8) Zaporedna stevilka v pilogi DAtum vracila
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(att10.TableA.E10, 14, 2); //  079 16.2 9(14)V99 Bruto 
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(att10.TableA.CheckE10, 14, 2); //  095 16.2 9(14)V99 Bruto 
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(att10.TableA.ReliefE10, 14, 2); //  111 16.2 9(14)V99 Bruto 
			// Three amounts and 144 zeros: 24 + 16 + 48 + 144 = 232 characters after the key.
			fixedHeaderTxt += new string('0', 144);

			writer.WriteLine(fixedHeaderTxt);

			fixedHeaderTxt = keyStart;
			fixedHeaderTxt += "009"; //  009 12 15 Obrazec za priloga k DDD
			fixedHeaderTxt += "002"; //  030 3  9(3) Redna stevilka obrazca
			fixedHeaderTxt += "  A"; //  021 3  9(3) Priloga
			fixedHeaderTxt += "  B"; //  024 6  9(6) Zaporedna stevilka v pilogi

			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi

			fixedHeaderTxt += "00000000"; //  024 8 9(8) Zaporedna stevilka v pilogi Datum odliva
			fixedHeaderTxt += "00000000"; //  024 8 9(8) Zaporedna stevilka v pilogi DAtum vracila
			// This record carries only E20; the other two amounts are written as zero.
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(att10.TableA.E20, 14, 2); //  079 16.2 9(14)V99 Bruto 
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(0, 14, 2); //  095 16.2 9(14)V99 Bruto 
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(0, 14, 2); //  111 16.2 9(14)V99 Bruto 
			fixedHeaderTxt += new string('0', 144);		
			writer.WriteLine(fixedHeaderTxt);


			fixedHeaderTxt = keyStart;
			fixedHeaderTxt += "009"; //  009 12 15 Obrazec za priloga k DDD
			fixedHeaderTxt += "002"; //  030 3  9(3) Redna stevilka obrazca
			fixedHeaderTxt += "  A"; //  021 3  9(3) Priloga
			fixedHeaderTxt += " AB"; //  024 6  9(6) Zaporedna stevilka v pilogi

			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi

			fixedHeaderTxt += "00000000"; //  024 8 9(8) Zaporedna stevilka v pilogi Datum odliva
			fixedHeaderTxt += "00000000"; //  024 8 9(8) Zaporedna stevilka v pilogi DAtum vracila
			// This record carries no data: all three amounts are zero.
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(0, 14, 2); //  079 16.2 9(14)V99 Bruto 
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(0, 14, 2); //  095 16.2 9(14)V99 Bruto 
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(0, 14, 2); //  111 16.2 9(14)V99 Bruto 
			fixedHeaderTxt += new string('0', 144);			
			writer.WriteLine(fixedHeaderTxt);
		

			fixedHeaderTxt = keyStart;
			fixedHeaderTxt += "009"; //  009 12 15 Obrazec za priloga k DDD
			fixedHeaderTxt += "002"; //  030 3  9(3) Redna stevilka obrazca
			fixedHeaderTxt += "  A"; //  021 3  9(3) Priloga
			fixedHeaderTxt += "  C"; //  024 6  9(6) Zaporedna stevilka v pilogi

			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi

			fixedHeaderTxt += "00000000"; //  024 8 9(8) Zaporedna stevilka v pilogi Datum odliva
			fixedHeaderTxt += "00000000"; //  024 8 9(8) Zaporedna stevilka v pilogi DAtum vracila
			// This record carries E30 and CheckE30, and its third amount is zero.
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(att10.TableA.E30, 14, 2); //  079 16.2 9(14)V99 Bruto 
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(att10.TableA.CheckE30, 14, 2); //  095 16.2 9(14)V99 Bruto 
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(0, 14, 2); //  111 16.2 9(14)V99 Bruto 
			fixedHeaderTxt += new string('0', 144);		
			writer.WriteLine(fixedHeaderTxt);


			// tabela B DDD_ATT10

			// DDD_ATT10TABELAB____
			if (att10.TableB.N3.PeriodStart != null && att10.TableB.N3.PeriodEnd != null)
			{
				CreateLine(writer, keyStart, att10.TableB.N3, "001");
			}

			if (att10.TableB.N2.PeriodStart != null && att10.TableB.N2.PeriodEnd != null)
			{
				CreateLine(writer, keyStart, att10.TableB.N2, "002");
			}

			if (att10.TableB.N1.PeriodStart != null && att10.TableB.N1.PeriodEnd != null)
			{
				CreateLine(writer, keyStart, att10.TableB.N1, "003");
			}

			if (att10.TableB.N.PeriodStart != null && att10.TableB.N.PeriodEnd != null)
			{
				CreateLine(writer, keyStart, att10.TableB.N, "004");
			}

			// skupne vsote
			fixedHeaderTxt = keyStart;
			// The totals pair uses sequence 999 and is always written. Its first record has only
			// zeros after the counters: the layout of CreateLine's dates record, but with no
			// dates.
			fixedHeaderTxt += "009"; //  009 12 15 Obrazec za priloga k DDD
			fixedHeaderTxt += "002"; //  030 3  9(3) Redna stevilka obrazca
			fixedHeaderTxt += "  B"; //  021 3  9(3) Priloga
			fixedHeaderTxt += "999"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "001"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi

			fixedHeaderTxt += new string('0', 8); //  071 8  9(8)  Datum od
			fixedHeaderTxt += new string('0', 8); //  079 8  9(8)  Datum do
			fixedHeaderTxt += new string('0', 192); //  087 2    Rezerva

			writer.WriteLine(fixedHeaderTxt);

			fixedHeaderTxt = keyStart;
			fixedHeaderTxt += "009"; //  009 12 15 Obrazec za priloga k DDD
			fixedHeaderTxt += "002"; //  030 3  9(3) Redna stevilka obrazca
			fixedHeaderTxt += "  B"; //  021 3  9(3) Priloga
			fixedHeaderTxt += "999"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "002"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi

			fixedHeaderTxt += new string('0', 8); //  071 8  9(8)  Datum od
			fixedHeaderTxt += new string('0', 8); //  079 8  9(8)  Datum do
			// The second totals record takes E10Sum to E60Sum from the model as they are; nothing
			// here sums the period amounts or checks them against these totals.
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(att10.TableB.E10Sum, 14, 2);
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(att10.TableB.E20Sum, 14, 2);
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(att10.TableB.E30Sum, 14, 2);
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(att10.TableB.E40Sum, 14, 2);
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(att10.TableB.E50Sum, 14, 2);
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(att10.TableB.E60Sum, 14, 2);
			fixedHeaderTxt += new string('0', 96);

			writer.WriteLine(fixedHeaderTxt);
		}

		/// <summary>
		/// Writes the two records for one TableB period. keyStart is the shared key prefix, zap is
		/// the three-character period sequence, and vrsta is the period data, whose dates the
		/// caller has already checked for null.
		/// </summary>
		private void CreateLine(IAsciiStringWriter writer, string keyStart, Quataza.Classes.Ddd.V005.Att10.TableBData.PeriodAtt10Data vrsta, string zap)
		{
			string fixedHeaderTxt = "";

			fixedHeaderTxt = keyStart;
			fixedHeaderTxt += "009"; //  009 12 15 Obrazec za priloga k DDD
			fixedHeaderTxt += "002"; //  030 3  9(3) Redna stevilka obrazca
			fixedHeaderTxt += "  B"; //  021 3  9(3) Priloga
			fixedHeaderTxt += zap; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "001"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi

			// The first record of the pair holds the period dates and 192 zeros: 16 + 192 = 208
			// characters after the 24 characters of codes and counters.
			fixedHeaderTxt += Date(vrsta.PeriodStart); //  071 8  9(8)  Datum od
			fixedHeaderTxt += Date(vrsta.PeriodEnd); //  079 8  9(8)  Datum do
			fixedHeaderTxt += new string('0', 192); //  087 2    Rezerva

			writer.WriteLine(fixedHeaderTxt);

			fixedHeaderTxt = keyStart;
			fixedHeaderTxt += "009"; //  009 12 15 Obrazec za priloga k DDD
			fixedHeaderTxt += "002"; //  030 3  9(3) Redna stevilka obrazca
			fixedHeaderTxt += "  B"; //  021 3  9(3) Priloga
			fixedHeaderTxt += zap; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "002"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000"; //  024 6  9(6) Zaporedna stevilka v pilogi

			// The second record repeats the key with counter 002, zero dates and the six amounts
			// E10 to E60, padded with 96 zeros: 16 + 96 + 96 = 208, the same length as the first
			// record.
			fixedHeaderTxt += new string('0', 8); //  071 8  9(8)  Datum od
			fixedHeaderTxt += new string('0', 8); //  079 8  9(8)  Datum do
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2); //  087 16.2 9(14)V99 Podatki o prvem dohodku
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2); //  103 16.2 9(14)V99 Podatki o prvem dohodku
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2); //  119 16.2 9(14)V99 Podatki o prvem dohodku
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2); //  135 16.2 9(14)V99 Podatki o prvem dohodku
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2); //  151 16.2 9(14)V99 Podatki o prvem dohodku
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2); //  167 16.2 9(14)V99 Podatki o prvem dohodku
			fixedHeaderTxt += new string('0', 96);
			writer.WriteLine(fixedHeaderTxt);
		}

		#endregion
	}
}
