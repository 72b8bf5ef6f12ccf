/*
 * Turns a DDPO tax return document into fixed-width ASCII records and writes them one line at a
 * time to an IAsciiStringWriter. Serialize builds a shared prefix from the taxpayer, economic zone
 * and period end, then writes records in a fixed order. First come the header and taxpayer
 * records, then a document-identifier record and the amount rows of table 11, and last an optional
 * record derived from several amounts. Each record is assembled by string concatenation, so each
 * field's width and position depend on every field before it. The amount rows are produced through
 * repeated WritePropertyCobolPodZneski calls, whose order fixes their output order.
 */
namespace Quataza.Serialization.Ddpo.V009
{
    using System;
    using Classes.Ddpo.V009;
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;

    /// <summary>
    /// Serializer for the V009 DDPO form; the width and padding helpers it calls
    /// (FixedLengthString, FixedLengthInt, Date, Bool1, Origin, DecimalNoSign) come from
    /// AsciSerializer.
    /// </summary>
    internal class DdpoDocumentAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Writes all records of one document in a fixed order. The caller must pass a Root with
        /// Envelope, Body, DOD_DDPO, MetaData and the nested detail objects filled in, because the
        /// code dereferences them without null checks.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException when root is another IRoot implementation, so
            // this serializer accepts only V009 Root objects.
            Root obj = (Root)root;
            DOD_DDPO dod = obj.Envelope.Body.DOD_DDPO;
            string tmp = obj.GetEdpTaxPayer().Item;

            // The prefix is the taxpayer item, a one-digit economic zone number and the period end
            // date. Every record below starts with this same string, so all lines of one document
            // share the same leading key.
            string prefix = obj.GetEdpTaxPayer().Item + FixedLengthInt(obj.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(obj.Envelope.Body.DOD_DDPO.PeriodEnd);

            string wline = "";
            wline = prefix;
            // The eight three-digit codes below form the record key after the prefix; record
            // 001/001 carries the document header.
            wline += "001"; // Šifra vrstice 
            wline += "001"; // Številka znotraj vrstice
            wline += "000"; // ID referenčne šifre
            wline += "000"; // Dodatki
            wline += "000"; // Tip šifre za izjeme
            wline += "000"; // B0
            wline += "000"; // B1
            wline += "000"; // B2
            // The period start sits right after the key, while the period end is already part of
            // the prefix.
            wline += Date(obj.Envelope.Body.DOD_DDPO.PeriodStart);
            // The form's CobolVersion is put into a five-character field so the following fields
            // keep their positions.
            wline += FixedLengthString(FormsLoader.GetFormDescription(obj).CobolVersion, 5);
            wline += Origin(obj.MetaData.CreationOrgin);
            // The literals "0", " " and "N" are written the same for every document.
            wline += "0";
            wline += " ";
            wline += "N";
            // Twenty-nine spaces of filler keep the CreatedBy field at its fixed position.
            wline += FixedLengthString(" ", 29);
            wline += FixedLengthString(obj.MetaData.CreatedBy, 2);
            // DateTime.Today makes this field the date the serializer runs, so serializing the
            // same document on two different days gives different output.
            wline += Date(DateTime.Today);
            wline += Date(obj.MetaData.FirstReceivedOn);
            // Five eight-character zero fields follow with no source data.
            wline += "00000000";
            wline += "00000000";
            wline += "00000000";
            wline += "00000000";
            wline += "00000000";
            wline += "EUR";
            // The document type gets a fixed width of ten characters.
            wline += FixedLengthString(obj.Envelope.Body.DOD_DDPO.TypeOfDocument, 10);
            wline += Date(obj.MetaData.ReceivedOn);
            // Expense kind maps Dejanski to D and Normirani to N; any other enum value writes a
            // single space, so the field is always one character wide.
            if (dod.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
            {
                wline += "D";
            }
            else if (dod.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                wline += "N";
            }
            else
            {
                wline += " ";
            }
            // The two next-year flags are written independently as D or N, and nothing here stops
            // both from being D at once.
            if (dod.UgotavljanjeNorm.IsNormNextYear)
            {
                wline += "D";
            }
            else
            {
                wline += "N";
            }

            if (dod.UgotavljanjeNorm.IsNotNormNextYear)
            {
                wline += "D";
            }
            else
            {
                wline += "N";
            }

            // tax for cbcr
            if (dod.IsTaxPayerForCbCR)
            {
                wline += "D";
            }
            else
            {
                wline += "N";
            }
            // Seventy-nine spaces pad the header record to its full length.
            wline += FixedLengthString(" ", 79);
            writer.WriteLine(wline);

            // Record 001/002 carries taxpayer and status data and reuses the same prefix and key
            // layout with a different number within the row.
            wline = prefix;
            wline += "001"; // Šifra vrstice 
            wline += "002"; // Številka znotraj vrstice
            wline += "000"; // ID referenčne šifre
            wline += "000"; // Dodatki
            wline += "000"; // Tip šifre za izjeme
            wline += "000"; // B0
            wline += "000"; // B1
            wline += "000"; // B2
            // The registration number from the header goes into seven characters; the one from
            // TaxSubjectExt is written again further on with its own null rule.
            wline += FixedLengthString(obj.Envelope.Header.taxpayer.maticnaStevilka, 7);
            wline += FixedLengthString(obj.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode, 5);
            wline += FixedLengthString(obj.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode, 5);
            // Bool1 turns each flag into a single character, so each of these flags takes exactly
            // one position.
            wline += Bool1(obj.Envelope.Header.taxpayer.resident);
            wline += Bool1(obj.Envelope.Body.DOD_DDPO.ForNotResident);
            wline += Bool1(obj.Envelope.Body.DOD_DDPO.IsTax9Article);

            // This flag is true for every Tax61Article value except None; the exact kind of fund
            // is written as a letter later in the same record.
            wline += Bool1(obj.Envelope.Body.DOD_DDPO.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None);
            // Four spaces of filler follow.
            wline += "    ";

            wline += Bool1(obj.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone);
            // The economic zone number appears here a second time in one digit, with the same
            // value as in the prefix.
            wline += FixedLengthInt(obj.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);
            wline += " "; // Vnos za preteklo leto
            wline += " "; // Izbira nacina evidentiranja, starost pri knjigah, enaka = N
            wline += Bool1(obj.Envelope.Body.DOD_DDPO.IsTax16Article);
            wline += Bool1(obj.Envelope.Body.DOD_DDPO.IsTax17Article);
            wline += Bool1(obj.Envelope.Body.DOD_DDPO.IsTax17Article6Item);
            wline += Bool1(obj.Envelope.Body.DOD_DDPO.Loan16Article);
            wline += Bool1(obj.Envelope.Body.DOD_DDPO.Loan17Article);
            // ForNotResident is written again here, so this position and the earlier one always
            // carry the same value.
            wline += Bool1(obj.Envelope.Body.DOD_DDPO.ForNotResident);
            wline += Bool1(obj.Envelope.Body.DOD_DDPO.StatementSendToDradetro);
            wline += " "; //TMNPSB filler


            if (obj.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InvestmenetFund)
                wline += "I";
            else if (obj.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.PensionFund)
                wline += "P";
            else if (obj.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme)
                wline += "Z";
            else if (obj.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.RiskCapital)
                wline += "T";
            else
                wline += " ";



            // A null registration number becomes seven zeros, and any other value, including an
            // empty string, goes through FixedLengthString at the same seven-character width.
            if (obj.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber == null)
                wline += "0000000";
            else
                wline += FixedLengthString(obj.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber, 7);

            // Only a value equal to true writes 1; every other value writes 0.
            if (obj.Envelope.Body.DOD_DDPO.TaxSubjectExt.Resident == true)
                wline += "1";
            else
                wline += "0";

            // Tonnage tax maps TonnageZDDPO to D and TonnageZDT to T, and anything else writes a
            // space.
            if (obj.Envelope.Body.DOD_DDPO.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDDPO)
                wline += "D";
            else if (obj.Envelope.Body.DOD_DDPO.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDT)
                wline += "T";
            else
                wline += " ";

            // Resident management in Slovenia is written as D or N.
            if (obj.Envelope.Body.DOD_DDPO.ForResidentManagmementSlo)
                wline += "D";
            else
                wline += "N";


            // The tax status section uses first-match precedence: regular assessment, then status
            // change, debt enforcement, dissolving corporation, and finally none. Each branch
            // writes three code digits followed by a sixteen-character block, so the fields after
            // it keep their positions whichever branch runs. Example: a regular fiscal-year
            // assessment writes 1, 2, 0 and sixteen zeros.
            if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular)
            {
                wline += "1"; // IsAssessmentOfTaxRegular
                // Regular details map RegularYear to 1, FiskalYear to 2 and TransitionPeriod to 3;
                // other values write 0.
                if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear)
                    wline += "1";
                else if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear)
                    wline += "2";
                else if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod)
                    wline += "3";
                else
                    wline += "0";
                // The third code digit is always 0 for a regular assessment.
                wline += "0";
                // Sixteen zeros take the place that the status-change branch fills with its two
                // dates.
                wline += "0000000000000000"; // CompanyData 0
            }
            else if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange)
            {
                wline += "2"; // IsStatusChange
                // The first status-change type maps Join, Divide, SpinOff, SpinOut and
                // PropertyTransfer to 1 through 5, and any other value writes 0.
                if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join)
                    wline += "1";
                else if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Divide)
                    wline += "2";
                else if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOff)
                    wline += "3";
                else if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOut)
                    wline += "4";
                else if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.PropertyTransfer)
                    wline += "5";
                else
                    wline += "0";


                // The second status-change type maps Transmission to 1 and Acquiring to 2; other
                // values write 0.
                if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission)
                    wline += "1";
                else if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Acquiring)
                    wline += "2";
                else
                    wline += "0";

                // The assessment and registration dates fill the sixteen-character block that the
                // other branches fill with zeros.
                wline += Date(obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.AssessmentDate);
                wline += Date(obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.RegistrationDate);


            }
            else if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDebtEnforcement)
            {
                // Debt enforcement has no detail codes, so both detail digits and the block are
                // zeros.
                wline += "3";
                wline += "00";
                wline += "0000000000000000";
            }
            else if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation)
            {
                wline += "4";
                // Bankruptcy takes precedence over liquidation, reduction and other termination.
                // When several are set, only the first in this order decides the digit.
                if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy != DOD_DDPO.BankruptcyEnum.None)
                    wline += "1";
                else if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation != DOD_DDPO.LiquidationEnum.None)
                    wline += "2";
                else if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.ReductionProcess)
                    wline += "3";
                else if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.OtherTermination)
                    wline += "4";
                else
                    wline += "0";


                // The phase digit follows the same precedence as the kind digit, so it always
                // describes the procedure chosen above: before, during and after map to 1, 2 and
                // 3.
                if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy != DOD_DDPO.BankruptcyEnum.None)
                {
                    if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.Before)
                        wline += "1";
                    else if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.During)
                        wline += "2";
                    else if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.After)
                        wline += "3";
                    else
                        wline += "0";
                }
                else if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation != DOD_DDPO.LiquidationEnum.None)
                {
                    if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.Before)
                        wline += "1";
                    else if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.During)
                        wline += "2";
                    else if (obj.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.After)
                        wline += "3";
                    else
                        wline += "0";
                }
                else
                {
                    // Reduction, other termination or no procedure has no phase, so the digit is
                    // 0.
                    wline += "0";
                }

                wline += "0000000000000000";
            }
            else
            {
                // With no status flag set, the section is all zeros.
                wline += "000";
                wline += "0000000000000000";
            }
            // This test is separate from the chain above. When IsAssessmentOfTaxRegular and
            // IsStatusChange are both true, the code digits come from the regular branch while the
            // company slots below are still filled from StatusChangeDetails.
            if (dod.AssessmentOfTaxStatus.IsStatusChange)
            {
                int i = 1;
                // Iterating over a null StatusChangeCompaniesDetails would throw
                // NullReferenceException, so the list must exist whenever IsStatusChange is true.
                foreach (DOD_DDPO.CompaniesData data1 in dod.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails)
                {
                    // Only the first 15 companies are written. i starts at 1, so i <= 15 admits 15
                    // entries, and any further entries are dropped without an error.
                    if (i <= 15)
                    {
                        // IsAcquired takes precedence over IsAcquiringOrNew, and an entry with
                        // neither flag writes 0.
                        if (data1.IsAcquired)
                        {
                            wline += "1";
                        }
                        else if (data1.IsAcquiringOrNew)
                        {
                            wline += "2";
                        }
                        else
                        {
                            wline += "0";
                        }
                        // Each company's tax number is put into eight characters after its
                        // one-digit type.
                        wline += FixedLengthString(data1.TaxNumber, 8);
                        i++;
                    }
                }
                
                // Pads the company list to exactly 15 slots of nine characters (one type digit and
                // an eight-character tax number). With 3 companies given, 12 zero slots are added.
                // Without this the line would be shorter and every later field would shift.
                for (; i <= 15; i++)
                {
                    wline += "000000000";
                }
            }
            else
            {
                // according to same rule as above
                wline += "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
            }
            // Six characters close record 001/002.
            wline += FixedLengthString(" ", 6); // Vsebina beleznice
            writer.WriteLine(wline);



            /////tabela 10


            wline = prefix;
            // Record 001/009 carries the document identifiers.
            wline += "001"; // Šifra vrstice 
            wline += "009"; // Številka znotraj vrstice
            wline += "000"; // ID referenčne šifre
            wline += "000"; // Dodatki
            wline += "000"; // Tip šifre za izjeme
            wline += "000"; // B0
            wline += "000"; // B1
            wline += "000"; // B2

            // A null DocID writes thirty spaces, so the field is thirty characters wide either
            // way.
            if (obj.MetaData.DocID == null)
                wline += FixedLengthString(" ", 30);
            else
                wline += FixedLengthString(obj.MetaData.DocID, 30);


            // RowGuid gets a hundred-character field, with spaces when it is null.
            if (obj.MetaData.RowGuid == null)
                wline += FixedLengthString(" ", 100);
            else
                wline += FixedLengthString(obj.MetaData.RowGuid, 100);


            wline += FixedLengthString(" ", 78); // Polje za poljubno rabo
            writer.WriteLine(wline);


            /////tabela 11
            wline = prefix;
            // Record 001/010 with Dodatki 001 opens table 11 and carries the average rate.
            wline += "001"; // Šifra vrstice 
            wline += "010"; // Številka znotraj vrstice
            wline += "000"; // ID referenčne šifre
            wline += "001"; // Dodatki
            wline += "000"; // Tip šifre za izjeme
            wline += "000"; // B0
            wline += "000"; // B1
            wline += "000"; // B2
            wline += "00000000"; //DV prazno
            wline += "00000000"; // DT(1)
            // NullToZero turns a missing NormRate into 0 before it is formatted into the amount
            // field.
            wline += CobolHelper.DecToDecNOverpunch(NullToZero(dod.NormRate), 14, 2);  // Povprecna stopnja od premoženja
            // A hundred and seventy-six zeros fill the rest of the record, which matches the tail
            // of the other single-amount records.
            wline += new string('0', 176);
            writer.WriteLine(wline);

            // Each call passes the writer, the shared prefix, the row code 001010, a property name
            // as text, the value 3 and the document. The rows come out in call order, which is not
            // always ascending by number (E430 before E420, E570 before E515), so the order must
            // be kept when lines are added.
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E10", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E20", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E30", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E40", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E50", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E60", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E70", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E75", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E80", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E83", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E86", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E90", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E95", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E105", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E110", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E115", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E117", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E120", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E130", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E140", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E150", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E155", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E157", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E158", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E170", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E180", 3, dod);



            // Passing prefix with its own length as the width keeps the prefix unchanged. After it
            // comes a literal key written as a single string rather than field by field, followed
            // by E182.
            wline = AsciSerializer.FixedLengthString(prefix, prefix.Length);
            wline += "0010100059010000000000000000000000000000";
            // E182 is passed straight through, unlike NormRate and the amounts in the last record,
            // which go through NullToZero first.
            wline += CobolHelper.DecToDecNOverpunch(dod.E182, 14, 2);
            wline += new string('0', 176);
            writer.WriteLine(wline);



            // The amount rows resume after the literal E182 record, again with 3 as the third
            // argument and in call order.
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E190", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E200", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E210", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E220", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E230", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E233", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E236", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E260", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E263", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E266", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E273", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E280", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E300", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E310", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E330", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E340", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E350", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E370", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E380", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E390", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E400", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E410", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E430", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E420", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E423", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E440", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E450", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E460", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E480", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E490", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E510", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E570", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E515", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E520", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E530", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E535", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E540", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E545", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E550", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E555", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E567", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E569", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E571", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E573", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E578", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E579", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E580", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E590", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E600", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E605", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E615", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E625", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E630", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E620", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E640", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E645", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E646", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E647", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E648", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E650", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E660", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E670", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E680", 3, dod);


            // E682 gets the same treatment as E182: the prefix, a literal key string, the amount
            // and a zero tail.
            wline = AsciSerializer.FixedLengthString(prefix, prefix.Length);
            wline += "0010100119010000000000000000000000000000";
            wline += CobolHelper.DecToDecNOverpunch(dod.E682, 14, 2);
            wline += new string('0', 176);
            writer.WriteLine(wline);




            // The next run of rows uses the same arguments. Here too the call order differs from
            // numeric order in places (E760 before E743, E850 before E843, E880 before E860).
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E690", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E700", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E710", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E720", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E730", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E732", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E740", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E750", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E760", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E743", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E746", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E753", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E756", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E763", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E766", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E780", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E790", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E800", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E810", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E815", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E820", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E830", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E850", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E843", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E846", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E853", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E870", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E880", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E860", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E890", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E900", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E903", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E910", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E920", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E930", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E932", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E934", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E936", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E940", 3, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E950", 3, dod);

            
            // Record with reference ID 017 carries the E950Per percentage through DecimalNoSign
            // instead of the overpunch helper used for the amounts.
            wline = prefix;
            wline += "001"; // Šifra vrstice 
            wline += "010"; // Številka znotraj vrstice
            wline += "017"; // ID referenčne šifre
            wline += "001"; // Dodatki
            wline += "000"; // Tip šifre za izjeme
            wline += "000"; // B0
            wline += "000"; // B1
            wline += "000"; // B2
            wline += "00000000"; //DV prazno
            wline += "00000000"; // DT(1)
            wline += AsciSerializer.DecimalNoSign(dod.E950Per, 2, 16);
            wline += new string('0', 176);
            writer.WriteLine(wline);    

            // From here on the calls pass 2 as the third argument instead of 3.
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E960", 2, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E970", 2, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E980", 2, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E990", 2, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E1000", 2, dod);

            WritePropertyCobolPodZneski(writer, prefix, "001010", "E1010", 2, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E1020", 2, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E1030", 2, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E1040", 2, dod);
            
            
            // Record with reference ID 026 carries E1040Per in the same way as the E950Per record.
            wline = prefix;
            wline += "001"; // Šifra vrstice 
            wline += "010"; // Številka znotraj vrstice
            wline += "026"; // ID referenčne šifre
            wline += "001"; // Dodatki
            wline += "000"; // Tip šifre za izjeme
            wline += "000"; // B0
            wline += "000"; // B1
            wline += "000"; // B2
            wline += "00000000"; //DV prazno
            wline += "00000000"; // DT(1)
            wline += AsciSerializer.DecimalNoSign(dod.E1040Per, 2, 16);
            wline += new string('0', 176);
            writer.WriteLine(wline);    
            

            // The last two amount rows of table 11 come before the optional record.
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E1050", 2, dod);
            WritePropertyCobolPodZneski(writer, prefix, "001010", "E1060", 2, dod);
            



            // The 001/011 record is written only when E880 is above zero; a null, zero or negative
            // E880 leaves it out entirely.
            if (NullToZero(dod.E880) > 0)
            {
                wline = prefix;
                wline += "001"; // Šifra vrstice 
                wline += "011"; // Številka znotraj vrstice
                wline += "001"; // ID referenčne šifre
                wline += "000"; // Dodatki
                wline += "000"; // Tip šifre za izjeme
                wline += "000"; // B0
                wline += "000"; // B1
                wline += "000"; // B2
                // Sixteen zeros come first, then the eight-digit-key amounts in fixed order.
                wline += new string('0', 16);
                wline += CobolHelper.DecToDecNOverpunch(dod.E880, 14, 2);
                // The second amount is always written as zero.
                wline += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                wline += CobolHelper.DecToDecNOverpunch(dod.E940, 14, 2);
                wline += CobolHelper.DecToDecNOverpunch(dod.E950, 14, 2);

              
                // The base is E940 plus E880, with nulls treated as zero. The share is the base
                // times E950Per divided by 100. Example: E940 = 1000, E880 = 500 and E950Per = 10
                // give 1500 * 10 / 100 = 150, which is then passed to CurrencyHelper.EURRoundUp.
                var prijemki = (NullToZero(dod.E940) + NullToZero(dod.E880));
                var prijemkiMDPremozenja = prijemki * NullToZero(dod.E950Per)/100;
                prijemkiMDPremozenja = CurrencyHelper.EURRoundUp(prijemkiMDPremozenja);
                
                wline += CobolHelper.DecToDecNOverpunch(prijemkiMDPremozenja , 14, 2);
                // The difference is the computed amount minus the declared E950. With E950 = 120
                // in the example above, 150 - 120 = 30, and a larger E950 gives a negative value.
                var davcnaRazlika = prijemkiMDPremozenja - NullToZero(dod.E950);
                wline += CobolHelper.DecToDecNOverpunch(davcnaRazlika, 14, 2);

                // Six zero amounts complete the record.
                wline += CobolHelper.DecToDecNOverpunch(0,14,2);
                wline += CobolHelper.DecToDecNOverpunch(0,14,2);
                wline += CobolHelper.DecToDecNOverpunch(0,14,2);
                wline += CobolHelper.DecToDecNOverpunch(0,14,2);
                wline += CobolHelper.DecToDecNOverpunch(0,14,2);
                wline += CobolHelper.DecToDecNOverpunch(0,14,2);

                writer.WriteLine(wline);    
            }
        }


        /// <summary>
        /// Maps a missing decimal to 0 and returns any present value, including negatives,
        /// unchanged. It lets the arithmetic and formatting above treat unfilled form fields as
        /// zero.
        /// </summary>
        private decimal NullToZero(decimal? dec)
        {
            if (dec == null)
                return 0;
            else
                return dec.Value;
        }

     }

}
