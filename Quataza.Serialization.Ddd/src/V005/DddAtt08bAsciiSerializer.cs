/*
 * Writes the fixed-width records of the relief attachment and the lump-sum tax recalculation to
 * the writer, one WriteLine per record. Every record begins with the same key, built once from the
 * taxpayer item, the four-character year of the period end and "01". The form code "072" and
 * record counters follow the key. The output order is fixed: a header whose relief field depends
 * on the relief type, up to six period records (N5 to N) that appear only when both their dates
 * are set, a totals record with series 999, and a last record with record number 999. That last
 * record carries the declared totals, the sum of the Att08b1 rows and the tax recomputed from the
 * year's brackets. Given the widths in the field comments, every record has 232 characters after
 * the key.
 */
using System;
using System.Collections.Generic;

using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd;
using Quataza.Classes.Ddd.V005;
using Quataza.Common.Registers;

namespace Quataza.Serialization.Ddd.V005
{
	class DddAtt08bAsciiSerializer : AsciSerializer
	{
		#region IAsciiSerializer Members

		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			// The explicit cast assumes root is this return's Root type; any other IRoot
			// implementation throws InvalidCastException before anything is written.
			Root rootDDD = (Root)root;
			DDD_DDD ddd = rootDDD.Envelope.Body.DDD_DDD;
			Quataza.Classes.Ddd.V005.Att08b specific = ddd.Att08b;

			string edp = rootDDD.GetEdpTaxPayer().Item;
			// keyStart is the key prefix reused by every record below. PeriodEnd must have a value,
			// because its Value is read without a check, and only its year enters the key.
			string keyStart = edp + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";

			// Header
			string fixedHeaderTxt = "";
			// The header has record number 001 and zeros in every series counter. The period
			// records use 002 with series 001 to 006, and the totals use 999, so no two records
			// written here share the same counters.
			fixedHeaderTxt = keyStart;
			fixedHeaderTxt += "072"; //  009 12 15 Obrazec za priloga k DDD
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
			// The relief type becomes an amount in a 14.2 field: FIRST writes 10, SECOND writes 20
			// and REJECTED writes 0, each as 16 characters. Any other value throws
			// ApplicationException before this header reaches WriteLine, so in that case this
			// method writes no record at all.
			if (specific.ReliefType == Quataza.Classes.Ddd.V005.Att08b.ReliefTypeEnum.Relief10)
			{
				fixedHeaderTxt +=
					CobolHelper.DecToDecNOverpunch(10, 14, 2); //  062 16.2 9(14)V99 Vrsta uvelddddjavljive olajsave
			}
			else if (specific.ReliefType == Quataza.Classes.Ddd.V005.Att08b.ReliefTypeEnum.Relief20)
			{
				fixedHeaderTxt +=
					CobolHelper.DecToDecNOverpunch(20, 14, 2); //  062 17.2 9(14)V99 Vrsta uvelddddjavljive olajsave
			}
			else if (specific.ReliefType == Quataza.Classes.Ddd.V005.Att08b.ReliefTypeEnum.Relief0)
			{
				fixedHeaderTxt +=
					CobolHelper.DecToDecNOverpunch(0, 14, 2); //  062 17.2 9(14)V99 Vrsta uvelddddjavljive olajsave
			}
			else
			{
				throw new ApplicationException("Nepravilen zapis \"Att08b.ReliefTypeEnum\"");
			}
			// 169 spaces bring the header to 232 characters after the key: 24 for the form code
			// and counters, 5 for the version, 16 for the dates, 2 for the reserve, 16 for the
			// relief field and 169 for the fill.
			fixedHeaderTxt += FixedLengthString(" ", 169);

			writer.WriteLine(fixedHeaderTxt);

			// A period record is written only when both of its dates are set, and a period with
			// only one date is skipped entirely. N5 comes first with series 001, and the blocks
			// below repeat the same layout for N4 to N with series 002 to 006.
			if (specific.N5.PeriodStart != null && specific.N5.PeriodEnd != null)
			{
				fixedHeaderTxt = keyStart;
				fixedHeaderTxt += "072"; //  009 12 15 Obrazec za priloga k DDD
				fixedHeaderTxt += "002"; //  018 3  9(3) Redna stevilka obrazca
				fixedHeaderTxt += "001"; //  021 3  9(3) Redna stevilka v seriji
				fixedHeaderTxt += "000"; //  024 3  9(3) Podserija
				fixedHeaderTxt += "000"; //  027 3  9(3) Redna stevilka dela seriie
				fixedHeaderTxt += "000"; //  030 3  9(3) Podserija dela serije
				fixedHeaderTxt += "000"; //  033 3  9(3) Stevilka zlepka
				fixedHeaderTxt += "000"; //  036 3  9(3) Redna stevilka v zlepku
				fixedHeaderTxt += Date(specific.N5.PeriodStart); //  051 8  9(8) Od datuma
				fixedHeaderTxt += Date(specific.N5.PeriodEnd); //  059 8  9(8) Do datuma
				// The seven amounts E10 to E70 follow in order, each 16 characters, and then 80
				// zeros: 24 + 16 + 112 + 80 = 232 characters after the key, matching the header.
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N5.E10, 14, 2); //  067 16.2 9(14)V99 Podatek od prvega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N5.E20, 14, 2); //  083 16.2 9(14)V99 Podatek od drugega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N5.E30, 14, 2); //  099 16.2 9(14)V99 Podatek od tretjega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N5.E40, 14, 2); //  115 16.2 9(14)V99 Podatek od cetrtega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N5.E50, 14, 2); //  131 16.2 9(14)V99 Podatek od petega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N5.E60, 14, 2); //  147 16.2 9(14)V99 Podatek od sestega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N5.E70, 14, 2); //  163 16.2 9(14)V99 Podatek od sedmega dohodka
				fixedHeaderTxt += new string('0', 80);
				writer.WriteLine(fixedHeaderTxt);
			}

			// The series number is fixed per period, not counted. N4 therefore always gets 002,
			// even when N5 was skipped, which leaves a gap in the series.
			if (specific.N4.PeriodStart != null && specific.N4.PeriodEnd != null)
			{
				fixedHeaderTxt = keyStart;
				fixedHeaderTxt += "072"; //  009 12 15 Obrazec za priloga k DDD
				fixedHeaderTxt += "002"; //  018 3  9(3) Redna stevilka obrazca
				fixedHeaderTxt += "002"; //  021 3  9(3) Redna stevilka v seriji
				fixedHeaderTxt += "000"; //  024 3  9(3) Podserija
				fixedHeaderTxt += "000"; //  027 3  9(3) Redna stevilka dela seriie
				fixedHeaderTxt += "000"; //  030 3  9(3) Podserija dela serije
				fixedHeaderTxt += "000"; //  033 3  9(3) Stevilka zlepka
				fixedHeaderTxt += "000"; //  036 3  9(3) Redna stevilka v zlepku
				fixedHeaderTxt += Date(specific.N4.PeriodStart); //  051 8  9(8) Od datuma
				fixedHeaderTxt += Date(specific.N4.PeriodEnd); //  059 8  9(8) Do datuma
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N4.E10, 14, 2); //  067 16.2 9(14)V99 Podatek od prvega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N4.E20, 14, 2); //  083 16.2 9(14)V99 Podatek od drugega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N4.E30, 14, 2); //  099 16.2 9(14)V99 Podatek od tretjega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N4.E40, 14, 2); //  115 16.2 9(14)V99 Podatek od cetrtega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N4.E50, 14, 2); //  131 16.2 9(14)V99 Podatek od petega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N4.E60, 14, 2); //  147 16.2 9(14)V99 Podatek od sestega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N4.E70, 14, 2); //  163 16.2 9(14)V99 Podatek od sedmega dohodka
				fixedHeaderTxt += new string('0', 80);
				writer.WriteLine(fixedHeaderTxt);
			}

			// N3 gets series 003 under the same both-dates rule.
			if (specific.N3.PeriodStart != null && specific.N3.PeriodEnd != null)
			{
				fixedHeaderTxt = keyStart;
				fixedHeaderTxt += "072"; //  009 12 15 Obrazec za priloga k DDD
				fixedHeaderTxt += "002"; //  018 3  9(3) Redna stevilka obrazca
				fixedHeaderTxt += "003"; //  021 3  9(3) Redna stevilka v seriji
				fixedHeaderTxt += "000"; //  024 3  9(3) Podserija
				fixedHeaderTxt += "000"; //  027 3  9(3) Redna stevilka dela seriie
				fixedHeaderTxt += "000"; //  030 3  9(3) Podserija dela serije
				fixedHeaderTxt += "000"; //  033 3  9(3) Stevilka zlepka
				fixedHeaderTxt += "000"; //  036 3  9(3) Redna stevilka v zlepku
				fixedHeaderTxt += Date(specific.N3.PeriodStart); //  051 8  9(8) Od datuma
				fixedHeaderTxt += Date(specific.N3.PeriodEnd); //  059 8  9(8) Do datuma
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N3.E10, 14, 2); //  067 16.2 9(14)V99 Podatek od prvega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N3.E20, 14, 2); //  083 16.2 9(14)V99 Podatek od drugega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N3.E30, 14, 2); //  099 16.2 9(14)V99 Podatek od tretjega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N3.E40, 14, 2); //  115 16.2 9(14)V99 Podatek od cetrtega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N3.E50, 14, 2); //  131 16.2 9(14)V99 Podatek od petega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N3.E60, 14, 2); //  147 16.2 9(14)V99 Podatek od sestega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N3.E70, 14, 2); //  163 16.2 9(14)V99 Podatek od sedmega dohodka
				fixedHeaderTxt += new string('0', 80);
				writer.WriteLine(fixedHeaderTxt);
			}

			// N2 gets series 004 under the same both-dates rule.
			if (specific.N2.PeriodStart != null && specific.N2.PeriodEnd != null)
			{
				fixedHeaderTxt = keyStart;
				fixedHeaderTxt += "072"; //  009 12 15 Obrazec za priloga k DDD
				fixedHeaderTxt += "002"; //  018 3  9(3) Redna stevilka obrazca
				fixedHeaderTxt += "004"; //  021 3  9(3) Redna stevilka v seriji
				fixedHeaderTxt += "000"; //  024 3  9(3) Podserija
				fixedHeaderTxt += "000"; //  027 3  9(3) Redna stevilka dela seriie
				fixedHeaderTxt += "000"; //  030 3  9(3) Podserija dela serije
				fixedHeaderTxt += "000"; //  033 3  9(3) Stevilka zlepka
				fixedHeaderTxt += "000"; //  036 3  9(3) Redna stevilka v zlepku
				fixedHeaderTxt += Date(specific.N2.PeriodStart); //  051 8  9(8) Od datuma
				fixedHeaderTxt += Date(specific.N2.PeriodEnd); //  059 8  9(8) Do datuma
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N2.E10, 14, 2); //  067 16.2 9(14)V99 Podatek od prvega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N2.E20, 14, 2); //  083 16.2 9(14)V99 Podatek od drugega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N2.E30, 14, 2); //  099 16.2 9(14)V99 Podatek od tretjega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N2.E40, 14, 2); //  115 16.2 9(14)V99 Podatek od cetrtega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N2.E50, 14, 2); //  131 16.2 9(14)V99 Podatek od petega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N2.E60, 14, 2); //  147 16.2 9(14)V99 Podatek od sestega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N2.E70, 14, 2); //  163 16.2 9(14)V99 Podatek od sedmega dohodka
				fixedHeaderTxt += new string('0', 80);
				writer.WriteLine(fixedHeaderTxt);
			}

			// N1 gets series 005 under the same both-dates rule.
			if (specific.N1.PeriodStart != null && specific.N1.PeriodEnd != null)
			{
				fixedHeaderTxt = keyStart;
				fixedHeaderTxt += "072"; //  009 12 15 Obrazec za priloga k DDD
				fixedHeaderTxt += "002"; //  018 3  9(3) Redna stevilka obrazca
				fixedHeaderTxt += "005"; //  021 3  9(3) Redna stevilka v seriji
				fixedHeaderTxt += "000"; //  024 3  9(3) Podserija
				fixedHeaderTxt += "000"; //  027 3  9(3) Redna stevilka dela seriie
				fixedHeaderTxt += "000"; //  030 3  9(3) Podserija dela serije
				fixedHeaderTxt += "000"; //  033 3  9(3) Stevilka zlepka
				fixedHeaderTxt += "000"; //  036 3  9(3) Redna stevilka v zlepku
				fixedHeaderTxt += Date(specific.N1.PeriodStart); //  051 8  9(8) Od datuma
				fixedHeaderTxt += Date(specific.N1.PeriodEnd); //  059 8  9(8) Do datuma
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N1.E10, 14, 2); //  067 16.2 9(14)V99 Podatek od prvega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N1.E20, 14, 2); //  083 16.2 9(14)V99 Podatek od drugega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N1.E30, 14, 2); //  099 16.2 9(14)V99 Podatek od tretjega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N1.E40, 14, 2); //  115 16.2 9(14)V99 Podatek od cetrtega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N1.E50, 14, 2); //  131 16.2 9(14)V99 Podatek od petega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N1.E60, 14, 2); //  147 16.2 9(14)V99 Podatek od sestega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N1.E70, 14, 2); //  163 16.2 9(14)V99 Podatek od sedmega dohodka
				fixedHeaderTxt += new string('0', 80);
				writer.WriteLine(fixedHeaderTxt);
			}

			// N gets series 006, the last period record before the totals.
			if (specific.N.PeriodStart != null && specific.N.PeriodEnd != null)
			{
				fixedHeaderTxt = keyStart;
				fixedHeaderTxt += "072"; //  009 12 15 Obrazec za priloga k DDD
				fixedHeaderTxt += "002"; //  018 3  9(3) Redna stevilka obrazca
				fixedHeaderTxt += "006"; //  021 3  9(3) Redna stevilka v seriji
				fixedHeaderTxt += "000"; //  024 3  9(3) Podserija
				fixedHeaderTxt += "000"; //  027 3  9(3) Redna stevilka dela seriie
				fixedHeaderTxt += "000"; //  030 3  9(3) Podserija dela serije
				fixedHeaderTxt += "000"; //  033 3  9(3) Stevilka zlepka
				fixedHeaderTxt += "000"; //  036 3  9(3) Redna stevilka v zlepku
				fixedHeaderTxt += Date(specific.N.PeriodStart); //  051 8  9(8) Od datuma
				fixedHeaderTxt += Date(specific.N.PeriodEnd); //  059 8  9(8) Do datuma
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N.E10, 14, 2); //  067 16.2 9(14)V99 Podatek od prvega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N.E20, 14, 2); //  083 16.2 9(14)V99 Podatek od drugega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N.E30, 14, 2); //  099 16.2 9(14)V99 Podatek od tretjega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N.E40, 14, 2); //  115 16.2 9(14)V99 Podatek od cetrtega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N.E50, 14, 2); //  131 16.2 9(14)V99 Podatek od petega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N.E60, 14, 2); //  147 16.2 9(14)V99 Podatek od sestega dohodka
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.N.E70, 14, 2); //  163 16.2 9(14)V99 Podatek od sedmega dohodka
				fixedHeaderTxt += new string('0', 80);
				writer.WriteLine(fixedHeaderTxt);
			}


			// The totals record is always written, even when no period record was, with series 999
			// and both dates as eight zeros. Its amounts are E10Sum to E70Sum, taken from the
			// model as they are; nothing here adds up the period amounts or checks them against
			// these sums.
			fixedHeaderTxt = keyStart;
			fixedHeaderTxt += "072"; //  009 12 15 Obrazec za priloga k DDD
			fixedHeaderTxt += "002"; //  018 3  9(3) Redna stevilka obrazca
			fixedHeaderTxt += "999"; //  021 3  9(3) Redna stevilka v seriji
			fixedHeaderTxt += "000"; //  024 3  9(3) Podserija
			fixedHeaderTxt += "000"; //  027 3  9(3) Redna stevilka dela seriie
			fixedHeaderTxt += "000"; //  030 3  9(3) Podserija dela serije
			fixedHeaderTxt += "000"; //  033 3  9(3) Stevilka zlepka
			fixedHeaderTxt += "000"; //  036 3  9(3) Redna stevilka v zlepku
			fixedHeaderTxt += new string('0', 8); //  051 8  9(8) Od datuma
			fixedHeaderTxt += new string('0', 8); //  059 8  9(8) Do datuma
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.E10Sum, 14, 2); //  067 16.2 9(14)V99 Podatek od prvega dohodka
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.E20Sum, 14, 2); //  083 16.2 9(14)V99 Podatek od drugega dohodka
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.E30Sum, 14, 2); //  099 16.2 9(14)V99 Podatek od tretjega dohodka
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.E40Sum, 14, 2); //  115 16.2 9(14)V99 Podatek od cetrtega dohodka
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.E50Sum, 14, 2); //  131 16.2 9(14)V99 Podatek od petega dohodka
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.E60Sum, 14, 2); //  147 16.2 9(14)V99 Podatek od sestega dohodka
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(specific.E70Sum, 14, 2); //  163 16.2 9(14)V99 Podatek od sedmega dohodka
			fixedHeaderTxt += new string('0', 80);
			writer.WriteLine(fixedHeaderTxt);

			// DDD_ATT08B1

			Quataza.Classes.Ddd.V005.Att08b1 att08b = rootDDD.Envelope.Body.DDD_DDD.Att08b1;

			// This record puts 999 in the record-number position, after all 002 records. Its
			// figures come partly straight from DDD_DDD and partly from the calculation below.
			fixedHeaderTxt = keyStart;
			fixedHeaderTxt += "072"; //  009 12 15 Obrazec za priloga k DDD
			fixedHeaderTxt += "999"; //  018 3  9(3) Redna stevilka obrazca
			fixedHeaderTxt += "000"; //  021 3  9(3) Redna stevilka v seriji
			fixedHeaderTxt += "000"; //  024 3  9(3) Podserija
			fixedHeaderTxt += "000"; //  027 3  9(3) Redna stevilka dela seriie
			fixedHeaderTxt += "000"; //  030 3  9(3) Podserija dela serije
			fixedHeaderTxt += "000"; //  033 3  9(3) Stevilka zlepka
			fixedHeaderTxt += "000"; //  036 3  9(3) Redna stevilka v zlepku
			// The fill date comes from the metadata's FirstReceivedOn, not from the return period.
			fixedHeaderTxt += Date(rootDDD.MetaData.FirstReceivedOn); //  044 8 9(8) Datum izpolnitve
			// The relief type is written again, this time with 3 integer and 2 decimal digits.
			// Only FIRST and SECOND are tested here. The header already threw for anything other
			// than FIRST, SECOND and REJECTED, so the else branch is reached only for REJECTED and
			// writes 0.
			if (specific.ReliefType == Quataza.Classes.Ddd.V005.Att08b.ReliefTypeEnum.Relief10)
			{
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(10, 3, 2);
			}
			else if (specific.ReliefType == Quataza.Classes.Ddd.V005.Att08b.ReliefTypeEnum.Relief20)
			{
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(20, 3, 2);
			}
			else
			{
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(0, 3, 2);
			}
			// E675, E770 and E780 are written straight from the return. E770 plus E675 is also the
			// income base for the bracket calculation, and E780 is the tax the recalculated amount
			// is compared with.
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(ddd.E675, 14, 2); //  063 16.2 9(14)V99 Skupna obračunana/odtegnjena dohodnina
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(ddd.E770, 14, 2); //  065 16.2 9(14)V99 Skupna obračunana/odtegnjena dohodnina
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(ddd.E780, 14, 2); //  081 16.2 9(14)V99 Skupna obračunana/odtegnjena dohodnina

			// Sums TableAllSum over every row of Att08b1.List and counts a null row total as 0; an
			// empty list gives 0.
			decimal t1DohodekSum = 0;
			foreach (Quataza.Classes.Ddd.V005.Att08b1.RowData rowData in att08b.List)
			{
				t1DohodekSum += NullToZero(rowData.TableAllSum);
			}
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(t1DohodekSum, 14, 2); // 113 16.2 9(14)V99 significant FURS request skupna vsota obračunanega neto dohodka

			// The bracket table is chosen by the year of PeriodEnd, the same year that goes into
			// the key.
			TaxClasses tc = TaxLoader.GetTaxClassesByYear(ddd.PeriodEnd.Value.Year);

			// The income base is E770 + E675, with a missing value counted as 0.
			decimal dohodek = NullToZero(ddd.E770) + NullToZero(ddd.E675);
			decimal dohodninaPavsalna = 0;
			// Every bracket whose TaxAbove is strictly below the income overwrites the result, so
			// the last qualifying bracket in list order wins; this is the top bracket only if
			// TaxBases rises by TaxAbove. A bracket at 0 applies its rate to the whole income, and
			// later brackets add IncomeTax plus the rate on the excess. Example with brackets (0,
			// 16%) and (8000, IncomeTax 1280, 27%) and income 10000: the first gives 1600, then
			// 1280 + 2000 × 27 / 100 = 1820, which is kept. Income of 0 or below matches nothing
			// and leaves 0.
			foreach (TaxBase taxBase in tc.TaxBases)
			{
				if (dohodek > taxBase.TaxAbove)
				{
					if (taxBase.TaxAbove == 0)
					{
						dohodninaPavsalna = dohodek * taxBase.TaxRate / 100;
					}
					else
					{
						dohodninaPavsalna = taxBase.IncomeTax + (dohodek - taxBase.TaxAbove) * taxBase.TaxRate / 100;
					}
				}
			}

			// The bracket result passes through CurrencyHelper.EURRoundUp before it is written and
			// before the difference is taken, so both fields use the same rounded amount.
			dohodninaPavsalna = CurrencyHelper.EURRoundUp(dohodninaPavsalna);

			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(dohodninaPavsalna, 14, 2); // 127 16.2 9(14)V99 significant FURS request podatek od znizane / povisane dohodnine
			// The difference is the recalculated tax minus E780, with a missing E780 counted as 0.
			// It is negative when more tax was declared, for example 1820 − 2000 = −180, so the
			// field depends on the signed overpunch encoding.
			decimal razlika = dohodninaPavsalna - NullToZero(ddd.E780);
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(razlika, 14, 2); // 143 16.2 9(14)V99 significant FURS request vsota razlike med znizano / povisano dohodnino in obračunano dohodnino
			// 99 spaces close the record at 232 characters after the key: 24 for the codes and
			// counters, 8 for the date, 5 for the relief, six amounts of 16 characters and 99 for
			// the fill.
			fixedHeaderTxt += AsciSerializer.FixedLengthString(" ", 99);

			writer.WriteLine(fixedHeaderTxt);
		}
		
		/// <summary>
		/// Maps a missing decimal to 0, so the row sum and the income base treat absent fields as
		/// zero instead of throwing on Value.
		/// </summary>
		private decimal NullToZero(decimal? dec)
		{
			if (!dec.HasValue)
			{
				return 0;
			}
			return dec.Value;
		}

		#endregion
	}
}
