/*
 * Turns one annual assessment form into a series of fixed-width text lines and writes each one to
 * the supplied writer as soon as it is built. Serialize first builds a key prefix from the
 * taxpayer item, the period-end year and "01", and every record starts from that prefix. The
 * records then follow in a fixed order: a header, the taxpayer and status record, optional benefit
 * records, one record per domestic and per foreign activity location, and a contact record. Next
 * come the amount records, taken from att01d or att01n depending on the expense type. In the
 * flat-rate case a final record adds comparative tax on two bases, using the yearly tax classes.
 * Every field has a fixed width, so changing the width of any fragment shifts all later columns of
 * that record.
 */
using System;
using Quataza.Common;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddd.V008
{
	/// <summary>
	/// Serializer for this version of the form. It relies on the fixed-width helpers inherited from
	/// AsciSerializer (FixedLengthString, FixedLengthInt, Date, Origin, Bool1, Enum) and calls them
	/// both qualified and unqualified.
	/// </summary>
	internal class DddDocumentAsciiSerializer : AsciSerializer
	{
		

		/// <summary>
		/// Builds each line as a string and writes it right away. If an exception is thrown partway
		/// through, such as an empty list or a null details object, the lines already written stay
		/// in the writer and the output is a partial document.
		/// </summary>
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
            // The cast throws InvalidCastException when root is some other IRoot implementation,
            // so callers must pass this version's Root.
            Root rootFin = (Root)root;
            // Every field below is read from this form node or from rootFin's envelope header and
            // metadata.
            DDD_DDD ddd = rootFin.Envelope.Body.DDD_DDD;

            #region Evaluation

            Att01d att01d = ddd.Att01d;
            Att01n att01n = ddd.Att01n;
            var eTax = rootFin.GetEdpTaxPayer();
            // The taxpayer item is the first piece of every record key, so all lines of one
            // document share it.
            var edpTaxPayer = rootFin.GetEdpTaxPayer().Item;

            // title is a scratch buffer that is reset and rebuilt for each record. title2 keeps
            // the key prefix that each record starts from, and it is also passed to the amount
            // helper.
            string title = "";
            string title2 = "";

            // Key prefix = taxpayer item, then the period-end year fitted to 4 characters, then
            // the literal "01". For a period ending in 2019 the year part is "2019".
            // PeriodEnd.Value throws InvalidOperationException when PeriodEnd has no value, and
            // this happens before any line is written.
            title2 += edpTaxPayer;
            title2 += AsciSerializer.FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4);
            title2 += "01";
           

            // After the prefix, every record carries "001", a 3-digit record type and six 3-digit
            // counters. The header is type 001 with all six counters zero.
            title = title2;
            title += "001";
            title += "001";
            title += "000";
            title += "000";
            title += "000";
            title += "000";
            title += "000";
            title += "000";
            // Period start and end, both formatted by AsciSerializer.Date. The same helper is used
            // for every date field in this file.
            title += AsciSerializer.Date(ddd.PeriodStart);
            title += AsciSerializer.Date(ddd.PeriodEnd);
            // The form description is looked up from rootFin, and its CobolVersion is fitted to 5
            // characters.
            title += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(rootFin).CobolVersion, 5);
            title += AsciSerializer.Origin(rootFin.MetaData.CreationOrgin);
            // A constant "0", a single blank and a run of 30 blanks. These are written as literals
            // and never come from the form.
            title += "0";
            title += " ";
            title += AsciSerializer.FixedLengthString(" ",30);
            // CreatedBy is fitted to 2 characters, so any longer value is cut or padded by
            // FixedLengthString.
            title += AsciSerializer.FixedLengthString(rootFin.MetaData.CreatedBy, 2);
            // DateTime.Today is the local date at serialization time, so serializing the same form
            // on different days gives header lines that differ in this field.
            title += AsciSerializer.Date(DateTime.Today);
            title += AsciSerializer.Date(rootFin.MetaData.FirstReceivedOn);
            // The header never carries real amounts in these five 8-digit fields; each is written
            // as eight zeros.
            title += "00000000"; // rocni napoved
            title += "00000000"; // predvidena davcna osnova
            title += "00000000"; // zadnja akontacija
            title += "00000000"; // davcna osnova
            title += "00000000"; // obveznost
            title += "EUR";
            // Currency literal, then TypeOfDocument fitted to 10 characters, then the received-on
            // date from metadata.
            title += AsciSerializer.FixedLengthString(ddd.TypeOfDocument, 10);
            title += AsciSerializer.Date(rootFin.MetaData.ReceivedOn);
            // Expense-type flag: Dejanski gives "D", Normirani gives "N", and any other value
            // gives a blank. The same enum later chooses which attachment feeds the amount
            // records, so the flag and the amount section always agree.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                title += "D";
            }
            else if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
            {
                title += "N";
            }
            else
            {
                title += " ";
            }
            // Each MannerChange flag takes one character, "D" when set and "N" otherwise.
            if (ddd.MannerChange.IsNormNextYear)
            {
                title += "D";
            }
            else
            {
                title += "N";
            }
            if (ddd.MannerChange.IsNotNormNextYear)
            {
                title += "D";
            }
            else
            {
                title += "N";
            }
            // "P" is written only for IsAfterTermination. The same status also shows up in record
            // 002 as status digit "7".
            if (ddd.AssessmentOfTaxStatus.IsAfterTermination)
            {
                title += "P";
            }
            else
            {
                title += " ";
            }
            // 71 blanks close the header record.
            title += AsciSerializer.FixedLengthString(" ",71);

            writer.WriteLine(title);

            // Record 002 restarts from the key prefix with record type 002 and zero counters.
            title = title2;
            title += "001";
            title += "002";
            title += "000";
            title += "000";
            title += "000";
            title += "000";
            title += "000";
            title += "000";
            // A null registration number becomes seven zeros, so FixedLengthString never receives
            // null here. The same pattern is used for TaxSubjectExt.RegistrationNumber and for the
            // domestic activity registration numbers.
            if (rootFin.Envelope.Header.taxpayer.maticnaStevilka == null)
            {
                title += "0000000";
            }
            else
            {
                title += AsciSerializer.FixedLengthString(rootFin.Envelope.Header.taxpayer.maticnaStevilka, 7);
            }
            // Only the first activity code is serialized. Reading element 0 requires
            // ActivityCodeList to hold at least one entry; otherwise the indexer throws.
            title += AsciSerializer.FixedLengthString(ddd.TaxSubjectExt.ActivityCodeList[0].ActivityCode, 5);
            // AccountingType goes through the inherited Enum helper with width 1.
            title += Enum(ddd.AccountingType, 1);
            // Because resident is compared with == true, false gives "0", and so does null if the
            // property is nullable.
            if (rootFin.Envelope.Header.taxpayer.resident == true)
            {
                title += "1";
            }
            else
            {
                title += "0";
            }
            // When countryID is null, the fixed code "705" is written instead. Any other value is
            // fitted to 3 characters.
            if (rootFin.Envelope.Header.taxpayer.countryID == null)
            {
                title += "705";
            }
            else
            {
                title += AsciSerializer.FixedLengthString(rootFin.Envelope.Header.taxpayer.countryID, 3);
            }
            // Single social-security digit: the first set flag wins, checked in the order Type1,
            // Type2, Type3. "4" is written when none of those three is set, whether or not Type4
            // is set. For example, Type1 and Type3 both true gives "1". The four flags are also
            // written one by one right after, so a reader can see every flag that was set.
            if (ddd.SocialSecurityType1)
            {
                title += "1";
            }
            else if (ddd.SocialSecurityType2)
            {
                title += "2";
            }
            else if (ddd.SocialSecurityType3)
            {
                title += "3";
            }
            else
            {
                title += "4";
            }
            // The type-3 country is written whichever social-security type was chosen, fitted to 3
            // characters.
            title += AsciSerializer.FixedLengthString(ddd.SocialSecurityType3Country,3);
            title += AsciSerializer.Bool1(ddd.SocialSecurityType1);
            title += AsciSerializer.Bool1(ddd.SocialSecurityType2);
            title += AsciSerializer.Bool1(ddd.SocialSecurityType3);
            title += AsciSerializer.Bool1(ddd.SocialSecurityType4);
            // The type-1 and type-3 amounts are written as 14-digit fields with 2 decimals by
            // CobolHelper.DecToDecNOverpunch. Types 2 and 4 have no amount field in this record.
            title += CobolHelper.DecToDecNOverpunch(ddd.SocialSecurityType1Amount, 14, 2);
            title += CobolHelper.DecToDecNOverpunch(ddd.SocialSecurityType3Amount, 14, 2);
            // Flag order is fixed by the layout: benefit types 1 to 3, StatementSendToDradetro, one
            // blank, then BenefitType4. So the type-4 flag does not sit next to type 3.
            title += AsciSerializer.Bool1(ddd.BenefitType1);
            title += AsciSerializer.Bool1(ddd.BenefitType2);
            title += AsciSerializer.Bool1(ddd.BenefitType3);
            title += AsciSerializer.Bool1(ddd.StatementSendToDradetro);
            title += " ";
            title += AsciSerializer.Bool1(ddd.BenefitType4);
            if (ddd.TaxSubjectExt.RegistrationNumber == null)
            {
                title += "0000000";
            }
            else
            {
                title += AsciSerializer.FixedLengthString(ddd.TaxSubjectExt.RegistrationNumber, 7);
            }
            // This residency digit comes from TaxSubjectExt and is separate from the
            // envelope-header resident flag written earlier.
            if (ddd.TaxSubjectExt.Resident)
            {
                title += "1";
            }
            else
            {
                title += "0";
            }
            // Four-character status block: a status digit, then up to three detail digits. The
            // first matching status wins, in the order checked here, and unused detail positions
            // are "0". A regular assessment gives "1000" and a regular termination gives "2000".
            if (ddd.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular)
            {
                title += "1";
                title += "0";
                title += "0";
                title += "0";
            }
            else if (ddd.AssessmentOfTaxStatus.IsRegularTermination)
            {
                title += "2";
                title += "0";
                title += "0";
                title += "0";
            }
            else if (ddd.AssessmentOfTaxStatus.IsExtraordinaryTermination)
            {
                title += "3";
                // Extraordinary termination: the second digit is 1 for death, 2 for personal
                // bankruptcy and 0 otherwise, and the last two digits are always zero. A death
                // case gives "3100".
                if (ddd.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsDeath)
                {
                    title += "1";
                }
                else if (ddd.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsPersonalBankruptcy)
                {
                    title += "2";
                }
                else
                {
                    title += "0";
                }
                title += "0";
                title += "0";
            }
            else if(ddd.AssessmentOfTaxStatus.IsStatusChange)
            {
                // Status change: digit 4, then 1 or 2 for IsGospodarskaDruzba or
                // NiGospodarskaDruzba, then the sub-kind digit, then 1 for DoMarca, 2 for OdMarca
                // or 0. For example, NiGospodarskaDruzba with IsNovaPravnaOseba and OdMarca gives
                // "4212". When neither kind is set, "00" fills both middle positions so the block
                // stays four characters.
                title += "4";
                if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.IsGospodarskaDruzba)
                {
                    title += "1";
                    if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapitalskaDruzba)
                    {
                        title += "1";
                    }
                    else if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi)
                    {
                        title += "2";
                    }
                    else
                    {
                        title += "0";
                    }
                }
                else if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzba)
                {
                    title += "2";
                    if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba)
                    {
                        title += "1";
                    }
                    else if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi)
                    {
                        title += "2";
                    }
                    else
                    {
                        title += "0";
                    }
                }
                else
                {
                    title += "00";
                }
                if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.DoMarca) 
                {
                    title += "1";
                }
                else if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.OdMarca)
                {
                    title += "2";
                }
                else
                {
                    title += "0";
                }
            } 
            else if (ddd.AssessmentOfTaxStatus.IsCompanyTransfer)
            {
                title += "5";
                // Company transfer: the case where both IsTransferPravna and IsTransferFizicna are
                // set must be tested first, because the single-flag tests after it would otherwise
                // match and write 2 or 3. IsTransferZGD gives 1 only when neither of the other two
                // flags is set. Fizicna and Pravna together give "5400"; ZGD alone with DoMarca
                // gives "5101".
                if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna && ddd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna)
                {
                    title += "4";
                }
                else if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna)
                {
                    title += "2";
                }
                else if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna)
                {
                    title += "3";
                }
                else if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferZGD)
                {
                    title += "1";
                }
                else
                {
                    title += "0";
                }
                title += "0";
                // The fourth digit reflects DoMarca/OdMarca only for a ZGD transfer. Every other
                // transfer writes 0 there, even if DoMarca or OdMarca is set.
                if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferZGD)
                {
                    if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.DoMarca)
                    {
                        title += "1";
                    }
                    else if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.OdMarca)
                    {
                        title += "2";
                    }
                    else
                    {
                        title += "0";
                    }
                }
                else
                {
                    title += "0";
                }
            }
            else if (ddd.AssessmentOfTaxStatus.IsDebtEnforcement)
            {
                // Debt enforcement gives "6000", after-termination gives "7000", and a form with
                // no status flag set gives "0000".
                title += "6";
                title += "0";
                title += "0";
                title += "0";
            } 
            else if (ddd.AssessmentOfTaxStatus.IsAfterTermination)
            {
                title += "7";
                title += "0";
                title += "0";
                title += "0";
            }
            else
            {
                title += "0000";
            }
            // One event date chosen by status: registry removal, registration, transfer start or
            // after-termination date. Regular assessment, extraordinary termination and debt
            // enforcement write eight zeros here. Their own dates go into the dedicated fields
            // that follow.
            if (ddd.AssessmentOfTaxStatus.IsRegularTermination)
            {
                title += AsciSerializer.Date(ddd.AssessmentOfTaxStatus.RegularTerminationDetails.RegistryRemovalDate);
            }
            else if (ddd.AssessmentOfTaxStatus.IsStatusChange)
            {
                title += AsciSerializer.Date(ddd.AssessmentOfTaxStatus.StatusChangeDetails.RegistrationDate);
            }
            else if (ddd.AssessmentOfTaxStatus.IsCompanyTransfer)
            {
                title += AsciSerializer.Date(ddd.AssessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate);
            }
            else if (ddd.AssessmentOfTaxStatus.IsAfterTermination)
            {
                title += AsciSerializer.Date(ddd.AssessmentOfTaxStatus.AfterTerminationDetails.AfterTerminationDate);
            }
            else
            {
                title += "00000000";
            }
            // The death and bankruptcy dates are written for every status, not only for
            // extraordinary termination. ExtraordinaryTerminationDetails therefore has to be a
            // non-null object whatever the status, or the member access throws
            // NullReferenceException.
            title += AsciSerializer.Date(ddd.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath);
            title += AsciSerializer.Date(ddd.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy);
            // Second registration date, picked by DoMarca or OdMarca inside a status change or a
            // company transfer. All other statuses, and those two with neither flag set, write
            // eight zeros.
            if (ddd.AssessmentOfTaxStatus.IsStatusChange)
            {
                if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.DoMarca)
                {
                    title += AsciSerializer.Date(ddd.AssessmentOfTaxStatus.StatusChangeDetails.RegistrationDateDoMarca);
                }
                else if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.OdMarca)
                {
                    title += AsciSerializer.Date(ddd.AssessmentOfTaxStatus.StatusChangeDetails.RegistrationDateOdMarca);
                }
                else
                {
                    title += "00000000";
                }
            }
            else if (ddd.AssessmentOfTaxStatus.IsCompanyTransfer)
            {
                if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.DoMarca)
                {
                    title += AsciSerializer.Date(ddd.AssessmentOfTaxStatus.CompanyTransferDetails.RegistrationDateDoMarca);
                }
                else if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.OdMarca)
                {
                    title += AsciSerializer.Date(ddd.AssessmentOfTaxStatus.CompanyTransferDetails.RegistrationDateOdMarca);
                }
                else
                {
                    title += "00000000";
                }
            }
            else 
            {
                title += "00000000";
            }
            // Like the death and bankruptcy dates, the debt-enforcement start date is written for
            // every status, so DebtEnforcementDetails must also be non-null.
            title += AsciSerializer.Date(ddd.AssessmentOfTaxStatus.DebtEnforcementDetails.DebtEnforcementStartDate);
            // Tax-number block made of eleven 8-character slots (88 characters). A status change
            // with a known sub-kind puts the related tax number in the first slot and fills the
            // other ten with zeros. Statuses with no related taxpayers send all zeros.
            if (ddd.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular)
            {
                title += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
            }
            else if (ddd.AssessmentOfTaxStatus.IsRegularTermination)
            {
                title += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
            }
            else if (ddd.AssessmentOfTaxStatus.IsExtraordinaryTermination)
            {
                title += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
            }
            else if (ddd.AssessmentOfTaxStatus.IsStatusChange)
            {
                if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.IsGospodarskaDruzba)
                {
                    if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapitalskaDruzba)
                    {
                        title += AsciSerializer.FixedLengthString(ddd.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.NovaKapitalskaDruzbaData.TaxNumber, 8);
                        title += "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    }
                    else if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi)
                    {
                        title += AsciSerializer.FixedLengthString(ddd.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.PripojitevKKapatalskiDruzbiData.TaxNumber, 8);
                        title += "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    }
                    else
                    {
                        title += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    }
                }
                else if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzba)
                {
                    if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba)
                    {
                        title += AsciSerializer.FixedLengthString(ddd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.NovaPravnaOsebaData.TaxNumber, 8);
                        title += "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    }
                    else if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi)
                    {
                        title += AsciSerializer.FixedLengthString(ddd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.PripojitevKPravniOsebiData.TaxNumber, 8);
                        title += "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    }
                    else
                    {
                        title += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    }
                }
                else
                {
                    title += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                }
            }
            else if (ddd.AssessmentOfTaxStatus.IsCompanyTransfer)
            {
                // n is the number of the next free slot, starting at 1, so slots 1 to 11 can be
                // filled. The ZGD tax number goes first, then natural-person entries, then
                // legal-person entries, and entries past the eleventh are skipped without notice.
                // With ZGD plus 3 natural and 20 legal entries, n reaches 12 after 7 legal entries
                // and the rest are dropped.
                int n = 1;
                if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferZGD)
                {
                    title += AsciSerializer.FixedLengthString(ddd.AssessmentOfTaxStatus.CompanyTransferDetails.ZGDTransferData.TaxNumber, 8);
                    n++;
                }
                if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna)
                {
                    foreach (var transferData in ddd.AssessmentOfTaxStatus.CompanyTransferDetails.FizicnaTransferData)
                    {
                        if (n < 12)
                        {
                            title += AsciSerializer.FixedLengthString(transferData.TaxNumber, 8);
                            n++;
                        }
                    }
                }
                if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna)
                {
                    foreach (var transferData in ddd.AssessmentOfTaxStatus.CompanyTransferDetails.PravnaTransferData)
                    {
                        if (n < 12)
                        {
                            title += AsciSerializer.FixedLengthString(transferData.TaxNumber, 8);
                            n++;
                        }
                    }
                }
                // Pads the unused slots with zeros so the block stays 88 characters. For example,
                // ZGD plus 2 natural-person entries leaves n at 4, and this loop adds zero slots
                // for i = 4 to 11, which is eight more.
                for (int i = n; i < 12; i++)
                {
                    title += "00000000";
                }
            }
            else if (ddd.AssessmentOfTaxStatus.IsDebtEnforcement)
            {
                title += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
            }
            else
            {
                title += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
            }           
            // Five blanks close record 002.
            title += AsciSerializer.FixedLengthString(" ", 5);
            writer.WriteLine(title);

            // Benefit records 003, 004 and 005 are written only for benefit types 1, 2 and 4. Each
            // one carries occupation and evidence, both fitted to 75 characters, then 58 blanks.
            // BenefitType3 appears only as a flag in record 002 and gets no record of its own.
            if (ddd.BenefitType1)
            {
                title = title2;
                title += "001";
                title += "003";
                title += "000";
                title += "000";
                title += "000";
                title += "000";
                title += "000";
                title += "000";
                title += AsciSerializer.FixedLengthString(ddd.BenefitType1Occupation, 75);
                title += AsciSerializer.FixedLengthString(ddd.BenefitType1Evidence, 75);
                title += AsciSerializer.FixedLengthString(" ", 58);
                writer.WriteLine(title);
            }
            if (ddd.BenefitType2)
            {
                title = title2;
                title += "001";
                title += "004";
                title += "000";
                title += "000";
                title += "000";
                title += "000";
                title += "000";
                title += "000";
                title += AsciSerializer.FixedLengthString(ddd.BenefitType2Occupation, 75);
                title += AsciSerializer.FixedLengthString(ddd.BenefitType2Evidence, 75);
                title += AsciSerializer.FixedLengthString(" ", 58);
                writer.WriteLine(title);
            }
            if (ddd.BenefitType4)
            {
                title = title2;
                title += "001";
                title += "005";
                title += "000";
                title += "000";
                title += "000";
                title += "000";
                title += "000";
                title += "000";
                title += AsciSerializer.FixedLengthString(ddd.BenefitType4Occupation, 75);
                title += AsciSerializer.FixedLengthString(ddd.BenefitType4Evidence, 75);
                title += AsciSerializer.FixedLengthString(" ", 58);
                writer.WriteLine(title);
            }
            // Domestic activity-location records are type 006 with first counter 001. The second
            // counter is the 1-based position in ActivitySlo, fitted to 3 digits by
            // FixedLengthInt, so the third domestic location carries "006001003".
            if (ddd.ActivitySlo.Count > 0)
            {
                int predPonavljanje = 0;
                foreach (var activity in ddd.ActivitySlo)
                {                    
                    predPonavljanje++;

                    title = title2;
                    title += "001";
                    title += "006";
                    title += "001";
                    title += AsciSerializer.FixedLengthInt(predPonavljanje, 3);
                    title += "000";
                    title += "000";
                    title += "000";
                    title += "000";
                    // Each domestic location has: registration number (seven zeros when null),
                    // activity code (5), community code (4) and address (192).
                    if (activity.RegistrationNumber == null)
                    {
                        title += "0000000";
                    }
                    else
                    {
                        title += AsciSerializer.FixedLengthString(activity.RegistrationNumber, 7);
                    }
                    title += AsciSerializer.FixedLengthString(activity.ActivityCode, 5);
                    title += AsciSerializer.FixedLengthString(activity.CommunityCode, 4);
                    title += AsciSerializer.FixedLengthString(activity.AddressSlo, 192);
                    
                    writer.WriteLine(title);
                }
            }
            // Foreign activity-location records use first counter 002. Their position counter
            // starts again at 1, independent of the domestic list.
            if (ddd.ActivityForeign.Count > 0)
            {
                int predPonavljanje = 0;
                foreach (var activity in ddd.ActivityForeign)
                {
                    predPonavljanje++;

                    title = title2;
                    title += "001";
                    title += "006";
                    title += "002";
                    title += AsciSerializer.FixedLengthInt(predPonavljanje, 3);
                    title += "000";
                    title += "000";
                    title += "000";
                    title += "000";
                    // Foreign records have no registration or community field. The country code
                    // (3) and activity code (5) are followed by a wider 200-character address.
                    title += AsciSerializer.FixedLengthString(activity.Country, 3);
                    title += AsciSerializer.FixedLengthString(activity.ActivityCode, 5);
                    title += AsciSerializer.FixedLengthString(activity.AddressForeign, 200);

                    writer.WriteLine(title);
                }
            }            
            
            // Contact record 009 has DocID (30), RowGuid, telephone (20) and mail (98), then 78
            // blanks. A null DocID, telephone or mail becomes a blank run of the same width.
            title = title2;
            title += "001";
            title += "009";
            title += "000";
            title += "000";
            title += "000";
            title += "000";
            title += "000";
            title += "000";
            if (rootFin.MetaData.DocID == null)
            {
                title += AsciSerializer.FixedLengthString(" ", 30);
            }
            else
            {
                title += AsciSerializer.FixedLengthString(rootFin.MetaData.DocID, 30);
            }
            if (rootFin.MetaData.RowGuid == null)
            {
                title += AsciSerializer.FixedLengthString(" ", 100);
            }
            else
            {
                title += AsciSerializer.FixedLengthString(rootFin.MetaData.RowGuid, 100);
            }
            if (ddd.TaxSubjectExt.Telephone == null)
            {
                title += AsciSerializer.FixedLengthString(" ", 20);
            }
            else
            {
                title += AsciSerializer.FixedLengthString(ddd.TaxSubjectExt.Telephone, 20);
            }
            if (ddd.TaxSubjectExt.Mail == null)
            {
                title += AsciSerializer.FixedLengthString(" ", 98);
            }
            else
            {
                title += AsciSerializer.FixedLengthString(ddd.TaxSubjectExt.Mail, 98);
            }
            title += AsciSerializer.FixedLengthString(" ", 78);            
            writer.WriteLine(title);

            #endregion

            // Selects the amount source. Dejanski reads att01d and writes the full line list,
            // the advance-tax records and, when applicable, record 011. Normirani and an unset
            // value both read att01n and write a shorter list.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                #region Podatki za odmero 
                // Each call passes the key prefix, the record code "001010", the name of an att01d
                // field and the value 3. Records come out in call order, which is not always
                // numeric order (E480 comes before E470, and E760 before E751), so reordering
                // these lines changes the output.
                WritePropertyCobolPodZneski(writer, title2, "001010", "E10", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E20", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E30", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E40", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E50", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E60", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E70", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E75", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E80", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E83", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E90", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E100", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E110", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E115", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E125", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E127", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E128", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E130", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E140", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E150", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E160", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E170", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E180", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E193", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E196", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E200", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E210", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E220", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E240", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E250", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E260", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E270", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E280", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E290", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E300", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E310", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E320", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E330", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E350", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E370", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E380", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E385", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E395", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E400", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E410", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E420", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E422", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E424", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E426", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E430", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E440", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E450", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E455", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E480", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E470", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E490", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E493", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E496", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E500", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E510", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E520", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E530", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E560", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E570", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E580", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E583", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E590", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E600", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E610", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E626", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E630", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E640", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E650", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E655", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E660", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E663", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E666", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E675", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E700", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E710", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E720", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E730", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E740", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E745", 3, att01d);




                WritePropertyCobolPodZneski(writer, title2, "001010", "E750", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E760", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E751", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E752", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E753", 3, att01d);

                WritePropertyCobolPodZneski(writer, title2, "001010", "E763", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E765", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E766", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E768", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E769", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E767", 3, att01d);

                WritePropertyCobolPodZneski(writer, title2, "001010", "E770", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E780", 3, att01d);

                // Advance-income-tax records are built by hand. The six counters are "020", the
                // entry index (001 for AdvanceIncomeTax[0], 002 for AdvanceIncomeTax[1]) and the
                // field index (001 to 004 for E10 to E40), then three zero counters. Sixteen zeros
                // come next, then the 14,2 amount. AdvanceIncomeTax must have at least two
                // entries, or the indexer throws.
                title = title2;
                title += "001";
                title += "010";
                title += "020001001000000000";
                title += "0000000000000000";
                title += CobolHelper.DecToDecNOverpunch(att01d.AdvanceIncomeTax[0].E10, 14, 2);
                writer.WriteLine(title);
                title = title2;
                title += "001";
                title += "010";
                title += "020001002000000000";
                title += "0000000000000000";
                title += CobolHelper.DecToDecNOverpunch(att01d.AdvanceIncomeTax[0].E20, 14, 2);
                writer.WriteLine(title);
                title = title2;
                title += "001";
                title += "010";
                title += "020001003000000000";
                title += "0000000000000000";
                title += CobolHelper.DecToDecNOverpunch(att01d.AdvanceIncomeTax[0].E30, 14, 2);
                writer.WriteLine(title);
                title = title2;
                title += "001";
                title += "010";
                title += "020001004000000000";
                title += "0000000000000000";
                title += CobolHelper.DecToDecNOverpunch(att01d.AdvanceIncomeTax[0].E40, 14, 2);
                writer.WriteLine(title);

                // Same four fields from the second entry, with entry index 002 in the second
                // counter.
                title = title2;
                title += "001";
                title += "010";
                title += "020002001000000000";
                title += "0000000000000000";
                title += CobolHelper.DecToDecNOverpunch(att01d.AdvanceIncomeTax[1].E10, 14, 2);
                writer.WriteLine(title);
                title = title2;
                title += "001";
                title += "010";
                title += "020002002000000000";
                title += "0000000000000000";
                title += CobolHelper.DecToDecNOverpunch(att01d.AdvanceIncomeTax[1].E20, 14, 2);
                writer.WriteLine(title);
                title = title2;
                title += "001";
                title += "010";
                title += "020002003000000000";
                title += "0000000000000000";
                title += CobolHelper.DecToDecNOverpunch(att01d.AdvanceIncomeTax[1].E30, 14, 2);
                writer.WriteLine(title);
                title = title2;
                title += "001";
                title += "010";
                title += "020002004000000000";
                title += "0000000000000000";
                title += CobolHelper.DecToDecNOverpunch(att01d.AdvanceIncomeTax[1].E40, 14, 2);
                writer.WriteLine(title);

                // The remaining att01d amount records, written after the advance-tax block in the
                // order listed.
                WritePropertyCobolPodZneski(writer, title2, "001010", "E790", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E800", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E810", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E820", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E830", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E840", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E850", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E860", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E870", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E880", 3, att01d);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E890", 3, att01d);

                // Record 011 is written only when E700 or E710 is positive, with NullToZero making
                // missing values compare as zero. It holds E700, E710, E770 and E780, then a tax
                // and a difference for each of the two bases, then four zero amounts.
                if (NullToZero(att01d.E700) > 0 || NullToZero(att01d.E710) > 0)
                {
                    title = title2;
                    title += "001";
                    title += "011";
                    // Record type 011 with a first counter of 001 and five zero counters, then the
                    // sixteen-zero filler before the amounts.
                    title += "001000000000000000";
                    title += "0000000000000000";
                    title += CobolHelper.DecToDecNOverpunch(att01d.E700, 14, 2);
                    title += CobolHelper.DecToDecNOverpunch(att01d.E710, 14, 2);
                    title += CobolHelper.DecToDecNOverpunch(att01d.E770, 14, 2);
                    title += CobolHelper.DecToDecNOverpunch(att01d.E780, 14, 2);
                    // The tax classes are loaded for the period-end year, and both bases below use
                    // the same tCL.
                    TaxClasses tCL = TaxLoader.GetTaxClassesByYear(ddd.PeriodEnd.Value.Year);
                    // First base: E770 plus E700, with null taken as zero.
                    Decimal biggerPredujem = NullToZero(att01d.E770) + NullToZero(att01d.E700);
                    Decimal taxAmount = 0;
                    // Every tax base whose TaxAbove is below the amount overwrites taxAmount, and
                    // the loop has no break, so the last matching base in list order wins. A base
                    // with TaxAbove 0 applies its rate to the whole amount and ignores IncomeTax.
                    // Other bases add IncomeTax to the rate applied on the excess. With bases {0,
                    // 16%} and {8000, 1280, 27%}, an amount of 10000 first gives 1600, then 1280 +
                    // 2000 × 27 / 100 = 1820, which is kept.
                    foreach (TaxBase taxb in tCL.TaxBases)
                    {
                        if (biggerPredujem > taxb.TaxAbove)
                        {
                            if (taxb.TaxAbove == 0)
                            {
                                taxAmount = biggerPredujem * taxb.TaxRate / 100;
                            }
                            else
                            {
                                taxAmount = taxb.IncomeTax + ((biggerPredujem - taxb.TaxAbove) * taxb.TaxRate / 100);
                            }
                        }
                    }
                    // CurrencyHelper.EURRoundUp runs before the value is written and before the
                    // difference is taken, so the difference uses the rounded tax. An amount of
                    // zero or less matches no base (0 > 0 is false) and stays 0.
                    taxAmount = CurrencyHelper.EURRoundUp(taxAmount);                    
                    title += CobolHelper.DecToDecNOverpunch(taxAmount, 14, 2);

                    // Difference = rounded tax minus E780. It is negative when E780 is larger; for
                    // example 1820 − 2000 = −180, which is passed with its sign to
                    // DecToDecNOverpunch.
                    Decimal dif = taxAmount - NullToZero(att01d.E780);
                    
                    title += CobolHelper.DecToDecNOverpunch(dif, 14, 2);
                    // Second base: E770 plus E710. taxAmount is reset to 0 first so that, when no
                    // bracket matches, the first base's tax is not carried over.
                    biggerPredujem = NullToZero(att01d.E770) + NullToZero(att01d.E710);
                    taxAmount = 0;
                    foreach (TaxBase taxb in tCL.TaxBases)
                    {
                        if (biggerPredujem > taxb.TaxAbove)
                        {
                            if (taxb.TaxAbove == 0)
                            {
                                taxAmount = biggerPredujem * taxb.TaxRate / 100;
                            }
                            else
                            {
                                taxAmount = taxb.IncomeTax + ((biggerPredujem - taxb.TaxAbove) * taxb.TaxRate / 100);
                            }
                        }
                    }

                    taxAmount = CurrencyHelper.EURRoundUp(taxAmount);
                    title += CobolHelper.DecToDecNOverpunch(taxAmount, 14, 2);

                    dif = taxAmount - NullToZero(att01d.E780);
                    title += CobolHelper.DecToDecNOverpunch(dif, 14, 2);

                    // Four zero amounts close record 011.
                    title += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    title += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    title += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    title += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    writer.WriteLine(title);
                }
                #endregion 
            }
            else
            {
                #region Podatki za odmero 
                // Non-flat-rate branch: amount records from att01n only. It writes no advance-tax
                // records and no record 011, and its field list is much shorter than att01d's.
                WritePropertyCobolPodZneski(writer, title2, "001010", "E10", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E20", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E30", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E40", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E50", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E60", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E70", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E75", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E80", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E83", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E90", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E100", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E110", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E115", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E125", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E127", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E128", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E130", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E140", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E150", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E430", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E500", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E510", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E520", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E530", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E560", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E570", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E580", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E583", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E590", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E600", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E610", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E626", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E630", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E640", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E650", 3, att01n);
              


                // E763, E765 and E767 are the only E76x fields serialized for att01n.
                WritePropertyCobolPodZneski(writer, title2, "001010", "E763", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E765", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E767", 3, att01n);

                WritePropertyCobolPodZneski(writer, title2, "001010", "E770", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E780", 3, att01n);


                WritePropertyCobolPodZneski(writer, title2, "001010", "E790", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E800", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E810", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E820", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E830", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E840", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E850", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E860", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E870", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E880", 3, att01n);
                WritePropertyCobolPodZneski(writer, title2, "001010", "E890", 3, att01n);

                #endregion 
            }

        }

        /// <summary>
        /// Returns 0 for a missing value and the stored value otherwise. Only the comparisons and
        /// sums for record 011 use it; the amount fields pass the nullable value to
        /// DecToDecNOverpunch directly.
        /// </summary>
        private decimal NullToZero(decimal? dec)
        {
            if (!dec.HasValue)
            {
                return 0;
            }
            return dec.Value;
        }


    }
}
