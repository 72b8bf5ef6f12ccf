/*
 * Writes one V002 DDD_DDD return as a series of fixed-width text lines. Every line starts with the
 * same id, built from the taxpayer's tax number, the year of PeriodEnd and "01". After the id each
 * line carries form code 001 and a record code: 001 for the filing header, 002 for taxpayer data,
 * 003 and 004 for optional attachments, 009 for document identifiers and 010 for amounts. Most
 * amount lines come from WritePropertyCobolPodZneski calls, and eight more are built here from
 * AdvanceIncomeTax. Line order follows call order, so moving a block changes the output.
 */
#region Using...
using System;
using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;
#endregion Using...

namespace Quataza.Serialization.Ddd.V002
{
	//====================================================================================================
	// DddDocumentAsciiSerializer
	//====================================================================================================
	internal class DddDocumentAsciiSerializer : AsciSerializer
	{
		#region Serijalizacija Roota v ASCII



		//====================================================================================================
		/// <summary>
		/// Serijalizacija Roota v ASCII
		/// </summary>
		/// <param name="root">
		/// Root
		/// </param>
		//------------------------------------------------------------------------------------------
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			// Only a V002 Root is accepted; the cast throws InvalidCastException for any other
			// Root version.
			Quataza.Classes.Ddd.V002.Root v002Root = (Quataza.Classes.Ddd.V002.Root)root;
			// body supplies the period dates, the benefit and social security flags and every
			// amount below. A null Envelope, Body or DDD_DDD throws NullReferenceException here,
			// before anything is written.
			Quataza.Classes.Ddd.V002.DDD_DDD body = v002Root.Envelope.Body.DDD_DDD;

			// sifra zavezanca
			string davcnaStevilkaFromTaxpayer = v002Root.GetEdpTaxPayer().Item;

			// glava obrazca
			string id = davcnaStevilkaFromTaxpayer + FixedLengthString(body.PeriodEnd.Value.Year.ToString(), 4) + "01";

			// id is the tax number, then the year of PeriodEnd fitted to four characters by
			// FixedLengthString, then "01". It prefixes every line below, so PeriodEnd must have a
			// value.
			string line = "";

			// ID obrazca
			line = id;

			// Sifra vrste obrazca
			line += "001";

			// Sifra vrste evidence 001 (1. evidenca obrazca)
			line += "001";

			// Sifra obdobja vlaganja
			line += "000";

			// Sifra vrste posla
			line += "000";

			// Sifra regije
			line += "000";

			// Sifra Evropske enote
			line += "000";

			// Sifra Evropske enote; stalcnega prebivalisca
			line += "000";

			// Sifra Evropske enote; sedeza
			line += "000";

			// Datum zacetka obdobja
			line += AsciSerializer.Date(body.PeriodStart);

			// Datum konca obdobja
			line += AsciSerializer.Date(body.PeriodEnd);

			// Informacija  o verziji obrazca
			line += AsciSerializer.FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(v002Root).CobolVersion, 5);

			// Vir nastanka vloge
			line += AsciSerializer.Origin(v002Root.MetaData.CreationOrgin);

			// Indikator zavrnitve
			line += "0";

			// Indikator - iz zaupnega registra
			line += " ";

			// FILLER
			line += FixedLengthString(" ", 30);

			// podpis vlagatelja
			line += FixedLengthString(v002Root.MetaData.CreatedBy, 2);

			// Datum izpolnitve
			line += AsciSerializer.Date(DateTime.Today);

			// Datum prejema vloge
			line += AsciSerializer.Date(v002Root.MetaData.FirstReceivedOn);

			// Osnova iz izracuna amortizacije
			line += "00000000";

			// Davcna osnova
			line += "00000000";

			// Razlika leasinga za osebni avto
			line += "00000000";

			// Skupna davcna obveznost
			line += "00000000";

			// Oddana predhodna vloga
			line += "00000000";

			// Sifra valute
			line += "EUR";

			// Polje za napako ob sprejemu
			line += AsciSerializer.FixedLengthString(" ", 10);

			// Datum prevzemaj vloge
			line += AsciSerializer.Date(v002Root.MetaData.ReceivedOn);

			// Filler
			line += FixedLengthString(" ", 75);

			// The header record ends here. Its fill date is the day of serialization rather than a
			// stored value, so the same return written on different days produces different lines.
			writer.WriteLine(line);

			// Obrazec
			line = id;
			// Record 002 uses the same prefix as every record in this method: the id, form code
			// 001, its record code, then six 000 codes.
			line += "001";
			line += "002";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";

			// Maticna stevilka
			if (v002Root.Envelope.Header.taxpayer.maticnaStevilka == null)
			{
				// A missing registration number is written as seven zeros so the field keeps its
				// width. A missing country is likewise replaced by a fixed three-digit default
				// below.
				line += "0000000";
			}
			else
			{
				line += AsciSerializer.FixedLengthString(v002Root.Envelope.Header.taxpayer.maticnaStevilka, 7);
			}

			// Sifra dejavnosti
			line += AsciSerializer.FixedLengthString(body.TaxSubjectExt.ActivityCode, 5);

			// Sifra zavezanca 1..5
			line += Enum(body.AccountingType, 1);

			// Indikator SRZ
			line += (v002Root.Envelope.Header.taxpayer.resident) ? "1" : "0";

			// Sifra drzave stalnega prebivalisca
			line += v002Root.Envelope.Header.taxpayer.countryID == null ? "705" : AsciSerializer.FixedLengthString(v002Root.Envelope.Header.taxpayer.countryID, 3);

			// The first true flag among SocialSecurityType1 to SocialSecurityType3 picks 1, 2 or
			// 3. If none is true the code is 4, whatever SocialSecurityType4 holds. For example,
			// Type1 false and Type2 true gives "2", and all four flags are still written one by
			// one afterwards.
			line += (body.SocialSecurityType1) ? "1" :
(body.SocialSecurityType2) ? "2" :
(body.SocialSecurityType3) ? "3" : "4";
			line += AsciSerializer.FixedLengthString(body.SocialSecurityType3Country, 3);

			line += Bool1(body.SocialSecurityType1);
			line += Bool1(body.SocialSecurityType2);
			line += Bool1(body.SocialSecurityType3);
			line += Bool1(body.SocialSecurityType4);

			line += CobolHelper.DecToDecNOverpunch(body.SocialSecurityType1Amount, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(body.SocialSecurityType3Amount, 14, 2);

			// BenefitType1 and BenefitType2 are written here as flags and also decide below
			// whether attachment records 003 and 004 are written at all.
			line += Bool1(body.BenefitType1);
			line += Bool1(body.BenefitType2);
			line += Bool1(body.BenefitType3);
			line += Bool1(body.StatementSendToDradetro);

			// Indikator za posredovanje izjave na DRADETRO
			line += " ";
			// Filler
			line += AsciSerializer.FixedLengthString(" ", 146);

			writer.WriteLine(line);

			// Priloga A1
			if (body.BenefitType1)
			{
				// Attachment record 003 appears only when BenefitType1 is set. Its occupation and
				// evidence texts take 75 positions each, followed by 58 blanks.
				line = id;
				line += "001";
				line += "003";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += "000";

				// Opis posebnih delovnih razmer 
				line += AsciSerializer.FixedLengthString(body.BenefitType1Occupation, 75);
				// Dokazilo
				line += AsciSerializer.FixedLengthString(body.BenefitType1Evidence, 75);

				// Filler
				line += AsciSerializer.FixedLengthString(" ", 58);

				writer.WriteLine(line);
			}

			// Priloga A2
			if (body.BenefitType2)
			{
				// Record 004 mirrors 003 for BenefitType2. The two attachments are independent:
				// both can appear, and either is absent when its flag is false.
				line = id;
				line += "001";
				line += "004";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += "000";

				// Opis posebnih delovnih razmer 
				line += AsciSerializer.FixedLengthString(body.BenefitType2Occupation, 75);
				// Dokazilo
				line += AsciSerializer.FixedLengthString(body.BenefitType2Evidence, 75);

				// Filler
				line += AsciSerializer.FixedLengthString(" ", 58);

				writer.WriteLine(line);
			}

			// Header
			line = id;
			// Record 009 carries DocID in 30 positions and RowGuid in 100. A null value becomes
			// blanks of the same width, so the line length does not depend on which ids exist.
			line += "001";
			line += "009";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";

			// Id vloge
			if (v002Root.MetaData.DocID != null)
				line += AsciSerializer.FixedLengthString(v002Root.MetaData.DocID, 30);
			else
				line += AsciSerializer.FixedLengthString(" ", 30);

			// Id ddd obrazca
			if (v002Root.MetaData.RowGuid != null)
				line += AsciSerializer.FixedLengthString(v002Root.MetaData.RowGuid, 100);
			else
				line += AsciSerializer.FixedLengthString(" ", 100);

			// Filler
			line += AsciSerializer.FixedLengthString(" ", 78);

			writer.WriteLine(line);


			// Each call passes the id, the combined form and record code 001010, the name of a
			// body property and 3. The calls run in the order listed, which is not strictly
			// numeric (E480 comes before E470), so keep this sequence when adding or moving
			// fields.
			WritePropertyCobolPodZneski(writer, id, "001010", "E10", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E20", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E30", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E40", 3, body);

			WritePropertyCobolPodZneski(writer, id, "001010", "E50", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E60", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E70", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E75", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E80", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E90", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E100", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E110", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E115", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E125", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E130", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E140", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E150", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E160", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E170", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E180", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E193", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E196", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E200", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E210", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E220", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E240", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E250", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E260", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E270", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E280", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E290", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E300", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E310", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E320", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E330", 3, body);

			WritePropertyCobolPodZneski(writer, id, "001010", "E350", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E370", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E380", 3, body);

			WritePropertyCobolPodZneski(writer, id, "001010", "E385", 3, body);

			WritePropertyCobolPodZneski(writer, id, "001010", "E395", 3, body);

			WritePropertyCobolPodZneski(writer, id, "001010", "E400", 3, body);

			WritePropertyCobolPodZneski(writer, id, "001010", "E410", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E420", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E430", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E440", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E450", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E455", 3, body);

			WritePropertyCobolPodZneski(writer, id, "001010", "E480", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E470", 3, body);

			WritePropertyCobolPodZneski(writer, id, "001010", "E490", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E500", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E510", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E520", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E530", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E540", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E550", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E560", 3, body);

			WritePropertyCobolPodZneski(writer, id, "001010", "E570", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E580", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E590", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E600", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E610", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E620", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E630", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E640", 3, body);

			WritePropertyCobolPodZneski(writer, id, "001010", "E650", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E655", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E660", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E663", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E666", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E675", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E680", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E690", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E700", 3, body);

			WritePropertyCobolPodZneski(writer, id, "001010", "E710", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E720", 3, body);

			WritePropertyCobolPodZneski(writer, id, "001010", "E730", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E740", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E745", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E750", 3, body);

			WritePropertyCobolPodZneski(writer, id, "001010", "E760", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E763", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E766", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E768", 3, body);

			WritePropertyCobolPodZneski(writer, id, "001010", "E770", 3, body);

			WritePropertyCobolPodZneski(writer, id, "001010", "E780", 3, body);

			// refundacijsko pravo
			line = id;
			// These amount lines are built by hand. After the id and codes 001 and 010, an
			// 18-character code takes the place of the six three-digit codes, followed by 16 zeros
			// and one amount formatted by CobolHelper.
			line += "001";
			line += "010";
			line += "020001001000000000";  // ena od variant, v elektronskem obrazcu se pojavijo lahko vse znane
			line += new string('0', 16);
			// AdvanceIncomeTax must hold at least two entries, because both index 0 and index 1
			// are read. With fewer entries an index exception is thrown partway through the
			// output, after earlier lines have already been written.
			line += CobolHelper.DecToDecNOverpunch(body.AdvanceIncomeTax[0].E10, 14, 2);
			writer.WriteLine(line);

			line = id;
			line += "001";
			line += "010";
			line += "020001002000000000";  // ena od variant, v elektronskem obrazcu se pojavijo lahko vse znane
			line += new string('0', 16);
			line += CobolHelper.DecToDecNOverpunch(body.AdvanceIncomeTax[0].E20, 14, 2);
			writer.WriteLine(line);

			line = id;
			line += "001";
			line += "010";
			line += "020001003000000000";  // ena od variant, v elektronskem obrazcu se pojavijo lahko vse znane
			line += new string('0', 16);
			line += CobolHelper.DecToDecNOverpunch(body.AdvanceIncomeTax[0].E30, 14, 2);
			writer.WriteLine(line);

			line = id;
			line += "001";
			line += "010";
			line += "020001004000000000";
			line += new string('0', 16);
			line += CobolHelper.DecToDecNOverpunch(body.AdvanceIncomeTax[0].E40, 14, 2);
			writer.WriteLine(line);


			// VSOTA
			line = id;
			// The second group repeats the four lines for AdvanceIncomeTax[1], using codes that
			// begin 020002 instead of 020001. It writes E10, E20, E30 and E40 in that order.
			line += "001";
			line += "010";
			line += "020002001000000000";  // ena od variant, v elektronskem obrazcu se pojavijo lahko vse znane
			line += new string('0', 16);
			line += CobolHelper.DecToDecNOverpunch(body.AdvanceIncomeTax[1].E10, 14, 2);
			writer.WriteLine(line);

			line = id;
			line += "001";
			line += "010";
			line += "020002002000000000";  // ena od variant, v elektronskem obrazcu se pojavijo lahko vse znane
			line += new string('0', 16);
			line += CobolHelper.DecToDecNOverpunch(body.AdvanceIncomeTax[1].E20, 14, 2);
			writer.WriteLine(line);

			line = id;
			line += "001";
			line += "010";
			line += "020002003000000000";  // ena od variant, v elektronskem obrazcu se pojavijo lahko vse znane
			line += new string('0', 16);
			line += CobolHelper.DecToDecNOverpunch(body.AdvanceIncomeTax[1].E30, 14, 2);
			writer.WriteLine(line);

			line = id;
			line += "001";
			line += "010";
			line += "020002004000000000";
			line += new string('0', 16);
			line += CobolHelper.DecToDecNOverpunch(body.AdvanceIncomeTax[1].E40, 14, 2);
			writer.WriteLine(line);


			// The remaining amounts follow the eight AdvanceIncomeTax lines and must stay after
			// them to keep the line order.
			WritePropertyCobolPodZneski(writer, id, "001010", "E790", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E800", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E810", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E820", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E830", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E840", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E850", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E860", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E870", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E880", 3, body);
			WritePropertyCobolPodZneski(writer, id, "001010", "E890", 3, body);

		} // Serialize1101
		#endregion Serijalizacija Roota v ASCII
	} // class DddDocumentAsciiSerializer
}
