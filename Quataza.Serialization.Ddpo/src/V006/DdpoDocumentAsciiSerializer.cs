/*
 * Converts a Root document into fixed-width text records and writes each record with one WriteLine
 * call. Every record starts with the same header string, built from the taxpayer item, the
 * economic zone number and the period end date. After the header comes a record code, then fields
 * padded by the FixedLengthString, FixedLengthInt, Date, Bool1 and DecimalNoSign helpers, which
 * this class inherits from AsciSerializer. Serialize writes the records in a fixed order: two
 * opening records, an optional economic-zone record, a metadata record, a long run of amount
 * records handed to WritePropertyCobolPodZneski with two percentage records between them, and an
 * optional closing calculation record. NullToZero lets the closing arithmetic treat missing
 * amounts as zero.
 */
using System;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddpo.V006
{
    /// <summary>
    /// Holds no state of its own, so one instance can serialize any number of documents one after
    /// another. All output goes through the writer passed to each call.
    /// </summary>
    class DdpoDocumentAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Expects root to be a Root; any other IRoot implementation makes the cast below throw
        /// InvalidCastException before anything is written. Each record is built in the local
        /// string line and then flushed with WriteLine. Because line is reassigned to header at the
        /// start of every record, no text carries over from one record to the next. The order of
        /// the WriteLine calls is the order of records in the output.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
			Root r = (Root)root;
			// Short alias for the document body. The company-slot loop and the amount section use
			// it, while the earlier code spells out the full path to the same object.
			Quataza.Classes.Ddpo.V006.DOD_DDPO doddp = r.Envelope.Body.DOD_DDPO;
			string edp = r.GetEdpTaxPayer().Item;
			// The header is the common prefix of every record written below. It is built only
			// once, so all records of one call share the same taxpayer item, zone digit and period
			// end, even if the document changes while the records are being written.
			string header = r.GetEdpTaxPayer().Item + FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
			string line = "";
			line = header;
			// The two three-digit groups after the header differ between records (001 here, 002,
			// 003 and 009 below), so they tell records apart. The six 000 groups that follow keep
			// the fixed layout.
			line += "001";
			line += "001";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += Date(r.Envelope.Body.DOD_DDPO.PeriodStart);
			line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
			line += Origin(r.MetaData.CreationOrgin);
			line += "0";
			line += " ";
			line += "N";
			line += FixedLengthString(" ", 29);
			line += FixedLengthString(r.MetaData.CreatedBy, 2);
			// The date written here is the day Serialize runs, not a value from the document.
			// Serializing the same document on two different days therefore gives a different
			// first record.
			line += Date(DateTime.Today);
			line += Date(r.MetaData.FirstReceivedOn);
			line += "00000000";
			line += "00000000";
			line += "00000000";
			line += "00000000";
			line += "00000000";
			line += "EUR";
			line += FixedLengthString(r.Envelope.Body.DOD_DDPO.TypeOfDocument, 10);
			line += Date(r.MetaData.ReceivedOn);
			// The trailing run of spaces pads this record to its fixed length. If fields are added
			// or widened above, this count must shrink by the same amount to keep the layout.
			line += FixedLengthString(" ", 131);
			writer.WriteLine(line);
			// osnovni obrazec
			line = header;
			line += "001";
			line += "002";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += FixedLengthString(r.Envelope.Header.taxpayer.maticnaStevilka, 7);
			line += FixedLengthString(r.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode, 5);
			line += FixedLengthString(r.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode, 5);
			line += Bool1(r.Envelope.Header.taxpayer.resident);
			line += Bool1(r.Envelope.Body.DOD_DDPO.ForNotResident);
			line += Bool1(r.Envelope.Body.DOD_DDPO.IsTax9Article);
			// Writes a single flag that is set whenever any Tax61Article kind is chosen. The
			// letter block further down then encodes which kind it is.
			line += Bool1(r.Envelope.Body.DOD_DDPO.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None);
			line += "    ";		//zaenkrat se ne uporablja
			line += Bool1(r.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone);
			line += FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);
			line += " ";		//zaenkrat se ne uporablja
			line += " ";		//zaenkrat se ne uporablja
			line += Bool1(r.Envelope.Body.DOD_DDPO.IsTax16Article);
			line += Bool1(r.Envelope.Body.DOD_DDPO.IsTax17Article);
			line += Bool1(r.Envelope.Body.DOD_DDPO.IsTax17Article6Item);
			line += Bool1(r.Envelope.Body.DOD_DDPO.Loan16Article);
			line += Bool1(r.Envelope.Body.DOD_DDPO.Loan17Article);
			line += Bool1(r.Envelope.Body.DOD_DDPO.ForNotResident);
			line += Bool1(r.Envelope.Body.DOD_DDPO.StatementSendToDradetro);
			line += " "; // 60. znak ni v uporabi
			// Maps the Tax61Article kind to one letter. None, and any value not listed, falls
			// through to a blank, so this position always takes exactly one character.
			if (r.Envelope.Body.DOD_DDPO.Tax61Article == Quataza.Classes.Ddpo.V006.DOD_DDPO.Tax61ArticleEnum.InvestmenetFund)
			{
				line += "I";
			}
			else if (r.Envelope.Body.DOD_DDPO.Tax61Article == Quataza.Classes.Ddpo.V006.DOD_DDPO.Tax61ArticleEnum.PensionFund)
			{
				line += "P";
			}
			else if (r.Envelope.Body.DOD_DDPO.Tax61Article == Quataza.Classes.Ddpo.V006.DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme)
			{
				line += "Z";
			}
			else if (r.Envelope.Body.DOD_DDPO.Tax61Article == Quataza.Classes.Ddpo.V006.DOD_DDPO.Tax61ArticleEnum.RiskCapital)
			{
				line += "T";
			}
			else
			{
				line += " ";							//zaenkrat se ne uporablja
			}
			// A null registration number becomes seven literal zeros instead of going through
			// FixedLengthString. The field stays seven characters wide either way.
			if (r.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber == null)
			{
				line += "0000000";
			}
			else
			{
				line += FixedLengthString(r.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber, 7);
			}
			if (r.Envelope.Body.DOD_DDPO.TaxSubjectExt.Resident)
			{
				line += "1";
			}
			else
			{
				line += "0";
			}
			// Tonnage choice becomes D or T. Every other value, including none, becomes a blank.
			if (r.Envelope.Body.DOD_DDPO.TonnageTax == Quataza.Classes.Ddpo.V006.DOD_DDPO.TonnageTaxEnum.TonnageZDDPO)
			{
				line += "D";
			}
			else if (r.Envelope.Body.DOD_DDPO.TonnageTax == Quataza.Classes.Ddpo.V006.DOD_DDPO.TonnageTaxEnum.TonnageZDT)
			{
				line += "T";
			}
			else
			{
				line += " ";
			}
			if (r.Envelope.Body.DOD_DDPO.ForResidentManagmementSlo)
			{
				line += "D";
			}
			else
			{
				line += "N";
			}
			// The status flags are tested in a fixed order: regular assessment, status change,
			// debt enforcement, dissolving corporation. The first true flag wins and later flags
			// are ignored, so a document with two flags set is written as the earlier one. Every
			// branch writes three status characters and then a sixteen-character area. For
			// example, regular assessment in a fiscal year gives 1, 2, 0 and then sixteen zeros.
			if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular)
			{
				line += "1";
				// The detail digit is 1, 2 or 3 for the listed periods. Any other value falls back
				// to 0 so the width stays one character.
				if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails == Quataza.Classes.Ddpo.V006.DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear)
				{
					line += "1";
				}
				else if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails == Quataza.Classes.Ddpo.V006.DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear)
				{
					line += "2";
				}
				else if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails == Quataza.Classes.Ddpo.V006.DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod)
				{
					line += "3";
				}
				else
				{
					line += "0";
				}
				line += "0"; // 188. ZNAK 386. DAVČNI STATUS: 1
				line += "0000000000000000"; // 187. – 172. ZNAK
			}
			else if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange)
			{
				// Writes 2, then a merger-type digit and a transmission/acquiring digit, each
				// falling back to 0 for unlisted values. Then come two dates, written where the
				// other branches write sixteen zeros. StatusChangeDetails must not be null on this
				// path.
				line += "2";
				if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == Quataza.Classes.Ddpo.V006.DOD_DDPO.StatusChangeTypeEnum1.Join)
				{
					line += "1";
				}
				else if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == Quataza.Classes.Ddpo.V006.DOD_DDPO.StatusChangeTypeEnum1.Divide)
				{
					line += "2";
				}
				else if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == Quataza.Classes.Ddpo.V006.DOD_DDPO.StatusChangeTypeEnum1.SpinOff)
				{
					line += "3";
				}
				else if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == Quataza.Classes.Ddpo.V006.DOD_DDPO.StatusChangeTypeEnum1.SpinOut)
				{
					line += "4";
				}
				else if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == Quataza.Classes.Ddpo.V006.DOD_DDPO.StatusChangeTypeEnum1.PropertyTransfer)
				{
					line += "5";
				}
				else
				{
					line += "0";
				}

				if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == Quataza.Classes.Ddpo.V006.DOD_DDPO.StatusChangeTypeEnum2.Transmission)
				{
					line += "1";
				}
				else if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == Quataza.Classes.Ddpo.V006.DOD_DDPO.StatusChangeTypeEnum2.Acquiring)
				{
					line += "2";
				}
				else
				{
					line += "0";
				}

				line += Date(r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.AssessmentDate);
				line += Date(r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.RegistrationDate);
			}
			else if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDebtEnforcement)
			{
				// Debt enforcement carries no detail, so both detail digits and the
				// sixteen-character area are all zeros.
				line += "3";
				line += "00";
				line += "0000000000000000"; // 187. – 172. ZNAK
			}
			else if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation)
			{
				// The kind digit checks bankruptcy before liquidation, so bankruptcy takes
				// precedence when both are set. The phase digit is taken from the same winner.
				// Example: Bankruptcy During with Liquidation After gives 4, 1, 2. Reduction or
				// other termination gets a kind digit but always phase 0.
				line += "4";
				if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy != Quataza.Classes.Ddpo.V006.DOD_DDPO.BankruptcyEnum.None)
				{
					line += "1";
				}
				else if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation != Quataza.Classes.Ddpo.V006.DOD_DDPO.LiquidationEnum.None)
				{
					line += "2";
				}
				else if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.ReductionProcess)
				{
					line += "3";
				}
				else if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.OtherTermination)
				{
					line += "4";
				}
				else
				{
					line += "0";
				}

				if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy != Quataza.Classes.Ddpo.V006.DOD_DDPO.BankruptcyEnum.None)
				{
					if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == Quataza.Classes.Ddpo.V006.DOD_DDPO.BankruptcyEnum.Before)
					{
						line += "1";
					}
					else if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == Quataza.Classes.Ddpo.V006.DOD_DDPO.BankruptcyEnum.During)
					{
						line += "2";
					}
					else if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == Quataza.Classes.Ddpo.V006.DOD_DDPO.BankruptcyEnum.After)
					{
						line += "3";
					}
					else
					{
						line += "0";
					}
				}
				else if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation != Quataza.Classes.Ddpo.V006.DOD_DDPO.LiquidationEnum.None)
				{
					if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == Quataza.Classes.Ddpo.V006.DOD_DDPO.LiquidationEnum.Before)
					{
						line += "1";
					}
					else if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == Quataza.Classes.Ddpo.V006.DOD_DDPO.LiquidationEnum.During)
					{
						line += "2";
					}
					else if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == Quataza.Classes.Ddpo.V006.DOD_DDPO.LiquidationEnum.After)
					{
						line += "3";
					}
					else
					{
						line += "0";
					}
				}
				else
				{
					line += "0";
				}
				line += "0000000000000000"; // 187. – 172. ZNAK
			}
			else
			{
				// No status flag is set, so all three status digits and the sixteen-character area
				// are zeros.
				line += "000";
				line += "0000000000000000"; // 187. – 172. ZNAK
			}

			// Company slots are 9 characters each: a 1-digit acquired/acquiring flag plus an
			// 8-character tax number. The counter starts at 1 and stops after 15, so at most 15
			// companies are written. Entries from the sixteenth on are skipped without error.
			if (doddp.AssessmentOfTaxStatus.IsStatusChange)
			{
				int i = 1;
				// A null StatusChangeCompaniesDetails collection would make foreach throw here, so
				// a status change needs the collection present, even if it is empty.
				foreach (Quataza.Classes.Ddpo.V006.DOD_DDPO.CompaniesData companies in doddp.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails)
				{
					if (i <= 15)
					{
						// IsAcquired is checked before IsAcquiringOrNew, so a company marked as
						// both is written with 1.
						if (companies.IsAcquired)
						{
							line += "1";
						}
						else if (companies.IsAcquiringOrNew)
						{
							line += "2";
						}
						else
						{
							line += "0";
						}
						line += FixedLengthString(companies.TaxNumber, 8); // 375. DAVČNI STATUS: 1
						i++;
					}
				}
				// After the loop, i is one past the count of slots written. This loop fills the
				// remaining slots with zeros, so exactly fifteen slots are always written.
				// Example: three companies leave i at 4, so j runs from 4 to 15 and adds twelve
				// zero slots. With sixteen or more companies, i is 16 and nothing is added.
				for (int j = i; j <= 15; j++)
				{
					line += "000000000"; //zaradi dolzine, maticna stevilka in sifra da/ne. 
				}

			}
			else
			{
				// Used when there is no status change. This literal must stay exactly as long as
				// the fifteen padded slots written by the other branch, or every field after it
				// shifts.
				line += "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000"; //15 x 9
			}

			line += FixedLengthString(" ", 6); // ni v uporabi
			writer.WriteLine(line);
			// The economic-zone record is written only when the taxpayer is flagged as a zone
			// user. Otherwise the output goes straight from the second record to the 009 record.
			if (r.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone)
			{
				line = header;
				line += "001";
				line += "003";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += FixedLengthString(r.Envelope.Body.DOD_DDPO.EconomicZoneProvisionNumber, 30);
				line += Date(r.Envelope.Body.DOD_DDPO.EconomicZoneProvisionDate);
				line += FixedLengthString(r.Envelope.Body.DOD_DDPO.EconomicZoneTaxOffice, 2);
				line += "00000000";
				line += "00000000";
				line += FixedLengthString(" ", 152); // izpraznjeno
				writer.WriteLine(line);
			}
			// ostalo
			line = header;
			line += "001";
			line += "009";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";

			// Null identifiers are replaced by all-space fields of the same width, so the record
			// length does not depend on whether metadata is present.
			if (r.MetaData.DocID == null)
			{
				line += FixedLengthString(" ", 30);
			}
			else
			{
				line += FixedLengthString(r.MetaData.DocID, 30);
			}
			if (r.MetaData.RowGuid == null)
			{
				line += FixedLengthString(" ", 100);
			}
			else
			{
				line += FixedLengthString(r.MetaData.RowGuid, 100);
			}
			line += FixedLengthString(" ", 78); // izpraznjeno
			writer.WriteLine(line);
			// Each call receives the shared header, the prefix 001010, an amount name and a width
			// argument. The names match properties of the document such as E880, E940 and E950,
			// which are read directly further down. The order of these calls sets the order of the
			// amount records in the output, and it is not always numeric order: E430 comes before
			// E420, and E570 comes before E515. Keep that order when inserting names.
			WritePropertyCobolPodZneski(writer, header, "001010", "E10", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E20", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E30", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E40", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E50", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E60", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E70", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E75", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E80", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E83", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E86", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E90", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E95", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E105", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E110", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E115", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E117", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E120", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E130", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E140", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E150", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E155", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E157", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E158", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E170", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E180", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E190", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E200", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E210", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E220", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E230", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E233", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E236", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E260", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E263", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E266", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E273", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E280", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E300", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E310", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E330", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E340", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E350", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E370", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E380", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E390", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E400", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E410", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E430", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E420", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E423", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E440", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E450", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E460", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E480", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E490", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E510", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E570", 3, doddp);

			WritePropertyCobolPodZneski(writer, header, "001010", "E515", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E520", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E530", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E535", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E540", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E545", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E550", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E555", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E567", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E569", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E571", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E573", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E578", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E579", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E580", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E590", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E600", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E605", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E615", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E625", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E630", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E620", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E640", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E645", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E646", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E647", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E648", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E650", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E660", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E670", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E680", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E690", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E700", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E710", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E720", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E730", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E732", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E740", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E750", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E760", 3, doddp);

			WritePropertyCobolPodZneski(writer, header, "001010", "E743", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E746", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E753", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E756", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E763", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E766", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E780", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E790", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E800", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E810", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E815", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E820", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E830", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E850", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E843", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E846", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E853", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E870", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E880", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E860", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E890", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E900", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E903", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E910", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E920", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E930", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E932", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E934", 3, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E936", 3, doddp);
			
			WritePropertyCobolPodZneski(writer, header, "001010", "E940", 3, doddp);
			
			WritePropertyCobolPodZneski(writer, header, "001010", "E950", 3, doddp);
			// A percentage record is placed right after the E950 amount. It writes E950Per with
			// DecimalNoSign using arguments 2 and 16 inside the 001010 017 001 code, then 176
			// zeros of padding.
			line = header;
			line += "001";
			line += "010";
			line += "017";
			line += "001";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "00000000";
			line += "00000000";
			line += DecimalNoSign(r.Envelope.Body.DOD_DDPO.E950Per, 2, 16);
			line += new string('0', 176); //prazna polja po e - 950 
			writer.WriteLine(line);

			// From here on, the width argument passed is 2 instead of the 3 used for the amounts
			// up to E950.
			WritePropertyCobolPodZneski(writer, header, "001010", "E960", 2, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E970", 2, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E980", 2, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E990", 2, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E1000", 2, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E1010", 2, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E1020", 2, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E1030", 2, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E1040", 2, doddp);
			
			// A second percentage record, after E1040, with the same layout as the E950Per record
			// but code 026 and the value E1040Per.
			line = header;
			line += "001";
			line += "010";
			line += "026";
			line += "001";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "00000000";
			line += "00000000";
			line += DecimalNoSign(r.Envelope.Body.DOD_DDPO.E1040Per, 2, 16);
			line += new string('0', 176); //prazna polja po e - 1040 
			writer.WriteLine(line);

			WritePropertyCobolPodZneski(writer, header, "001010", "E1050", 2, doddp);
			WritePropertyCobolPodZneski(writer, header, "001010", "E1060", 2, doddp);

			// The closing calculation record is written only when E880 is positive. A null E880
			// counts as zero and so skips the record, as do zero and negative values.
			if (NullToZero(doddp.E880) > 0)
			{

				line = header;
				line += "001";
				line += "011";
				line += "001";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += new string('0', 16); //prazna polja 
				// Writes twelve overpunched amounts, each with arguments 14 and 2. Only E880,
				// E940, E950, the computed tax and the difference carry values; the rest are
				// literal zeros. E940 and E950 are passed as they are, while the arithmetic below
				// replaces their nulls with zero.
				line += CobolHelper.DecToDecNOverpunch(doddp.E880, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(doddp.E940, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(doddp.E950, 14, 2);
				// The tax is the sum of E940 and E880 times the E950Per percentage, with nulls
				// taken as zero, then rounded by EURRoundUp. Example: E940 1000, E880 500 and
				// E950Per 19 give 1500 × 19 / 100 = 285.00.
				decimal obracunDavka = (NullToZero(doddp.E940) + NullToZero(doddp.E880)) * NullToZero(doddp.E950Per) / 100;
                obracunDavka = CurrencyHelper.EURRoundUp(obracunDavka);
				line += CobolHelper.DecToDecNOverpunch(obracunDavka, 14, 2);
				// Difference between the recomputed tax and the declared E950. Continuing the
				// example, a declared E950 of 280.00 gives 5.00. A declared value above the
				// computed one gives a negative amount, which DecToDecNOverpunch then receives.
				decimal razlikaObracun = obracunDavka - NullToZero(doddp.E950);
				line += CobolHelper.DecToDecNOverpunch(razlikaObracun, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				writer.WriteLine(line);

			}



        }
		 /// <summary>
		 /// Maps a missing value to zero with two decimal places and returns any present value
		 /// unchanged. The arithmetic above uses it so a null amount cannot turn the whole sum into
		 /// null.
		 /// </summary>
		 private decimal NullToZero (decimal? dec)
        {
            if (!dec.HasValue)
            {
                return 0.00m;
            }
            return dec.Value;
        }
    }
}
