/*
 * Writes one self-employment tax return as fixed-width text lines through an IAsciiStringWriter.
 * Serialize casts the generic root to Root and reads the DDD_DDD body. It builds every line by
 * appending fields to a shared key, idUvoz, followed by a page number, a row code and an
 * 18-character counter block. Fixed rows come first: header, taxpayer and status, contact data and
 * norm rate. Optional benefit and activity rows follow, then one line per reported amount, taken
 * from att01d or att01n depending on the expense kind. For actual expenses it also reads yearly
 * tax brackets and appends a computed-tax row, so field order and widths carry all the meaning.
 */
using System;
using Quataza.Classes.Ddd.V010;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Common;


namespace Quataza.Serialization.Ddd.V010
{
    /// <summary>
    /// Uses field formatters inherited from AsciSerializer (FixedLengthString, FixedLengthInt,
    /// Date, Origin, Enum, Bool1, WritePropertyCobolPodZneski) and declares no fields of its own;
    /// all row state lives in locals of Serialize.
    /// </summary>
    class DddDocumentAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Emits rows strictly in sequence: each line is built in the local string row and passed
        /// to writer.WriteLine only when complete, so the reader depends on row order as well as
        /// column position. Throws when root is not a Root, PeriodEnd is null, ActivityCodeList is
        /// empty or AdvanceIncomeTax holds fewer than two entries.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException for any other IRoot implementation, so this
            // serializer handles only this form's Root.
            Root doc = (Root)root;

            // Both amount sets are read up front but only one is written: att01d when
            // VrstaOdhodkov is Dejanski, att01n in every other case.
            DDD_DDD ddd = doc.Envelope.Body.DDD_DDD;
            Att01d att01d = ddd.Att01d;
            Att01n att01n = ddd.Att01n;
            String edp = doc.GetEdpTaxPayer().Item;
            //====================        1. ROW
            string idUvoz = doc.GetEdpTaxPayer().Item + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            String row = "";
            row = idUvoz;
            // Row 1 is the header: page 001, row code 001, then six zero counters totalling 18
            // characters, the same counter width every later row keeps.
            row += "001"; // 1. OBR1
            row += "001";
            row += "000"; //serialDatoteke  --> +1
            row += "000"; //Datotek
            row += "000"; // CntDatotek
            row += "000"; // TestOpt  
            row += "000"; // Storno   
            row += "000"; // CntRow
            // Reporting period start and end, then the COBOL layout version of the form
            // description from FormsLoader (width 5) and the creation origin code.
            row += Date(ddd.PeriodStart);
            row += Date(ddd.PeriodEnd);
            row += FixedLengthString(FormsLoader.GetFormDescription(doc).CobolVersion, 5);
            row += Origin(doc.MetaData.CreationOrgin); 
            // Fixed filler (a literal 0, one blank and 30 blanks) keeps CreatedBy and the
            // following dates at their columns.
            row += "0";  
            row += " ";
            row += FixedLengthString(" ", 30);
            // CreatedBy is given a two-character slot.
            row += FixedLengthString(doc.MetaData.CreatedBy, 2);
            // The export date comes from the local clock, so the same document produces a
            // different row 1 when exported on another day.
            row += Date(DateTime.Today);
            row += Date(doc.MetaData.FirstReceivedOn);
            // Five eight-zero fields sit where dates are otherwise written; the currency is always
            // the literal EUR.
            row += "00000000"; //RazIz
            row += "00000000"; //RazPr
            row += "00000000"; //RKomp
            row += "00000000"; //RPred
            row += "00000000"; //RPoj
            row += "EUR"; // Valuta
            // Document type in a 10-wide field, followed by the date the document was last
            // received.
            row += FixedLengthString(ddd.TypeOfDocument, 10);
            row += Date(doc.MetaData.ReceivedOn);
            // Expense-kind letter: D for Dejanski, N for ZaNaravo, blank when neither is set. The
            // same enum later chooses the amount set, and the blank case falls into the att01n
            // branch together with N.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                row += "D";
            }
            else if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
            {
                row += "N";
            }
            else
            {
                row += " ";
            }
            // Each following flag takes exactly one character, D when set and N otherwise, so
            // every flag must append something even when false.
            if (ddd.MannerChange.IsNormNextYear)
            {
                row += "D";
            }
            else
            {
                row += "N";
            }

            if (ddd.MannerChange.IsNotNormNextYear)
            {
                row += "D";
            }
            else
            {
                row += "N";
            }

            // After-termination is the one flag written as P or blank; the same condition also
            // yields L1STANJ 7 in row 2.
            if (ddd.AssessmentOfTaxStatus.IsAfterTermination)
            {
                row += "P";
            }
            else
            {
                row += " ";
            }

            if (ddd.TaxSubjectExt.NosilecKmtDej)
            {
                row += "D";
            }
            else
            {
                row += "N";
            }
            
            // Last header flag before the trailing blanks; a new header flag would have to take
            // its character from the 69-blank padding below so the row keeps its length.
            if (ddd.MannerChange.IsPavsalKD)
            {
                row += "D";
            }
            else
            {
                row += "N";
            }

            // Trailing 69 blanks close row 1.
            row += FixedLengthString(" ", 69);

            // Row 1 is written unconditionally.
            writer.WriteLine(row);

            //====================     2. ROW
            row = idUvoz;
            // Row 2 (row code 002) carries taxpayer identity, social security, benefit flags and
            // the assessment status block; like rows 1, 009 and 010 it is always written.
            row += "001"; // 1. Stran Obrazca
            row += "002"; // 2. Obr2
            row += "000"; //serialDatoteke  --> +1
            row += "000"; //Datotek
            row += "000"; //CntDatotek
            row += "000"; // TestOpt  
            row += "000"; // Storno   
            row += "000"; // CntRow

            // A missing registry number becomes seven zeros, matching the width used when one is
            // present, so the following columns do not shift.
            if (doc.Envelope.Header.taxpayer.maticnaStevilka == null)
            {
                row += "0000000";
            }
            else
            {
                row += FixedLengthString(doc.Envelope.Header.taxpayer.maticnaStevilka, 7);
            }
            // Only the first activity code is exported; indexing throws when ActivityCodeList is
            // empty.
            row += FixedLengthString(ddd.TaxSubjectExt.ActivityCodeList[0].ActivityCode, 5); //SifraDej
            // Accounting type reduced to a one-character code by the inherited Enum helper.
            row += this.Enum(ddd.AccountingType, 1); 
            // Residence taken from the envelope header taxpayer; TaxSubjectExt.Resident is written
            // separately further along the same row.
            if (doc.Envelope.Header.taxpayer.resident)
            {
                row += "1";
            }
            else
            {
                row += "0";
            }
            // A null country is replaced by the fixed code 705 instead of blanks.
            if (doc.Envelope.Header.taxpayer.countryID == null)
            {
                row += "705";
            }
            else
            {
                row += FixedLengthString(doc.Envelope.Header.taxpayer.countryID, 3); //VrstaDav 
            }
            // Single social security code: the first set flag among types 1, 2 and 3 wins, and 4
            // is written when none of those is set, even if SocialSecurityType4 is false. Example:
            // types 2 and 3 both set gives 2.
            if (ddd.SocialSecurityType1)
            {
                row += "1";
            }
            else if (ddd.SocialSecurityType2)
            {
                row += "2";
            }
            else if (ddd.SocialSecurityType3)
            {
                row += "3";
            }
            else
            {
                row += "4";
            }
            // The type-3 country is written whatever code was chosen above.
            row += FixedLengthString(ddd.SocialSecurityType3Country, 3);
            // The four type flags are also written one by one, so the code above and these
            // characters both show which types apply.
            row += Quataza.Serialization.Common.AsciSerializer.Bool1(ddd.SocialSecurityType1);
            row += Quataza.Serialization.Common.AsciSerializer.Bool1(ddd.SocialSecurityType2);
            row += Quataza.Serialization.Common.AsciSerializer.Bool1(ddd.SocialSecurityType3);
            row += Quataza.Serialization.Common.AsciSerializer.Bool1(ddd.SocialSecurityType4);
            // Amounts exist only for types 1 and 3; every amount in this file goes through
            // DecToDecNOverpunch with the arguments 14 and 2.
            row += CobolHelper.DecToDecNOverpunch(ddd.SocialSecurityType1Amount, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(ddd.SocialSecurityType3Amount, 14, 2);
            row += Quataza.Serialization.Common.AsciSerializer.Bool1(ddd.BenefitType1);
            row += Quataza.Serialization.Common.AsciSerializer.Bool1(ddd.BenefitType2);
            row += Quataza.Serialization.Common.AsciSerializer.Bool1(ddd.BenefitType3);
            // Field order here does not follow the flag numbering: BenefitType3, the Dradetro
            // statement flag, a one-blank filler, then BenefitType4. It must be kept as is.
            row += Quataza.Serialization.Common.AsciSerializer.Bool1(ddd.StatementSendToDradetro); //SifraUpra
            row += " ";                     //Filler
            row += Quataza.Serialization.Common.AsciSerializer.Bool1(ddd.BenefitType4);
            // Same null rule as the header registry number: seven zeros keep the width.
            if (ddd.TaxSubjectExt.RegistrationNumber == null)
            {
                row += "0000000";
            }
            else
            {
                row += FixedLengthString(ddd.TaxSubjectExt.RegistrationNumber, 7);
            }
            if (ddd.TaxSubjectExt.Resident)
            {
                row += "1";
            }
            else
            {
                row += "0";
            }
            // The status block is always four characters, L1STANJ followed by three detail digits.
            // The first true status in this chain wins, checked in the order regular, regular
            // termination, extraordinary termination, status change, company transfer, debt
            // enforcement, after termination. When none applies the block is 0000. For states 4
            // and 5 the fourth digit is L1VPISANOST, not L1SPRMAT.
            if (ddd.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular) // L1STANJ = 1 - redna odmera
            {
                row += "1"; // L1STANJ
                row += "0"; // L1TERMINA
                row += "0"; // L1IZREND
                row += "0"; // L1SPRMAT
            }
            else if (ddd.AssessmentOfTaxStatus.IsRegularTermination) // L1STANJ = 2 - redna termina
            {
                row += "2"; // L1STANJ
                row += "0"; // L1TERMINA
                row += "0"; // L1IZREND
                row += "0"; // L1SPRMAT
            }
            else if (ddd.AssessmentOfTaxStatus.IsExtraordinaryTermination) // L1STANJ = 3 - izredna termina
            {
                row += "3"; // L1STANJ
                // Death is checked before personal bankruptcy; when neither detail flag is set the
                // termination digit is 0.
                if (ddd.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsDeath) // L1TERMINA = 1 - termina zaradi smrti
                {
                    row += "1"; // L1TERMINA
                }
                else if (ddd.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsPersonalBankruptcy) // L1TERMINA = 2 - termina zaradi osebnega stečaja
                {
                    row += "2"; // L1TERMINA
                }
                else // L1TERMINA = 0
                {
                    row += "0"; // L1TERMINA
                }
                row += "0"; // L1IZREND
                row += "0"; // L1SPRMAT
            }
            else if (ddd.AssessmentOfTaxStatus.IsStatusChange) // L1STANJ = 4 - prenehanje ob spremembi pravno-organizacijske oblike
            {
                row += "4"; // L1STANJ
                // L1IZREND and L1SPRMAT follow as two digits, then L1VPISANOST. Example:
                // IsGospodarskaDruzba with IsPripojitevKKapatalskiDruzbi and OdMarca gives the
                // block 4122.
                if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.IsGospodarskaDruzba) // L1IZREND = 1 - gospodarska družba
                {
                    row += "1"; // L1IZREND - pravno-organizacijska oblika obvezno dedelivsi gospodarsko družbo
                    if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapitalskaDruzba) // L1SPRMAT = 1 - nova kapitalska družba
                    {
                        row += "1"; // L1SPRMAT
                    }
                    else if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi) // L1SPRMAT = 2 - pripojiev h kapatalski družbi
                    {
                        row += "2"; // L1SPRMAT
                    }
                    else // L1SPRMAT = 0
                    {
                        row += "0"; // L1SPRMAT
                    }
                }
                else if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzba) // L1IZREND = 2 - NI gospodarska družba
                {
                    row += "2"; // L1IZREND - pravno-organizacijska oblika obvezno dedeluje NI gospodarsko družbo
                    if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba) // L1SPRMAT = 1 - nova pravna oseba
                    {
                        row += "1"; // L1SPRMAT
                    }
                    else if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi) // L1SPRMAT = 2 - pripojitev k pravni osebi
                    {
                        row += "2"; // L1SPRMAT
                    }
                    else // L1SPRMAT = 0
                    {
                        row += "0"; // L1SPRMAT
                    }
                }
                else // L1IZREND = 0, nima pravno-organizacijske oblike
                {
                    // With no legal-form flag both digits are appended at once as 00, keeping the
                    // block at four characters.
                    row += "00"; // L1IZREND + L1SPRMAT
                }
                // DoMarca is checked before OdMarca; with neither the last digit is 0.
                if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.DoMarca) // L1VPISANOST = 1 - vpis status DO MARCA
                {
                    row += "1"; // L1VPISANOST - "Do marca" se vpiše, ko izberemo L1STANJ = 4 (prenehanje ob spremembi organizacijske oblike) in L1IZREND = 1 - gospodarska družba, L1SPRMAT = 1 - Nova kapitalska družba
                }
                else if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.OdMarca) // L1VPISANOST = 2 - vpis status OD MARCA
                {
                    row += "2"; // L1VPISANOST  - "Od marca" se vpiše, ko izberemo L1STANJ = 4 (prenehanje ob spremembi organizacijske oblike) in L1IZREND = 1 - gospodarska družba, L1SPRMAT = 2 - pripojitev h kapitalski družbi
                }
                else // L1VPISANOST = 0 - nični vpisani datum
                {
                    row += "0"; // L1VPISANOST
                }
            }
            else if (ddd.AssessmentOfTaxStatus.IsCompanyTransfer) // L1STANJ = 5 - prenos podjetja
            {
                row += "5"; // L1STANJ
                // Having both targets at once must be tested first, otherwise the single-target
                // branches below would match and write 2 or 3. ZGD alone yields 1 only when
                // neither Fizicna nor Pravna is set.
                if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna && ddd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna) // L1TERMINA = 4 - prenos na - prenos na ZGD in fizično osebo
                {
                    row += "4"; // L1TERMINA
                }
                else if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna) // L1TERMINA = 2 - prenos na fizično osebo z osebnimi davčnimi številkami
                {
                    row += "2"; // L1TERMINA
                }
                else if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna) // L1TERMINA = 3 - prenos na - na pravne osebe
                {
                    row += "3"; // L1TERMINA
                }
                else if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferZGD) // L1TERMINA = 1 - prenos na zdgad
                {
                    row += "1"; // L1TERMINA
                }
                else // L1TERMINA = 0
                {
                    row += "0"; // L1TERMINA
                }
                // For company transfers the legal-form digit is always 0.
                row += "0"; // L1IZREND
                // The last digit comes from DoMarca or OdMarca only when IsTransferZGD is set;
                // every other transfer writes 0 whatever those flags hold.
                if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferZGD) // L1SPRMAT = 1 - prenos na ZGD
                {
                    if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.DoMarca) // L1VPISANOST = 1 - vpis status DO MARCA
                    {
                        row += "1"; // L1VPISANOST - "Do marca" se vpiše, ko izberemo L1STANJ = 5 (prenos podjetij) in L1TERMINA = 1 - prenos na ZGD.
                    }
                    else if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.OdMarca) // L1VPISANOST = 2 - vpis status OD MARCA
                    {
                        row += "2"; // L1VPISANOST  - "Od marca" se vpiše, ko izberemo L1STANJ = 5 (prenos podjetij) in L1TERMINA = 1 - prenos na ZGD.
                    }
                    else // L1VPISANOST = 0 - nični vpisani datum
                    {
                        row += "0"; // L1VPISANOST
                    }
                }
                else // L1VPISANOST = 0 - nični vpisani datum
                {
                    row += "0"; // L1VPISANOST
                }
            }
            else if (ddd.AssessmentOfTaxStatus.IsDebtEnforcement) // L1STANJ = 6 - prenos na osebo v izvršbi
            {
                // Debt enforcement and after-termination carry no detail digits, only their
                // L1STANJ value followed by 000.
                row += "6"; // L1STANJ
                row += "0"; // L1TERMINA
                row += "0"; // L1IZREND
                row += "0"; // L1SPRMAT
            }
            else if (ddd.AssessmentOfTaxStatus.IsAfterTermination) // L1STANJ = 7 - odmera po prenehanju
            {
                row += "7"; // L1STANJ
                row += "0"; // L1TERMINA
                row += "0"; // L1IZREND
                row += "0"; // L1SPRMAT
            }
            else
            {
                row += "0000"; // L1STANJ + L1TERMINA + L1IZREND + L1SPRMAT
            }
            // DatPrenSube is one date chosen by status, checked in the order regular termination,
            // status change, company transfer, after termination. Any other state writes eight
            // zeros.
            if (ddd.AssessmentOfTaxStatus.IsRegularTermination) // da Reg. termina
            {
                row += Date(ddd.AssessmentOfTaxStatus.RegularTerminationDetails.RegistryRemovalDate); // DatPrenSube
            }
            else if (ddd.AssessmentOfTaxStatus.IsStatusChange) // L1STANJ = 4 - prenehanje ob spremembi pravno-organizacijske oblike
            {
                row += Date(ddd.AssessmentOfTaxStatus.StatusChangeDetails.RegistrationDate); // DatPrenSube
            }
            else if (ddd.AssessmentOfTaxStatus.IsCompanyTransfer) // L1STANJ = 5 - prenos podjetja
            {
                row += Date(ddd.AssessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate); // DatPrenSube
            }
            else if (ddd.AssessmentOfTaxStatus.IsAfterTermination)
            {
                row += Date(ddd.AssessmentOfTaxStatus.AfterTerminationDetails.AfterTerminationDate);
            }
            else
            {
                row += "00000000"; // DatPrenSube
            }
            // Death and bankruptcy dates are read from ExtraordinaryTerminationDetails for every
            // status, so that object has to exist on every document.
            row += Date(ddd.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath);
            row += Date(ddd.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy);
            // Registration date: only states 4 and 5 supply one, picked by DoMarca before OdMarca;
            // everything else writes eight zeros.
            if (ddd.AssessmentOfTaxStatus.IsStatusChange)
            {
                if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.DoMarca)
                {
                    row += Date(ddd.AssessmentOfTaxStatus.StatusChangeDetails.RegistrationDateDoMarca);
                }
                else if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.OdMarca) 
                {
                    row += Date(ddd.AssessmentOfTaxStatus.StatusChangeDetails.RegistrationDateOdMarca);
                }
                else
                {
                    row += "00000000";
                }
            }
            else if (ddd.AssessmentOfTaxStatus.IsCompanyTransfer)
            {
                if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.DoMarca)
                {
                    row += Date(ddd.AssessmentOfTaxStatus.CompanyTransferDetails.RegistrationDateDoMarca);
                }
                else if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.OdMarca)
                {
                    row += Date(ddd.AssessmentOfTaxStatus.CompanyTransferDetails.RegistrationDateOdMarca);
                }
                else
                {
                    row += "00000000";
                }
            }
            else
            {
                row += "00000000";
            }
            // Debt enforcement start date is likewise read for every status.
            row += Date(ddd.AssessmentOfTaxStatus.DebtEnforcementDetails.DebtEnforcementStartDate);

            // A block of eleven 8-character tax-number slots, 88 characters in all. Only status
            // change and company transfer fill any slot; every other state writes the whole block
            // as zeros.
            if (ddd.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular)
            {
                row += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
            }
            else if (ddd.AssessmentOfTaxStatus.IsRegularTermination)
            {
                row += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
            }
            else if (ddd.AssessmentOfTaxStatus.IsExtraordinaryTermination)
            {
                row += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
            }
            else if (ddd.AssessmentOfTaxStatus.IsStatusChange) // L1STANJ = 4 - prenehanje ob spremembi pravno-organizacijske oblike
            {
                // Status change puts the successor's tax number in the first slot and fills the
                // other ten with 80 zeros.
                if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.IsGospodarskaDruzba) // L1IZREND = 1 - gospodarska družba
                {
                    if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapitalskaDruzba) // L1SPRMAT = 1 - nova kapitalska družba
                    {
                        row += FixedLengthString(ddd.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.NovaKapitalskaDruzbaData.TaxNumber, 8);
                        row += "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    }
                    else if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi) // L1SPRMAT = 2 - pripojiev h kapatalski družbi
                    {
                        row += FixedLengthString(ddd.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.PripojitevKKapatalskiDruzbiData.TaxNumber, 8);
                        row += "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    }
                    else
                    {
                        row += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    }
                }
                else if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzba) // L1IZREND = 2 - NI gospodarska družba
                {
                    if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba) // L1SPRMAT = 1 - nova pravna oseba
                    {
                        row += FixedLengthString(ddd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.NovaPravnaOsebaData.TaxNumber, 8);
                        row += "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    }
                    else if (ddd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi) // L1SPRMAT = 2 - pripojitev k pravni osebi
                    {
                        row += FixedLengthString(ddd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.PripojitevKPravniOsebiData.TaxNumber, 8);
                        row += "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    }
                    else
                    {
                        row += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    }
                }
                else
                {
                    row += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                }
            }
            else if (ddd.AssessmentOfTaxStatus.IsCompanyTransfer) // L1STANJ = 5 - prenos podjetja
            {
                // db is the number of the next free slot, starting at 1. Slots are filled with the
                // ZGD number first, then physical persons, then legal persons, and filling stops
                // once 11 slots are used, so further entries are not exported. Example: ZGD plus
                // three physical persons moves db from 1 to 5, and the loop below adds seven zero
                // slots, giving 11.
                var db = 1;
                if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferZGD) // L1TERMINA = 1 - prenos na ZGD
                {

                    row += FixedLengthString(ddd.AssessmentOfTaxStatus.CompanyTransferDetails.ZGDTransferData.TaxNumber, 8);
                    db++;
                }
                if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna) // L1TERMINA = 2 - prenos na fizično osebo z osebnimi davčnimi številkami
                {
                    // Physical-person tax numbers come before legal-person ones and take slots in
                    // list order.
                    foreach (var item in ddd.AssessmentOfTaxStatus.CompanyTransferDetails.FizicnaTransferData)
                    {
                        // The db < 12 check keeps the block at eleven slots however many entries
                        // the list holds.
                        if (db < 12)
                        {
                            row += FixedLengthString(item.TaxNumber, 8);
                            db++;
                        }
                    }
                }
                if (ddd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna) // L1TERMINA = 3 - prenos na pravne osebe
                {
                    foreach (var item in ddd.AssessmentOfTaxStatus.CompanyTransferDetails.PravnaTransferData)
                    {
                        if (db < 12)
                        {
                            row += FixedLengthString(item.TaxNumber, 8);
                            db++;
                        }
                    }
                }
                // Pads every unused slot with eight zeros. Example: no target flags leave db at 1,
                // so all eleven slots are zeros.
                for (var j = db; j < 12; j++)
                {
                    row += "00000000";
                }
            }
            else if (ddd.AssessmentOfTaxStatus.IsDebtEnforcement)
            {
                row += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
            }
            else
            {
                row += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
            }
            // Five trailing blanks close row 2.
            row += FixedLengthString(" ", 5);

            // Row 2 is written unconditionally.
            writer.WriteLine(row);

            //====================     3. ROW
            if (ddd.BenefitType1)
            {
                // Rows 003, 004 and 005 are written only when BenefitType1, 2 and 4 are set. Each
                // holds the occupation and evidence text in two 75-wide fields plus 58 blanks, and
                // only the row code tells them apart. BenefitType3 has no row of its own.
                row = idUvoz;
                row += "001"; // 1. Stran Obrazca
                row += "003"; // 3. Obr2
                row += "000"; //serialDatoteke  --> +1
                row += "000"; //Datotek
                row += "000"; //CntDatotek
                row += "000"; // TestOpt  
                row += "000"; // Storno   
                row += "000"; // CntRow
                row += FixedLengthString(ddd.BenefitType1Occupation, 75);
                row += FixedLengthString(ddd.BenefitType1Evidence, 75);
                row += FixedLengthString(" ", 58);

                writer.WriteLine(row);
            }
            //====================     4. ROW
            if (ddd.BenefitType2)
            {
                // Same layout as row 003, row code 004, for BenefitType2.
                row = idUvoz;
                row += "001"; // 1. Stran Obrazca
                row += "004"; // 4. Obr2
                row += "000"; //serialDatoteke  --> +1
                row += "000"; //Datotek
                row += "000"; //CntDatotek
                row += "000"; // TestOpt  
                row += "000"; // Storno   
                row += "000"; // CntRow
                row += FixedLengthString(ddd.BenefitType2Occupation, 75);
                row += FixedLengthString(ddd.BenefitType2Evidence, 75);
                row += FixedLengthString(" ", 58);

                writer.WriteLine(row);
            }
            //====================     5. ROW
            if (ddd.BenefitType4)
            {
                // Same layout, row code 005, for BenefitType4.
                row = idUvoz;
                row += "001"; // 1. Stran Obrazca
                row += "005"; // 5. Obr2
                row += "000"; //serialDatoteke  --> +1
                row += "000"; //Datotek
                row += "000"; //CntDatotek
                row += "000"; // TestOpt  
                row += "000"; // Storno   
                row += "000"; // CntRow
                row += FixedLengthString(ddd.BenefitType4Occupation, 75);
                row += FixedLengthString(ddd.BenefitType4Evidence, 75);
                row += FixedLengthString(" ", 58);

                writer.WriteLine(row);
            }
            //====================     6. ROW
            if (ddd.ActivitySlo.Count>0)
            {
                // One row per domestic activity. The third counter is 001 for domestic entries and
                // the fourth is the running number n from 1, so the reader tells entries apart by
                // those two counters. Example: the second domestic entry has 001 then 002.
                int n = 0;
                foreach (var item in ddd.ActivitySlo)
                {
                    n++;
                    row = idUvoz;
                    row += "001"; // 1. Stran Obrazca
                    row += "006"; // 6. Obr2
                    row += "001"; //serialDatoteke  --> +1
                    row += FixedLengthInt(n, 3); //Datotek
                    row += "000"; //CntDatotek
                    row += "000"; // TestOpt  
                    row += "000"; // Storno   
                    row += "000"; // CntRow
                    // A null registration number becomes seven zeros, as in the earlier rows.
                    if (item.RegistrationNumber == null)
                    {
                        row += "0000000";
                    }
                    else
                    {
                        row += FixedLengthString(item.RegistrationNumber, 7);
                    }
                    row += FixedLengthString(item.ActivityCode, 5);
                    row += FixedLengthString(item.CommunityCode, 4);
                    // The domestic address takes the remaining 192-wide field.
                    row += FixedLengthString(item.AddressSlo, 192);
                    writer.WriteLine(row);
                }
            }
            //====================     7. ROW
            if (ddd.ActivityForeign.Count>0)
            {
                // Foreign activities reuse row code 006 with 002 as the third counter and number
                // again from 1. A country code and a 200-wide address replace the registration
                // number, CommunityCode and domestic address.
                int n = 0;
                foreach (var item in ddd.ActivityForeign)
                {
                    n++;
                    row = idUvoz;
                    row += "001"; // 1. Stran Obrazca
                    row += "006"; // 6. Obr2
                    row += "002"; //serialDatoteke  --> +1
                    row += FixedLengthInt(n, 3); //Datotek
                    row += "000"; //CntDatotek
                    row += "000"; // TestOpt  
                    row += "000"; // Storno   
                    row += "000"; // CntRow
                    row += FixedLengthString(item.Country, 3);
                    row += FixedLengthString(item.ActivityCode, 5);
                    row += FixedLengthString(item.AddressForeign, 200);
                    writer.WriteLine(row);
                }
            }
            //====================     8. ROW
            row = idUvoz;
            // Row code 009 holds document identifiers and contact data and is always written. A
            // null field is replaced by blanks instead of being skipped, so the following columns
            // stay in place.
            row += "001"; // 1. Stran Obrazca
            row += "009"; // 9. Obr2
            row += "000"; //serialDatoteke  --> +1
            row += "000"; //Datotek
            row += "000"; //CntDatotek
            row += "000"; // TestOpt  
            row += "000"; // Storno   
            row += "000"; // CntRow
            // DocID uses a 30-wide slot, blank when null.
            if (doc.MetaData.DocID == null)
            {
                row += FixedLengthString(" ", 30);
            }
            else
            {
                row += FixedLengthString(doc.MetaData.DocID, 30);
            }
            if (doc.MetaData.RowGuid == null)
            {
                row += FixedLengthString(" ", 100);
            }
            else
            {
                row += FixedLengthString(doc.MetaData.RowGuid, 100);
            }
            // Telephone uses a 20-wide slot and mail a 98-wide slot; both are blank when null.
            if (ddd.TaxSubjectExt.Telephone == null)
            {
                row += FixedLengthString(" ", 20);
            }
            else
            {
                row += FixedLengthString(ddd.TaxSubjectExt.Telephone, 20);
            }
            if (ddd.TaxSubjectExt.Mail == null)
            {
                row += FixedLengthString(" ", 98);
            }
            else
            {
                row += FixedLengthString(ddd.TaxSubjectExt.Mail, 98);
            }
            // Seventy-eight trailing blanks close row 009.
            row += FixedLengthString(" ", 78);
            writer.WriteLine(row);

            //====================     9. ROW
            row = idUvoz;
            // Row code 010 with fourth counter 001 holds the norm rate, with null written as zero,
            // between two eight-zero fields and followed by 176 zeros.
            row += "001"; // 1. Stran Obrazca
            row += "010"; // 10. Obr2
            row += "000"; //serialDatoteke  --> +1
            row += "001"; //Datotek
            row += "000"; //CntDatotek
            row += "000"; // TestOpt  
            row += "000"; // Storno   
            row += "000"; // CntRow
            row += "00000000";
            row += "00000000";
            row += CobolHelper.DecToDecNOverpunch(NullToZero(ddd.NormRate), 14, 2);
            row += new string('0', 176);
            writer.WriteLine(row);
            // Shared by the advance-tax rows and the tax computation below.
            int i;
            decimal dec;
        
            // Actual-expense branch: WritePropertyCobolPodZneski writes one row per listed att01d
            // amount under prefix 001010 with argument 3. Rows appear in call order, which is not
            // strictly numeric (E480 before E470, E760 before E751), so reordering these calls
            // changes the output.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E10", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E20", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E30", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E40", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E50", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E60", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E70", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E75", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E80", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E83", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E90", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E100", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E110", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E115", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E125", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E127", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E128", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E130", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E140", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E150", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E160", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E170", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E180", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E193", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E196", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E200", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E210", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E220", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E240", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E250", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E260", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E270", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E280", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E290", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E300", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E310", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E320", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E330", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E350", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E370", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E380", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E385", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E395", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E400", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E410", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E420", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E422", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E424", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E426", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E430", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E440", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E450", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E455", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E480", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E470", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E490", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E493", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E496", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E500", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E510", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E520", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E530", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E560", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E570", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E580", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E583", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E590", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E600", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E610", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E626", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E630", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E640", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E650", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E655", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E660", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E663", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E666", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E675", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E700", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E710", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E720", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E730", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E740", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E745", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E750", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E760", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E751", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E752", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E753", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E763", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E765", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E766", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E768", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E769", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E767", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E770", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E780", 3, att01d);
                // Advance-tax rows: two periods, each with amounts E10 to E40, giving eight rows.
                // The counter block is built inline; for i = 0 and the first amount it is
                // 020001001000000000, 18 characters like every other row. PadLeft(1) leaves the
                // single digit 1 or 2 unchanged.
                for (i = 0; i < 2; i++)
                {
                    row = idUvoz;
                    row += "001"; // 1. Stran Obrazca
                    row += "010"; // 10. Obr2
                    int x = i + 1;
                    string y = x.ToString();
                    row += "020" + "00" + y.PadLeft(1, '0') + "001" + "000" + "000000"; //serialDatoteke  --> +1
                    // Sixteen zeros fill the two eight-character fields that precede the amount,
                    // as in row 010.
                    row += new String('0', 16);
                    // AdvanceIncomeTax[i] throws when the list holds fewer than two entries.
                    row += CobolHelper.DecToDecNOverpunch(att01d.AdvanceIncomeTax[i].E10, 14, 2);
                    writer.WriteLine(row);

                    row = idUvoz;
                    row += "001"; // 1. Stran Obrazca
                    row += "010"; // 10. Obr2
                    row += "020" + "00" + y.PadLeft(1, '0') + "002" + "000" + "000000"; //serialDatoteke  --> +1
                    row += new String('0', 16);
                    row += CobolHelper.DecToDecNOverpunch(att01d.AdvanceIncomeTax[i].E20, 14, 2);
                    writer.WriteLine(row);

                    row = idUvoz;
                    row += "001"; // 1. Stran Obrazca
                    row += "010"; // 10. Obr2
                    row += "020" + "00" + y.PadLeft(1, '0') + "003" + "000" + "000000"; //serialDatoteke  --> +1
                    row += new String('0', 16);
                    row += CobolHelper.DecToDecNOverpunch(att01d.AdvanceIncomeTax[i].E30, 14, 2);
                    writer.WriteLine(row);

                    row = idUvoz;
                    row += "001"; // 1. Stran Obrazca
                    row += "010"; // 10. Obr2
                    row += "020" + "00" + y.PadLeft(1, '0') + "004" + "000" + "000000"; //serialDatoteke  --> +1
                    row += new String('0', 16);
                    row += CobolHelper.DecToDecNOverpunch(att01d.AdvanceIncomeTax[i].E40, 14, 2);
                    writer.WriteLine(row);
                }

                
                // The remaining amounts, E790 to E890, follow the advance-tax rows.
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E790", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E800", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E810", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E820", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E830", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E840", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E850", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E860", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E870", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E880", 3, att01d);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E890", 3, att01d);

                // Row code 011 with the computed tax is written only when E700 or E710 is positive
                // once null becomes zero; zero or negative values in both skip it.
                if (NullToZero(att01d.E700) > 0 || NullToZero(att01d.E710) > 0)
                {
                    row = idUvoz;
                    row += "001"; // 1. Stran Obrazca
                    row += "011"; // 11. Obr2
                    // Counter block 001 000 000000 000000, again 18 characters.
                    row += "001" + "000" + "000000" + "000000";
                    //QC10
                    row += new String('0', 16);
                    // Four source amounts come first, passed as stored without NullToZero.
                    row += CobolHelper.DecToDecNOverpunch(att01d.E700, 14, 2);
                    row += CobolHelper.DecToDecNOverpunch(att01d.E710, 14, 2);
                    row += CobolHelper.DecToDecNOverpunch(att01d.E770, 14, 2);
                    row += CobolHelper.DecToDecNOverpunch(att01d.E780, 14, 2);

                   // Brackets for the period-end year; the same set feeds both computations below.
                   TaxClasses taxClasses = TaxLoader.GetTaxClassesByYear(ddd.PeriodEnd.Value.Year);
                    // First base is E770 plus E700. The loop keeps the result of the last bracket
                    // whose TaxAbove is below the base, so TaxBases must rise by TaxAbove.
                    // TaxAbove 0 means a flat rate on the whole base; higher brackets add
                    // IncomeTax to the rate applied to the excess. Example with (0, 16) and (8000,
                    // IncomeTax 1280, 26): base 10000 gives 1600, then 1280 + 2000 × 26 / 100 =
                    // 1800, which is kept. A base of 0 or less matches nothing and gives 0.
                    decimal dochodek = NullToZero(att01d.E770) + NullToZero(att01d.E700);
                    decimal odmerjenaDohodnina = 0;
                    foreach (TaxBase k in taxClasses.TaxBases)
                    {
                        if (dochodek > k.TaxAbove)
                        {
                            if (k.TaxAbove == 0)
                            {
                                odmerjenaDohodnina = dochodek * k.TaxRate / 100;
                            }
                            else
                            {
                                odmerjenaDohodnina = k.IncomeTax + (dochodek - k.TaxAbove) * k.TaxRate / 100;
                            }
                        }
                    }
                    // Rounded by CurrencyHelper.EURRoundUp before output. The next field is that
                    // rounded tax minus E780 (null as 0), which can be negative.
                    odmerjenaDohodnina = CurrencyHelper.EURRoundUp(odmerjenaDohodnina);
                    row += CobolHelper.DecToDecNOverpunch(odmerjenaDohodnina, 14, 2);
                    dec = odmerjenaDohodnina - NullToZero(att01d.E780);
                    row += CobolHelper.DecToDecNOverpunch(dec, 14, 2);


                    // Second base is E770 plus E710, computed against the same brackets and again
                    // reduced by E780.
                    dochodek = NullToZero(att01d.E770) + NullToZero(att01d.E710);
                    odmerjenaDohodnina = 0;
                    foreach (TaxBase k in taxClasses.TaxBases)
                    {
                        if (dochodek > k.TaxAbove)
                        {
                            if (k.TaxAbove == 0)
                            {
                                odmerjenaDohodnina = dochodek * k.TaxRate / 100;
                            }
                            else
                            {
                                odmerjenaDohodnina = k.IncomeTax + (dochodek - k.TaxAbove) * k.TaxRate / 100;
                            }
                        }
                    }
                    odmerjenaDohodnina = CurrencyHelper.EURRoundUp(odmerjenaDohodnina);
                    row += CobolHelper.DecToDecNOverpunch(odmerjenaDohodnina, 14, 2);
                    dec = odmerjenaDohodnina - NullToZero(att01d.E780);
                    row += CobolHelper.DecToDecNOverpunch(dec, 14, 2);

                    // Four zero amounts complete row 011.
                    row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    row += CobolHelper.DecToDecNOverpunch(0, 14, 2);

                // Row 011 is the last line of the actual-expense output.
                writer.WriteLine(row);
                return;
            }
        }
        else
            {
                // Standardised-expense branch, also taken when the expense kind is unset: a
                // shorter list of att01n amounts, no advance-tax rows and no computed-tax row.
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E10", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E20", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E30", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E40", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E50", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E60", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E70", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E75", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E80", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E83", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E90", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E100", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E110", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E115", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E125", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E127", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E128", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E130", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E140", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E150", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E430", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E500", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E510", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E520", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E530", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E560", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E570", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E580", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E583", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E590", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E600", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E610", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E626", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E630", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E640", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E650", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E763", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E765", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E767", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E770", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E780", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E790", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E800", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E810", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E820", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E830", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E840", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E850", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E860", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E870", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E880", 3, att01n);
                WritePropertyCobolPodZneski(writer, idUvoz, "001010", "E890", 3, att01n);
            }
        }

        /// <summary>
        /// Treats a missing amount as 0, so NullToZero(null) &gt; 0 is false and sums such as E770
        /// + E700 never become null.
        /// </summary>
        private decimal NullToZero(decimal? dec)
        {
            return dec ?? 0;
        }
    }
}
