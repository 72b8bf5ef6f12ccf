/*
 * Turns one tax return into a flat text file of fixed-width records, one writer line per record,
 * for upload as a fixed-format export. Serialize reads the return from the Root object in one pass
 * and writes records in a fixed order: the tax record (001), the taxpayer record (002), the zone
 * record (003) when the taxpayer uses an economic zone, the documents record (009), the page-1
 * field records (010), and the page-2 record (011) when E880 is above zero. Every record starts
 * with the same key and a 24-character header of eight 3-digit fields, so the position of every
 * later field depends on the exact width of each earlier one. Most page-1 records come from the
 * inherited WritePropertyCobolPodZneski helper, and a few are built inline in this method.
 * NullToZero turns missing amounts into 0 before they are formatted or used in arithmetic.
 */
using System;
using Quataza.Classes.Ddpo.V008;
using Quataza.Classes.Common.V002;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V008
{
    /// <summary>
    /// A Parser for ASCII Files (i.e. making the flat files targeted for eDavki)
    /// </summary>
    internal class DdpoDocumentAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Writes the whole return as fixed-width lines in a fixed order: the tax record, the
        /// taxpayer record, the optional zone record, the documents record, the page-1 fields, and
        /// the optional page-2 record. Each line starts with keyStart, then the 3-digit header
        /// fields, then the record body.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast needs the concrete Root type; any other IRoot implementation makes it throw
            // InvalidCastException before anything is written.
            var rootRet = (Root)root;
            // doc points at the same DOD_DDPO object that later lines reach through the full
            // Envelope.Body path, so both forms read the same values.
            var doc = rootRet.Envelope.Body.DOD_DDPO;
            var id = rootRet.GetEdpTaxPayer().Item;
            // keyStart is the key that prefixes every record of this export: the taxpayer item,
            // one digit of economic zone number, and the period end date. Any change to its width
            // shifts every field on every line.
            var keyStart = rootRet.GetEdpTaxPayer().Item
                                + FixedLengthInt(rootRet.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
                                + Date(rootRet.Envelope.Body.DOD_DDPO.PeriodEnd);

            // line is reused as the buffer for each record: every block resets it to keyStart,
            // appends the fields, then hands it to writer.WriteLine.
            var line = "";

            // =======-------------------------------------------------------------------------------------
            // TIP 001 PODATKI O DAVKU
            // =======-------------------------------------------------------------------------------------
            line = keyStart;
            // These eight 3-digit fields form the 24-character header that every record repeats;
            // across records only the Skupina, Podskupina and Verzija values change, so the body
            // always starts at the same offset after the key.
            line += "001"; // tip = 001(prvi)
            line += "001"; // Skupina = 001(prvi)
            line += "000"; // Podskupina = 000(prva)
            line += "000"; // Verzija = 000 opozorila in napake
            line += "000"; // kazalec v seznamu vrstic ne obrazcu
            line += "000"; // obroc 1
            line += "000"; // obroc 2
            line += "000"; // obroc 6
            // The period start goes first in the body, followed by the 5-character COBOL version
            // taken from the form description for this root.
            line += Date(rootRet.Envelope.Body.DOD_DDPO.PeriodStart);
            line += FixedLengthString(FormsLoader.GetFormDescription(rootRet).CobolVersion, 5);
            // Origin turns the creation origin in the metadata into its code here; the
            // single-character literals that follow are fixed flags of this export.
            line += Origin(rootRet.MetaData.CreationOrgin);
            line += "0"; // Elektronska izmenjava
            line += " "; // Popravljalna izmenjava
            line += "N";
            // Twenty-nine spaces keep the creator code and the dates after it at their expected
            // columns.
            line += FixedLengthString(" ", 29);
            line += FixedLengthString(rootRet.MetaData.CreatedBy, 2);
            // The current date at run time is written, so serializing the same return on two
            // different days gives two different files.
            line += Date(DateTime.Today);
            line += Date(rootRet.MetaData.FirstReceivedOn);
            // Five zero dates of 8 characters each fill 40 columns before the currency code.
            line += "00000000";
            line += "00000000";
            line += "00000000";
            line += "00000000";
            line += "00000000";
            line += "EUR";
            // The document type is forced to 10 characters, so a longer value is cut to fit the
            // column and a shorter one is padded to it.
            line += FixedLengthString(doc.TypeOfDocument, 10);
            line += Date(rootRet.MetaData.ReceivedOn);
            // The expense type becomes one character: D for Dejanski, N for Normirani, and a space
            // for any other enum value, so the column keeps its width in every case.
            if(doc.UgotavljanjeNorm.VrstaOdhodkov== DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
            {
                line += "D"; // D dejanski

            }
            else if (doc.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                line += "N"; // N normirani
            }
            else
            {
                line += " ";
            }
            // The two norm flags for the next year are each written as D when true and N when
            // false, always one character per flag.
            if(doc.UgotavljanjeNorm.IsNormNextYear)
            {
                line += "D";
            }
            else
            {
                line += "N";
            }
            if (doc.UgotavljanjeNorm.IsNotNormNextYear)
            {
                line += "D";
            }
            else
            {
                line += "N";
            }
            // The trailing 128 spaces finish the tax record at its full width.
            line += FixedLengthString(" ", 128);
            writer.WriteLine(line);

            // =======-------------------------------------------------------------------------------------
            // TIP 002 PODATKI O DAVČNEM ZAVEZANCU
            // =======-------------------------------------------------------------------------------------
            line = keyStart;
            line += "001"; // tip = 001(prvi)
            line += "002"; // Skupina = 002(drugi)
            line += "000"; // Podskupina = 000(prva)
            line += "000"; // Verzija = 000 opozorila in napake
            line += "000"; // kazalec v seznamu vrstic ne obrazcu
            line += "000"; // obroc 1
            line += "000"; // obroc 2
            line += "000"; // obroc 6
            // The registration number from the header and the two activity codes are forced to 7,
            // 5 and 5 characters.
            line += FixedLengthString(rootRet.Envelope.Header.taxpayer.maticnaStevilka, 7);
            line += FixedLengthString(rootRet.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode, 5);
            line += FixedLengthString(rootRet.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode, 5);
            // The residence flag comes from the envelope header here; a second residence value
            // from TaxSubjectExt is written later as 1 or 0, and the two are read separately.
            line += Bool1(rootRet.Envelope.Header.taxpayer.resident);

            // forNotResident is read once and written twice in this record, in two different
            // columns.
            var forNotResident = rootRet.Envelope.Body.DOD_DDPO.ForNotResident;
            line += Bool1(forNotResident);
            line += Bool1(rootRet.Envelope.Body.DOD_DDPO.IsTax9Article);
            // This flag only tells whether any Tax61 option is set; which option it is gets
            // written later as a letter code.
            line += Bool1(rootRet.Envelope.Body.DOD_DDPO.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None);
            // Four spaces fill unused columns between the article flags and the economic zone
            // fields.
            line += "    ";
            line += Bool1(rootRet.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone);
            // The zone number is forced to one digit here, the same width it has inside keyStart.
            line += FixedLengthInt(rootRet.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);
            line += " ";
            line += " ";
            line += Bool1(rootRet.Envelope.Body.DOD_DDPO.IsTax16Article);
            line += Bool1(rootRet.Envelope.Body.DOD_DDPO.IsTax17Article);
            line += Bool1(rootRet.Envelope.Body.DOD_DDPO.IsTax17Article6Item);
            line += Bool1(rootRet.Envelope.Body.DOD_DDPO.Loan16Article);
            line += Bool1(rootRet.Envelope.Body.DOD_DDPO.Loan17Article);
            line += Bool1(forNotResident);
            line += Bool1(rootRet.Envelope.Body.DOD_DDPO.StatementSendToDradetro);
            line += " ";

            // Each known Tax61 option maps to one letter (I, P, Z, T); None and any other value
            // give a space, so this column is always one character.
            if (rootRet.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InvestmenetFund)
                line += "I";
            else if (rootRet.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.PensionFund)
                line += "P";
            else if (rootRet.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme)
                line += "Z";
            else if (rootRet.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.RiskCapital)
                line += "T";
            else
                line += " ";


            // A null registration number is written as seven zeros and never reaches
            // FixedLengthString; any other value is forced to 7 characters.
            if (rootRet.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber == null)
                line += "0000000";
            else
                line += FixedLengthString(rootRet.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber, 7);

            // TaxSubjectExt.Resident is written as 1 or 0, not through Bool1 like the other flags
            // in this record.
            if (rootRet.Envelope.Body.DOD_DDPO.TaxSubjectExt.Resident)
                line += "1";
            else
                line += "0";

            // The tonnage tax option becomes D or T, and a space for any other value.
            if (rootRet.Envelope.Body.DOD_DDPO.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDDPO)
                line += "D";
            else if (rootRet.Envelope.Body.DOD_DDPO.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDT)
                line += "T";
            else
                line += " ";

            // The Slovenian management flag is D when true and N when false.
            if (rootRet.Envelope.Body.DOD_DDPO.ForResidentManagmementSlo)
                line += "D";
            else
                line += "N";


            // Ugotavljanje davčnega statusa:
            if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular)
            {
                // Every status branch writes the same width: a 1-digit status code, two 1-digit
                // detail codes, then 16 characters that hold the two 8-character dates in the
                // status-change branch and zeros in the others. The branches are checked in order,
                // so when several status flags are true only the first one is written.
                line += "1";
                // The regular-status detail maps RegularYear, FiskalYear and TransitionPeriod to
                // 1, 2 and 3; any other value becomes 0.
                if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear)
                    line += "1";
                else if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear)
                    line += "2";
                else if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod)
                    line += "3";
                else
                    line += "0";
                // The second detail digit has no meaning for regular status and stays 0, followed
                // by 16 zeros where the dates go in the status-change branch.
                line += "0";
                line += "0000000000000000";
            }
            else if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange) // sprememba statusa
            {
                // StatusChangeDetails is dereferenced without a null check here and in the company
                // loop below, so a status change needs its details object to be present.
                line += "2"; // sprememba davčnega statusa 
                // The first change type maps Join, Divide, SpinOff, SpinOut and PropertyTransfer
                // to 1 to 5; any other value becomes 0.
                if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join)
                    line += "1";
                else if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Divide)
                    line += "2";
                else if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOff)
                    line += "3";
                else if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOut)
                    line += "4";
                else if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.PropertyTransfer)
                    line += "5";
                else
                    line += "0";

                // The second change type maps Transmission to 1 and Acquiring to 2, and gives 0
                // for anything else.
                if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission)
                    line += "1";
                else if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Acquiring)
                    line += "2";
                else
                    line += "0";

                // The assessment and registration dates take the 16 characters that the other
                // branches fill with zeros.
                line += Date(rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.AssessmentDate);
                line += Date(rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.RegistrationDate);
            }
            else if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDebtEnforcement)
            {
                // Debt enforcement has no detail codes, so both detail digits and the date columns
                // are zero.
                line += "3"; // prisilna poravnava ali prisilna izterjava
                line += "00";
                line += "0000000000000000";
            }
            else if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation) // Prenehanje družbe
            {
                // DissolvingCorporationDetails is read without a null check, so it must be present
                // whenever IsDissolvingCorporation is true.
                line += "4";
                // The first detail digit follows a fixed priority: bankruptcy, then liquidation,
                // then reduction process, then other termination. For example a return with both
                // bankruptcy and liquidation set is written as 1.
                if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy != DOD_DDPO.BankruptcyEnum.None)
                    line += "1";
                else if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation != DOD_DDPO.LiquidationEnum.None)
                    line += "2";
                else if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.ReductionProcess)
                    line += "3";
                else if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.OtherTermination)
                    line += "4";
                else
                    line += "0";

                // The second detail digit gives the phase (Before, During, After as 1, 2, 3), and
                // it is taken from the same procedure that won the priority check above. Reduction
                // process and other termination have no phase and get 0.
                if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy != DOD_DDPO.BankruptcyEnum.None)
                {
                    if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.Before)
                        line += "1";
                    else if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.During)
                        line += "2";
                    else if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.After)
                        line += "3";
                    else
                        line += "0";
                }
                else if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation != DOD_DDPO.LiquidationEnum.None)
                {
                    if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.Before)
                        line += "1";
                    else if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.During)
                        line += "2";
                    else if (rootRet.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.After)
                        line += "3";
                    else
                        line += "0";
                }
                else
                    line += "0";
                // No dates apply to a dissolving corporation, so the 16 date columns are zeros.
                line += "0000000000000000";
            }
            else // Ni konkreten tip statusa
            {
                // With no status flag set, three zero digits and 16 zeros keep the status block at
                // its full width.
                line += "000";
                line += "0000000000000000";
            }


            // Ko je sprememba statusa se izpišejo prevzete in prevzemne družbe
            if (doc.AssessmentOfTaxStatus.IsStatusChange)
            {
                // Only the first 15 companies are written, in list order. d counts filled slots
                // from 1, so companies beyond the 15th are silently skipped.
                var d = 1;
                // The loop expects a list; if StatusChangeCompaniesDetails is null, foreach throws
                // a NullReferenceException.
                foreach (DOD_DDPO.CompaniesData item in doc.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails)
                {
                    if (d <= 15)
                    {
                        // A company flagged as both acquired and acquiring is written as 1,
                        // because IsAcquired is checked first; a company with neither flag set
                        // gets 0.
                        if (item.IsAcquired)
                            line += "1";
                        else if (item.IsAcquiringOrNew)
                            line += "2";
                        else
                            line += "0";
                        // Each tax number is forced to 8 characters, so a slot is always 1 role
                        // digit plus 8, which is 9 characters.
                        line += FixedLengthString(item.TaxNumber, 8);
                        d++;
                    }
                }
                // The free slots are padded with 9 zeros each, which is 1 role digit plus 8
                // characters of tax number. This keeps the block at 15 slots whatever the list
                // length, and an empty list gives 15 zero slots.
                for (var i = d; i <= 15; i++)
                    line += "000000000";
            }
            else // Vse prazno
            {
                // This literal must stay as wide as the 15 slots of 9 characters that the
                // status-change branch writes.
                line += "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
            }


            // Six spaces finish the taxpayer record after the company block.
            line += FixedLengthString(" ", 6);

            writer.WriteLine(line);

            // =======-------------------------------------------------------------------------------------

            // =======-------------------------------------------------------------------------------------
            // TIP 003 PODATKI O VLAGATELJU PRIJAVLENA E-ST (ekonomska cona)
            // =======-------------------------------------------------------------------------------------
            if (rootRet.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone)
            {
                // The zone record is written only for economic zone users; otherwise the documents
                // record follows the taxpayer record directly, with no empty placeholder.
                line = keyStart;
                line += "001"; // tip = 001(prvi)
                line += "003"; // Skupina = 003(tretji)
                line += "000"; // Podskupina = 000(prva)
                line += "000"; // Verzija = 000 opozorila in napake
                line += "000"; // kazalec v seznamu vrstic ne obrazcu
                line += "000"; // obroc 1
                line += "000"; // obroc 2
                line += "000"; // obroc 6
                // The provision number (30), provision date and tax office code (2) are the only
                // zone data written; the validity dates after them are always zeros.
                line += FixedLengthString(rootRet.Envelope.Body.DOD_DDPO.EconomicZoneProvisionNumber, 30);
                line += Date(rootRet.Envelope.Body.DOD_DDPO.EconomicZoneProvisionDate);
                line += FixedLengthString(rootRet.Envelope.Body.DOD_DDPO.EconomicZoneTaxOffice, 2);
                line += "00000000"; // Datum veljavnosti odločbe od
                line += "00000000"; // Datum veljavnosti odločbe do
                // The 152 spaces pad the zone record out to its full width.
                line += FixedLengthString(" ", 152);
                writer.WriteLine(line);
            }
            // =======-------------------------------------------------------------------------------------

            // =======-------------------------------------------------------------------------------------
            // TIP 009 DOKUMENTI KI SE POŠLJEJO Z VLOGO
            // =======-------------------------------------------------------------------------------------
            line = keyStart;
            // The documents record is always written, even when the metadata has neither a
            // document id nor a row guid.
            line += "001"; // tip = 001(prvi)
            line += "009"; // Skupina = 009
            line += "000"; // Podskupina = 000(prva)
            line += "000"; // Verzija = 000 opozorila in napake
            line += "000"; // kazalec v seznamu vrstic ne obrazcu
            line += "000"; // obroc 1
            line += "000"; // obroc 2
            line += "000"; // obroc 6
            // A null DocID becomes 30 spaces and does not reach FixedLengthString, so the column
            // keeps its width.
            if (rootRet.MetaData.DocID == null)
                line += FixedLengthString(" ", 30);
            else
                line += FixedLengthString(rootRet.MetaData.DocID, 30);

            // The row guid gets a 100-character column, with 100 spaces when it is null.
            if (rootRet.MetaData.RowGuid == null)
                line += FixedLengthString(" ", 100);
            else
                line += FixedLengthString(rootRet.MetaData.RowGuid, 100);

            // The body of this record is 30 + 100 + 78 = 208 characters.
            line += FixedLengthString(" ", 78);

            writer.WriteLine(line);
            // =======-------------------------------------------------------------------------------------

            // =======-------------------------------------------------------------------------------------
            // TIP 010 OBRAZEC ddpo – NA, stran 1
            // =======-------------------------------------------------------------------------------------
            line = keyStart;
            // Page-1 records use Verzija 001, while the records before them use 000.
            line += "001"; // tip = 001(prvi)
            line += "010"; // Skupina = 010
            line += "000"; // Podskupina = 000(prva)
            line += "001"; // Verzija = 001
            line += "000"; // kazalec v seznamu vrstic ne obrazcu
            line += "000"; // obroc 1
            line += "000"; // obroc 2
            line += "000"; // obroc 6
            // The correction date and the date of transfer to an official are always written as
            // zeros.
            line += "00000000"; // datum popravka
            line += "00000000"; // datum prenosa uradniku
            // NormRate may be missing; NullToZero turns a null into 0 so the helper always
            // receives a value, formatted with the parameters 14 and 2 that every amount in this
            // file uses.
            line += CobolHelper.DecToDecNOverpunch(NullToZero(doc.NormRate), 14, 2);
            // The 176 zeros fill the rest of the body after the two dates and the amount; a change
            // to the amount's width needs a matching change to this count.
            line += new String('0', 176);
            writer.WriteLine(line);

            // E10 = 001.010.E10
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E10", 3, doc);
            // Each call writes one record, and the file follows call order, not the numeric order
            // of the field names, so moving a call moves its record.
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E20", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E30", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E40", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E50", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E60", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E70", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E75", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E80", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E83", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E86", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E90", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E95", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E105", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E110", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E115", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E117", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E120", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E130", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E140", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E150", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E155", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E157", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E158", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E170", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E180", 3, doc);

            // E182 = 001.010.E182

            line = AsciSerializer.FixedLengthString(keyStart, keyStart.Length) + "0010100059010000000000000000000000000000";
            // E182 is written inline: the 40-character literal before it matches the eight 3-digit
            // header fields plus the two 8-character date fields that other page-1 records build
            // one by one, and it must keep that exact width.
            line += CobolHelper.DecToDecNOverpunch(doc.E182, 14, 2);
            line += new String('0', 176);

            writer.WriteLine(line);

            // The helper calls continue after the inline E182 record, and their order still sets
            // the record order.
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E190", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E200", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E210", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E220", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E230", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E233", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E236", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E260", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E263", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E266", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E273", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E280", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E300", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E310", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E330", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E340", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E350", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E370", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E380", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E390", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E400", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E410", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E430", 3, doc);
            // E430 is written before E420 here, and that order appears in the file exactly as
            // called.
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E420", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E423", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E440", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E450", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E460", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E480", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E490", 3, doc);

            // E570 is called between E510 and E515, so its record comes out in that position.
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E510", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E570", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E515", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E520", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E530", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E535", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E540", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E545", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E550", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E555", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E567", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E569", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E571", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E573", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E578", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E579", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E580", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E590", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E600", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E605", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E615", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E625", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E630", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E620", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E640", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E645", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E646", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E647", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E648", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E650", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E660", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E670", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E680", 3, doc);

            // E682 = 001.010.E682

            line = AsciSerializer.FixedLengthString(keyStart, keyStart.Length) + "0010100119010000000000000000000000000000";
            // E682 is built the same way as E182: a fixed 40-character header and date literal,
            // then the amount and 176 zeros of filler.
            line += CobolHelper.DecToDecNOverpunch(doc.E682, 14, 2);
            line += new String('0', 176);

            writer.WriteLine(line);

            // The helper calls go on with the same first argument, 001010, and the same fourth
            // argument, 3.
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E690", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E700", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E710", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E720", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E730", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E732", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E740", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E750", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E760", 3, doc);
            // E743 and E746 follow E760, and E843 and E846 follow E850, in the order they are
            // called here.
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E743", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E746", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E753", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E756", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E763", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E766", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E780", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E790", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E800", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E810", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E815", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E820", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E830", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E850", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E843", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E846", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E853", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E870", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E880", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E860", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E890", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E900", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E903", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E910", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E920", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E930", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E932", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E934", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E936", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E940", 3, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E950", 3, doc);


            // E950Per
            line = keyStart;
            // The E950 percentage is written inline with its own Podskupina, 017, because it uses
            // the unsigned DecimalNoSign format instead of the amount format.
            line += "001"; // tip = 001(prvi)
            line += "010"; // Skupina = 010
            line += "017"; // Podskupina = 017(E950)
            line += "001"; // Verzija = 001
            line += "000"; // kazalec v seznamu vrstic ne obrazcu
            line += "000"; // obroc 1
            line += "000"; // obroc 2
            line += "000"; // obroc 6
            line += "00000000"; // datum popravka
            line += "00000000"; // datum prenosa uradniku
            // DecimalNoSign gets the percentage with the parameters 2 and 16, and the 176 zeros
            // after it are the same filler the amount records use.
            line += AsciSerializer.DecimalNoSign(doc.E950Per, 2, 16);
            line += new String('0', 176);
            writer.WriteLine(line);


            // From E960 on, the fourth argument to the helper is 2 instead of 3; any neighbouring
            // field added here should keep this value.
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E960", 2, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E970", 2, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E980", 2, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E990", 2, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E1000", 2, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E1010", 2, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E1020", 2, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E1030", 2, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E1040", 2, doc);

            // E1040Per
            line = keyStart;
            // The E1040 percentage is written inline like E950Per, with its own Podskupina, 026.
            line += "001"; // tip = 001(prvi)
            line += "010"; // Skupina = 010
            line += "026"; // Podskupina = 026(E1040PER)
            line += "001"; // Verzija = 001
            line += "000"; // kazalec v seznamu vrstic ne obrazcu
            line += "000"; // obroc 1
            line += "000"; // obroc 2
            line += "000"; // obroc 6
            line += "00000000"; // datum popravka
            line += "00000000"; // datum prenosa uradniku
            // E1040Per uses the same unsigned format and parameters as E950Per.
            line += AsciSerializer.DecimalNoSign(doc.E1040Per, 2, 16);
            line += new String('0', 176);
            writer.WriteLine(line);

            // E1050 and E1060 are the last page-1 records.
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E1050", 2, doc);
            WritePropertyCobolPodZneski(writer, keyStart, "001010", "E1060", 2, doc);



            // =======-------------------------------------------------------------------------------------
            // TIP 011 OBRAZEC ddpo – NA, stran 2
            // =======-------------------------------------------------------------------------------------
            if (doc.E880 > 0)
            {
                // Page 2 is written only when E880 is greater than zero; a zero or negative E880
                // leaves the record out of the file.
                line = keyStart;
                line += "001"; // tip = 001(prvi)
                line += "011"; // Skupina = 011
                line += "001"; // Podskupina = 001
                line += "000"; // Verzija = 000
                line += "000"; // kazalec v seznamu vrstic ne obrazcu
                line += "000"; // obroc 1
                line += "000"; // obroc 2
                line += "000"; // obroc 6
                // Sixteen zeros take the place of the two 8-character date columns that page-1
                // records carry.
                line += new String('0', 16);
                // Twelve amount columns follow in a fixed order; the second one and the last six
                // are always written as zero.
                line += CobolHelper.DecToDecNOverpunch(doc.E880, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(new decimal(0), 14, 2);
                line += CobolHelper.DecToDecNOverpunch(doc.E940, 14, 2);
                // E950 is passed to the helper directly here, while the difference below goes
                // through NullToZero.
                line += CobolHelper.DecToDecNOverpunch(doc.E950, 14, 2);
                // The computed amount is (E940 + E880) * E950Per / 100, with missing values
                // counted as 0. For example E940 = 1000, E880 = 500 and E950Per = 19 give 1500 *
                // 19 / 100 = 285, which is then passed to CurrencyHelper.EURRoundUp.
                decimal session = ((NullToZero(doc.E940) + NullToZero(doc.E880)) * NullToZero(doc.E950Per)) / 100;
                session = CurrencyHelper.EURRoundUp(session);
                line += CobolHelper.DecToDecNOverpunch(session, 14, 2);
                // The next column is the computed amount minus E950. For example 285 - 200 = 85,
                // and a null E950 counts as 0, which leaves 285.
                decimal value = session - NullToZero(doc.E950);
                line += CobolHelper.DecToDecNOverpunch(value, 14, 2);

                line += CobolHelper.DecToDecNOverpunch(new decimal(0), 14, 2);
                line += CobolHelper.DecToDecNOverpunch(new decimal(0), 14, 2);
                line += CobolHelper.DecToDecNOverpunch(new decimal(0), 14, 2);
                line += CobolHelper.DecToDecNOverpunch(new decimal(0), 14, 2);
                line += CobolHelper.DecToDecNOverpunch(new decimal(0), 14, 2);
                line += CobolHelper.DecToDecNOverpunch(new decimal(0), 14, 2);

                // This is the last record the method writes; nothing is written after page 2.
                writer.WriteLine(line);
            }

        }

        /// <summary>
        /// Returns 0 for a null amount and the amount itself otherwise, so a missing field is
        /// formatted and calculated as zero instead of throwing when Value is read.
        /// </summary>
        private decimal NullToZero(decimal? dec)
        {
            if (dec == null)
                return 0;
            return dec.Value;
        }
    }
}
