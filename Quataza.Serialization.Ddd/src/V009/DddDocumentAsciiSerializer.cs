/*
 * Turns one parsed return into a series of fixed-width text lines written through an
 * IAsciiStringWriter. Each line starts with the same key: the taxpayer item, the four-digit
 * period-end year and "01", followed by eight three-digit groups that number the record. Serialize
 * builds every line by appending fields to one string in a fixed order, so a field's position is
 * set only by the widths of everything appended before it. The order is header 001001, taxpayer
 * and status record 001002, optional records 001003 to 001005 per benefit flag, one 001006 line
 * per additional location, contact record 001009, norm-rate record 001010, then the line amounts.
 * VrstaOdhodkov decides whether the amounts come from Att01d, with advance tax lines and a
 * computed-tax record 001011, or from the shorter Att01n list. NullToZero supplies zero for absent
 * nullable amounts wherever they enter that arithmetic.
 */
using System;

using Quataza.Common.Registers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

using Quataza.Common.Helpers;
using Quataza.Common;
using Quataza.Classes.Ddd.V009;

namespace Quataza.Serialization.Ddd.V009
{
    /// <summary>
    /// Derives from AsciSerializer, from which the unqualified helpers called here come:
    /// FixedLengthString, FixedLengthInt, Date, Enum, Bool1, Origin and
    /// WritePropertyCobolPodZneski. The class holds no fields, so each call to Serialize works only
    /// from the root it is given plus the static FormsLoader and TaxLoader lookups.
    /// </summary>
    internal class DddDocumentAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Requires root to be a Root, PeriodEnd to have a value and ActivityCodeList to have at
        /// least one entry. On the EnakPrejsnjemuLetu path, AdvanceIncomeTax must also hold at
        /// least two entries. If any of these fails, the cast, the Value read or an index throws
        /// partway through, after earlier records were already handed to writer, because each
        /// record is passed to WriteLine as soon as it is complete.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // A direct cast rather than as, so a root of another type fails here with
            // InvalidCastException before anything is written.
            Root pr = (Root)root;

            // Both amount sets are read up front, but only one is used, chosen by VrstaOdhodkov
            // near the end.
            DDD_DDD dddDdd = pr.Envelope.Body.DDD_DDD;
            Att01d att01d = dddDdd.Att01d;
            Att01n att01n = dddDdd.Att01n;

            string idDavcnaMaticnaSt = pr.GetEdpTaxPayer().Item;

            // The taxpayer item is appended without padding, so its length sets where every later
            // field starts; only the year is fitted to four positions. Example: item "12345678"
            // and a period ending in 2015 give the key "12345678201501".
            string sIdVloge = pr.GetEdpTaxPayer().Item + FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            /* *********************** Array 001001 ********************************************* */

            string cob = "";

            // Every record restarts cob from this key, so all lines of one return share the same
            // leading characters and the initial empty assignment is never written.
            cob = sIdVloge;

            // Each record follows the key with eight three-digit groups, 24 characters, before its
            // data; in this header the second group is 001 and the rest are zero. Keeping the
            // count at eight in every record puts the data part of all records at the same offset.
            cob += "001"; // st zapisa - 010
            cob += "001"; // st add11
            cob += "000"; // st add12
            cob += "000"; // st add13
            cob += "000"; // st add31
            cob += "000"; // st add32
            cob += "000"; // st add33
            cob += "000"; // st add51

            // Period start and end open the data part, both formatted by the same Date helper used
            // for every date in this method.
            cob += Date(dddDdd.PeriodStart);
            cob += Date(dddDdd.PeriodEnd);

            // The version is looked up through FormsLoader for this root rather than read from the
            // return, and FixedLengthString fits it to five positions.
            string formVersion = FormsLoader.GetFormDescription(pr).CobolVersion;

            cob += FixedLengthString(formVersion, 5);

            // Origin maps CreationOrgin to the one code written here.
            cob += Origin(pr.MetaData.CreationOrgin);
            cob += "0"; // Odlog za izdajo obvestila
            cob += " "; // Odlog za izdajo obvestila opomina - starših

            // Thirty blank positions separate the fixed flags from the creator code.
            cob += FixedLengthString(" ", 30);

            // Only two positions are given to CreatedBy.
            cob += FixedLengthString(pr.MetaData.CreatedBy, 2);

            // DateTime.Today is the day of serialization, not a value of the return, so
            // serializing the same return on different days gives a different header line.
            cob += Date(DateTime.Today);
            cob += Date(pr.MetaData.FirstReceivedOn);

            // These five eight-zero fields are constants; no value of the return ever fills them.
            cob += "00000000"; // Indikator sodne izrecnitve - 8
            cob += "00000000"; // Indikator sodne izrecnitve anrhiva - 8
            cob += "00000000"; // Indikator sodne izrecnitve vecij - 8
            cob += "00000000"; // Davčni organ, ki ga nadomešča BON1 - 8

            cob += "00000000"; // Indikator stigmatizacija - 8

            // The currency code is a literal; no field of the return selects it.
            cob += "EUR"; // Valuta

            // TypeOfDocument is fitted to ten positions, followed by the ReceivedOn date, which is
            // separate from FirstReceivedOn above.
            cob += FixedLengthString(dddDdd.TypeOfDocument, 10);
            cob += Date(pr.MetaData.ReceivedOn);

            // The enum values are compared as ints: D for EnakPrejsnjemuLetu, N for DrugacnaNorma,
            // a blank for any other value. The same EnakPrejsnjemuLetu test later selects the
            // Att01d amounts, so a D here always goes with the longer amount section.
            if ((int)dddDdd.VrstaOdhodkov == (int)DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                cob += "D";
            else if ((int)dddDdd.VrstaOdhodkov == (int)DDD_DDD.VrstaOdhodkovEnum.Normirani)
                cob += "N";
            else
                cob += " ";

            // The two MannerChange flags are written independently, one D or N each, so both can
            // be D or both N.
            if (dddDdd.MannerChange.IsNormNextYear)
                cob += "D";
            else
                cob += "N";

            if (dddDdd.MannerChange.IsNotNormNextYear)
                cob += "D";
            else
                cob += "N";

            //Casovna omejitev - zaradi D

            if (dddDdd.AssessmentOfTaxStatus.IsAfterTermination)
                cob += "P";
            else
                cob += " ";

            // The single character before these 71 blanks is P only for IsAfterTermination, the
            // same flag that yields status code 7 in record 001002 unless an earlier status flag
            // wins there.
            cob += FixedLengthString(" ", 71);

            // This header has no conditions, so every return produces exactly one 001001 line,
            // always first.
            writer.WriteLine(cob);

            /* *********************** Array 001002 ********************************************** */

            cob = sIdVloge;

            // Record 001002 carries the taxpayer's identity, the social security and benefit
            // flags, the status of taxation with its dates, and up to eleven related tax numbers.
            cob += "001"; // st zapisa - 010
            cob += "002"; // St. zapisa header

            cob += "000"; // st add11
            cob += "000"; // st add12
            cob += "000"; // st add13
            cob += "000"; // st add31
            cob += "000"; // st add32
            cob += "000"; // st add33

            // A missing maticnaStevilka becomes seven zeros rather than blanks; RegistrationNumber
            // further on follows the same rule.
            if (pr.Envelope.Header.taxpayer.maticnaStevilka == null)
            {
                cob += "0000000";
            }
            else
            {
                cob += FixedLengthString(pr.Envelope.Header.taxpayer.maticnaStevilka, 7); //opis_stev
            }

            // Only the first activity code is written here; later entries are ignored, and an
            // empty list makes the index throw.
            cob += FixedLengthString(dddDdd.TaxSubjectExt.ActivityCodeList[0].ActivityCode, 5);
            // AccountingType takes one position through Enum.
            cob += Enum(dddDdd.AccountingType, 1);
            // This is the header taxpayer's resident flag; TaxSubjectExt.Resident is written
            // separately further on.
            if (pr.Envelope.Header.taxpayer.resident)
            {
                cob += "1";
            }
            else
            {
                cob += "0";
            }

            // A null countryID writes the fixed code 705; otherwise the value is fitted to three
            // positions.
            if (pr.Envelope.Header.taxpayer.countryID == null)
            {
                cob += "705";
            }
            else
            {
                cob += FixedLengthString(pr.Envelope.Header.taxpayer.countryID, 3);
            }

            // One code for the social security type: the first of flags 1, 2 and 3 that is set
            // wins, and 4 is written whenever none of those three is set, whether
            // SocialSecurityType4 is true or not. Example: types 2 and 3 both set give 2. The four
            // flags are also written one by one below, so combinations stay visible.
            if (dddDdd.SocialSecurityType1)
            {
                cob += "1";
            }
            else if (dddDdd.SocialSecurityType2)
            {
                cob += "2";
            }
            else if (dddDdd.SocialSecurityType3)
            {
                cob += "3";
            }
            else
            {
                cob += "4";
            }

            // The type 3 country is written whatever type code was chosen above.
            cob += FixedLengthString(dddDdd.SocialSecurityType3Country, 3);
            cob += Bool1(dddDdd.SocialSecurityType1);
            cob += Bool1(dddDdd.SocialSecurityType2);
            cob += Bool1(dddDdd.SocialSecurityType3);
            cob += Bool1(dddDdd.SocialSecurityType4);
            // The type 1 and type 3 amounts use the same DecToDecNOverpunch call with 14 and 2 as
            // every amount in this method, so all amount fields share one format.
            cob += CobolHelper.DecToDecNOverpunch(dddDdd.SocialSecurityType1Amount, 14, 2);
            cob += CobolHelper.DecToDecNOverpunch(dddDdd.SocialSecurityType3Amount, 14, 2);
            // BenefitType1, 2 and 4 also decide whether records 001003, 001004 and 001005 follow;
            // BenefitType3 gets no extra record. The blank between StatementSendToDradetro and
            // BenefitType4 is a fixed filler position.
            cob += Bool1(dddDdd.BenefitType1);
            cob += Bool1(dddDdd.BenefitType2);
            cob += Bool1(dddDdd.BenefitType3);
            cob += Bool1(dddDdd.StatementSendToDradetro);
            cob += " ";
            cob += Bool1(dddDdd.BenefitType4);
           
            // This is the subject's own RegistrationNumber, distinct from the header
            // maticnaStevilka above; null again becomes seven zeros.
            if (dddDdd.TaxSubjectExt.RegistrationNumber == null)
            {
                cob += "0000000";
            }
            else
            {
                cob += FixedLengthString(dddDdd.TaxSubjectExt.RegistrationNumber, 7);
            }

            if (dddDdd.TaxSubjectExt.Resident)
            {
                cob += "1";
            }
            else
            {
                cob += "0";
            }

            // Four characters describe the status: a main code from 1 to 7, or 0 when no flag is
            // set, then three sub-codes. The first true flag in this chain wins. Every branch
            // appends exactly four characters, so the dates after it keep their positions. For
            // example, a death gives 3100, and a status change to a new company with DoMarca gives
            // 4111.
            if (dddDdd.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular)
            {
                //Redna obdavcitev
                cob += "1";
                cob += "0";
                cob += "0";
                cob += "0";
            }
            else if (dddDdd.AssessmentOfTaxStatus.IsRegularTermination)
            {
                //Redna prenehanje
                cob += "2";
                cob += "0";
                cob += "0";
                cob += "0";
            }
            else if (dddDdd.AssessmentOfTaxStatus.IsExtraordinaryTermination)
            {
                //Izredno prenehanje
                cob += "3";
                // Death wins over personal bankruptcy when both are set; neither flag gives 0.
                if (dddDdd.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsDeath)
                {
                    cob += "1";
                }
                else if (dddDdd.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsPersonalBankruptcy)
                {
                    cob += "2";
                }
                else
                {
                    cob += "0";
                }
                cob += "0";
                cob += "0";
            }
            else if (dddDdd.AssessmentOfTaxStatus.IsStatusChange)
            {
                //Sprememba statusa
                cob += "4";
                // Two characters follow: the kind of company (1 or 2) and the manner of
                // termination (1 or 2). When neither kind is set they are 00; a kind without a
                // manner gives 10 or 20.
                if (dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.IsGospodarskaDruzba)
                {
                    cob += "1"; //gospodarska druzba
                    if (dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapitalskaDruzba)
                    {
                        cob += "1";  // prenehanje - nova kapitalska družba
                    }
                    else if (dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi)
                    {
                        cob += "2"; //prenehanje - pripojitev k kapitalski družbi
                    }
                    else
                    {
                        cob += "0";
                    }
                }
                else if (dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzba)
                {
                    cob += "2";//ni gospodarska družba
                    if (dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba)
                    {
                        cob += "1"; //prenehanje - nova pravna oseba
                    }
                    else if (dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi)
                    {
                        cob += "2"; //prenehanje - pripojitev k pravni osebi
                    }
                    else
                    {
                        cob += "0";
                    }
                }
                else
                {
                    cob += "00";
                }

                // Third character: 1 for DoMarca, 2 for OdMarca, with DoMarca winning if both are
                // set, and 0 otherwise.
                if (dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.DoMarca)
                {
                    cob += "1";
                }
                else if (dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.OdMarca)
                {
                    cob += "2";
                }
                else
                {
                    cob += "0";
                }
            }
            else if (dddDdd.AssessmentOfTaxStatus.IsCompanyTransfer)
            {
                //Prenos Poslovanja
                cob += "5";
                // Kind of transfer: Pravna and Fizicna together give 4, either one alone gives 2
                // or 3, and ZGD gives 1 only when neither is set. So ZGD together with Fizicna
                // writes 2, and the ZGD transfer then shows only in the last character and in the
                // tax numbers below.
                if (dddDdd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna && dddDdd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna)
                {
                    cob += "4"; //vec dejavnosti
                }
                else if (dddDdd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna)
                {
                    cob += "2"; //fizicna oseba
                }
                else if(dddDdd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna)
                {
                    cob += "3"; //pravna oseba
                }
                else if(dddDdd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferZGD)
                {
                    cob += "1"; //ZGD 35. člen
                }
                else
                {
                    cob += "0";
                }
                // The third position is always 0 for a transfer.
                cob += "0";
                // DoMarca and OdMarca count here only for a ZGD transfer; any other transfer
                // writes 0 even if one of them is set.
                if (dddDdd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferZGD)
                {
                    if (dddDdd.AssessmentOfTaxStatus.CompanyTransferDetails.DoMarca)
                    {
                        cob += "1";
                    }
                    else if (dddDdd.AssessmentOfTaxStatus.CompanyTransferDetails.OdMarca)
                    {
                        cob += "2";
                    }
                    else
                    {
                        cob += "0";
                    }
                }
                else
                {
                    cob += "0";
                }
            }
            else if(dddDdd.AssessmentOfTaxStatus.IsDebtEnforcement)
            {
                //Denacna izvršba
                cob += "6";
                cob += "0";
                cob += "0";
                cob += "0";
            }
            else if(dddDdd.AssessmentOfTaxStatus.IsAfterTermination)
            {
                //Dolocba davcne osnove za obdobje 'D'
                cob += "7";
                cob += "0";
                cob += "0";
                cob += "0";

            }
            else
            {
                cob += "0000";
            }

            // One event date, chosen by status: registry removal, registration, transfer start or
            // after-termination date. Regular taxation, extraordinary termination and debt
            // enforcement write zeros in this position, since their dates have their own fields
            // below.
            if (dddDdd.AssessmentOfTaxStatus.IsRegularTermination)
            {
                cob += Date(dddDdd.AssessmentOfTaxStatus.RegularTerminationDetails.RegistryRemovalDate);
            }
            else if (dddDdd.AssessmentOfTaxStatus.IsStatusChange)
            {
                cob += Date(dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.RegistrationDate);
            }
            else if(dddDdd.AssessmentOfTaxStatus.IsCompanyTransfer)
            {
                cob += Date(dddDdd.AssessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate);
            }
            else if(dddDdd.AssessmentOfTaxStatus.IsAfterTermination)
            {
                cob += Date(dddDdd.AssessmentOfTaxStatus.AfterTerminationDetails.AfterTerminationDate);
            }
            else
            {
                // Eight zeros take the place of the date when no status date applies.
                cob += "00000000";
            }

           
            // The death and bankruptcy dates are written for every return whatever the status, so
            // ExtraordinaryTerminationDetails must be non-null even when another status is chosen.
            cob += Date(dddDdd.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath); //datum smrti
            cob += Date(dddDdd.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy); //datum stecaja

            // The DoMarca or OdMarca registration date comes from the status change or the
            // transfer details, depending on status. For transfers these flags are read whatever
            // the kind of transfer, unlike the status character above.
            if (dddDdd.AssessmentOfTaxStatus.IsStatusChange)
            {
                if (dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.DoMarca) // spremembe statusa DO MD in OD MD
                {
                    cob += Date(dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.RegistrationDateDoMarca);
                }
                else if (dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.OdMarca)
                {
                    cob += Date(dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.RegistrationDateOdMarca);
                }
                else
                {
                    cob += "00000000";
                }
            }
            else if(dddDdd.AssessmentOfTaxStatus.IsCompanyTransfer)
            {
                if (dddDdd.AssessmentOfTaxStatus.CompanyTransferDetails.DoMarca) // spremembe statusa DO MD in OD MD
                {
                    cob += Date(dddDdd.AssessmentOfTaxStatus.CompanyTransferDetails.RegistrationDateDoMarca);
                }
                else if (dddDdd.AssessmentOfTaxStatus.CompanyTransferDetails.OdMarca)
                {
                    cob += Date(dddDdd.AssessmentOfTaxStatus.CompanyTransferDetails.RegistrationDateOdMarca);
                }
                else
                {
                    cob += "00000000";
                }
            }
            else
            {
                cob += "00000000";
            }

            // DebtEnforcementStartDate is also written for every status, so DebtEnforcementDetails
            // must be non-null too.
            cob += Date(dddDdd.AssessmentOfTaxStatus.DebtEnforcementDetails.DebtEnforcementStartDate); //datum denacna stecaja


            // An 88-position block, eleven slots of eight, holds related tax numbers. Only a
            // status change and a company transfer put numbers in it; every other status writes
            // all zeros.
            if (dddDdd.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular)
            {
                //Redna obdavcitev
                cob += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000"; // 88 mest
            }
            else if (dddDdd.AssessmentOfTaxStatus.IsRegularTermination)
            {
                //Redna prenehanje
                cob += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000"; // 88 mest
            }
            else if (dddDdd.AssessmentOfTaxStatus.IsExtraordinaryTermination)
            {
                //Izredno prenehanje
                cob += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000"; // 88 mest
            }
            else if (dddDdd.AssessmentOfTaxStatus.IsStatusChange)
            {
                //Sprememba statusa
                if (dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.IsGospodarskaDruzba)
                {
                    // A status change writes the one successor's tax number in the first eight
                    // positions and 80 zeros after it, 88 in total.
                    if (dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapitalskaDruzba)
                    {
                        cob += FixedLengthString(dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.NovaKapitalskaDruzbaData.TaxNumber, 8); // davcna institucija na kateri je podjetnik obdavcen
                        cob += "00000000000000000000000000000000000000000000000000000000000000000000000000000000"; // ostali zapisi 
                    }
                    else if (dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi)
                    {
                        cob += FixedLengthString(dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.PripojitevKKapatalskiDruzbiData.TaxNumber, 8); // davcna institucija na kateri je podjetnik obdavcen
                        cob += "00000000000000000000000000000000000000000000000000000000000000000000000000000000"; // ostali zapisi 
                    }
                    else
                    {
                        cob += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000"; // 88 mest
                    }
                }
                else if (dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzba)
                {
                    if (dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba)
                    {
                        cob += FixedLengthString(dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.NovaPravnaOsebaData.TaxNumber, 8); // davcna institucija na kateri je podjetnik obdavcen
                        cob += "00000000000000000000000000000000000000000000000000000000000000000000000000000000"; // ostali zapisi 
                    }
                    else if (dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi)
                    {
                        cob += FixedLengthString(dddDdd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.PripojitevKPravniOsebiData.TaxNumber, 8); // davcna institucija na kateri je podjetnik obdavcen
                        cob += "00000000000000000000000000000000000000000000000000000000000000000000000000000000"; // ostali zapisi 
                    }
                    else
                    {
                        cob += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000"; // 88 mest
                    }
                }
                else
                {
                    cob += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000"; // 88 mest
                }
            }
            else if(dddDdd.AssessmentOfTaxStatus.IsCompanyTransfer)
            {
                // The counter starts at 1, so at most eleven slots of eight (88 positions) are
                // written: numbers go in only while the count is below 12, and the loop at the end
                // pads with zero slots up to the same limit. Example: a ZGD number and two Fizicna
                // entries raise the count to 4, and the pad loop adds 8 zero slots, giving 1 + 2 +
                // 8 = 11 slots.
                int takenSlotCount = 1;

                if (dddDdd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferZGD)
                {
                    // The ZGD number needs no limit check, because it always takes the first slot.
                    cob += FixedLengthString(dddDdd.AssessmentOfTaxStatus.CompanyTransferDetails.ZGDTransferData.TaxNumber, 8);
                    takenSlotCount++;
                }
                if (dddDdd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna)
                {
                    // Fizicna numbers come before Pravna ones, and entries beyond the eleventh
                    // slot are dropped without notice.
                    foreach (DDD_DDD.TransferData td in dddDdd.AssessmentOfTaxStatus.CompanyTransferDetails.FizicnaTransferData)
                    {
                        if (takenSlotCount < 12) //max 12 slotov za stevilke davčnih, dejavnost nima davcne stevilke
                        {
                            cob += FixedLengthString(td.TaxNumber, 8);
                            takenSlotCount++;
                        }
                    }
                }
                if (dddDdd.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna)
                {
                    foreach (DDD_DDD.TransferData td in dddDdd.AssessmentOfTaxStatus.CompanyTransferDetails.PravnaTransferData)
                    {
                        if (takenSlotCount < 12) //max 12 slotov za stevilke davčnih, dejavnost nima davcne stevilke
                        {
                            cob += FixedLengthString(td.TaxNumber, 8);
                            takenSlotCount++;
                        }
                    }
                }
                // Fills the unused slots with zeros; when eleven numbers were written the loop
                // body does not run.
                for(int i = takenSlotCount; i < 12; i++)
                {
                    cob += "00000000";
                }
            }
            else if(dddDdd.AssessmentOfTaxStatus.IsDebtEnforcement)
            {
                cob += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000"; // 88 mest
            }
            else
            {
                cob += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000"; // 88 mest
            }

            // Five blanks end the record.
            cob += FixedLengthString(" ", 5);
            writer.WriteLine(cob);

            /* *********************** Array 001003 ********************************************** */

            if (dddDdd.BenefitType1)
            {
                // Record 001003 exists only when BenefitType1 is set. Occupation and evidence take
                // 75 positions each and 58 blanks follow, 208 data positions in all. Records
                // 001004 and 001005 below repeat this layout for BenefitType2 and BenefitType4.
                cob = sIdVloge;

                cob += "001"; // st zapisa - 010
                cob += "003"; // St. zapisa header
                cob += "000"; // st add11
                cob += "000"; // st add12
                cob += "000"; // st add13
                cob += "000"; // st add31
                cob += "000"; // st add32
                cob += "000"; // st add33
                cob += FixedLengthString(dddDdd.BenefitType1Occupation, 75);
                cob += FixedLengthString(dddDdd.BenefitType1Evidence, 75);
                cob += FixedLengthString(" ", 58);

                writer.WriteLine(cob);
            }


            /* *********************** Array 001004 ********************************************** */

            if (dddDdd.BenefitType2)
            {
                // Same layout as 001003, driven by BenefitType2.
                cob = sIdVloge;

                cob += "001"; // st zapisa - 010
                cob += "004"; // St. zapisa header
                cob += "000"; // st add11
                cob += "000"; // st add12
                cob += "000"; // st add13
                cob += "000"; // st add31
                cob += "000"; // st add32
                cob += "000"; // st add33
                cob += FixedLengthString(dddDdd.BenefitType2Occupation, 75);
                cob += FixedLengthString(dddDdd.BenefitType2Evidence, 75);
                cob += FixedLengthString(" ", 58);

                writer.WriteLine(cob);
            }
            /* *********************** Array 001005 ********************************************** */

            if (dddDdd.BenefitType4) //PF Incomes
            {
                // Same layout again, driven by BenefitType4.
                cob = sIdVloge;

                cob += "001"; // st zapisa - 010
                cob += "005"; // St. zapisa header
                cob += "000"; // st add11
                cob += "000"; // st add12
                cob += "000"; // st add13
                cob += "000"; // st add31
                cob += "000"; // st add32
                cob += "000"; // st add33
                cob += FixedLengthString(dddDdd.BenefitType4Occupation, 75);
                cob += FixedLengthString(dddDdd.BenefitType4Evidence, 75);
                cob += FixedLengthString(" ", 58);

                writer.WriteLine(cob);
            }

            /* ************************Array 001006 ********************************************** */

            if (dddDdd.ActivitySlo.Count > 0)
            {
                // ActivitySlo must be non-null because Count is read. Each domestic location gets
                // a line with subheader 001 and a sequence number counting from 1 in list order.
                // Subheader and sequence take two groups, which leaves four zero groups and keeps
                // the total at eight.
                int iCount = 0;
                foreach (DDD_DDD.AddActivitySlo a in dddDdd.ActivitySlo)
                {
                    iCount++;
                    cob = sIdVloge;
                    cob += "001"; // st zapisa - 010
                    cob += "006"; // St. zapisa header
                    cob += "001"; // St. zapisa subheader
                    cob += FixedLengthInt(iCount, 3); // Zaporedna številka
                    cob += "000"; // st add11
                    cob += "000"; // st add12
                    cob += "000"; // st add13
                    cob += "000"; // st add31

                    // A null registration becomes seven zeros. Registration 7, activity 5,
                    // community 4 and address 192 add up to 208 data positions.
                    if (a.RegistrationNumber == null)
                    {
                        cob += "0000000";
                    }
                    else
                    {
                        cob += FixedLengthString(a.RegistrationNumber, 7);
                    }
                    cob += FixedLengthString(a.ActivityCode, 5);
                    cob += FixedLengthString(a.CommunityCode, 4);
                    cob += FixedLengthString(a.AddressSlo, 192);
                    writer.WriteLine(cob);
                }
            }

            /* ***********************  Array 001007 ********************************************** */

            if (dddDdd.ActivityForeign.Count > 0)
            {
                // Foreign locations use the same 006 header with subheader 002. This counter is
                // local to the block, so their numbering starts again at 1.
                int iCount = 0;
                foreach (DDD_DDD.AddActivityForeign a in dddDdd.ActivityForeign)
                {
                    iCount++;
                    cob = sIdVloge;
                    cob += "001"; // st zapisa - 010
                    cob += "006"; // St. zapisa header
                    cob += "002"; // St. zapisa subheader
                    cob += FixedLengthInt(iCount, 3); // Zaporedna številka
                    cob += "000"; // st add11
                    cob += "000"; // st add12
                    cob += "000"; // st add13
                    cob += "000"; // st add31
                    // Country 3, activity 5 and address 200 also sum to 208, matching the domestic
                    // lines.
                    cob += FixedLengthString(a.Country, 3);
                    cob += FixedLengthString(a.ActivityCode, 5);
                    cob += FixedLengthString(a.AddressForeign, 200);
                    writer.WriteLine(cob);
                }
            }

            /* *********************** Array 001009 ********************************************* */

            cob = sIdVloge;

            // Record 001009 carries document identifiers and contact data; each null value is
            // replaced by blanks instead of being passed to FixedLengthString.
            cob += "001"; // st zapisa - 010
            cob += "009"; // St. zapisa header

            cob += "000"; // st add11
            cob += "000"; // st add12
            cob += "000"; // st add13
            cob += "000"; // st add31
            cob += "000"; // st add32
            cob += "000"; // st add33

            if (pr.MetaData.DocID == null)
            {
                cob += FixedLengthString(" ", 30);
            }
            else
            {
                cob += FixedLengthString(pr.MetaData.DocID, 30);
            }
            if (pr.MetaData.RowGuid == null)
            {
                cob += FixedLengthString(" ", 100);
            }
            else
            {
                cob += FixedLengthString(pr.MetaData.RowGuid, 100);
            }

            // Telephone gets 20 positions and Mail 98; a null value gives blanks in place of
            // either.
            if (dddDdd.TaxSubjectExt.Telephone == null)
            {
                cob += FixedLengthString(" ", 20);
            }
            else
            {
                cob += FixedLengthString(dddDdd.TaxSubjectExt.Telephone, 20);
            }

            if (dddDdd.TaxSubjectExt.Mail == null)
            {
                cob += FixedLengthString(" ", 98);
            }
            else
            {
                cob += FixedLengthString(dddDdd.TaxSubjectExt.Mail, 98);
            }

            // 78 blank positions end the record.
            cob += FixedLengthString(" ", 78);
            writer.WriteLine(cob);

            /* *********************** Array 001010 ********************************************* */

            cob = sIdVloge;

            // Record 001010 with add12 set to 001 carries the norm rate; the amount lines that
            // follow reuse the record id 001010.
            cob += "001"; // st zapisa - 010
            cob += "010"; // St. zapisa header

            cob += "000"; // st add11
            cob += "001"; // st add12
            cob += "000"; // st add13
            cob += "000"; // st add31
            cob += "000"; // st add32
            cob += "000"; // st add33

            cob += "00000000"; // Status iz preteklega poslovanja
            cob += "00000000"; // Status iz preteklega poslovanja

            // NullToZero turns a missing NormRate into 0 before formatting, and 176 zeros close
            // the line.
            cob += CobolHelper.DecToDecNOverpunch(NullToZero(dddDdd.NormRate), 14, 2);
            cob += new string('0', 176);

            writer.WriteLine(cob);

            // The amount section depends on VrstaOdhodkov: only EnakPrejsnjemuLetu takes the
            // Att01d path, while DrugacnaNorma and every other value take the Att01n path.
            if ((int)dddDdd.VrstaOdhodkov == (int)DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                /* *********************** E10-E170 ********************************************** */

                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E10", 3, att01d);
                // Each call writes one line for the amount named by the string, read from att01d
                // under record 001010 with the other arguments. The name is a plain string, so the
                // compiler does not tie it to a member, and a renamed property is not caught at
                // build time. Output follows call order, not numeric order, so E480 precedes E470
                // and E760 precedes E751.
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E20", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E30", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E40", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E50", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E60", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E70", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E75", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E80", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E83", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E90", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E100", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E110", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E115", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E125", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E127", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E128", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E130", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E140", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E150", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E160", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E170", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E180", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E193", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E196", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E200", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E210", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E220", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E240", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E250", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E260", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E270", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E280", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E290", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E300", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E310", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E320", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E330", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E350", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E370", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E380", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E385", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E395", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E400", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E410", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E420", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E422", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E424", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E426", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E430", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E440", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E450", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E455", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E480", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E470", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E490", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E493", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E496", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E500", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E510", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E520", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E530", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E560", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E570", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E580", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E583", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E590", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E600", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E610", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E626", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E630", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E640", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E650", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E655", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E660", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E663", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E666", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E675", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E700", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E710", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E720", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E730", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E740", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E745", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E750", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E760", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E751", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E752", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E753", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E763", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E765", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E766", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E768", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E769", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E767", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E770", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E780", 3, att01d);

                // Eight advance-tax lines follow E780. The 18-character group after 001 010 is
                // made of 020, then 001 or 002 for AdvanceIncomeTax[0] or [1], then 001 to 004 for
                // E10 to E40, then nine zeros. Example: 020002003000000000 carries
                // AdvanceIncomeTax[1].E30.
                cob = sIdVloge;

                cob += "001"; // st zapisa - 010
                cob += "010"; // St. zapisa header

                cob += "020001001000000000"; // St. zapisa header
                // Sixteen zeros precede the amount on each of these eight lines.
                cob += new string('0', 16);
                cob += CobolHelper.DecToDecNOverpunch(att01d.AdvanceIncomeTax[0].E10, 14, 2);
                writer.WriteLine(cob);

                cob = sIdVloge;

                cob += "001"; // st zapisa - 010
                cob += "010"; // St. zapisa header

                cob += "020001002000000000"; // St. zapisa header
                cob += new string('0', 16);
                cob += CobolHelper.DecToDecNOverpunch(att01d.AdvanceIncomeTax[0].E20, 14, 2);
                writer.WriteLine(cob);

                cob = sIdVloge;

                cob += "001"; // st zapisa - 010
                cob += "010"; // St. zapisa header

                cob += "020001003000000000"; // St. zapisa header
                cob += new string('0', 16);
                cob += CobolHelper.DecToDecNOverpunch(att01d.AdvanceIncomeTax[0].E30, 14, 2);
                writer.WriteLine(cob);

                cob = sIdVloge;

                cob += "001"; // st zapisa - 010
                cob += "010"; // St. zapisa header

                cob += "020001004000000000"; // St. zapisa header
                cob += new string('0', 16);
                cob += CobolHelper.DecToDecNOverpunch(att01d.AdvanceIncomeTax[0].E40, 14, 2);
                writer.WriteLine(cob);

                cob = sIdVloge;

                cob += "001"; // st zapisa - 010
                cob += "010"; // St. zapisa header

                cob += "020002001000000000"; // St. zapisa header
                cob += new string('0', 16);
                cob += CobolHelper.DecToDecNOverpunch(att01d.AdvanceIncomeTax[1].E10, 14, 2);
                writer.WriteLine(cob);

                cob = sIdVloge;

                cob += "001"; // st zapisa - 010
                cob += "010"; // St. zapisa header

                cob += "020002002000000000"; // St. zapisa header
                cob += new string('0', 16);
                cob += CobolHelper.DecToDecNOverpunch(att01d.AdvanceIncomeTax[1].E20, 14, 2);
                writer.WriteLine(cob);

                cob = sIdVloge;

                cob += "001"; // st zapisa - 010
                cob += "010"; // St. zapisa header

                cob += "020002003000000000"; // St. zapisa header
                cob += new string('0', 16);
                cob += CobolHelper.DecToDecNOverpunch(att01d.AdvanceIncomeTax[1].E30, 14, 2);
                writer.WriteLine(cob);

                cob = sIdVloge;

                cob += "001"; // st zapisa - 010
                cob += "010"; // St. zapisa header

                cob += "020002004000000000"; // St. zapisa header
                cob += new string('0', 16);
                cob += CobolHelper.DecToDecNOverpunch(att01d.AdvanceIncomeTax[1].E40, 14, 2);
                writer.WriteLine(cob);

                // obveznost po zakonu kjer so po 72 mest prazno.
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E790", 3, att01d);
                // The remaining amounts, E790 to E890, come after the advance tax lines in the
                // same line format.
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E800", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E810", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E820", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E830", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E840", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E850", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E860", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E870", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E880", 3, att01d);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E890", 3, att01d);

                /* ******************** Prihodki in dohodki  ************************ */
                if ((NullToZero(att01d.E700) > 0) || (NullToZero(att01d.E710) > 0))
                {
                    // Record 001011 is written only when E700 or E710 is above zero, with null
                    // counting as zero; otherwise this path ends after E890.
                    cob = sIdVloge;

                    cob += "001"; // št zapisa - 010
                    cob += "011"; // St. zapisa header
                    cob += "001"; // Metoda ugotavljanja
                    cob += "000000000"; // mesto
                    cob += "000000"; // mesto
                    cob += new string('0', 16);
                    // The four declared amounts are written as given; NullToZero is applied only
                    // where they feed the arithmetic below.
                    cob += CobolHelper.DecToDecNOverpunch(att01d.E700, 14, 2);
                    cob += CobolHelper.DecToDecNOverpunch(att01d.E710, 14, 2);
                    cob += CobolHelper.DecToDecNOverpunch(att01d.E770, 14, 2);
                    cob += CobolHelper.DecToDecNOverpunch(att01d.E780, 14, 2);

                    // The brackets come from the register for the period-end year, so each return
                    // is taxed with the table of its own year.
                    TaxClasses tc = Quataza.Common.Registers.TaxLoader.GetTaxClassesByYear(dddDdd.PeriodEnd.Value.Year);

                    // The first base is E770 plus E700.
                    decimal dTmp = NullToZero(att01d.E770) + NullToZero(att01d.E700);
                    decimal dTax = 0;
                    // dTax is overwritten for every bracket whose TaxAbove is below the base, so
                    // the result comes from the last such bracket in list order. With brackets in
                    // ascending TaxAbove, that is the highest one reached. A base not above any
                    // TaxAbove leaves the tax at 0. Example: brackets (TaxAbove 0, rate 16) and
                    // (TaxAbove 8000, IncomeTax 1280, rate 27) with a base of 10000 give 1600,
                    // then 1280 + 2000 × 27 / 100 = 1820.
                    foreach (TaxBase tb in tc.TaxBases)
                    {
                        if (dTmp > tb.TaxAbove)
                        {
                            if (tb.TaxAbove == 0)
                            {
                                // The bottom bracket applies its rate to the whole base and
                                // ignores its IncomeTax.
                                dTax = dTmp * tb.TaxRate / 100;
                            }
                            else
                            {
                                // Higher brackets add the marginal rate on the part above TaxAbove
                                // to the bracket's IncomeTax.
                                dTax = tb.IncomeTax + (dTmp - tb.TaxAbove) * tb.TaxRate / 100;
                            }
                        }
                    }

                    // Rounding happens before the value is written and before the difference
                    // below, so both fields use the same rounded tax.
                    dTax = CurrencyHelper.EURRoundUp(dTax);

                    cob += CobolHelper.DecToDecNOverpunch(dTax, 14, 2);

                    // The difference is taken against the declared E780 and is negative when E780
                    // exceeds the computed tax; for example, 1820 minus 2000 gives -180.
                    decimal dRazlika = dTax - NullToZero(att01d.E780);

                    cob += CobolHelper.DecToDecNOverpunch(dRazlika, 14, 2);


                    // The second calculation uses E710 in place of E700, with the same E770 and
                    // the same E780 for the difference.
                    dTmp = NullToZero(att01d.E770) + NullToZero(att01d.E710);
                    // The reset is needed because the loop assigns only when a bracket matches;
                    // without it, a base below every bracket would carry over the first result.
                    dTax = 0;

                    foreach (TaxBase tb in tc.TaxBases)
                    {
                        if (dTmp > tb.TaxAbove)
                        {
                            if (tb.TaxAbove == 0)
                            {
                                dTax = dTmp * tb.TaxRate / 100;
                            }
                            else
                            {
                                dTax = tb.IncomeTax + (dTmp - tb.TaxAbove) * tb.TaxRate / 100;
                            }
                        }
                    }

                    dTax = CurrencyHelper.EURRoundUp(dTax);

                    cob += CobolHelper.DecToDecNOverpunch(dTax, 14, 2);

                    dRazlika = dTax - NullToZero(att01d.E780);

                    cob += CobolHelper.DecToDecNOverpunch(dRazlika, 14, 2);

                    // Four zero amounts fill the rest of the record.
                    cob += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    cob += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    cob += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    cob += CobolHelper.DecToDecNOverpunch(0, 14, 2);

                    writer.WriteLine(cob);
                }
            }
            else
            {
                /* *********************** E10-E150 ********************************************** */

                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E10", 3, att01n);
                // The Att01n path writes a shorter list: E10 to E150, E430, E500 to E650 and E763
                // to E890, with no advance tax lines and no 001011 record.
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E20", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E30", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E40", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E50", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E60", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E70", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E75", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E80", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E83", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E90", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E100", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E110", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E115", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E125", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E127", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E128", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E130", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E140", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E150", 3, att01n);

                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E430", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E500", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E510", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E520", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E530", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E560", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E570", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E580", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E583", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E590", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E600", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E610", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E626", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E630", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E640", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E650", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E763", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E765", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E767", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E770", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E780", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E790", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E800", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E810", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E820", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E830", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E840", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E850", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E860", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E870", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E880", 3, att01n);
                WritePropertyCobolPodZneski(writer, sIdVloge, "001010", "E890", 3, att01n);

            }
        }

        /// <summary>
        /// Returns 0 for null and the value otherwise, the same result as GetValueOrDefault. It is
        /// used wherever a nullable amount enters arithmetic or a comparison, and for NormRate.
        /// </summary>
        private decimal NullToZero(decimal? dec)
        {
            if (dec == null)
            {
                return 0;
            }
            else
            {
                return (decimal)dec;
            }
        }
    }
}
