/*
 * Checks one version-2 DOD_DDPO tax return taken from the envelope in base.Root, and records its
 * findings on the object or property concerned through AddPropertyError and AddObjectError. A
 * failed check does not stop the run. ValidateInternal works through fixed sections in order: the
 * header taxpayer, period and residency rules, group assessment, activity codes, back-end receipt
 * dates, a sweep over the numbered amount fields for negative values, attachment warnings, and
 * cross-field arithmetic. It then applies rules that depend on the submission date and rechecks
 * tax and advance tax against values worked out by HelpCalculator. Most amount comparisons pass
 * fields through the inherited NullToZero first, and several messages and severities change with
 * ValidationMode or Config.AppType.
 */
using System;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V002
{
    /// <summary>
    /// Validator for the V002 layout only; its whole behaviour lives in the ValidateInternal
    /// override, which the Validator base class is expected to call once Root, ValidationMode and
    /// ValidationExtraData are set.
    /// </summary>
    public class DdpoValidator : Validator
    {
        /// <summary>
        /// Shared message for the negative-value sweep; only values below zero trigger it, so zero
        /// passes.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";

        /// <summary>
        /// Runs every section against the same root and ddpo references; the sections share the
        /// scratch locals declared below, and only the final recalculation can end the method
        /// early.
        /// </summary>
        public override void ValidateInternal()
        {
            // The explicit cast throws InvalidCastException if base.Root holds a different form
            // version, so this validator must be paired with V002 data.
            Quataza.Classes.Ddpo.V002.Root root = (Quataza.Classes.Ddpo.V002.Root)base.Root;
            // ddpo is the same object reached later as root.Envelope.Body.DOD_DDPO, so errors
            // added through either path land on one instance.
            Quataza.Classes.Ddpo.V002.DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

            // The header taxpayer is checked by a shared helper before any form field; its
            // resident flag is read again in the residency rule below.
            Quataza.Validation.Common.Helpers.TaxPayerValidator.ValidateTaxPayer(root.Envelope.Header.taxpayer);

            // calc is a scratch value that is reassigned by each arithmetic check, so every use
            // sets it before reading it.
            decimal calc = 0M;
            // regionCode and community are only assigned inside the regional-relief block for
            // E846.
            string regionCode;
            Quataza.Common.Registers.Community community;

            #region Common

            // A missing start or end date is reported here, and the comparisons below then quietly
            // pass because lifted nullable comparisons with a null operand are false.
            if (!ddpo.PeriodStart.HasValue)
                ddpo.AddPropertyError("PeriodStart", "Obdobje obračuna mora biti vpisano");

            // The year-2007 floor is only checked when PeriodEnd is present, because it sits in
            // the else branch of this null test.
            if (!ddpo.PeriodEnd.HasValue)
                ddpo.AddPropertyError("PeriodEnd", "Obdobje obračuna mora biti vpisano");

            else if (ddpo.PeriodEnd.Value.Year < 2007)
                ddpo.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je možna le oddaja obračunov od leta 2007 dalje");

            // Reported on PeriodEnd rather than PeriodStart; if either date is null the comparison
            // is false and nothing is added.
            if (ddpo.PeriodStart > ddpo.PeriodEnd)
                ddpo.AddPropertyError("PeriodEnd", "Datum OD obračuna ne sme biti večji kot datum DO obračuna");

            // Compared with DateTime.Today, so an end date of today passes and tomorrow fails.
            if (ddpo.PeriodEnd > DateTime.Today)
                ddpo.AddPropertyError("PeriodEnd", "Datum DO obračuna ne more biti večji od današnjega");

            // Only taxpayers whose header says non-resident are forced to tick ForNotResident; a
            // resident who ticks it is not flagged here.
            if (!root.Envelope.Header.taxpayer.resident && !ddpo.ForNotResident)
            {
                // The front end gets an explanatory message that cites the records, and every
                // other mode gets the short one, on the same property.
                if (this.ValidationMode == Classes.Common.ValidationMode.FrontEnd)
                    ddpo.AddPropertyError("ForNotResident", "Glede na evidence niste rezident in niste označili, da je to davčni obračun za nerezidenta.");
                else
                    ddpo.AddPropertyError("ForNotResident", "Ni oznake rezident ali nerezident");
            }

            // The four economic-zone fields are required only when the taxpayer is flagged as a
            // zone user; otherwise none of them are inspected here.
            if (ddpo.IsTaxPayerUserOfEconomicZone)
            {
                // The decision date only needs a value; it is not compared with the period.
                if (!ddpo.EconomicZoneProvisionDate.HasValue)
                    ddpo.AddPropertyError("EconomicZoneProvisionDate", "Za poslovanje v ekonomski coni mora biti vpisan datum izdaje odločbe");

                // Null and short values get separate messages; a provision number of four
                // characters or fewer fails the length rule.
                if (ddpo.EconomicZoneProvisionNumber == null)
                    ddpo.AddPropertyError("EconomicZoneProvisionNumber", "Za poslovanje v ekonomski coni je obvezna številka odločbe");
                else if (ddpo.EconomicZoneProvisionNumber.Length < 5)
                    ddpo.AddPropertyError("EconomicZoneProvisionNumber", "Za poslovanje v ekonomski coni je obvezna številka odločbe - vsaj 5 znakov");

                // A present office code must also pass the register lookup, which the same check
                // on AssessmentOfTax.TaxOffice reuses.
                if (ddpo.EconomicZoneTaxOffice == null)
                    ddpo.AddPropertyError("EconomicZoneTaxOffice", "Za poslovanje v ekonomski coni mora biti vpisana šifra DU, ki je izdal odločbo");
                else if (!Quataza.Common.Registers.Registers.IsTaxOfficeCodeValid(ddpo.EconomicZoneTaxOffice))
                    ddpo.AddPropertyError("EconomicZoneTaxOffice", "Napačna šifra DU, ki je izdal odločbo za poslovanje v ekonomski coni");

                // Only 1, 2 and 3 are accepted; any other value adds the error.
                if (ddpo.EconomicZoneNo != 1 && ddpo.EconomicZoneNo != 2 && ddpo.EconomicZoneNo != 3)
                    ddpo.AddPropertyError("EconomicZoneNo", "Oznake za način poslovanja v ekonomski coni so lahko 1, 2 ali 3");
            }

            #endregion             

            #region Special Tax assessment

            // Group63To67 and Group200 are the two assessment types that make the AssessmentOfTax
            // block mandatory; for any other type that block is not examined.
            if (ddpo.AssessmentOfTaxType == Classes.Ddpo.V002.DOD_DDPO.AssessmentOfTaxTypeEnum.Group63To67 || ddpo.AssessmentOfTaxType == Classes.Ddpo.V002.DOD_DDPO.AssessmentOfTaxTypeEnum.Group200)
            {
                // The else branch requires ProvisionDate to be strictly before PeriodStart, and
                // because it negates a lifted comparison, a null PeriodStart makes it fail:
                // ProvisionDate set and PeriodStart null gives false, negated to true, so the
                // error is added.
                if (!ddpo.AssessmentOfTax.ProvisionDate.HasValue)
                    ddpo.AssessmentOfTax.AddPropertyError("ProvisionDate", "Če je izbran skupinski način ugotavljanja davka, mora biti vpisan datum odločbe");
                else if (!(ddpo.AssessmentOfTax.ProvisionDate < ddpo.PeriodStart))
                    ddpo.AssessmentOfTax.AddPropertyError("ProvisionDate", "Datum odločbe za skupinski način ugotavljanja davka mora biti pred pričetkom obdobja obračuna");

                // Same null-then-register pattern as the economic-zone office code.
                if (ddpo.AssessmentOfTax.TaxOffice == null)
                    ddpo.AssessmentOfTax.AddPropertyError("TaxOffice", "Za skupinski način ugotavljanja davka mora biti vpisana šifra DU, ki je izdal odločbo");
                else if (!Quataza.Common.Registers.Registers.IsTaxOfficeCodeValid(ddpo.AssessmentOfTax.TaxOffice))
                    ddpo.AssessmentOfTax.AddPropertyError("TaxOffice", "Napačna šifra DU, ki je izdal odločbo skupinski obračun davka");

                // Same rule as EconomicZoneProvisionNumber: null first, then at least five
                // characters.
                if (ddpo.AssessmentOfTax.ProvisionNumber == null)
                    ddpo.AssessmentOfTax.AddPropertyError("ProvisionNumber", "Če je izbran skupinski način ugotavljanja davka, je obvezna številka odločbe");
                else if (ddpo.AssessmentOfTax.ProvisionNumber.Length < 5)
                    ddpo.AssessmentOfTax.AddPropertyError("ProvisionNumber", "Če je izbran skupinski način ugotavljanja davka, je obvezna številka odločbe - vsaj 5 znakov");

                // TaxNo must pass ValidateDS; the message refers to a modulo-11 check of the
                // number.
                if (!Quataza.Validations.Common.NumberValidator.ValidateDS(ddpo.AssessmentOfTax.TaxNo))
                    ddpo.AssessmentOfTax.AddPropertyError("TaxNo", "Davčna številka predlagatelja skupinskega obračuna ni formalno pravilna (po modulu 11)");
            }

            #endregion

            #region TaxSubjectExt

            // Both activity codes are checked against the old register when PeriodEnd is before 1
            // January 2008 and against the new loader otherwise; a null PeriodEnd makes the date
            // comparison false, so it uses the new loader.
            if (ddpo.TaxSubjectExt.ActivitySkdCode == null)
                ddpo.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Šifra dejavnosti je obvezen podatek");
            else
                if (ddpo.PeriodEnd < new DateTime(2008, 1, 1))
                {
                    // Old register, used for periods ending before 2008.
                    if (!Quataza.Common.Registers.Registers.IsActivityCodeValid(ddpo.TaxSubjectExt.ActivitySkdCode))
                        ddpo.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Napačna šifra dejavnosti");
                }
                else
                {
                    // New loader, used for periods ending on or after 1 January 2008 or with no
                    // end date.
                    if (!Quataza.Common.Registers.ActivityNewLoader.IsNewActivityValid(ddpo.TaxSubjectExt.ActivitySkdCode))
                        ddpo.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Napačna šifra dejavnosti");
                }

            // Same date split as ActivitySkdCode, applied to the predominant activity code.
            if (ddpo.TaxSubjectExt.PredominantActivityCode == null)
                ddpo.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Šifra pretežne dejavnosti je obvezen podatek");
            else
                if (ddpo.PeriodEnd < new DateTime(2008, 1, 1))
                {
                    // Old register branch for PredominantActivityCode.
                    if (!Quataza.Common.Registers.Registers.IsActivityCodeValid(ddpo.TaxSubjectExt.PredominantActivityCode))
                        ddpo.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Napačna šifra pretežne dejavnosti");
                }
                else
                {
                    // New loader branch for PredominantActivityCode.
                    if (!Quataza.Common.Registers.ActivityNewLoader.IsNewActivityValid(ddpo.TaxSubjectExt.PredominantActivityCode))
                        ddpo.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Napačna šifra pretežne dejavnosti");
                }

            #endregion

            #region Meta Data

            // Receipt dates are checked only in BackEnd mode; front-end runs skip this whole
            // block.
            if (this.ValidationMode == Classes.Common.ValidationMode.BackEnd)
            {
                // ReceivedOn and FirstReceivedOn follow the same three rules: required, not after
                // the allowed day, and not before PeriodEnd.
                if (!root.MetaData.ReceivedOn.HasValue)
                    root.MetaData.AddPropertyError("ReceivedOn", "Datum je obvezen");
                else
                {
                    // The allowed day is the calendar date two hours from now, so at 23:00 a date
                    // for the next day is accepted, while at 21:00 only today passes.
                    if (root.MetaData.ReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti večji od današnjega");

                    // Compares full date-times; if PeriodEnd is null the lifted comparison is
                    // false and no error is added.
                    if (root.MetaData.ReceivedOn < ddpo.PeriodEnd)
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti manjši od datuma zaključka obdobja obračuna");
                }

                // Mirror of the ReceivedOn rules for FirstReceivedOn.
                if (!root.MetaData.FirstReceivedOn.HasValue)
                    root.MetaData.AddPropertyError("FirstReceivedOn", "Datum je obvezen");
                else
                {
                    // Same two-hour window as ReceivedOn.
                    if (root.MetaData.FirstReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti večji od današnjega");

                    // Same PeriodEnd floor as ReceivedOn, with the same pass when PeriodEnd is
                    // null.
                    if (root.MetaData.FirstReceivedOn < ddpo.PeriodEnd)
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti manjši od datuma zaključka obdobja obračuna");
                }
            }

            #endregion

            #region not NULL validation

            // Start of the sweep that flags each listed amount field below zero, reported under
            // its own name with the shared message; a null field gives a false lifted comparison
            // and is not flagged. The list is not in strict numeric order, so a new field needs a
            // new check of its own.
            if (ddpo.E10 < 0)
                ddpo.AddPropertyError("E10", _positive);

            if (ddpo.E20 < 0)
                ddpo.AddPropertyError("E20", _positive);

            if (ddpo.E30 < 0)
                ddpo.AddPropertyError("E30", _positive);

            if (ddpo.E40 < 0)
                ddpo.AddPropertyError("E40", _positive);

            if (ddpo.E50 < 0)
                ddpo.AddPropertyError("E50", _positive);

            if (ddpo.E60 < 0)
                ddpo.AddPropertyError("E60", _positive);

            if (ddpo.E70 < 0)
                ddpo.AddPropertyError("E70", _positive);

            if (ddpo.E75 < 0)
                ddpo.AddPropertyError("E75", _positive);

            if (ddpo.E85 < 0)
                ddpo.AddPropertyError("E85", _positive);

            if (ddpo.E90 < 0)
                ddpo.AddPropertyError("E90", _positive);

            if (ddpo.E95 < 0)
                ddpo.AddPropertyError("E95", _positive);

            if (ddpo.E105 < 0)
                ddpo.AddPropertyError("E105", _positive);

            if (ddpo.E110 < 0)
                ddpo.AddPropertyError("E110", _positive);

            if (ddpo.E115 < 0)
                ddpo.AddPropertyError("E115", _positive);

            if (ddpo.E120 < 0)
                ddpo.AddPropertyError("E120", _positive);

            if (ddpo.E130 < 0)
                ddpo.AddPropertyError("E130", _positive);

            if (ddpo.E140 < 0)
                ddpo.AddPropertyError("E140", _positive);

            if (ddpo.E150 < 0)
                ddpo.AddPropertyError("E150", _positive);

            if (ddpo.E155 < 0)
                ddpo.AddPropertyError("E155", _positive);

            if (ddpo.E157 < 0)
                ddpo.AddPropertyError("E157", _positive);

            if (ddpo.E170 < 0)
                ddpo.AddPropertyError("E170", _positive);

            if (ddpo.E180 < 0)
                ddpo.AddPropertyError("E180", _positive);

            if (ddpo.E190 < 0)
                ddpo.AddPropertyError("E190", _positive);

            if (ddpo.E200 < 0)
                ddpo.AddPropertyError("E200", _positive);

            if (ddpo.E210 < 0)
                ddpo.AddPropertyError("E210", _positive);

            if (ddpo.E220 < 0)
                ddpo.AddPropertyError("E220", _positive);

            if (ddpo.E230 < 0)
                ddpo.AddPropertyError("E230", _positive);

            if (ddpo.E233 < 0)
                ddpo.AddPropertyError("E233", _positive);

            if (ddpo.E236 < 0)
                ddpo.AddPropertyError("E236", _positive);

            if (ddpo.E260 < 0)
                ddpo.AddPropertyError("E260", _positive);

            if (ddpo.E263 < 0)
                ddpo.AddPropertyError("E263", _positive);

            if (ddpo.E266 < 0)
                ddpo.AddPropertyError("E266", _positive);

            if (ddpo.E273 < 0)
                ddpo.AddPropertyError("E273", _positive);

            if (ddpo.E280 < 0)
                ddpo.AddPropertyError("E280", _positive);

            if (ddpo.E300 < 0)
                ddpo.AddPropertyError("E300", _positive);

            if (ddpo.E310 < 0)
                ddpo.AddPropertyError("E310", _positive);

            if (ddpo.E330 < 0)
                ddpo.AddPropertyError("E330", _positive);

            if (ddpo.E340 < 0)
                ddpo.AddPropertyError("E340", _positive);

            if (ddpo.E350 < 0)
                ddpo.AddPropertyError("E350", _positive);

            if (ddpo.E370 < 0)
                ddpo.AddPropertyError("E370", _positive);

            if (ddpo.E380 < 0)
                ddpo.AddPropertyError("E380", _positive);

            if (ddpo.E390 < 0)
                ddpo.AddPropertyError("E390", _positive);

            if (ddpo.E400 < 0)
                ddpo.AddPropertyError("E400", _positive);

            if (ddpo.E410 < 0)
                ddpo.AddPropertyError("E410", _positive);

            if (ddpo.E430 < 0)
                ddpo.AddPropertyError("E430", _positive);

            if (ddpo.E420 < 0)
                ddpo.AddPropertyError("E420", _positive);

            if (ddpo.E423 < 0)
                ddpo.AddPropertyError("E423", _positive);

            if (ddpo.E440 < 0)
                ddpo.AddPropertyError("E440", _positive);

            if (ddpo.E450 < 0)
                ddpo.AddPropertyError("E450", _positive);

            if (ddpo.E460 < 0)
                ddpo.AddPropertyError("E460", _positive);

            if (ddpo.E480 < 0)
                ddpo.AddPropertyError("E480", _positive);

            if (ddpo.E490 < 0)
                ddpo.AddPropertyError("E490", _positive);

            if (ddpo.E510 < 0)
                ddpo.AddPropertyError("E510", _positive);

            if (ddpo.E570 < 0)
                ddpo.AddPropertyError("E570", _positive);

            if (ddpo.E515 < 0)
                ddpo.AddPropertyError("E515", _positive);

            if (ddpo.E520 < 0)
                ddpo.AddPropertyError("E520", _positive);

            if (ddpo.E530 < 0)
                ddpo.AddPropertyError("E530", _positive);

            if (ddpo.E560 < 0)
                ddpo.AddPropertyError("E560", _positive);

            if (ddpo.E540 < 0)
                ddpo.AddPropertyError("E540", _positive);

            if (ddpo.E565 < 0)
                ddpo.AddPropertyError("E565", _positive);

            if (ddpo.E567 < 0)
                ddpo.AddPropertyError("E567", _positive);

            if (ddpo.E580 < 0)
                ddpo.AddPropertyError("E580", _positive);

            if (ddpo.E590 < 0)
                ddpo.AddPropertyError("E590", _positive);

            if (ddpo.E600 < 0)
                ddpo.AddPropertyError("E600", _positive);

            if (ddpo.E605 < 0)
                ddpo.AddPropertyError("E605", _positive);

            if (ddpo.E615 < 0)
                ddpo.AddPropertyError("E615", _positive);

            if (ddpo.E625 < 0)
                ddpo.AddPropertyError("E625", _positive);

            if (ddpo.E630 < 0)
                ddpo.AddPropertyError("E630", _positive);

            if (ddpo.E620 < 0)
                ddpo.AddPropertyError("E620", _positive);

            if (ddpo.E640 < 0)
                ddpo.AddPropertyError("E640", _positive);

            if (ddpo.E645 < 0)
                ddpo.AddPropertyError("E645", _positive);

            if (ddpo.E650 < 0)
                ddpo.AddPropertyError("E650", _positive);

            if (ddpo.E660 < 0)
                ddpo.AddPropertyError("E660", _positive);

            if (ddpo.E670 < 0)
                ddpo.AddPropertyError("E670", _positive);

            if (ddpo.E690 < 0)
                ddpo.AddPropertyError("E690", _positive);

            if (ddpo.E700 < 0)
                ddpo.AddPropertyError("E700", _positive);

            if (ddpo.E710 < 0)
                ddpo.AddPropertyError("E710", _positive);

            if (ddpo.E720 < 0)
                ddpo.AddPropertyError("E720", _positive);

            if (ddpo.E730 < 0)
                ddpo.AddPropertyError("E730", _positive);

            if (ddpo.E740 < 0)
                ddpo.AddPropertyError("E740", _positive);

            if (ddpo.E750 < 0)
                ddpo.AddPropertyError("E750", _positive);

            if (ddpo.E760 < 0)
                ddpo.AddPropertyError("E760", _positive);

            if (ddpo.E743 < 0)
                ddpo.AddPropertyError("E743", _positive);

            if (ddpo.E746 < 0)
                ddpo.AddPropertyError("E746", _positive);

            if (ddpo.E753 < 0)
                ddpo.AddPropertyError("E753", _positive);

            if (ddpo.E756 < 0)
                ddpo.AddPropertyError("E756", _positive);

            if (ddpo.E763 < 0)
                ddpo.AddPropertyError("E763", _positive);

            if (ddpo.E780 < 0)
                ddpo.AddPropertyError("E780", _positive);

            if (ddpo.E790 < 0)
                ddpo.AddPropertyError("E790", _positive);

            if (ddpo.E800 < 0)
                ddpo.AddPropertyError("E800", _positive);

            if (ddpo.E810 < 0)
                ddpo.AddPropertyError("E810", _positive);

            if (ddpo.E815 < 0)
                ddpo.AddPropertyError("E815", _positive);

            if (ddpo.E820 < 0)
                ddpo.AddPropertyError("E820", _positive);

            if (ddpo.E830 < 0)
                ddpo.AddPropertyError("E830", _positive);

            if (ddpo.E850 < 0)
                ddpo.AddPropertyError("E850", _positive);

            if (ddpo.E843 < 0)
                ddpo.AddPropertyError("E843", _positive);

            if (ddpo.E846 < 0)
                ddpo.AddPropertyError("E846", _positive);

            if (ddpo.E853 < 0)
                ddpo.AddPropertyError("E853", _positive);

            if (ddpo.E870 < 0)
                ddpo.AddPropertyError("E870", _positive);

            if (ddpo.E880 < 0)
                ddpo.AddPropertyError("E880", _positive);

            if (ddpo.E860 < 0)
                ddpo.AddPropertyError("E860", _positive);

            if (ddpo.E890 < 0)
                ddpo.AddPropertyError("E890", _positive);

            if (ddpo.E900 < 0)
                ddpo.AddPropertyError("E900", _positive);

            if (ddpo.E903 < 0)
                ddpo.AddPropertyError("E903", _positive);

            if (ddpo.E910 < 0)
                ddpo.AddPropertyError("E910", _positive);

            if (ddpo.E920 < 0)
                ddpo.AddPropertyError("E920", _positive);

            if (ddpo.E930 < 0)
                ddpo.AddPropertyError("E930", _positive);

            if (ddpo.E940 < 0)
                ddpo.AddPropertyError("E940", _positive);

            if (ddpo.E950 < 0)
                ddpo.AddPropertyError("E950", _positive);

            if (ddpo.E960 < 0)
                ddpo.AddPropertyError("E960", _positive);

            if (ddpo.E990 < 0)
                ddpo.AddPropertyError("E990", _positive);

            if (ddpo.E1000 < 0)
                ddpo.AddPropertyError("E1000", _positive);

            if (ddpo.E1010 < 0)
                ddpo.AddPropertyError("E1010", _positive);

            if (ddpo.E1020 < 0)
                ddpo.AddPropertyError("E1020", _positive);

            if (ddpo.E1030 < 0)
                ddpo.AddPropertyError("E1030", _positive);

            if (ddpo.E1040 < 0)
                ddpo.AddPropertyError("E1040", _positive);

            if (ddpo.E1050 < 0)
                ddpo.AddPropertyError("E1050", _positive);


            // Last field of the negativity sweep.
            if (ddpo.E1060 < 0)
                ddpo.AddPropertyError("E1060", _positive);

            #endregion

            #region Attachement Enclosed

            // The attachment rules add NonCritical object errors on the attachment objects Att15,
            // Att16 and Att17, not on the flags that trigger them.
            if (ddpo.Loan16Article || ddpo.Loan17Article)
            {
                // Either loan flag requires attachment 15 to be marked as enclosed.
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt15)
                    ddpo.Att15.AddObjectError("Za prejeta ali dana posojila nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 15.", Quataza.Common.ErrorType.NonCritical);
            }

            // Attachment 16 depends only on IsTax16Article.
            if (ddpo.IsTax16Article)
            {
                // The enclosed flag is read through the root path, which is the same ddpo
                // instance.
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt16)
                    ddpo.Att16.AddObjectError("Ob transakciji nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 16.", Quataza.Common.ErrorType.NonCritical);
            }

            // Either article-17 flag requires attachment 17.
            if (ddpo.IsTax17Article || ddpo.IsTax17Article6Item)
            {
                // Warning only; the return is not blocked.
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt17)
                    ddpo.Att17.AddObjectError("Ob transakciji nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 17.", Quataza.Common.ErrorType.NonCritical);
            }

            #endregion

            #region Mathematics and dependance between variables

            // 1.1 <= 1
            if (base.NullToZero(ddpo.E20) > base.NullToZero(ddpo.E10))
                ddpo.AddPropertyError("E20", "Polje 1.1 mora biti manjše ali enako polju 1.");

            // 2 <= 1
            if (base.NullToZero(ddpo.E30) > base.NullToZero(ddpo.E10))
                ddpo.AddPropertyError("E30", "Polje 2 mora biti manjše ali enako polju 1.");

            // IsTax9Article
            if (!ddpo.IsTax9Article && base.NullToZero(ddpo.E40) > 0)
                ddpo.AddPropertyError("E40", "Vrednost je lahko večja od 0 le za zavezanca iz 9. člena ZDDPO-2");

            // Same article-9 rule as E40, applied to E200.
            if (!ddpo.IsTax9Article && base.NullToZero(ddpo.E200) > 0)
                ddpo.AddPropertyError("E200", "Vrednost je lahko večja od 0 le za zavezanca iz 9. člena ZDDPO-2");
            

            // 12.3 = 5% of 2.5
            if (base.NullToZero(ddpo.E75) > 0)
            {
                // 12.3 must equal 5% of 2.5 after EURRoundUp. For example, E75 = 200 gives 10.00
                // before rounding, and E743 must match the rounded value exactly.
                calc = base.NullToZero(ddpo.E75) * 0.05M;
                // Rounding comes before the equality test, so E743 is compared with the rounded
                // figure and not with the raw product.
                calc = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(calc);

                // Exact decimal equality; a missing E743 counts as zero and fails whenever the
                // rounded 5% is not zero.
                if (base.NullToZero(ddpo.E743) != calc)
                    ddpo.AddPropertyError("E743", "Če je polje 2.5 večje od 0, mora biti v 12.3 5% zneska iz zap. 2.5.");
            }
            else
            {
                // With E75 zero, missing or negative, E743 must also be zero or missing.
                if (base.NullToZero(ddpo.E743) != 0)
                    ddpo.AddPropertyError("E743", "Če je polje 2.5 enako 0, v 12.3 ne sme biti podatka." );
            }

            // 12.4 = 5% of 2.6
            if (base.NullToZero(ddpo.E85) > 0)
            {
                // Same 5% rule, pairing E85 with E746.
                calc = base.NullToZero(ddpo.E85) * 0.05M;
                // Rounded with the same helper before comparison.
                calc = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(calc);

                // Exact match required, as for E743.
                if (base.NullToZero(ddpo.E746) != calc)
                    ddpo.AddPropertyError("E746", "Če je polje 2.6 večje od 0, mora biti v 12.4 5% zneska iz zap. 2.6.");
            }
            else
            {
                // A zero or missing E85 forbids any nonzero E746.
                if (base.NullToZero(ddpo.E746) != 0)
                    ddpo.AddPropertyError("E746", "Če je polje 2.6 enako 0, v 12.4 ne sme biti podatka.");
            }

            // 3.1 / 6.2 - !IsTax16Article
            if (base.NullToZero(ddpo.E130) != 0 || base.NullToZero(ddpo.E210) != 0)
            {
                // Each of these blocks links a pair of amount fields to a flag: any nonzero value
                // in either field, positive or negative, requires the flag, and the error goes on
                // the flag property.
                if (!ddpo.IsTax16Article)
                    ddpo.AddPropertyError("IsTax16Article", "Če ima zavezanec podatek v 3.1 in/ali v 6.2, potem mora imeti označeno Poslovanje med povezanimi osebami po 16. členu ZDDPO-2");
            }

            // 3.2 / 6.3 - IsTax17Article6Item
            if (base.NullToZero(ddpo.E140) != 0 || base.NullToZero(ddpo.E220) != 0)
            {
                // The E140/E220 pair requires IsTax17Article6Item.
                if (!ddpo.IsTax17Article6Item)
                    ddpo.AddPropertyError("IsTax17Article6Item", "Če ima zavezanec podatek v 3.2 in/ali v 6.3, potem mora imeti označeno Poslovanje med povezanimi osebami po 17. členu (v skladu s šestim odstavkom) ZDDPO-2.");
            }

            // 3.3 / 6.4 - Loan16Article
            if (base.NullToZero(ddpo.E150) != 0 || base.NullToZero(ddpo.E230) != 0)
            {
                // The E150/E230 pair requires Loan16Article, which in turn triggers the attachment
                // 15 warning above.
                if (!ddpo.Loan16Article)
                    ddpo.AddPropertyError("Loan16Article", "Če ima zavezanec podatek v 3.3 in/ali v 6.4, potem mora imeti označeno, da prejema ali daje posojila po 16.členu ZDDPO-2.");
            }

            // 3.4 / 6.5 - Loan17Article
            if (base.NullToZero(ddpo.E155) != 0 || base.NullToZero(ddpo.E233) != 0)
            {
                // The E155/E233 pair requires Loan17Article, which also feeds the attachment 15
                // rule.
                if (!ddpo.Loan17Article)
                    ddpo.AddPropertyError("Loan17Article", "Če ima zavezanec podatek v 3.4 in/ali v 6.5, potem mora imeti označeno, da prejema ali daje posojila po 17.členu ZDDPO-2.");
            }

            // 3.5 / 7.9 - ForNotResident
            if (base.NullToZero(ddpo.E157) != 0 || base.NullToZero(ddpo.E645) != 0)
            {
                // A nonzero E157 or E645 is allowed only on a non-resident return.
                if (!ddpo.ForNotResident)
                    ddpo.AddPropertyError("ForNotResident", "Vrstici 3.5 in 7.9 sta lahko vpisani le za davčni obračun nerezidenta.");
            }

            // 6.11 / 2.7
            if (base.NullToZero(ddpo.E280) > 0)
            {
                // A positive 6.11 without a positive 2.7 only warns; the message says "as a rule",
                // so it is not a hard error.
                if (!(base.NullToZero(ddpo.E90) > 0))
                    ddpo.AddPropertyError("E90", "Če je izpolnjena 6.11, mora biti praviloma tudi 2.7", Quataza.Common.ErrorType.NonCritical);
            }

            // Any positive E90 gets a reminder to attach proof, so E90 can collect two warnings in
            // one run.
            if (base.NullToZero(ddpo.E90) > 0)
                ddpo.AddPropertyError("E90", "Če je polje 2.7 večje od 0, je potrebno priložiti ustrezna dokazila.", Quataza.Common.ErrorType.NonCritical);

            // E280
            if (base.NullToZero(ddpo.E280) > 0)
                ddpo.AddPropertyError("E280", "Če je polje 6.11 večje od 0, je potrebno priložiti ustrezna dokazila.", Quataza.Common.ErrorType.NonCritical);


            // 6 <= 5
            if (base.NullToZero(ddpo.E190) > base.NullToZero(ddpo.E180))
                ddpo.AddPropertyError("E190", "Vrednost v polju 6 ne sme biti večja od vrednosti v polju 5.");

            // E266 - dejavnost
            if (base.NullToZero(ddpo.E266) != 0 && ddpo.TaxSubjectExt.ActivitySkdCode != "65121")
                ddpo.AddPropertyError("E266", "Podatek v 6.9 imajo lahko izpolnjeni le zavezanci z dejavnostjo 65.121");

            // E515, like E266, is tied to the single activity code string 65121.
            if (base.NullToZero(ddpo.E515) != 0 && ddpo.TaxSubjectExt.ActivitySkdCode != "65121")
                ddpo.AddPropertyError("E515", "Podatek v 6.30 imajo lahko izpolnjeni le zavezanci z dejavnostjo 65.121");

            // E520 - DU
            if (base.NullToZero(ddpo.E520) != 0)
                ddpo.AddPropertyError("E520", "Podatek v 6.31 imajo lahko izpolnjene le borzno posredniške hiše", Quataza.Common.ErrorType.NonCritical);
            // A nonzero E520 always gets the general warning above. If ValidationExtraData.IsPDU
            // is false, it gets a second finding as well.
            if (base.NullToZero(ddpo.E520) != 0 && !this.ValidationExtraData.IsPDU)
            {
                // In BackEnd mode the message is added without an explicit severity; every other
                // mode gets a NonCritical version that asks the user to check jurisdiction.
                if (this.ValidationMode == Classes.Common.ValidationMode.BackEnd)
                    ddpo.AddPropertyError("E520", "Podatek v 6.31 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada");
                else
                    ddpo.AddPropertyError("E520", "Podatek v 6.31 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada - preverite pristojnost v obdobju obračuna", Quataza.Common.ErrorType.NonCritical);
            }

            
            // E530 - dejavnost
            if (base.NullToZero(ddpo.E530) != 0 && (ddpo.TaxSubjectExt.ActivitySkdCode != "66010" && ddpo.TaxSubjectExt.ActivitySkdCode != "66030"))
                ddpo.AddPropertyError("E530", "Podatek v 6.32 imajo lahko izpolnjeni le zavezanci z dejavnostjo 66.010 ali 66.030");

            // E690 <= 0 || E700 <= 0
            if (base.NullToZero(ddpo.E690) > 0 && base.NullToZero(ddpo.E700) > 0)
            {
                // Both fields are flagged so the conflict shows on each of them.
                ddpo.AddPropertyError("E690", "Vrednosti v 11.1 in 11.2 ne smeta biti obe hkrati večji od 0");
                // Same text on E700 as on E690.
                ddpo.AddPropertyError("E700", "Vrednosti v 11.1 in 11.2 ne smeta biti obe hkrati večji od 0");
            }

            // 15 <= 13
            if (base.NullToZero(ddpo.E800) > base.NullToZero(ddpo.E780))
                ddpo.AddPropertyError("E800", "Vrednost v polju 15 ne sme biti večja od vrednosti v polju 13.");

            // Priloga 

            // E843
            if (base.NullToZero(ddpo.E843) > 0)
                ddpo.AddPropertyError("E843", "Če je vpisan podatek v 15.6, je potrebno priložiti tudi Obrazec za uveljavljanje davčne olajšave za vlaganja v raziskave in razvoj v skladu s Pravilnikom", Quataza.Common.ErrorType.NonCritical);

            // E846
            if (base.NullToZero(ddpo.E846) > 0)
                ddpo.AddPropertyError("E846", "Če je vpisan podatek v 15.7, je potrebno priložiti tudi priloge v skadu z Uredbo", Quataza.Common.ErrorType.NonCritical);

            // The regional relief check needs PeriodEnd for the year lookup, so it is skipped when
            // that date is missing.
            if (base.NullToZero(ddpo.E846) > 0 && ddpo.PeriodEnd.HasValue)
            {
                // With no community code the region falls back to "00", which the code below
                // treats as having no relief.
                if (string.IsNullOrEmpty(this.ValidationExtraData.CommunityCode))
                    regionCode = "00";
                else
                {
                    // The community register is looked up by code, and a code it does not find
                    // also falls back to "00".
                    community = Quataza.Common.Registers.CommunityLoader.GetCommunityByCode(this.ValidationExtraData.CommunityCode);
                    // A found community supplies its RegionCode, which may itself be null and is
                    // handled below.
                    if (community != null)
                        regionCode = community.RegionCode;
                    else
                        regionCode = "00";
                }

                // A null region or "00" gives a relief of zero without a register lookup;
                // otherwise the percentage is looked up by the period-end year and the region
                // code.
                decimal reliefPercent;
                // Example: CommunityCode null leads to region "00", relief 0, and the message
                // below cites region 00.
                if (regionCode == null || regionCode == "00")
                    reliefPercent = 0;
                else
                    reliefPercent = Quataza.Common.Registers.RegionReliefLoader.GetRegionReliefByYearCode(ddpo.PeriodEnd.Value.Year, regionCode);

                // Zero relief rejects E846 with the inherited WarningForBackEndAndErrorForOther
                // severity; a null region is formatted as empty text in the message.
                if (reliefPercent == 0)
                    ddpo.AddPropertyError("E846", string.Format("Za regijo {0} regijska olajšava ni dovoljena", regionCode), WarningForBackEndAndErrorForOther);
            }



            // 15.13 <= 0,3% zneska v 4
            calc = base.NullToZero(ddpo.E170) * 0.003M;
            // Cap for 15.13 is 0.3% of 4, rounded up by the helper. For example, E170 = 100000
            // gives 300.00, so E900 = 301 fails.
            calc = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(calc); 
            // Strictly greater fails, so a value equal to the rounded cap passes.
            if (base.NullToZero(ddpo.E900) > calc)
                ddpo.AddPropertyError("E900", "Znesek v 15.13 ne sme biti večji od 0,3% zneska v 4");

            // Compared with 6.20 as a warning, because exceptions exist.
            if (base.NullToZero(ddpo.E900) > base.NullToZero(ddpo.E430))
                ddpo.AddPropertyError("E900", "Zap. 15.13 (razen v izjemnih primerih) ne sme biti večja kot je 6.20", Quataza.Common.ErrorType.NonCritical);

            // calc is reused here for the sum of 15.13 and 15.15.
            calc = base.NullToZero(ddpo.E900) + base.NullToZero(ddpo.E910);
            // If the sum exceeds 6.20, both contributing fields get the same NonCritical warning.
            if (calc > base.NullToZero(ddpo.E430))
            {
                // Warning on E900.
                ddpo.AddPropertyError("E900", "Vsota 15.13 in 15.15 (razen v izjemnih primerih) ne sme biti večja kot je 6.20", Quataza.Common.ErrorType.NonCritical);
                // Same warning on E910.
                ddpo.AddPropertyError("E910", "Vsota 15.13 in 15.15 (razen v izjemnih primerih) ne sme biti večja kot je 6.20", Quataza.Common.ErrorType.NonCritical);
            }


            // 15.14 <= 0,5% zneska v 4
            calc = base.NullToZero(ddpo.E170) * 0.005M;
            // Cap for 15.14 is 0.5% of 4. For example, E170 = 100000 gives 500.00.
            calc = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(calc); 
            // Only amounts above the rounded cap fail.
            if (base.NullToZero(ddpo.E903) > calc)
                ddpo.AddPropertyError("E903", "Znesek v 15.14 ne sme biti večji od 0,5% zneska v 4");

            // 15.13 + 15.14 <= 0,5% zneska v 4
            calc = base.NullToZero(ddpo.E900) + base.NullToZero(ddpo.E903);
            // The combined cap uses the same 0.5% rounding. Example: E170 = 100000, E900 = 300 and
            // E903 = 250 each pass their own cap, but the sum of 550 exceeds 500, so both fields
            // are flagged.
            if (calc > Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(base.NullToZero(ddpo.E170) * 0.005M))
            {
                // Error on E900 for the combined limit.
                ddpo.AddPropertyError("E900", "Vsota 15.13. in 15.14 ne sme biti večja od 0,5% zneska v 4");
                // Same error on E903.
                ddpo.AddPropertyError("E903", "Vsota 15.13. in 15.14 ne sme biti večja od 0,5% zneska v 4");
            }

            // 15.16 && E930 - IsTaxPayerUserOfEconomicZone
            if (!ddpo.IsTaxPayerUserOfEconomicZone && base.NullToZero(ddpo.E920) > 0)
                ddpo.AddPropertyError("E920", "Le uporabniki ekonomske cone imajo lahko znesek v 15.16 večji od 0");

            // Same economic-zone restriction as E920, applied to E930.
            if (!ddpo.IsTaxPayerUserOfEconomicZone && base.NullToZero(ddpo.E930) > 0)
                ddpo.AddPropertyError("E930", "Le uporabniki ekonomske cone imajo lahko znesek v 15.17 večji od 0");



            // 18 <= 17
            if (base.NullToZero(ddpo.E960) > base.NullToZero(ddpo.E950))
                ddpo.AddPropertyError("E960", "Odbitek tujega davka ne sme biti večji od davka");

            // E960
            if (base.NullToZero(ddpo.E960) > 0)
                ddpo.AddPropertyError("E960", "Če je polje 18 večje od 0, je potrebno priložiti ustrezna dokazila", Quataza.Common.ErrorType.NonCritical);


            // 21 <= 1.1
            if (base.NullToZero(ddpo.E990) > 0 && !(base.NullToZero(ddpo.E990) < base.NullToZero(ddpo.E20)))
                ddpo.AddPropertyError("E990", "Vrednost v 21 mora biti manjša od vrednosti v polju 1.1.");

            // 22
            if (ddpo.E1000 == null)
                ddpo.AddPropertyError("E1000", "Vnos v vrstico 22 je obvezen");

            // Accepts any rate from 0 to 25 inclusive; a missing rate counts as zero and passes
            // this range check.
            if (base.NullToZero(ddpo.E950Per) < 0 || base.NullToZero(ddpo.E950Per) > 25)
                ddpo.AddPropertyError("E950Per", "Stopnja davka mora biti med 0 in " + 25M.ToString());

            // 26 
            if (base.NullToZero(ddpo.E1040Per) < 0 || base.NullToZero(ddpo.E1040Per) > 25)
                ddpo.AddPropertyError("E1040Per", "Stopnja davka za izračun akontacije mora biti med 0 in " + 25M.ToString());


            // The exact rate rule applies only when both dates are present and in the same
            // calendar year, and the return is neither under article 61 nor from an economic-zone
            // user. A return spanning two years skips it.
            if (ddpo.PeriodEnd.HasValue && ddpo.PeriodStart.HasValue && ddpo.PeriodEnd.Value.Year == ddpo.PeriodStart.Value.Year && !ddpo.IsTax61Article && !ddpo.IsTaxPayerUserOfEconomicZone)
            {
                // The required rate is read for the period-end year from the DDPO tax class
                // register.
                decimal productionRate = Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYear(ddpo.PeriodEnd.Value.Year).TaxRate;

                // Direct comparison of the field: a null E950Per is not equal to the rate, so it
                // is flagged here even though the range check passed it.
                if (ddpo.E950Per != productionRate)
                    ddpo.AddPropertyError("E950Per", string.Format("Stopnja davka mora biti {0}", productionRate));

                // Same exact-rate rule for the advance-payment rate.
                if (ddpo.E1040Per != productionRate)
                    ddpo.AddPropertyError("E1040Per", string.Format("Stopnja davka za izračun akontacije mora biti {0}", productionRate));
            }
            #endregion

            #region AppSpecific Validation

            // submittedOn drives the cutoff rule below, and it is chosen by application type
            // rather than by ValidationMode.
            DateTime submittedOn;
            // Only a back-end application with a receipt date uses ReceivedOn; in all other cases
            // today's date stands in as the submission day.
            if (Quataza.Common.Config.AppType == Classes.Common.Enumerators.AppTypeEnum.BackEnd && root.MetaData.ReceivedOn.HasValue)
                submittedOn = root.MetaData.ReceivedOn.Value;
            else
                submittedOn = DateTime.Today;

            // The cutoff is midnight at the start of 30.12.2009. ReceivedOn keeps its time of day,
            // while DateTime.Today does not.
            if (submittedOn >= new DateTime(2009, 12, 30))
            {
                // From the cutoff onward, Compensation is rejected.
                if (ddpo.ReturnOfAdvancePaymentType == Classes.Ddpo.V002.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Compensation)
                    ddpo.AddPropertyError("ReturnOfAdvancePaymentType", "Za oddajo od 30.12.2009 dalje polje ne sme biti označeno");
            }
            else if (ddpo.AssessmentOfTaxType == Quataza.Classes.Ddpo.V002.DOD_DDPO.AssessmentOfTaxTypeEnum.None &&
                ddpo.E1020 > 0 &&
                ddpo.ReturnOfAdvancePaymentType == Classes.Ddpo.V002.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.None)
            {
                // Before the cutoff, with no group assessment, a positive E1020 and no choice
                // made, one of the return options must be chosen; a null E1020 makes the lifted
                // test false.
                ddpo.AddPropertyError("ReturnOfAdvancePaymentType", "Za preveč plačane akontacije je obvezna izbira ali zahtevka za vračilo al upoštevanja v naslednja plačila");
            }





            // The recalculation below reads both period dates.
            if (!ddpo.PeriodStart.HasValue || !ddpo.PeriodEnd.HasValue)
                return;

            // The three counters start at zero and are filled by CalcStMes through ref, then
            // passed by value to both Calc17 and Calc26.
            int cnt1 = 0, cnt2 = 0, cnt3 = 0;
            // Must run before Calc17 and Calc26, because both read the counters it produces.
            HelpCalculator.CalcStMes(ddpo, ref cnt1, ref cnt2, ref cnt3);


            // calcTax and hasError receive the result of Calc17 through ref.
            decimal calcTax = 0; bool hasError = false;

            // The percentage result and its flag are filled by the same call.
            decimal calcTaxPercent = 0; bool hasTaxPercentError = false;
            // Calc17 decides through hasError and hasTaxPercentError whether the tax and rate
            // fields are compared below.
            HelpCalculator.Calc17(ddpo, cnt1, cnt2, cnt3, ref calcTax, ref hasError, ref calcTaxPercent, ref hasTaxPercentError);

            // Only when flagged is the computed tax rounded and compared with E950; the message
            // gives the expected figure.
            if (hasError)
            {
                // Rounded with the same EUR helper as the other checks before the exact
                // comparison.
                calcTax = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(calcTax);
                // A null E950 is not equal to a computed decimal, so it is reported with the
                // expected value.
                if (calcTax != ddpo.E950)
                    ddpo.AddPropertyError("E950", string.Format("Napačno izračunan davek. Pravilna vrednost je {0}", calcTax));

            }

            // A rate difference is only a NonCritical warning, unlike the tax amount.
            if (hasTaxPercentError)
            {
                // The computed rate is rounded before it is compared with E950Per.
                calcTaxPercent = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(calcTaxPercent);
                // The message includes the rounded expected rate.
                if (calcTaxPercent != ddpo.E950Per)
                    ddpo.AddPropertyError("E950Per", 
                        string.Format("Napačno izračunana stopnja davka. Pravilna vrednost je {0}", calcTaxPercent), 
                        Quataza.Common.ErrorType.NonCritical);
            }


            // The advance-tax results get their own locals, while the two flags are reused.
            decimal calcAkonTax = 0; decimal calcAkonPercentTax = 0;
            // The same hasError and hasTaxPercentError variables are passed again, so what they
            // hold after this call decides the two E1040 checks.
            HelpCalculator.Calc26(ddpo, cnt1, cnt2, cnt3, ref calcAkonTax, ref hasError, ref calcAkonPercentTax, ref hasTaxPercentError);

            // Same pattern as E950: round, compare exactly, and report the expected value.
            if (hasError)
            {
                // Rounded before comparison.
                calcAkonTax = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(calcAkonTax);
                // A mismatch on E1040 is added with the default severity.
                if (calcAkonTax != ddpo.E1040)
                    ddpo.AddPropertyError("E1040", string.Format("Napačno izračunana akontacija davka. Pravilna vrednost je {0}", calcAkonTax));
            }

            // The advance rate mismatch is NonCritical, like the E950Per one.
            if (hasTaxPercentError)
            {
                // Rounded before comparison.
                calcAkonPercentTax = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(calcAkonPercentTax);
                // Message carries the expected rate.
                if (calcAkonPercentTax != ddpo.E1040Per)
                    ddpo.AddPropertyError("E1040Per", 
                        string.Format("Napačno izračunana stopnja za akontacijo davka. Pravilna vrednost je {0}", calcAkonPercentTax),
                        Quataza.Common.ErrorType.NonCritical);
            }

            // Article-61 taxpayers with a positive advance rate get a reminder that the rate may
            // be zero. It is only a warning, and it runs only when both period dates are present
            // because of the early return above.
            if (ddpo.IsTax61Article && base.NullToZero(ddpo.E1040Per) > 0)
                ddpo.AddPropertyError("E1040Per", "Preverite stopnjo v vrstici 26 - za zavezance po 61.členu je lahko 0", Quataza.Common.ErrorType.NonCritical);


            #endregion

        }
    }
}
