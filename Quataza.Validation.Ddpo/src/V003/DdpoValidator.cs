/*
 * Validates a V003 DDPO tax return held in the validator's Root. It does not throw or stop on a
 * failed rule; each problem is attached to the data objects through AddPropertyError or
 * AddObjectError. ValidateInternal runs one fixed sequence: taxpayer header, period dates (the
 * only early exit), residency, economic zone, group assessment, activity codes, backend metadata
 * dates, signs of the amount fields, attachment flags, and cross-field rules between amounts. It
 * ends by recomputing tax and advance payment through HelpCalculator and comparing them with the
 * entered values. Registers and loaders supply the reference data, and CalcStMes must run before
 * Calc17 and Calc26 because it fills the month counters they consume.
 */
using System;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V003;
using Quataza.Classes.Common.Enumerators;
using Quataza.Validation.Common;
using Quataza.Validation.Common.Helpers;

namespace Quataza.Validation.Ddpo.V003
{
    /// <summary>
    /// Keeps no state of its own beyond the message constant; all input comes from the inherited
    /// Root, ValidationMode and ValidationExtraData, and all output is the errors recorded on that
    /// data.
    /// </summary>
    public class DdpoValidator : Validations.Common.Validator
    {

        #region Private vars

        /// <summary>
        /// Shared message for every sign check in the amount block; those checks flag only values
        /// below zero, so an amount of exactly zero passes them.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";

        #endregion Private vars

        /// <summary>
        /// Returns nothing; its result exists only as errors on ddpo, its child objects and
        /// root.MetaData. Apart from the period check, a failing rule never stops the rules after
        /// it, so one call reports every problem found. Many later steps call .Value on the period
        /// dates, which is why the early return after the date checks must stay in front of them.
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast throws InvalidCastException when Root is not the V003 Root type, so this
            // validator can only be run on V003 documents.
            Classes.Ddpo.V003.Root root = (Classes.Ddpo.V003.Root)this.Root;
            // Every rule below works on this one object and its child objects (AssessmentOfTax,
            // TaxSubjectExt, the attachment objects), except the metadata rules, which write to
            // root.MetaData.
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
  
            // validate taxpayer
            TaxPayerValidator.ValidateTaxPayer(root.Envelope.Header.taxpayer);

            // diff is a scratch value shared by many rules (an allowed excess, a percentage limit,
            // a sum). Each rule assigns it before reading it. The sum check after the 0.5% limit
            // reads the value computed just before it.
            decimal diff = 0;
            string communityCode;
            Quataza.Common.Registers.Community community;
            decimal differenceAmount;
            decimal rate;
            // The four message parts are used only to build the rate-range messages, which append
            // the yearly rate to fixed text.
            string msg;
            string msg1;
            string msg2;
            string msg3;
            decimal taxNormalAmount;
            DateTime receivedDate;

            // The three month counters and the four calculation results below are filled by
            // HelpCalculator through ref parameters near the end of the method.
            int calcMonthTerm;
            int calcMonthSum;
            int calcMonthCount;
            decimal unsignedNormalTaxAmount;
            bool mustCalculateUnsignedNormalTaxAmount;
            decimal unsignedNormalTaxRate;
            bool mustCalculateUnsignedNormalTaxRate;
            decimal payAmount;
            decimal payRate;
            #region Validations

            #region TaxPeriod

            // Missing start and end dates are reported separately, so both errors can appear at
            // once before the method returns.
            if (!ddpo.PeriodStart.HasValue)  ddpo.AddPropertyError("PeriodStart", "Obdobje obračuna mora biti vpisano");
            if (!ddpo.PeriodEnd.HasValue)  ddpo.AddPropertyError("PeriodEnd", "Obdobje obračuna mora biti vpisano");
            // The remaining checks depend on both period dates.
            if (!ddpo.PeriodStart.HasValue || !ddpo.PeriodEnd.HasValue) return;
            // The period end year must not be earlier than the first year this form version
            // accepts. The error goes on PeriodEnd even though the rest of validation continues.
            if (ddpo.PeriodEnd.Value.Year < 2007) ddpo.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je možna le oddaja obračunov od leta 2007 dalje");
            // Both dates are known to be present here, so these lifted comparisons act as plain
            // date comparisons. A start equal to the end passes; only a start strictly later than
            // the end fails.
            if (ddpo.PeriodStart > ddpo.PeriodEnd) ddpo.AddPropertyError("PeriodEnd", "Datum OD obračuna ne sme biti večji kot datum DO obračuna");
            // DateTime.Today has no time part, so a PeriodEnd on today's date with any time after
            // midnight is also flagged.
            if (ddpo.PeriodEnd > DateTime.Today) ddpo.AddPropertyError("PeriodEnd", "Datum DO obračuna ne more biti večji od današnjega");
            
            #endregion

            #region Rezident

            // v primeru, da je zavezanec nerezident
            if (root.Envelope.Header.taxpayer.resident == false && ddpo.ForNotResident == false)
            {
                // The same missing residency mark gets a different message depending on mode.
                // FrontEnd gets the longer explanation, and every other mode gets the short text.
                if (base.ValidationMode == ValidationMode.FrontEnd)
                {
                    ddpo.AddPropertyError("ForNotResident", "Glede na evidence niste rezident in niste označili, da je to davčni obračun za nerezidenta.");
                }
                else
                {
                    ddpo.AddPropertyError("ForNotResident", "Ni oznake rezident ali nerezident");                    
                }
            }
            #endregion

            #region EconomicZone

            // v primeru, da je zavezanec to uporanik ekonomske cone
            if (ddpo.IsTaxPayerUserOfEconomicZone == true)
            {
                // Inside the economic-zone branch each requirement is checked on its own, so one
                // return can collect several errors here at once.
                if (ddpo.EconomicZoneProvisionDate == null)
                {
                    ddpo.AddPropertyError("EconomicZoneProvisionDate", "Za poslovanje v ekonomski coni mora biti vpisan datum izdaje odločbe");
                }

                // The null and too-short cases exclude each other. A missing number gets only the
                // "required" message, while a present number shorter than five characters, such as
                // "1234", gets the length message.
                if (ddpo.EconomicZoneProvisionNumber == null)
                {
                    ddpo.AddPropertyError("EconomicZoneProvisionNumber", "Za poslovanje v ekonomski coni je obvezna številka odločbe");
                }
                else if (ddpo.EconomicZoneProvisionNumber.Length < 5)
                {
                    ddpo.AddPropertyError("EconomicZoneProvisionNumber", "Za poslovanje v ekonomski coni je obvezna številka odločbe - vsaj 5 znakov");
                }

                // The tax office code is checked against Registers.IsTaxOfficeCodeValid only when
                // a code is present; a missing code gets only the "required" error.
                if (ddpo.EconomicZoneTaxOffice == null)
                {
                    ddpo.AddPropertyError("EconomicZoneTaxOffice", "Za poslovanje v ekonomski coni mora biti vpisana šifra DU, ki je izdal odločbo");
                }
                else if (Registers.IsTaxOfficeCodeValid(ddpo.EconomicZoneTaxOffice) == false)
                {
                    ddpo.AddPropertyError("EconomicZoneTaxOffice", "Napačna šifra DU, ki je izdal odločbo za poslovanje v ekonomski coni");
                }

                // Only the values 1, 2 and 3 pass; zero, any other number or an unset value fails
                // this test.
                if (ddpo.EconomicZoneNo != 1 && ddpo.EconomicZoneNo != 2 && ddpo.EconomicZoneNo != 3)
                {
                    ddpo.AddPropertyError("EconomicZoneNo", "Oznake za način poslovanja v ekonomski coni so lahko 1, 2 ali 3");
                }
            }
            #endregion
            #region Assessment

            // The group assessment fields are checked only for these two assessment types; for any
            // other type none of them is examined.
            if (ddpo.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.Group63To67 || ddpo.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.Group200)
            {
                if (ddpo.AssessmentOfTax.ProvisionDate == null)
                {
                    ddpo.AssessmentOfTax.AddPropertyError("ProvisionDate", "Če je izbran skupinski način ugotavljanja davka, mora biti vpisan datum odločbe");
                }
                else if (!(ddpo.AssessmentOfTax.ProvisionDate < ddpo.PeriodStart))
                {
                    ddpo.AssessmentOfTax.AddPropertyError("ProvisionDate", "Datum odločbe za skupinski način ugotavljanja davka mora biti pred pričetkom obdobja obračuna");
                }

                // The tax office follows the same pattern as the economic-zone office: presence
                // first, then the register check.
                if (ddpo.AssessmentOfTax.TaxOffice == null)
                {
                    ddpo.AssessmentOfTax.AddPropertyError("TaxOffice", "Za skupinski način ugotavljanja davka mora biti vpisana šifra DU, ki je izdal odločbo");
                }
                else if (Registers.IsTaxOfficeCodeValid(ddpo.AssessmentOfTax.TaxOffice) == false)
                {
                    ddpo.AssessmentOfTax.AddPropertyError("TaxOffice", "Napačna šifra DU, ki je izdal odločbo skupinski obračun davka");
                }

                // The same five-character minimum as the economic-zone provision number applies
                // here.
                if (ddpo.AssessmentOfTax.ProvisionNumber == null)
                {
                    ddpo.AssessmentOfTax.AddPropertyError("ProvisionNumber", "Če je izbran skupinski način ugotavljanja davka, je obvezna številka odločbe");
                }
                else if (ddpo.AssessmentOfTax.ProvisionNumber.Length < 5)
                {
                    ddpo.AssessmentOfTax.AddPropertyError("ProvisionNumber", "Če je izbran skupinski način ugotavljanja davka, je obvezna številka odločbe - vsaj 5 znakov");
                }

                // The proposer's tax number is checked on every group return with no separate null
                // test. What happens for a missing TaxNo is decided inside
                // NumberValidator.ValidateDS.
                if (Validations.Common.NumberValidator.ValidateDS(ddpo.AssessmentOfTax.TaxNo) == false)
                {
                    ddpo.AssessmentOfTax.AddPropertyError("TaxNo", "Davčna številka predlagatelja skupinskega obračuna ni formalno pravilna (po modulu 11)");
                }                
            }
            #endregion

            #region TaxSubject

            // šifra dejavnosti
            if (ddpo.TaxSubjectExt.ActivitySkdCode == null)
            {
                // The register used for the activity code depends on the PeriodEnd year. Periods
                // ending before the threshold year use Registers.IsActivityCodeValid, later ones
                // use ActivityNewLoader.IsNewActivityValid, so a code valid in one list can fail
                // in the other.
                ddpo.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Šifra dejavnosti je obvezen podatek");
            }
            else if (ddpo.PeriodEnd.Value.Year < 2008)
            {
                if (Registers.IsActivityCodeValid(ddpo.TaxSubjectExt.ActivitySkdCode) == false)
                    ddpo.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Napačna šifra dejavnosti");
            }
            else
            {
                if (ActivityNewLoader.IsNewActivityValid(ddpo.TaxSubjectExt.ActivitySkdCode) == false)
                    ddpo.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Napačna šifra dejavnosti");
            }

            // pretežna dejavnost
            if (ddpo.TaxSubjectExt.PredominantActivityCode == null)
            {
                // The predominant activity code uses the same year split and the same two
                // registers as the activity code above.
                ddpo.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Šifra pretežne dejavnosti je obvezen podatek");
            }
            else if (ddpo.PeriodEnd.Value.Year < 2008)
            {
                if (Registers.IsActivityCodeValid(ddpo.TaxSubjectExt.PredominantActivityCode) == false)
                    ddpo.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Napačna šifra pretežne dejavnosti");
            }
            else
            {
                if (ActivityNewLoader.IsNewActivityValid(ddpo.TaxSubjectExt.PredominantActivityCode) == false)
                    ddpo.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Napačna šifra pretežne dejavnosti");
            }
            #endregion

            #region MetaData
            // v primeru backenda je datum sprejema obvezen podatek
            if (ValidationMode == ValidationMode.BackEnd)
            {
                // datum prejema
                if (root.MetaData.ReceivedOn == null)
                {
                    // The metadata dates are checked only in BackEnd mode; in any other mode
                    // ReceivedOn and FirstReceivedOn are not examined at all.
                    root.MetaData.AddPropertyError("ReceivedOn", "Datum je obvezen");
                }
                else
                {
                    // Only date parts are compared, and the current time is first moved forward
                    // two hours. At 22:30, Now.AddHours(2) already falls on the next day, so a
                    // ReceivedOn dated tomorrow passes until midnight.
                    if (root.MetaData.ReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti večji od današnjega");

                    // This comparison uses full DateTime values. A receipt dated on the period's
                    // last day passes as long as its time is not earlier than the time stored in
                    // PeriodEnd.
                    if (root.MetaData.ReceivedOn < ddpo.PeriodEnd)
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti manjši od datuma zaključka obdobja obračuna");
                }

                // datum prejema
                if (root.MetaData.FirstReceivedOn == null)
                {
                    // FirstReceivedOn gets the same presence, future-date and before-period-end
                    // checks as ReceivedOn, evaluated independently.
                    root.MetaData.AddPropertyError("FirstReceivedOn", "Datum je obvezen");
                }
                else
                {
                    // The same two-hour shift applies as for ReceivedOn.
                    if (root.MetaData.FirstReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti večji od današnjega");

                    if (root.MetaData.FirstReceivedOn < ddpo.PeriodEnd)
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti manjši od datuma zaključka obdobja obračuna");
                }
            }
            #endregion

            #region First block

            // These sign checks read the raw properties without NullToZero. If a property is a
            // nullable decimal, C#'s lifted comparison with null yields false, so an empty field
            // raises no error. E170 is missing from this list because the rule further down allows
            // it to be negative under a condition.
            if (ddpo.E10 < 0) ddpo.AddPropertyError("E10", _positive);
            if (ddpo.E20 < 0) ddpo.AddPropertyError("E20", _positive);
            if (ddpo.E30 < 0) ddpo.AddPropertyError("E30", _positive);
            if (ddpo.E40 < 0) ddpo.AddPropertyError("E40", _positive);
            if (ddpo.E50 < 0) ddpo.AddPropertyError("E50", _positive);
            if (ddpo.E60 < 0) ddpo.AddPropertyError("E60", _positive);
            if (ddpo.E70 < 0) ddpo.AddPropertyError("E70", _positive);
            if (ddpo.E75 < 0) ddpo.AddPropertyError("E75", _positive);
            if (ddpo.E85 < 0) ddpo.AddPropertyError("E85", _positive);
            if (ddpo.E90 < 0) ddpo.AddPropertyError("E90", _positive);
            if (ddpo.E95 < 0) ddpo.AddPropertyError("E95", _positive);
            if (ddpo.E105 < 0) ddpo.AddPropertyError("E105", _positive);
            if (ddpo.E110 < 0) ddpo.AddPropertyError("E110", _positive);
            if (ddpo.E115 < 0) ddpo.AddPropertyError("E115", _positive);
            if (ddpo.E120 < 0) ddpo.AddPropertyError("E120", _positive);
            if (ddpo.E130 < 0) ddpo.AddPropertyError("E130", _positive);
            if (ddpo.E140 < 0) ddpo.AddPropertyError("E140", _positive);
            if (ddpo.E150 < 0) ddpo.AddPropertyError("E150", _positive);
            if (ddpo.E155 < 0) ddpo.AddPropertyError("E155", _positive);
            if (ddpo.E157 < 0) ddpo.AddPropertyError("E157", _positive);
            if (ddpo.E180 < 0) ddpo.AddPropertyError("E180", _positive);
            if (ddpo.E190 < 0) ddpo.AddPropertyError("E190", _positive);
            if (ddpo.E200 < 0) ddpo.AddPropertyError("E200", _positive);
            if (ddpo.E210 < 0) ddpo.AddPropertyError("E210", _positive);
            if (ddpo.E220 < 0) ddpo.AddPropertyError("E220", _positive);
            if (ddpo.E230 < 0) ddpo.AddPropertyError("E230", _positive);
            if (ddpo.E233 < 0) ddpo.AddPropertyError("E233", _positive);
            if (ddpo.E236 < 0) ddpo.AddPropertyError("E236", _positive);
            if (ddpo.E260 < 0) ddpo.AddPropertyError("E260", _positive);
            if (ddpo.E263 < 0) ddpo.AddPropertyError("E263", _positive);
            if (ddpo.E266 < 0) ddpo.AddPropertyError("E266", _positive);
            if (ddpo.E273 < 0) ddpo.AddPropertyError("E273", _positive);
            if (ddpo.E280 < 0) ddpo.AddPropertyError("E280", _positive);
            if (ddpo.E300 < 0) ddpo.AddPropertyError("E300", _positive);
            if (ddpo.E310 < 0) ddpo.AddPropertyError("E310", _positive);
            if (ddpo.E330 < 0) ddpo.AddPropertyError("E330", _positive);
            if (ddpo.E340 < 0) ddpo.AddPropertyError("E340", _positive);
            if (ddpo.E350 < 0) ddpo.AddPropertyError("E350", _positive);
            if (ddpo.E370 < 0) ddpo.AddPropertyError("E370", _positive);
            if (ddpo.E380 < 0) ddpo.AddPropertyError("E380", _positive);
            if (ddpo.E390 < 0) ddpo.AddPropertyError("E390", _positive);
            if (ddpo.E400 < 0) ddpo.AddPropertyError("E400", _positive);
            if (ddpo.E410 < 0) ddpo.AddPropertyError("E410", _positive);
            if (ddpo.E430 < 0) ddpo.AddPropertyError("E430", _positive);
            if (ddpo.E420 < 0) ddpo.AddPropertyError("E420", _positive);
            if (ddpo.E423 < 0) ddpo.AddPropertyError("E423", _positive);
            if (ddpo.E440 < 0) ddpo.AddPropertyError("E440", _positive);
            if (ddpo.E450 < 0) ddpo.AddPropertyError("E450", _positive);
            if (ddpo.E460 < 0) ddpo.AddPropertyError("E460", _positive);
            if (ddpo.E480 < 0) ddpo.AddPropertyError("E480", _positive);
            if (ddpo.E490 < 0) ddpo.AddPropertyError("E490", _positive);
            if (ddpo.E510 < 0) ddpo.AddPropertyError("E510", _positive);
            if (ddpo.E570 < 0) ddpo.AddPropertyError("E570", _positive);
            if (ddpo.E515 < 0) ddpo.AddPropertyError("E515", _positive);
            if (ddpo.E520 < 0) ddpo.AddPropertyError("E520", _positive);
            if (ddpo.E530 < 0) ddpo.AddPropertyError("E530", _positive);
            if (ddpo.E560 < 0) ddpo.AddPropertyError("E560", _positive);
            if (ddpo.E540 < 0) ddpo.AddPropertyError("E540", _positive);
            if (ddpo.E565 < 0) ddpo.AddPropertyError("E565", _positive);
            if (ddpo.E567 < 0) ddpo.AddPropertyError("E567", _positive);
            if (ddpo.E580 < 0) ddpo.AddPropertyError("E580", _positive);
            if (ddpo.E590 < 0) ddpo.AddPropertyError("E590", _positive);
            if (ddpo.E600 < 0) ddpo.AddPropertyError("E600", _positive);
            if (ddpo.E605 < 0) ddpo.AddPropertyError("E605", _positive);
            if (ddpo.E615 < 0) ddpo.AddPropertyError("E615", _positive);
            if (ddpo.E625 < 0) ddpo.AddPropertyError("E625", _positive);
            if (ddpo.E630 < 0) ddpo.AddPropertyError("E630", _positive);
            if (ddpo.E620 < 0) ddpo.AddPropertyError("E620", _positive);
            if (ddpo.E640 < 0) ddpo.AddPropertyError("E640", _positive);
            if (ddpo.E645 < 0) ddpo.AddPropertyError("E645", _positive);
            if (ddpo.E650 < 0) ddpo.AddPropertyError("E650", _positive);
            if (ddpo.E660 < 0) ddpo.AddPropertyError("E660", _positive);
            if (ddpo.E670 < 0) ddpo.AddPropertyError("E670", _positive);
            if (ddpo.E690 < 0) ddpo.AddPropertyError("E690", _positive);
            if (ddpo.E700 < 0) ddpo.AddPropertyError("E700", _positive);
            if (ddpo.E710 < 0) ddpo.AddPropertyError("E710", _positive);
            if (ddpo.E720 < 0) ddpo.AddPropertyError("E720", _positive);
            if (ddpo.E730 < 0) ddpo.AddPropertyError("E730", _positive);
            if (ddpo.E740 < 0) ddpo.AddPropertyError("E740", _positive);
            if (ddpo.E750 < 0) ddpo.AddPropertyError("E750", _positive);
            if (ddpo.E760 < 0) ddpo.AddPropertyError("E760", _positive);
            if (ddpo.E743 < 0) ddpo.AddPropertyError("E743", _positive);
            if (ddpo.E746 < 0) ddpo.AddPropertyError("E746", _positive);
            if (ddpo.E753 < 0) ddpo.AddPropertyError("E753", _positive);
            if (ddpo.E756 < 0) ddpo.AddPropertyError("E756", _positive);
            if (ddpo.E763 < 0) ddpo.AddPropertyError("E763", _positive);
            if (ddpo.E780 < 0) ddpo.AddPropertyError("E780", _positive);
            if (ddpo.E790 < 0) ddpo.AddPropertyError("E790", _positive);
            if (ddpo.E800 < 0) ddpo.AddPropertyError("E800", _positive);
            if (ddpo.E810 < 0) ddpo.AddPropertyError("E810", _positive);
            if (ddpo.E815 < 0) ddpo.AddPropertyError("E815", _positive);
            if (ddpo.E820 < 0) ddpo.AddPropertyError("E820", _positive);
            if (ddpo.E830 < 0) ddpo.AddPropertyError("E830", _positive);
            if (ddpo.E850 < 0) ddpo.AddPropertyError("E850", _positive);
            if (ddpo.E843 < 0) ddpo.AddPropertyError("E843", _positive);
            if (ddpo.E846 < 0) ddpo.AddPropertyError("E846", _positive);
            if (ddpo.E853 < 0) ddpo.AddPropertyError("E853", _positive);
            if (ddpo.E870 < 0) ddpo.AddPropertyError("E870", _positive);
            if (ddpo.E880 < 0) ddpo.AddPropertyError("E880", _positive);
            if (ddpo.E860 < 0) ddpo.AddPropertyError("E860", _positive);
            if (ddpo.E890 < 0) ddpo.AddPropertyError("E890", _positive);
            if (ddpo.E900 < 0) ddpo.AddPropertyError("E900", _positive);
            if (ddpo.E903 < 0) ddpo.AddPropertyError("E903", _positive);
            if (ddpo.E910 < 0) ddpo.AddPropertyError("E910", _positive);
            if (ddpo.E920 < 0) ddpo.AddPropertyError("E920", _positive);
            if (ddpo.E930 < 0) ddpo.AddPropertyError("E930", _positive);
            if (ddpo.E940 < 0) ddpo.AddPropertyError("E940", _positive);
            if (ddpo.E950 < 0) ddpo.AddPropertyError("E950", _positive);
            if (ddpo.E960 < 0) ddpo.AddPropertyError("E960", _positive);
            if (ddpo.E990 < 0) ddpo.AddPropertyError("E990", _positive);
            if (ddpo.E1000 < 0) ddpo.AddPropertyError("E1000", _positive);
            if (ddpo.E1010 < 0) ddpo.AddPropertyError("E1010", _positive);
            if (ddpo.E1020 < 0) ddpo.AddPropertyError("E1020", _positive);
            if (ddpo.E1030 < 0) ddpo.AddPropertyError("E1030", _positive);
            if (ddpo.E1040 < 0) ddpo.AddPropertyError("E1040", _positive);
            if (ddpo.E1050 < 0) ddpo.AddPropertyError("E1050", _positive);
            if (ddpo.E1060 < 0) ddpo.AddPropertyError("E1060", _positive);

            #endregion

            #region Attachments

            // The attachment rules add only NonCritical errors, and they attach them to the
            // attachment objects through AddObjectError rather than to a property. Either loan
            // flag on its own requires attachment 15.
            if (ddpo.Loan16Article || ddpo.Loan17Article)
            {
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt15)
                {
                    ddpo.Att15.AddObjectError("Za prejeta ali dana posojila nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 15.", ErrorType.NonCritical);
                }
            }

            // Attachment 16 depends only on IsTax16Article.
            if (ddpo.IsTax16Article && !root.Envelope.Body.DOD_DDPO.EnclosedAtt16)
            {
                ddpo.Att16.AddObjectError("Ob transakciji nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 16.", ErrorType.NonCritical);
            }

            // Either of the two article-17 flags requires attachment 17.
            if ((ddpo.IsTax17Article || ddpo.IsTax17Article6Item) && !root.Envelope.Body.DOD_DDPO.EnclosedAtt17)
            {
                ddpo.Att17.AddObjectError("Ob transakciji nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 17.", ErrorType.NonCritical);
            }
            #endregion

            // 2
            if (this.NullToZero(ddpo.E20) > this.NullToZero(ddpo.E10)) ddpo.AddPropertyError("E20", "Polje 1.1 mora biti manjše ali enako polju 1.");

            // 4
            if (this.NullToZero(ddpo.E30) > this.NullToZero(ddpo.E10))
            {
                // E30 may exceed E10 only by at most E75. Example: E10 = 100 and E30 = 130 give
                // diff = 30. With E75 = 20 this fails, with E75 = 40 it passes, and with E75 not
                // positive the plain "must be less or equal" message is used instead.
                if (this.NullToZero(ddpo.E75) > 0)
                {
                    diff = this.NullToZero(ddpo.E30) - this.NullToZero(ddpo.E10);
                    if (diff > this.NullToZero(ddpo.E75))
                        ddpo.AddPropertyError("E30", "Polje 2 je lahko večje od polja 1 le za vrednost iz zap. 2.5");
                }
                else
                {
                    ddpo.AddPropertyError("E30", "Polje 2 mora biti manjše ali enako polju 1.");
                }
            }

            // 5
            if (this.NullToZero(ddpo.E170) < 0)
            {
                // A negative E170 is accepted only when E30 is greater than E10 + E120. Example:
                // E10 = 100, E120 = 10 and E30 = 105 give 105 ≤ 110, so E170 is flagged; E30 = 115
                // would let it pass.
                diff = this.NullToZero(ddpo.E10) + this.NullToZero(ddpo.E120);
                if (this.NullToZero(ddpo.E30) <= diff)
                    ddpo.AddPropertyError("E170", "Podatek v polju 4 je lahko negativen le, če je vrednost v vrstici 2 večja od seštevka vrstic 1 in 3");
            }

            // 6
            if (!ddpo.IsTax9Article && this.NullToZero(ddpo.E40) > 0) ddpo.AddPropertyError("E40", "Vrednost je lahko večja od 0 le za zavezanca iz 9. člena ZDDPO-2");
            // Together with the E40 check just before it, a positive amount in E40 or E200 is
            // allowed only when IsTax9Article is set. Zero and negative values are not affected by
            // this rule.
            if (!ddpo.IsTax9Article && this.NullToZero(ddpo.E200) > 0) ddpo.AddPropertyError("E200", "Vrednost je lahko večja od 0 le za zavezanca iz 9. člena ZDDPO-2");

            // 12.3
            if (this.NullToZero(ddpo.E75) > 0)
            {
                // E743 must equal exactly 5% of E75 after rounding through
                // CurrencyHelper.EURRoundUp. Example: E75 = 1000 gives 50, so any E743 other than
                // 50 is flagged. When E75 is not positive, E743 must be zero instead.
                diff = this.NullToZero(ddpo.E75) * 5 / 100;
                diff = CurrencyHelper.EURRoundUp(diff);
                if (this.NullToZero(ddpo.E743) != diff)
                    ddpo.AddPropertyError("E743", "Če je polje 2.5 večje od 0, mora biti v 12.3 5% zneska iz zap. 2.5.");
            }
            else if (this.NullToZero(ddpo.E743) != 0)
            {
                ddpo.AddPropertyError("E743", "Če je polje 2.5 enako 0, v 12.3 ne sme biti podatka.");
            }

            // 12.4
            if (this.NullToZero(ddpo.E85) > 0)
            {
                // The same 5% rule pairs E85 with E746, including the requirement that E746 be
                // zero when E85 is not positive.
                diff = this.NullToZero(ddpo.E85) * 5 / 100;
                diff = CurrencyHelper.EURRoundUp(diff);
                if (this.NullToZero(ddpo.E746) != diff)
                    ddpo.AddPropertyError("E746", "Če je polje 2.6 večje od 0, mora biti v 12.4 5% zneska iz zap. 2.6.");
            }
            else if (this.NullToZero(ddpo.E746) != 0)
            {
                ddpo.AddPropertyError("E746", "Če je polje 2.6 enako 0, v 12.4 ne sme biti podatka.");
            }

            // link med posli povezane družbe
            if (this.NullToZero(ddpo.E130) != 0 || this.NullToZero(ddpo.E210) != 0)
            {
                // Any non-zero amount counts, negative as well as positive. The related-party and
                // loan flag checks below follow the same pattern, each pairing two amount fields
                // with one flag.
                if (!ddpo.IsTax16Article)
                    ddpo.AddPropertyError("IsTax16Article", "Če ima zavezanec podatek v 3.1 in/ali v 6.2, potem mora imeti označeno Poslovanje med povezanimi osebami po 16. členu ZDDPO-2");
            }

            if (this.NullToZero(ddpo.E140) != 0 || this.NullToZero(ddpo.E220) != 0)
            {
                if (!ddpo.IsTax17Article6Item)
                    ddpo.AddPropertyError("IsTax17Article6Item", "Če ima zavezanec podatek v 3.2 in/ali v 6.3, potem mora imeti označeno Poslovanje med povezanimi osebami po 17. členu (v skladu s šestim odstavkom) ZDDPO-2.");
            }

            if (this.NullToZero(ddpo.E150) != 0 || this.NullToZero(ddpo.E230) != 0)
            {
                if (!ddpo.Loan16Article)
                    ddpo.AddPropertyError("Loan16Article", "Če ima zavezanec podatek v 3.3 in/ali v 6.4, potem mora imeti označeno, da prejema ali daje posojila po 16.členu ZDDPO-2.");
            }

            if (this.NullToZero(ddpo.E155) != 0 || this.NullToZero(ddpo.E233) != 0)
            {
                if (!ddpo.Loan17Article)
                    ddpo.AddPropertyError("Loan17Article", "Če ima zavezanec podatek v 3.4 in/ali v 6.5, potem mora imeti označeno, da prejema ali daje posojila po 17.členu ZDDPO-2.");
            }

            if (this.NullToZero(ddpo.E157) != 0 || this.NullToZero(ddpo.E645) != 0)
            {
                // E157 and E645 may hold a non-zero amount only on a return marked ForNotResident.
                if (!ddpo.ForNotResident)
                    ddpo.AddPropertyError("ForNotResident", "Vrstici 3.5 in 7.9 sta lahko vpisani le za davčni obračun nerezidenta.");
            }

            if (this.NullToZero(ddpo.E280) > 0 && !(this.NullToZero(ddpo.E90) > 0))
            {
                // This rule and the next one exclude each other for E90. When E280 is positive,
                // E90 receives either the "should be filled" warning or the "attach evidence"
                // warning, and both are NonCritical.
                ddpo.AddPropertyError("E90", "Če je izpolnjena 6.11, mora biti praviloma tudi 2.7", ErrorType.NonCritical);
            }

            if (this.NullToZero(ddpo.E90) > 0)
            {
                ddpo.AddPropertyError("E90", "Če je polje 2.7 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);
            }

            if (this.NullToZero(ddpo.E280) > 0)
            {
                // Every positive E280 gets a NonCritical reminder to attach evidence, whatever E90
                // holds.
                ddpo.AddPropertyError("E280", "Če je polje 6.11 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);
            }

            // 7
            if (this.NullToZero(ddpo.E190) > this.NullToZero(ddpo.E180)) ddpo.AddPropertyError("E190", "Vrednost v polju 6 ne sme biti večja od vrednosti v polju 5.");

            // 8
            if (this.NullToZero(ddpo.E266) != 0 && ddpo.TaxSubjectExt.ActivitySkdCode != "65121") ddpo.AddPropertyError("E266", "Podatek v 6.9 imajo lahko izpolnjeni le zavezanci z dejavnostjo 65.121");

            // 13
            if (this.NullToZero(ddpo.E515) != 0 && ddpo.TaxSubjectExt.ActivitySkdCode != "65121") ddpo.AddPropertyError("E515", "Podatek v 6.30 imajo lahko izpolnjeni le zavezanci z dejavnostjo 65.121");
            // Any non-zero E520 always gets a NonCritical warning. When ValidationExtraData.IsPDU
            // is false it also gets a second error. In BackEnd mode that error uses
            // AddPropertyError without an explicit ErrorType; in other modes it is NonCritical.
            if (this.NullToZero(ddpo.E520) != 0 ) ddpo.AddPropertyError("E520", "Podatek v 6.31 imajo lahko izpolnjene le borzno posredniške hiše", ErrorType.NonCritical);
            if (this.NullToZero(ddpo.E520) != 0 && ValidationExtraData.IsPDU == false) 
            {
                if (ValidationMode == ValidationMode.BackEnd)
                {
                    ddpo.AddPropertyError("E520", "Podatek v 6.31 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada");
                }
                else
                {
                    ddpo.AddPropertyError("E520", "Podatek v 6.31 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada - preverite pristojnost v obdobju obračuna", ErrorType.NonCritical);
                }
            }

            // ActivitySkdCode is compared by exact string equality. A code written with a dot or
            // extra spaces will not match the listed codes, which also holds for the single-code
            // checks just above.
            if (this.NullToZero(ddpo.E530) != 0 && ddpo.TaxSubjectExt.ActivitySkdCode != "66010" && ddpo.TaxSubjectExt.ActivitySkdCode != "66030") ddpo.AddPropertyError("E530", "Podatek v 6.32 imajo lahko izpolnjeni le zavezanci z dejavnostjo 66.010 ali 66.030");

            // Both fields receive the same error when both are positive. One positive with the
            // other zero is accepted.
            if (this.NullToZero(ddpo.E690) > 0 && this.NullToZero(ddpo.E700) > 0)
            {
                ddpo.AddPropertyError("E690", "Vrednosti v 11.1 in 11.2 ne smeta biti obe hkrati večji od 0");
                ddpo.AddPropertyError("E700", "Vrednosti v 11.1 in 11.2 ne smeta biti obe hkrati večji od 0");
            }

            // E800 may not exceed E780; the comparison goes through NullToZero on both sides, like
            // the other cross-field rules.
            if (this.NullToZero(ddpo.E800) > this.NullToZero(ddpo.E780)) ddpo.AddPropertyError("E800", "Vrednost v polju 15 ne sme biti večja od vrednosti v polju 13.");

            // Any positive E815 is an error regardless of the other fields, because the message
            // directs the amount to another line.
            if (this.NullToZero(ddpo.E815) > 0) ddpo.AddPropertyError("E815", "Polje 15.2 mora biti prazno. Znesek vpišite pod zap. 11.4.(lahko tudi vključno s podatki, ki se jih po vsebini vpisuje pod to zap. št.).");
            if (this.NullToZero(ddpo.E843) > 0) ddpo.AddPropertyError("E843", "Če je vpisan podatek v 15.6, je potrebno priložiti tudi Obrazec za uveljavljanje davčne olajšave za vlaganja v raziskave in razvoj v skladu s Pravilnikom", ErrorType.NonCritical);
            if (this.NullToZero(ddpo.E846) > 0) ddpo.AddPropertyError("E846", "Če je vpisan podatek v 15.7, je potrebno priložiti tudi priloge v skadu z Uredbo", ErrorType.NonCritical);

            // The region code is derived in steps. An empty community code in ValidationExtraData
            // gives "00", as does a community that CommunityLoader cannot find; otherwise the
            // community's RegionCode is used, and that value may itself be null.
            if (this.NullToZero(ddpo.E846) > 0)
            {
                // regijska olajsava
                if (String.IsNullOrEmpty(this.ValidationExtraData.CommunityCode))
                {
                    communityCode = "00";
                }
                else
                {
                    community = CommunityLoader.GetCommunityByCode(this.ValidationExtraData.CommunityCode);
                    if (community != null)
                        communityCode = community.RegionCode;
                    else
                        communityCode = "00";
                }

                // A null or "00" region skips the lookup and counts as having no relief.
                if (communityCode == null || communityCode == "00")
                {
                    differenceAmount = 0;
                }
                else
                {
                    // The relief is looked up by the PeriodEnd year and the region code. Only
                    // whether the result is zero matters here; the amount itself is never compared
                    // with E846.
                    differenceAmount = RegionReliefLoader.GetRegionReliefByYearCode(ddpo.PeriodEnd.Value.Year, communityCode);
                }

                if (differenceAmount == 0)
                {
                    // The severity comes from the inherited WarningForBackEndAndErrorForOther. The
                    // message shows the resolved region code, for example "00" when no community
                    // was found.
                    ddpo.AddPropertyError("E846", String.Format("Za regijo {0} regijska olajšava ni dovoljena", communityCode), WarningForBackEndAndErrorForOther);
                }
            }

            // pod. znes. sr. tr. 6,9
            if (this.NullToZero(ddpo.E170) < 0)
            {
                // The 0.3% limit becomes zero for a negative E170, so any positive E900 then
                // fails. Example: E170 = 100000 gives a limit of 300, so E900 = 301 is flagged.
                diff = 0;
            }
            else
            {
                diff = this.NullToZero(ddpo.E170) * (decimal)0.3 / 100;
                diff = CurrencyHelper.EURRoundUp(diff);
            }
            if (this.NullToZero(ddpo.E900) > diff)
            {
                ddpo.AddPropertyError("E900", "Znesek v 15.13 ne sme biti večji od 0,3% zneska v 4");
            }

            // This check and the sum check after it are NonCritical. The sum check flags both E900
            // and E910 against E430.
            if (this.NullToZero(ddpo.E900) > this.NullToZero(ddpo.E430))
            {
                ddpo.AddPropertyError("E900", "Zap. 15.13 (razen v izjemnih primerih) ne sme biti večja kot je 6.20", ErrorType.NonCritical);
            }

            diff = this.NullToZero(ddpo.E900) + this.NullToZero(ddpo.E910);
            if (diff > this.NullToZero(ddpo.E430))
            {
                ddpo.AddPropertyError("E900", "Vsota 15.13 in 15.15 (razen v izjemnih primerih) ne sme biti večja kot je 6.20", ErrorType.NonCritical);
                ddpo.AddPropertyError("E910", "Vsota 15.13 in 15.15 (razen v izjemnih primerih) ne sme biti večja kot je 6.20", ErrorType.NonCritical);
            }

            // pod. znes. soc. prisp. 15,14
            if (this.NullToZero(ddpo.E170) < 0)
            {
                // The 0.5% limit for E903 is computed the same way. For E170 = 100000 it is 500,
                // and that same diff is also the limit for the sum check below.
                diff = 0;
            }
            else
            {
                diff = this.NullToZero(ddpo.E170) * (decimal)0.5 / 100;
                diff = CurrencyHelper.EURRoundUp(diff);
            }
            if (this.NullToZero(ddpo.E903) > diff)
            {
                ddpo.AddPropertyError("E903", "Znesek v 15.14 ne sme biti večji od 0,5% zneska v 4");
            }

            // Example: E170 = 100000, E900 = 300 and E903 = 250 give sum = 550, which is more than
            // 500. Both fields are flagged even though each is within its own limit.
            decimal sum = this.NullToZero(ddpo.E900) + this.NullToZero(ddpo.E903);
            if (sum > diff)
            {
                ddpo.AddPropertyError("E900", "Vsota 15.13. in 15.14 ne sme biti večja od 0,5% zneska v 4");
                ddpo.AddPropertyError("E903", "Vsota 15.13. in 15.14 ne sme biti večja od 0,5% zneska v 4");
            }

            // E920 and E930 may be positive only when IsTaxPayerUserOfEconomicZone is set; the two
            // fields are checked separately.
            if (!ddpo.IsTaxPayerUserOfEconomicZone  &&  this.NullToZero(ddpo.E920) > 0)
            {
                ddpo.AddPropertyError("E920", "Le uporabniki ekonomske cone imajo lahko znesek v 15.16 večji od 0");
            }

            if (!ddpo.IsTaxPayerUserOfEconomicZone  &&  this.NullToZero(ddpo.E930) > 0)
            {
                ddpo.AddPropertyError("E930", "Le uporabniki ekonomske cone imajo lahko znesek v 15.17 večji od 0");
            }

            // E960 may not exceed E950, and any positive E960 also gets a NonCritical reminder
            // below.
            if (this.NullToZero(ddpo.E960) > this.NullToZero(ddpo.E950))
            {
                ddpo.AddPropertyError("E960", "Odbitek tujega davka ne sme biti večji od davka");
            }

            // priloga 19
            if (this.NullToZero(ddpo.E960) > 0)
            {
                ddpo.AddPropertyError("E960", "Če je polje 18 večje od 0, je potrebno priložiti ustrezna dokazila", ErrorType.NonCritical);
            }

            // Only a positive E990 is tested, and it must be strictly below E20. With E20 = 100,
            // E990 = 100 fails and 99 passes.
            if (this.NullToZero(ddpo.E990) > 0 && !(this.NullToZero(ddpo.E990) < this.NullToZero(ddpo.E20)))
            {
                ddpo.AddPropertyError("E990", "Vrednost v 21 mora biti manjša od vrednosti v polju 1.1.");
            }

            // This is a presence test on the raw property, so an explicit zero counts as entered
            // and only a missing value fails.
            if (ddpo.E1000 == null)
            {
                ddpo.AddPropertyError("E1000", "Vnos v vrstico 22 je obvezen");
            }
            // The maximum rate is looked up by the PeriodStart year. E950Per and E1040Per must
            // each lie between 0 and that rate, both ends included. The message appends
            // rate.ToString(), which formats with the current culture.
            rate = Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYear(ddpo.PeriodStart.Value.Year).TaxRate;
            if (this.NullToZero(ddpo.E950Per) < 0 || this.NullToZero(ddpo.E950Per) > rate)
            {
                msg = "Stopnja davka mora biti med 0 in ";
                msg1 = rate.ToString();
                ddpo.AddPropertyError("E950Per", msg + msg1);                
            }

            if (this.NullToZero(ddpo.E1040Per) < 0 || this.NullToZero(ddpo.E1040Per) > rate)
            {
                msg2 = "Stopnja davka za izračun akontacije mora biti med 0 in ";
                msg3 = rate.ToString();
                ddpo.AddPropertyError("E1040Per", msg2 + msg3);                
            }


            // Applies to a period inside one calendar year, not under article 61 and not in the
            // economic zone. Both rates must then equal the yearly rate exactly, and a missing
            // rate fails too. Periods spanning two years skip this and rely on the range checks
            // above and the calculations below.
            if (ddpo.PeriodEnd.Value.Year == ddpo.PeriodStart.Value.Year && !ddpo.IsTax61Article && !ddpo.IsTaxPayerUserOfEconomicZone)
            {
                taxNormalAmount = TaxDdpoLoader.GetTaxClassesDdpoByYear(ddpo.PeriodEnd.Value.Year).TaxRate;
                if (ddpo.E950Per != taxNormalAmount || ddpo.E950Per == null) ddpo.AddPropertyError("E950Per", String.Format("Stopnja davka mora biti {0}", taxNormalAmount));
                if (ddpo.E1040Per != taxNormalAmount || ddpo.E1040Per == null) ddpo.AddPropertyError("E1040Per", String.Format("Stopnja davka za izračun akontacije mora biti {0}", taxNormalAmount));
            }

            // The date chosen for the advance-payment rule is the receipt date only when
            // Config.AppType is BackEnd and ReceivedOn is set; otherwise today is used. This reads
            // the global Config, not the ValidationMode used elsewhere.
            receivedDate = (Quataza.Common.Config.AppType == AppTypeEnum.BackEnd && root.MetaData.ReceivedOn != null) ? root.MetaData.ReceivedOn.Value : DateTime.Today;
            // On or after the cutoff date in the code, choosing Return is an error. Before it, a
            // non-group return with a positive E1020 must choose an option other than None.
            if (receivedDate >= new DateTime(2009, 12, 30))
            {
                if (ddpo.ReturnOfAdvancePaymentType == DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return)
                {
                    ddpo.AddPropertyError("ReturnOfAdvancePaymentType", "Za oddajo od 30.12.2009 dalje polje ne sme biti označeno");
                }
            }
            else
            {
                if (ddpo.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.None
                    && this.NullToZero(ddpo.E1020) > 0
                   && ddpo.ReturnOfAdvancePaymentType == DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.None)
                {
                    ddpo.AddPropertyError("ReturnOfAdvancePaymentType", "Za preveč plačane akontacije je obvezna izbira ali zahtevka za vračilo ali upoštevanja v naslednja plačila");
                }
            }


            
            // Group taxation requires None independently of the date rule. A group return after
            // the cutoff that has Return chosen therefore gets two errors on the same field.
            if (ddpo.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.Group200
                || ddpo.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.Group63To67)
            {
                if (ddpo.ReturnOfAdvancePaymentType != DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.None)
                {
                    ddpo.AddPropertyError("ReturnOfAdvancePaymentType", "V primeru obdavčenja v skupini ne sme biti izpolnjen zahtevek za vračilo ali upoštevanja v naslednja plačila");
                }
            }            
            
            // A positive E1010 likewise requires None, so the errors from these rules can pile up
            // on ReturnOfAdvancePaymentType.
            if (this.NullToZero(ddpo.E1010) > 0
                 && ddpo.ReturnOfAdvancePaymentType != DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.None)
                {
                    ddpo.AddPropertyError("ReturnOfAdvancePaymentType", "V primeru obveznosti za doplačilo davka (polje 23.) ne sme biti izpolnjen zahtevek za vračilo ali upoštevanja v naslednja plačila");
                }

            // The counters start at zero because C# requires ref arguments to be definitely
            // assigned. CalcStMes fills them from ddpo, and Calc17 and Calc26 both take them as
            // input, so CalcStMes must be called first.
            calcMonthTerm = 0;
            calcMonthSum = 0;
            calcMonthCount = 0;

            HelpCalculator.CalcStMes(ddpo, ref calcMonthTerm, ref calcMonthSum, ref calcMonthCount);

            // Calc17 reports through its two flags whether the tax amount and the tax rate are to
            // be checked at all. When a flag stays false, the matching field is not compared.
            unsignedNormalTaxAmount = 0;
            mustCalculateUnsignedNormalTaxAmount = false;
            unsignedNormalTaxRate = 0;
            mustCalculateUnsignedNormalTaxRate = false;
            HelpCalculator.Calc17(ddpo, calcMonthTerm, calcMonthSum, calcMonthCount, 
                                    ref unsignedNormalTaxAmount, ref mustCalculateUnsignedNormalTaxAmount, 
                                    ref unsignedNormalTaxRate, ref mustCalculateUnsignedNormalTaxRate);

            if (mustCalculateUnsignedNormalTaxAmount == true)
            {
                // The computed amount is rounded with EURRoundUp before an exact comparison with
                // E950. An amount mismatch uses the default severity, while a rate mismatch below
                // is only NonCritical. Both messages include the expected value.
                unsignedNormalTaxAmount = CurrencyHelper.EURRoundUp(unsignedNormalTaxAmount);
                if (ddpo.E950 != unsignedNormalTaxAmount)
                    ddpo.AddPropertyError("E950", String.Format("Napačno izračunan davek. Pravilna vrednost je {0}", unsignedNormalTaxAmount));
            }

            if (mustCalculateUnsignedNormalTaxRate == true)
            {
                unsignedNormalTaxRate = CurrencyHelper.EURRoundUp(unsignedNormalTaxRate);
                if (ddpo.E950Per != unsignedNormalTaxRate)
                    ddpo.AddPropertyError("E950Per", String.Format("Napačno izračunana stopnja davka. Pravilna vrednost je {0}", unsignedNormalTaxRate ), ErrorType.NonCritical);
            }

            // Calc26 reuses the two flag variables by ref. They enter holding Calc17's results,
            // and unless Calc26 assigns them, those values decide the two checks that follow.
            payAmount = 0;
            payRate = 0;
            HelpCalculator.Calc26(ddpo, calcMonthTerm, calcMonthSum, calcMonthCount,
                                    ref payAmount, ref mustCalculateUnsignedNormalTaxAmount,
                                    ref payRate, ref mustCalculateUnsignedNormalTaxRate);

            if (mustCalculateUnsignedNormalTaxAmount == true)
            {
                // The advance amount E1040 and the rate E1040Per get the same rounding and exact
                // comparison as the tax amount and rate above.
                payAmount = CurrencyHelper.EURRoundUp(payAmount);
                if (ddpo.E1040 != payAmount)
                    ddpo.AddPropertyError("E1040", String.Format("Napačno izračunana akontacija davka. Pravilna vrednost je {0}", payAmount));
            }

            if (mustCalculateUnsignedNormalTaxRate == true)
            {
                payRate = CurrencyHelper.EURRoundUp(payRate);
                if (ddpo.E1040Per != payRate)
                    ddpo.AddPropertyError("E1040Per", String.Format("Napačno izračunana stopnja za akontacijo davka. Pravilna vrednost je {0}", payRate   ), ErrorType.NonCritical);
            }
            // For article-61 taxpayers a positive advance rate draws only a NonCritical reminder,
            // added on top of any rate errors raised above.
            if (ddpo.IsTax61Article
                && this.NullToZero(ddpo.E1040Per) > 0)
            {
                ddpo.AddPropertyError("E1040Per", "Preverite stopnjo v vrstici 26 - za zavezance po 61.členu je lahko 0", ErrorType.NonCritical);
            }


            #endregion
        }

    }
}
