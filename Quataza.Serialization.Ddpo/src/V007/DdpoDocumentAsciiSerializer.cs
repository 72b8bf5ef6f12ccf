/*
 * Converts one V007 tax return document into fixed-width text records and writes them one line at
 * a time through an IAsciiStringWriter. Every record starts with the same key prefix, built from
 * the taxpayer item, the economic zone digit and the period end date. Record and sub-record codes
 * follow, then the record's own fields, formatted by the AsciSerializer helpers. The header,
 * taxpayer, optional economic-zone and metadata records come first, then a long run of amount
 * records (mostly written through WritePropertyCobolPodZneski), and last an optional computed tax
 * record. The output order is the order of the statements, so moving a block changes the file
 * layout.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using System;

namespace Quataza.Serialization.Ddpo.V007
{
    /// <summary>
    /// Uses the formatting helpers and the per-item amount writer inherited from AsciSerializer. It
    /// holds no state of its own, so one instance can serialize any number of documents, one after
    /// another.
    /// </summary>
    class DdpoDocumentAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Writes the records in one fixed sequence. Only the economic-zone record and the final
        /// computed tax record are conditional. A root that is not the V007 Root type fails at the
        /// cast with an InvalidCastException before any line is written. A failure later in the
        /// method leaves the lines already written in the writer.
        /// </summary>
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            Quataza.Classes.Ddpo.V007.Root v007 = (Quataza.Classes.Ddpo.V007.Root)root;

            // dod is the same object as v007.Envelope.Body.DOD_DDPO, and the code below uses both
            // spellings interchangeably.
            var dod = v007.Envelope.Body.DOD_DDPO;

            string edp = v007.GetEdpTaxPayer().Item;



            // The prefix is computed once and reused as the start of every record, so all lines of
            // one document share the same key. It joins the taxpayer item, the economic zone
            // number as a one-position integer, and the period end date.
            string prefix_01 = v007.GetEdpTaxPayer().Item +
                AsciSerializer.FixedLengthInt(v007.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
                AsciSerializer.Date(v007.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line;

            // Each record rebuilds line from the prefix, so nothing from the previous record
            // carries over.
            line = prefix_01;

            // The first three-character group after the prefix is "001" in every record here. The
            // second group selects the record (001, 002, 003, 009, 010 or 011). The six groups
            // after that are "000", except in the 010 and 011 lines that are built by hand further
            // down.
            line += "001";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";

            // The period start is written here, after the key; the period end appears only in the
            // prefix.
            line += AsciSerializer.Date(v007.Envelope.Body.DOD_DDPO.PeriodStart);

            // The version string comes from the form description that FormsLoader looks up for
            // this document, and it is written in a five-position field.
            line += AsciSerializer.FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(v007).CobolVersion, 5);

            // The creation origin is converted by the inherited Origin helper; three one-character
            // constants follow it.
            line += Quataza.Serialization.Common.AsciSerializer.Origin(v007.MetaData.CreationOrgin);
            line += "0";
            line += " ";
            line += "N";
            // A blank field of 29 positions separates the constants from the creator field, which
            // is written with a width of 2.
            line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 29);
            line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(v007.MetaData.CreatedBy, 2);
            // DateTime.Today makes this field depend on the day the serializer runs. The same
            // document serialized on different days gives different lines, so any test that
            // compares whole lines needs to ignore this field.
            line += Quataza.Serialization.Common.AsciSerializer.Date(DateTime.Today);
            line += Quataza.Serialization.Common.AsciSerializer.Date(v007.MetaData.FirstReceivedOn);
            // Five zero-filled fields of eight characters each come next, followed by the constant
            // currency code.
            line += "00000000";
            line += "00000000";
            line += "00000000";
            line += "00000000";
            line += "00000000";
            line += "EUR";
            // The document type goes in a ten-position field, followed by the date the document
            // was received.
            line += AsciSerializer.FixedLengthString(v007.Envelope.Body.DOD_DDPO.TypeOfDocument, 10);
            line += AsciSerializer.Date(v007.MetaData.ReceivedOn);
            
            // Three-way mapping: Dejanski gives "D", Normirani gives "N", and any other value
            // gives a space, so the field always takes exactly one character.
            if (dod.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski) { line += "D"; }
            else if (dod.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani) { line += "N"; }
            else { line += " "; }
            
            // These two flags are written as "D" or "N" directly, not through Bool1, so their
            // encoding differs from the Bool1 flags in record 002.
            if (dod.UgotavljanjeNorm.IsNormNextYear) { line += "D"; } else { line += "N"; }
 
            if (dod.UgotavljanjeNorm.IsNotNormNextYear) { line += "D"; } else { line += "N"; }

            // A blank area of 128 positions closes the first record.
            line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 128);
            
            writer.WriteLine(line);


            line = prefix_01;
            line += "001";
            line += "002";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            
            // Record 002 starts with fields from the envelope header and the extended subject
            // data, each padded to its own width: 7, 5 and 5.
            line += AsciSerializer.FixedLengthString(v007.Envelope.Header.taxpayer.maticnaStevilka, 7);

            line += AsciSerializer.FixedLengthString(v007.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode, 5);

            line += AsciSerializer.FixedLengthString(v007.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode, 5);
            
            line += AsciSerializer.Bool1(v007.Envelope.Header.taxpayer.resident);


            // ForNotResident is written in two positions of this record: here, and again at the
            // end of the run of article flags below.
            line += AsciSerializer.Bool1(v007.Envelope.Body.DOD_DDPO.ForNotResident);
            line += AsciSerializer.Bool1(v007.Envelope.Body.DOD_DDPO.IsTax9Article);
            // This flag is true whenever Tax61Article holds any value other than None; the
            // specific kind is written as a letter later in the record.
            line += AsciSerializer.Bool1(v007.Envelope.Body.DOD_DDPO.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None);
            // Four blank positions follow, then the economic zone flag and the zone digit, which
            // is also part of the prefix.
            line += "    ";

            line += AsciSerializer.Bool1(v007.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone);
            line += AsciSerializer.FixedLengthInt(v007.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);
            // Two blank positions separate the zone fields from the next run of Bool1 flags.
            line += " ";
            line += " ";

            line += AsciSerializer.Bool1(v007.Envelope.Body.DOD_DDPO.IsTax16Article);
            line += AsciSerializer.Bool1(v007.Envelope.Body.DOD_DDPO.IsTax17Article);
            line += AsciSerializer.Bool1(v007.Envelope.Body.DOD_DDPO.IsTax17Article6Item);
            line += AsciSerializer.Bool1(v007.Envelope.Body.DOD_DDPO.Loan16Article);
            line += AsciSerializer.Bool1(v007.Envelope.Body.DOD_DDPO.Loan17Article);
            line += AsciSerializer.Bool1(v007.Envelope.Body.DOD_DDPO.ForNotResident);
            line += AsciSerializer.Bool1(v007.Envelope.Body.DOD_DDPO.StatementSendToDradetro);

            // One blank position comes before the Tax61Article letter.
            line += " ";
            // Letter mapping: InvestmenetFund gives "I", PensionFund gives "P",
            // InsuranceBenefitsScheme gives "Z" and RiskCapital gives "T". None, or any other
            // value, leaves a space, which agrees with the false flag written earlier.
            if (v007.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InvestmenetFund) { line += "I"; }
            else if (v007.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.PensionFund) { line += "P"; }
            else if (v007.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme) { line += "Z"; }
            else if (v007.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.RiskCapital) { line += "T"; }
            else { line += " "; }

            // A null registration number becomes seven zeros rather than blanks, while a non-null
            // value goes through FixedLengthString with width 7. An empty string is not null, so
            // it takes the second branch.
            if (v007.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber == null) { line += "0000000"; }
            else { line += AsciSerializer.FixedLengthString(v007.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber, 7); }
            
            // This resident flag is written explicitly as "1" or "0", whereas the header's
            // resident flag earlier in the record went through Bool1.
            if (v007.Envelope.Body.DOD_DDPO.TaxSubjectExt.Resident) { line += "1"; }
            else { line += "0"; }
            
            // TonnageZDDPO gives "D", TonnageZDT gives "T", and any other value gives a space.
            if (v007.Envelope.Body.DOD_DDPO.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDDPO) { line += "D"; }
            else if (v007.Envelope.Body.DOD_DDPO.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDT) { line += "T"; }
            else { line += " "; }
            
            // This flag also uses the "D"/"N" form rather than Bool1.
            if (v007.Envelope.Body.DOD_DDPO.ForResidentManagmementSlo) { line += "D"; }
            else { line += "N"; }


            // Assessment block. The first true flag, checked in the order
            // IsAssessmentOfTaxRegular, IsStatusChange, IsDebtEnforcement,
            // IsDissolvingCorporation, chooses the branch, so when several flags are true only the
            // first one is written. Each branch writes a status digit and two detail digits, then
            // either sixteen zeros or, for a status change, two dates. When no flag is true, the
            // block is "000" followed by sixteen zeros.
            if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular)
            {
                line += "1";

                // RegularYear gives "1", FiskalYear gives "2" and TransitionPeriod gives "3"; any
                // other detail value gives "0".
                if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear)
                {
                    line += "1";
                }
                else if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear)
                {
                    line += "2";
                }
                else if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod)
                {
                    line += "3";
                }
                else
                {
                    line += "0";
                }

                // The second detail digit is fixed at "0" for a regular assessment. The sixteen
                // zeros fill the place where the status-change branch writes its two dates.
                line += "0";
                line += "0000000000000000";

            }

            else if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange)
            {
                line += "2";

                // First detail digit: Join gives 1, Divide 2, SpinOff 3, SpinOut 4 and
                // PropertyTransfer 5, and anything else gives 0. For example, a SpinOff with type
                // 2 Acquiring produces "232" before the two dates.
                if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join)
                {
                    line += "1";
                }
                else if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Divide)
                {
                    line += "2";
                }
                else if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOff)
                {
                    line += "3";
                }
                else if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOut)
                {
                    line += "4";
                }
                else if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.PropertyTransfer)
                {
                    line += "5";
                }
                else
                {
                    line += "0";
                }

                // Second detail digit: Transmission gives 1, Acquiring gives 2, and any other
                // value gives 0.
                if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission)
                {
                    line += "1";
                }
                else if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Acquiring)
                {
                    line += "2";
                }
                else
                {
                    line += "0";
                }
                

                // The assessment date and the registration date take the place of the sixteen
                // zeros that the other branches write.
                line += AsciSerializer.Date(v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.AssessmentDate);
                line += AsciSerializer.Date(v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.RegistrationDate);

            }
            else if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDebtEnforcement)
            {
                // Debt enforcement carries no details, so it writes status "3", two zero detail
                // digits and sixteen zeros.
                line += "3";
                line += "00";
                line += "0000000000000000";
            }
            else if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation)
            {
                line += "4";

                // The kind digit follows a precedence order: a Bankruptcy other than None wins
                // over Liquidation, then ReductionProcess, then OtherTermination, and with none of
                // them set the digit is "0". For example, if Bankruptcy is During and Liquidation
                // is After, the kind is "1" and the phase is "2", and the liquidation phase is not
                // written at all.
                if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy != DOD_DDPO.BankruptcyEnum.None)
                {
                    line += "1";
                }
                else if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation != DOD_DDPO.LiquidationEnum.None)
                {
                    line += "2";
                }
                else if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.ReductionProcess)
                {
                    line += "3";
                }
                else if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.OtherTermination)
                {
                    line += "4";
                }
                else
                {
                    line += "0";
                }
                
                // The phase digit repeats the same precedence, so it always describes the
                // procedure chosen for the kind digit. ReductionProcess and OtherTermination have
                // no phase and get "0".
                if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy != DOD_DDPO.BankruptcyEnum.None)
                {
                    if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.Before)
                    {
                        line += "1";
                    }
                    else if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.During)
                    {
                        line += "2";
                    }
                    else if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.After)
                    {
                        line += "3";
                    }
                    else
                    {
                        line += "0";
                    }
                    
                }
                else if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation != DOD_DDPO.LiquidationEnum.None)
                {
                    if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.Before)
                    {
                        line += "1";
                    }
                    else if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.During)
                    {
                        line += "2";
                    }
                    else if (v007.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.After)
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

                line += "0000000000000000";

            }
            else
            {
                // No assessment flag is set, so the status, both detail digits and the date area
                // are all zeros.
                line += "000";
                line += "0000000000000000";
            }

            // This test is separate from the else-if chain above. The company list is written
            // whenever IsStatusChange is true, even when IsAssessmentOfTaxRegular was also true
            // and the block above wrote status "1".
            if (dod.AssessmentOfTaxStatus.IsStatusChange)
            {

                Int32 counter = 0;
                // Each company takes nine characters: one role digit and an eight-character tax
                // number. Only the first fifteen companies are written, because counter starts at
                // 0 and a slot is written only while counter is below 15. Later entries are still
                // enumerated but add nothing, which keeps the record width fixed however many
                // companies are declared.
                foreach (var CompanyData in dod.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails)
                {
                    // This bound and the padding loop below must use the same limit. Otherwise the
                    // record would be longer or shorter than the fifteen slots the layout
                    // reserves.
                    if (counter < 15)
                    {
                        // IsAcquired is checked first, so a company with both flags set gets role
                        // "1", and a company with neither flag gets "0".
                        if (CompanyData.IsAcquired) { line += "1"; }
                        else if (CompanyData.IsAcquiringOrNew) { line += "2"; }
                        else { line += "0"; }
                        // The tax number fills the remaining eight characters of the company's
                        // slot.
                        line += AsciSerializer.FixedLengthString(CompanyData.TaxNumber, 8);

                        counter += 1;
                    }
                }
                // The remaining empty slots are padded with zeros, nine characters each. After an
                // empty list this writes all fifteen slots.
                for (int i = counter; i < 15; i++)
                {
                    line += "000000000";
                }

            }
            else
            {
                // Without a status change, the whole company area is written as a single literal
                // run of zeros.
                line += "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
            }

            // Six trailing blanks close record 002.
            line += AsciSerializer.FixedLengthString(" ", 6);

            writer.WriteLine(line);


            // The economic-zone record 003 is written only when the taxpayer is marked as a user
            // of an economic zone. Otherwise the sequence goes straight from record 002 to record
            // 009.
            if (v007.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone)
            {
                line = prefix_01;
                line += "001";
                line += "003";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                // The provision number takes 30 positions, followed by the provision date and a
                // two-position tax office field; two zero date-width fields and 152 blanks
                // complete the record.
                line += AsciSerializer.FixedLengthString(v007.Envelope.Body.DOD_DDPO.EconomicZoneProvisionNumber, 30);
                line += AsciSerializer.Date(v007.Envelope.Body.DOD_DDPO.EconomicZoneProvisionDate);
                line += AsciSerializer.FixedLengthString(v007.Envelope.Body.DOD_DDPO.EconomicZoneTaxOffice, 2);
                line += "00000000";
                line += "00000000";

                line += AsciSerializer.FixedLengthString(" ", 152);

                writer.WriteLine(line);
            }




            //Podatkovna struktura s pomožnimi podatki, ki izvirajo iz posredovane datoteke
            line = prefix_01;
            // Record 009 carries document metadata: the document id in 30 positions, the row guid
            // in 100 positions, and then 78 blanks.
            line += "001";
            line += "009";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            
            // A null DocID is replaced by a blank field of the same 30-position width instead of
            // being passed on; RowGuid is handled the same way with 100 positions.
            if (v007.MetaData.DocID == null) { line += AsciSerializer.FixedLengthString(" ", 30); }
            else { line += AsciSerializer.FixedLengthString(v007.MetaData.DocID, 30); }

            if (v007.MetaData.RowGuid == null) { line += AsciSerializer.FixedLengthString(" ", 100); }
            else { line += AsciSerializer.FixedLengthString(v007.MetaData.RowGuid, 100); }

            line += AsciSerializer.FixedLengthString(" ", 78);

            writer.WriteLine(line);


            // Each call writes one amount line for the named item, using the shared prefix, the
            // code "001010" and 3 as the fourth argument. The calls are in output order, which is
            // not strictly ascending: E430 comes before E420, E570 before E515, E630 before E620,
            // E760 before E743, E850 before E843 and E880 before E860. Sorting this list would
            // therefore change the file.
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E10", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E20", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E30", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E40", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E50", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E60", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E70", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E75", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E80", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E83", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E86", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E90", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E95", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E105", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E110", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E115", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E117", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E120", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E130", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E140", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E150", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E155", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E157", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E158", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E170", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E180", 3, v007.Envelope.Body.DOD_DDPO);

            // The E182 line is built by hand instead of through WritePropertyCobolPodZneski. It
            // consists of the prefix (passed through FixedLengthString with its own length as
            // width), a fixed key literal beginning with the same "001010" code, the amount
            // converted by CobolHelper.DecToDecNOverpunch with 14 and 2, and 176 zeros. Its
            // position between E180 and E190 sets where it lands in the sequence.
            line =
                Quataza.Serialization.Common.AsciSerializer.FixedLengthString(prefix_01, prefix_01.Length) +
                "0010100059010000000000000000000000000000" +
                CobolHelper.DecToDecNOverpunch(dod.E182, 14, 2) +
                new string('0', 176);

            writer.WriteLine(line);

            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E190", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E200", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E210", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E220", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E230", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E233", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E236", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E260", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E263", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E266", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E273", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E280", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E300", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E310", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E330", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E340", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E350", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E370", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E380", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E390", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E400", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E410", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E430", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E420", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E423", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E440", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E450", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E460", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E480", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E490", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E510", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E570", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E515", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E520", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E530", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E535", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E540", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E545", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E550", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E555", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E567", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E569", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E571", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E573", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E578", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E579", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E580", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E590", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E600", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E605", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E615", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E625", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E630", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E620", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E640", 3, v007.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E645", 3, v007.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E646", 3, v007.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E647", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E648", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E650", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E660", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E670", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E680", 3, v007.Envelope.Body.DOD_DDPO);



            // The E682 line uses the same hand-built pattern with its own fixed key literal, and
            // it is placed between E680 and E690.
            line =
                Quataza.Serialization.Common.AsciSerializer.FixedLengthString(prefix_01, prefix_01.Length) +
                "0010100119010000000000000000000000000000" +
                CobolHelper.DecToDecNOverpunch(dod.E682, 14, 2) +
                new string('0', 176);

            writer.WriteLine(line);





            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E690", 3, v007.Envelope.Body.DOD_DDPO);


            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E700", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E710", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E720", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E730", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E732", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E740", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E750", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E760", 3, v007.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E743", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E746", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E753", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E756", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E763", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E766", 3, v007.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E780", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E790", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E800", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E810", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E815", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E820", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E830", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E850", 3, v007.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E843", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E846", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E853", 3, v007.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E870", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E880", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E860", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E890", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E900", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E903", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E910", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E920", 3, v007.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E930", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E932", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E934", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E936", 3, v007.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E940", 3, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E950", 3, v007.Envelope.Body.DOD_DDPO);



            // This 010 line carries E950Per rather than an amount. Its sub-key groups "017" and
            // "001" are written explicitly, two zero date-width fields follow, and the value goes
            // through DecimalNoSign with 2 and 16 instead of the overpunch conversion. The 176
            // trailing zeros match the hand-built amount lines.
            line = prefix_01;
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
            line += Quataza.Serialization.Common.AsciSerializer.DecimalNoSign(dod.E950Per, 2, 16); 
            line += new string('0', 176);

            writer.WriteLine(line);


            // From E960 through E1060 the calls pass 2 instead of 3 as the fourth argument; items
            // added to this range should use the same value.
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E960", 2, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E970", 2, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E980", 2, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E990", 2, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E1000", 2, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E1010", 2, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E1020", 2, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E1030", 2, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E1040", 2, v007.Envelope.Body.DOD_DDPO);

            // E1040Per is written the same way as E950Per, but with the sub-key groups "026" and
            // "001".
            line = prefix_01;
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
            line += Quataza.Serialization.Common.AsciSerializer.DecimalNoSign(dod.E1040Per, 2, 16); 
            line += new string('0', 176);

            writer.WriteLine(line);


            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E1050", 2, v007.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, prefix_01, "001010", "E1060", 2, v007.Envelope.Body.DOD_DDPO);

            //V primeru, ko se na Prilogi izkaže davčna osnova za dohodek, se
            //izpolni obrazec  DOPO
            
            

            if (NullToZero(dod.E880) > 0)
            {
                // Record 011 is written only when E880, with null read as zero, is above zero, so
                // a zero, negative or missing E880 skips it. Every amount in this record goes
                // through DecToDecNOverpunch with 14 and 2.
                line = prefix_01;
                line += "001";
                line += "011";
                line += "001";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";

                // Sixteen zeros come before the first amount, which is E880.
                line += new string('0', 16);
                line += CobolHelper.DecToDecNOverpunch(dod.E880, 14, 2);

                // A zero amount fills the slot between E880 and E940, and E950 follows E940.
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(dod.E940, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(dod.E950, 14, 2);




                // The computed tax is (E940 + E880) × E950Per / 100, with each missing value
                // counted as zero through NullToZero. For example, E940 = 1000, E880 = 500 and
                // E950Per = 19 give 1500 × 19 / 100 = 285. The arithmetic is decimal, and the
                // division comes after the multiplication.
                var corporationTax = ((NullToZero(dod.E940) + NullToZero(dod.E880)) * NullToZero(dod.E950Per)) / 100;

                // The raw result can have more decimal places than cents; for example, 1234.56 ×
                // 19 / 100 = 234.5664. It therefore goes through CurrencyHelper.EURRoundUp before
                // it is written, and the difference below is computed from the rounded value.
                corporationTax = CurrencyHelper.EURRoundUp(corporationTax);



                line += CobolHelper.DecToDecNOverpunch(corporationTax, 14, 2);

                // The difference is the rounded tax minus E950, with null read as zero. Continuing
                // the example, E950 = 200 gives 285 − 200 = 85. The difference is negative when
                // E950 exceeds the computed tax, and it is written through the same conversion.
                var corporationTaxDiff = corporationTax - NullToZero(dod.E950);

                line += CobolHelper.DecToDecNOverpunch(corporationTaxDiff, 14, 2);

                // Six zero amounts fill the remaining slots of record 011.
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
        /// Returns the value of a nullable decimal, or 0 when there is none. This lets missing
        /// amounts count as zero both in the record 011 test and in its tax calculation.
        /// </summary>
        private Decimal NullToZero(Decimal? dec)
        {
            if (!dec.HasValue) { return 0; }
            return dec.Value;
        }

    }
}
