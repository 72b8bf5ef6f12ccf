/*
 * Turns a DDPO tax document held in a Root object into fixed-width text lines written to an
 * IAsciiStringWriter, one line per record. Serialize builds each line by appending fields to a
 * string that always starts with the same id prefix and then calls WriteLine, so the order of the
 * appends fixes each column and the order of the WriteLine calls fixes the line order. It writes a
 * header record, a taxpayer-attributes record, an economic-zone record only when that flag is set,
 * and a metadata record. A long run of amount records follows through WritePropertyCobolPodZneski,
 * with two hand-built records for E950Per and E1040Per placed among them. The padding and
 * formatting helpers it calls unqualified (FixedLengthString, FixedLengthInt, Date, Bool1, Origin,
 * DecimalNoSign) are inherited from Common.AsciSerializer.
 */
using Quataza.Classes.Ddpo.V005;
using Quataza.Common;
using Quataza.Common.Interfaces;
using System;

namespace Quataza.Serialization.Ddpo.V005
{
    /// <summary>
    /// Declares no fields of its own; the output depends on the Root passed in and, through
    /// DateTime.Today, on the day of the call.
    /// </summary>
    internal class DdpoDocumentAsciiSerializer : Common.AsciSerializer
    {
        /// <summary>
        /// Writes every record of the document in a single pass and returns nothing; if an
        /// exception is raised partway, the lines already passed to WriteLine stay with the writer.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast requires the concrete Root type; any other IRoot implementation throws
            // InvalidCastException here, before anything is written.
            var doc = (Root)root;
            var edp = doc.GetEdpTaxPayer().Item;
            // The prefix is the taxpayer item, the economic zone number in a one-wide field via
            // FixedLengthInt, and the period-end date. It is computed once and starts every
            // record, including those written by WritePropertyCobolPodZneski, which receives it as
            // an argument. The zone number is part of it even when the taxpayer is not an
            // economic-zone user.
            string id = doc.GetEdpTaxPayer().Item + FixedLengthInt(doc.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(doc.Envelope.Body.DOD_DDPO.PeriodEnd);


            #region Zapisi DO DOD


            string cobol = "";





            // After id come eight three-character groups: "001", then a code that differs between
            // the records built here ("001", "002", "003", "009"), then six "000" groups.
            cobol = id;
            cobol += "001";
            cobol += "001";
            cobol += "000";
            cobol += "000";
            cobol += "000";
            cobol += "000";
            cobol += "000";
            cobol += "000";
            // The period start goes in this record, while the period end is already inside id.
            cobol += Date(doc.Envelope.Body.DOD_DDPO.PeriodStart);
            // The form description is looked up from the document itself, so the CobolVersion
            // written depends on which form FormsLoader resolves for this Root. It occupies a
            // five-wide field.
            cobol += FixedLengthString(FormsLoader.GetFormDescription(doc).CobolVersion, 5);
            cobol += Origin(doc.MetaData.CreationOrgin);
            cobol += "0";
            cobol += " ";
            cobol += "N";
            // FixedLengthString is given a single space to produce a run of blanks; the same idiom
            // fills the ends of the other records.
            cobol += FixedLengthString(" ", 29);
            // CreatedBy occupies a two-wide field.
            cobol += FixedLengthString(doc.MetaData.CreatedBy, 2);
            // DateTime.Today makes the output depend on the day the serializer runs, so identical
            // documents serialized on different days differ in this field, and tests that compare
            // output must account for it.
            cobol += Date(DateTime.Today);
            // FirstReceivedOn is written here and ReceivedOn near the end of the record; they are
            // two different metadata dates in separate positions.
            cobol += Date(doc.MetaData.FirstReceivedOn);
            // Five zero-filled eight-character fields follow, with no source value.
            cobol += "00000000";
            cobol += "00000000";
            cobol += "00000000";
            cobol += "00000000";
            cobol += "00000000";
            // The currency is the fixed ISO 4217 code EUR and is not taken from the document.
            cobol += "EUR";
            cobol += FixedLengthString(doc.Envelope.Body.DOD_DDPO.TypeOfDocument, 10);
            cobol += Date(doc.MetaData.ReceivedOn);
            // The trailing blanks pad the record. Changing any width above shifts every later
            // column, so this filler has to change with it if the line length is to stay the same.
            cobol += FixedLengthString(" ", 131);

            writer.WriteLine(cobol);





            // The second record holds taxpayer attributes, mostly one-character flags from Bool1
            // placed in fixed columns.
            cobol = id;
            cobol += "001";
            cobol += "002";
            cobol += "000";
            cobol += "000";
            cobol += "000";
            cobol += "000";
            cobol += "000";
            cobol += "000";
            // maticnaStevilka comes from the envelope header, while the activity codes below come
            // from the body's TaxSubjectExt.
            cobol += FixedLengthString(doc.Envelope.Header.taxpayer.maticnaStevilka, 7);
            cobol += FixedLengthString(doc.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode, 5);
            cobol += FixedLengthString(doc.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode, 5);
            // Header.taxpayer.resident is written here; the separate TaxSubjectExt.Resident is
            // written further down as a literal digit.
            cobol += Bool1(doc.Envelope.Header.taxpayer.resident);
            cobol += Bool1(doc.Envelope.Body.DOD_DDPO.ForNotResident);
            cobol += Bool1(doc.Envelope.Body.DOD_DDPO.IsTax9Article);
            // This flag is true for any Tax61Article other than None. A new enum member would set
            // it but fall to the blank in the letter chain below.
            cobol += Bool1(doc.Envelope.Body.DOD_DDPO.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None);
            // Four blanks come next, then the economic-zone flag and number; the number is written
            // here as well as inside id.
            cobol += "    ";
            cobol += Bool1(doc.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone);
            cobol += FixedLengthInt(doc.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);
            cobol += " ";
            cobol += " ";
            cobol += Bool1(doc.Envelope.Body.DOD_DDPO.IsTax16Article);
            cobol += Bool1(doc.Envelope.Body.DOD_DDPO.IsTax17Article);
            cobol += Bool1(doc.Envelope.Body.DOD_DDPO.IsTax17Article6Item);
            cobol += Bool1(doc.Envelope.Body.DOD_DDPO.Loan16Article);
            cobol += Bool1(doc.Envelope.Body.DOD_DDPO.Loan17Article);
            // ForNotResident is written a second time at this position, so both columns always
            // carry the same value.
            cobol += Bool1(doc.Envelope.Body.DOD_DDPO.ForNotResident);
            cobol += Bool1(doc.Envelope.Body.DOD_DDPO.StatementSendToDradetro);
            cobol += " ";

            // Maps Tax61Article to one letter: InvestmenetFund to I, PensionFund to P,
            // InsuranceBenefitsScheme to Z and RiskCapital to T. None and any other value give a
            // blank.
            if (doc.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InvestmenetFund)
            {
                cobol += "I";
            }
            else if (doc.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.PensionFund)
            {
                cobol += "P";
            }
            else if (doc.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme)
            {
                cobol += "Z";
            }
            else if (doc.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.RiskCapital)
            {
                cobol += "T";
            }
            else
            {
                cobol += " ";
            }

            // Only null gives seven zeros. An empty or short registration number goes through
            // FixedLengthString instead, so it is not zero-filled by this branch.
            if (doc.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber == null)
            {
                cobol += "0000000";
            }
            else
            {
                cobol += FixedLengthString(doc.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber, 7);
            }

            // The body's TaxSubjectExt.Resident is written as a literal 1 or 0 rather than through
            // Bool1.
            if (doc.Envelope.Body.DOD_DDPO.TaxSubjectExt.Resident)
            {
                cobol += "1";
            }
            else
            {
                cobol += "0";
            }

            // TonnageZDDPO gives D and TonnageZDT gives T; anything else gives a blank.
            if (doc.Envelope.Body.DOD_DDPO.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDDPO)
            {
                cobol += "D";
            }
            else if (doc.Envelope.Body.DOD_DDPO.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDT)
            {
                cobol += "T";
            }
            else
            {
                cobol += " ";
            }

            // This flag is written as D or N rather than through Bool1.
            if (doc.Envelope.Body.DOD_DDPO.ForResidentManagmementSlo)
            {
                cobol += "D";
            }
            else
            {
                cobol += "N";
            }

            // The flags are tested in the order regular, status change, debt enforcement,
            // dissolving, and only the first true one is written, so a document with two flags set
            // is serialized as the earlier kind. Each branch writes a one-digit status, two detail
            // digits and then a tail. With no flag set, the block is "000" followed by 16 zeros.
            if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular)
            {
                cobol += "1";

                // RegularYear, FiskalYear and TransitionPeriod become 1, 2 and 3, and any other
                // value gives 0. For example, RegularYear yields 1, 1, 0 and then 16 zeros.
                if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear)
                {
                    cobol += "1";
                }
                else if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear)
                {
                    cobol += "2";
                }
                else if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod)
                {
                    cobol += "3";
                }
                else
                {
                    cobol += "0";
                }

                cobol += "0";
                // These 16 zeros occupy the tail position where the status-change branch writes
                // its two dates.
                cobol += "0000000000000000";
            }
            else if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange)
            {
                cobol += "2";

                // First detail digit: Join gives 1, Divide 2, SpinOff 3, anything else 0.
                if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join)
                {
                    cobol += "1";
                }
                else if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Divide)
                {
                    cobol += "2";
                }
                else if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOff)
                {
                    cobol += "3";
                }
                else
                {
                    cobol += "0";
                }


                // Second detail digit: Transmission gives 1, Acquiring 2, anything else 0.
                if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission)
                {
                    cobol += "1";
                }
                else if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Acquiring)
                {
                    cobol += "2";
                }
                else
                {
                    cobol += "0";
                }

                // The assessment and registration dates fill the tail position that the other
                // branches fill with zeros.
                cobol += Date(doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.AssessmentDate);
                cobol += Date(doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.RegistrationDate);
            }
            else if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDebtEnforcement)
            {
                // Debt enforcement carries no details: status 3, two zero detail digits and a zero
                // tail.
                cobol += "3";
                cobol += "00";
                cobol += "0000000000000000";
            }
            else if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation)
            {
                cobol += "4";

                // Type digit: a set Bankruptcy takes precedence over Liquidation, then
                // ReductionProcess, then OtherTermination; if none is set, the digit is 0.
                if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy != DOD_DDPO.BankruptcyEnum.None)
                {
                    cobol += "1";
                }
                else if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation != DOD_DDPO.LiquidationEnum.None)
                {
                    cobol += "2";
                }
                else if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.ReductionProcess)
                {
                    cobol += "3";
                }
                else if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.OtherTermination)
                {
                    cobol += "4";
                }
                else
                {
                    cobol += "0";
                }


                // Phase digit: Before, During and After become 1, 2 and 3 for whichever of
                // Bankruptcy or Liquidation the type digit chose; reduction, other termination or
                // none gives 0. For example, Bankruptcy During gives 412 then 16 zeros, and
                // Liquidation After with no bankruptcy gives 423 then 16 zeros.
                if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy != DOD_DDPO.BankruptcyEnum.None)
                {
                    if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.Before)
                    {
                        cobol += "1";
                    }
                    else if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.During)
                    {
                        cobol += "2";
                    }
                    else if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.After)
                    {
                        cobol += "3";
                    }
                    else
                    {
                        cobol += "0";
                    }
                }
                else if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation != DOD_DDPO.LiquidationEnum.None)
                {
                    if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.Before)
                    {
                        cobol += "1";
                    }
                    else if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.During)
                    {
                        cobol += "2";
                    }
                    else if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.After)
                    {
                        cobol += "3";
                    }
                    else
                    {
                        cobol += "0";
                    }
                }
                else
                {
                    cobol += "0";
                }

                cobol += "0000000000000000";
            }
            else
            {
                // With no status flag set, three zero digits keep the block the same width as the
                // branches above.
                cobol += "000";
                cobol += "0000000000000000";
            }

            cobol += FixedLengthString(" ", 143);




            writer.WriteLine(cobol);


            // The third record is written only for economic-zone users. Without it the output has
            // one line fewer, so the line positions of all later records depend on this flag.
            if (doc.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone)
            {
                cobol = id;
                cobol += "001";
                cobol += "003";
                cobol += "000";
                cobol += "000";
                cobol += "000";
                cobol += "000";
                cobol += "000";
                cobol += "000";
                // The provision number takes 30 characters and the tax office two, followed by two
                // zero-filled eight-character fields.
                cobol += FixedLengthString(doc.Envelope.Body.DOD_DDPO.EconomicZoneProvisionNumber, 30);
                cobol += Date(doc.Envelope.Body.DOD_DDPO.EconomicZoneProvisionDate);
                cobol += FixedLengthString(doc.Envelope.Body.DOD_DDPO.EconomicZoneTaxOffice, 2);
                cobol += "00000000";
                cobol += "00000000";
                cobol += FixedLengthString(" ", 152);

                writer.WriteLine(cobol);
            }




            // This metadata record, with code "009" in the second group, holds the document id and
            // the row guid.
            cobol = id;
            cobol += "001";
            cobol += "009";
            cobol += "000";
            cobol += "000";
            cobol += "000";
            cobol += "000";
            cobol += "000";
            cobol += "000";

            // A null DocID is written as a blank field of the same 30-character width, and RowGuid
            // below follows the same rule with 100 characters, so the record length does not
            // depend on nulls.
            if (doc.MetaData.DocID == null)
            {
                cobol += FixedLengthString(" ", 30);
            }
            else
            {
                cobol += FixedLengthString(doc.MetaData.DocID, 30);
            }

            if (doc.MetaData.RowGuid == null)
            {
                cobol += FixedLengthString(" ", 100);
            }
            else
            {
                cobol += FixedLengthString(doc.MetaData.RowGuid, 100);
            }

            cobol += FixedLengthString(" ", 78);

            writer.WriteLine(cobol);

            // Each call receives the writer, id, the "001010" string, a field code as a plain
            // string, an integer and the whole DOD_DDPO body, so whatever it writes lands between
            // the lines of the neighbouring calls. The output follows this call order, which is
            // not numeric in places (E430 before E420, E570 before E515, E630 before E620, E760
            // before E743), so reordering calls reorders lines. The compiler does not check the
            // code strings against the body's members.
            WritePropertyCobolPodZneski(writer, id, "001010", "E10", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E20", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E30", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E40", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E50", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E60", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E70", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E75", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E80", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E83", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E86", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E90", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E95", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E105", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E110", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E115", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E117", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E120", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E130", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E140", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E150", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E155", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E157", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E158", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E170", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E180", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E190", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E200", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E210", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E220", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E230", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E233", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E236", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E260", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E263", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E266", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E273", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E280", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E300", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E310", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E330", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E340", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E350", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E370", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E380", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E390", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E400", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E410", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E430", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E420", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E423", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E440", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E450", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E460", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E480", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E490", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E510", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E570", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E515", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E520", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E530", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E535", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E540", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E545", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E550", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E555", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E567", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E569", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E571", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E573", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E578", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E579", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E580", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E590", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E600", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E605", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E615", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E625", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E630", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E620", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E640", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E645", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E646", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E647", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E648", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E650", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E660", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E670", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E680", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E690", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E700", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E710", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E720", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E730", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E732", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E740", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E750", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E760", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E743", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E746", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E753", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E756", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E763", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E766", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E780", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E790", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E800", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E810", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E815", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E820", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E830", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E850", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E843", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E846", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E853", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E870", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E880", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E860", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E890", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E900", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E903", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E910", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E920", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E930", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E932", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E934", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E936", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E940", 3, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E950", 3, doc.Envelope.Body.DOD_DDPO);

            // This hand-built record sits right after the E950 call. It starts with "001" and
            // "010", the same characters as the "001010" argument above, then writes the groups
            // "017" and "001" where the earlier records have "000", and carries E950Per through
            // DecimalNoSign with the arguments 2 and 16.
            cobol = id;
            cobol += "001";
            cobol += "010"; // vedno se vnese polje E950 (ta vsebuje stopnjo davka in Zakon)
            cobol += "017";
            cobol += "001";

            cobol += "000";
            cobol += "000";
            cobol += "000";
            cobol += "000";
            cobol += "00000000";
            cobol += "00000000";
            cobol += DecimalNoSign(doc.Envelope.Body.DOD_DDPO.E950Per, 2, 16);
            // The remainder is 176 zero characters rather than blanks, unlike the fillers of the
            // earlier records.
            cobol += new string('0', 176);

            writer.WriteLine(cobol);


            // From E960 on, the integer argument passed is 2 instead of 3.
            WritePropertyCobolPodZneski(writer, id, "001010", "E960", 2, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E970", 2, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E980", 2, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E990", 2, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E1000", 2, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E1010", 2, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E1020", 2, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E1030", 2, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E1040", 2, doc.Envelope.Body.DOD_DDPO);

            // Same layout as the E950Per record, with the group "026" and E1040Per. It sits after
            // the E1040 call, so moving it changes which amount lines surround it.
            cobol = id;
            cobol += "001";
            cobol += "010";
            cobol += "026";
            cobol += "001";

            cobol += "000";
            cobol += "000";
            cobol += "000";
            cobol += "000";
            cobol += "00000000";
            cobol += "00000000";
            cobol += DecimalNoSign(doc.Envelope.Body.DOD_DDPO.E1040Per, 2, 16);
            cobol += new string('0', 176);

            writer.WriteLine(cobol);

            // The last two amount codes close the output; nothing is written after E1060.
            WritePropertyCobolPodZneski(writer, id, "001010", "E1050", 2, doc.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, id, "001010", "E1060", 2, doc.Envelope.Body.DOD_DDPO);


            #endregion
        }
    }
}
