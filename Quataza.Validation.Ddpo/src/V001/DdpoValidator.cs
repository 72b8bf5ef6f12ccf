/*
 * Checks one DDPO return that has been loaded into a Root envelope. Each problem is recorded
 * through AddPropertyError or AddObjectError on the object holding the offending value; nothing is
 * thrown or returned. The single override ValidateInternal reads the envelope header, body and
 * metadata and runs every check in sequence without an early exit, so one field can collect
 * several messages. Receipt-date checks run only when ValidationMode is BackEnd, while the closing
 * advance-payment rule picks its reference date from Config.AppType instead. Comparisons on
 * nullable fields use C# lifted operators, which yield false when either side is null, so a
 * missing value skips most order and range rules unless an explicit HasValue or null check catches
 * it.
 */
using System;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddpo.V001;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using Quataza.Validation.Common.Helpers;

namespace Quataza.Validation.Ddpo.V001
{

    /// <summary>
    /// Root and NullToZero are called unqualified and are not declared here, so they are inherited
    /// from Validator; the class adds no state beyond the shared message constant.
    /// </summary>
    public class DdpoValidator : Validator
    {
        /// <summary>
        /// Shared message for every sign check below; those checks flag only strictly negative
        /// amounts, so zero passes despite the wording about positive values.
        /// </summary>
        const string _positive = "Vrednost polja mora biti pozitivna.";

        /// <summary>
        /// The checks run in this order: header taxpayer, period, residency, economic zone, group
        /// assessment, activity codes, receipt dates (Normal mode only), sign checks, then
        /// cross-field rules. Calls that pass no ErrorType use AddPropertyError's default severity.
        /// The ones marked ErrorType.NonCritical are the ones that raise warnings.
        /// </summary>
        public override void ValidateInternal()
        {

            // The inherited Root is cast to the DDPO-specific type; any other root type makes this
            // cast throw InvalidCastException before any check runs.
            Root root = (Root)Root;
            // Every body check reads and writes through d; later checks that go through
            // root.Envelope.Body.DOD_DDPO reach this same object.
            DOD_DDPO d = root.Envelope.Body.DOD_DDPO;

            // The header taxpayer is checked first by the shared helper; its errors are recorded
            // independently of the body checks that follow.
            TaxPayerValidator.ValidateTaxPayer(root.Envelope.Header.taxpayer);

            // Missing period dates are caught only here, because the later lifted comparisons
            // against PeriodStart or PeriodEnd silently pass when either is null.
            if (!d.PeriodStart.HasValue)
            {
                d.AddPropertyError("PeriodStart", "Obdobje obračuna mora biti vpisano", ErrorType.Critical);
            }

            if (!d.PeriodEnd.HasValue)
            {
                d.AddPropertyError("PeriodEnd", "Obdobje obračuna mora biti vpisano", ErrorType.Critical);
            }

            // A PeriodEnd in 2007 or later is rejected outright; the E250 rule further down
            // handles the 2006 case separately.
            if (d.PeriodEnd.HasValue && d.PeriodEnd.Value.Year > 2006)
            {
                d.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je možna le oddaja obračunov do leta 2006", ErrorType.Critical);
            }

            // Lifted comparison: with either date null this is false, so no order error is added
            // on top of the missing-date errors. Example: start 1 Jan 2006 and end 31 Dec 2005
            // adds an error on PeriodEnd.
            if (d.PeriodStart > d.PeriodEnd)
            {
                d.AddPropertyError("PeriodEnd", "Datum OD obračuna ne sme biti večji kot datum DO obračuna", ErrorType.Critical);
            }

            // PeriodEnd is compared as a full DateTime with today's midnight, so an end date of
            // today at 00:00 passes. Combined with the year rule, PeriodEnd can carry three errors
            // at once.
            if (d.PeriodEnd > System.DateTime.Today)
            {
                d.AddPropertyError("PeriodEnd", "Datum DO obračuna ne more biti večji od današnjega", ErrorType.Critical);
            }

            // An error is added only when the header says not resident and the body flag
            // ForNotResident is also false; a resident taxpayer never reaches this error.
            if (!root.Envelope.Header.taxpayer.resident && !d.ForNotResident)
            {
                d.AddPropertyError("ForNotResident", "Ni oznake rezident ali nerezident", ErrorType.Critical);
            }

            // The economic-zone data is required only when the taxpayer declares zone use.
            // Otherwise these fields are not inspected here, although E920 and E930 are checked
            // against the same flag later.
            if (d.IsTaxPayerUserOfEconomicZone)
            {
                if (!d.EconomicZoneProvisionDate.HasValue)
                {
                    d.AddPropertyError("EconomicZoneProvisionDate", "Za poslovanje v ekonomski coni mora biti vpisan datum izdaje odločbe", ErrorType.Critical);
                }

                // The null test must come before Length, which would throw NullReferenceException
                // on null. Example: "1234" fails the length rule, "12345" passes.
                if (d.EconomicZoneProvisionNumber == null)
                {
                    d.AddPropertyError("EconomicZoneProvisionNumber", "Za poslovanje v ekonomski coni je obvezna številka odločbe", ErrorType.Critical);
                }
                else if (d.EconomicZoneProvisionNumber.Length < 5)
                {
                    d.AddPropertyError("EconomicZoneProvisionNumber", "Za poslovanje v ekonomski coni je obvezna številka odločbe - vsaj 5 znakov", ErrorType.Critical);
                }

                // The code must be present before it is looked up in Registers; an unknown code
                // gets its own message distinct from the missing one.
                if (d.EconomicZoneTaxOffice == null)
                {
                    d.AddPropertyError("EconomicZoneTaxOffice", "Za poslovanje v ekonomski coni mora biti vpisana šifra DU, ki je izdal odločbo", ErrorType.Critical);
                }
                else if (!Registers.IsTaxOfficeCodeValid(d.EconomicZoneTaxOffice))
                {
                    d.AddPropertyError("EconomicZoneTaxOffice", "Napačna šifra DU, ki je izdal odločbo za poslovanje v ekonomski coni", ErrorType.Critical);
                }

                // Only the exact values 1, 2 and 3 are accepted; 0, 4 or any other value adds the
                // error.
                if (!(d.EconomicZoneNo == 1
                    || d.EconomicZoneNo == 2
                    || d.EconomicZoneNo == 3))
                {
                    d.AddPropertyError("EconomicZoneNo", "Oznake za način poslovanja v ekonomski coni so lahko 1, 2 ali 3", ErrorType.Critical);
                }

            }

            // Both group variants share the same set of required decision data; errors here land
            // on the AssessmentOfTax sub-object rather than on d.
            if (d.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.Group
                || d.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.Group200)
            {
                if (!d.AssessmentOfTax.ProvisionDate.HasValue)
                {
                    d.AssessmentOfTax.AddPropertyError("ProvisionDate", "Če je izbran skupinski način ugotavljanja davka, mora biti vpisan datum odločbe");
                }
                else
                {
                    // The decision date must be strictly before PeriodStart. Example: with
                    // PeriodStart 1 Jan 2006, a decision dated 1 Jan 2006 fails and 31 Dec 2005
                    // passes. If PeriodStart is null the lifted comparison is false, so the
                    // negation adds this error as well.
                    if (!(d.AssessmentOfTax.ProvisionDate < d.PeriodStart))
                    {
                        d.AssessmentOfTax.AddPropertyError("ProvisionDate", "Datum odločbe za skupinski način ugotavljanja davka mora biti pred pričetkom obdobja obračuna");
                    }
                }

                // Same null-then-register pattern as the economic-zone tax office, so Registers is
                // never asked about a null code.
                if (d.AssessmentOfTax.TaxOffice == null)
                {
                    d.AssessmentOfTax.AddPropertyError("TaxOffice", "Za skupinski način ugotavljanja davka, mora biti vpisana šifra DU, ki je izdal odločbo");
                }
                else if (!Registers.IsTaxOfficeCodeValid(d.AssessmentOfTax.TaxOffice))
                {
                    d.AssessmentOfTax.AddPropertyError("TaxOffice", "Napačna šifra DU, ki je izdal odločbo skupinski obračun davka");
                }

                // Null is tested before Length to avoid an exception; fewer than five characters
                // is rejected.
                if (d.AssessmentOfTax.ProvisionNumber == null)
                {
                    d.AssessmentOfTax.AddPropertyError("ProvisionNumber", "Če je izbran skupinski način ugotavljanja davka je obvezna številka odločbe");
                }
                else if (d.AssessmentOfTax.ProvisionNumber.Length < 5)
                {
                    d.AssessmentOfTax.AddPropertyError("ProvisionNumber", "Če je izbran skupinski način ugotavljanja davka, je obvezna številka odločbe - vsaj 5 znakov");
                }

                // The proposer's tax number goes to the shared NumberValidator.ValidateDS check; a
                // false result adds the error on TaxNo with no other fallback.
                if (!Quataza.Validations.Common.NumberValidator.ValidateDS(
                        d.AssessmentOfTax.TaxNo))
                {
                    d.AssessmentOfTax.AddPropertyError(
                        "TaxNo",
                        "Davčna številka predlagatelja skupinskega obračuna ni formalno pravilna (po modulu 11)");
                }                

            }

            // The activity code is required for every return, group or not; a present code must
            // also be known to Registers.
            if (d.TaxSubjectExt.ActivitySkdCode == null)
            {
                d.TaxSubjectExt.AddPropertyError("ActivitySkdCode",
                                                "Šifra dejavnosti je obvezen podatek");
            }
            else if (!Registers.IsActivityCodeValid(d.TaxSubjectExt.ActivitySkdCode))
            {
                d.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Napačna šifra dejavnosti");
            }

            // The predominant activity code follows the same two-step rule, checked independently
            // of ActivitySkdCode.
            if (d.TaxSubjectExt.PredominantActivityCode == null)
            {
                d.TaxSubjectExt.AddPropertyError("PredominantActivityCode",
                                                "Šifra pretežne dejavnosti je obvezen podatek");
            }
            else if (!Registers.IsActivityCodeValid(d.TaxSubjectExt.PredominantActivityCode))
            {
                d.TaxSubjectExt.AddPropertyError("PredominantActivityCode",
                                                "Napačna šifra pretežne dejavnosti");
            }


            // The receipt metadata checks run only in this validation mode; in other modes
            // ReceivedOn and FirstReceivedOn are not examined here.
            if (ValidationMode == ValidationMode.BackEnd)
            {

                if (!root.MetaData.ReceivedOn.HasValue)
                {
                    root.MetaData.AddPropertyError("ReceivedOn", "Datum je obvezen");
                }
                else
                {
                    // Both sides are cut to their date after adding two hours to now, so a receipt
                    // dated tomorrow is accepted once local time passes 22:00. Example: at 22:30
                    // the bound becomes tomorrow's date; at 21:59 it is still today.
                    if (root.MetaData.ReceivedOn.Value.Date > System.DateTime.Now.AddHours(2).Date)
                    {
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti večji od današnjega");
                    }

                    // This is a full DateTime comparison against PeriodEnd; a null PeriodEnd makes
                    // it false, so no error is added.
                    if (root.MetaData.ReceivedOn < d.PeriodEnd)
                    {
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna");
                    }
                }

                // FirstReceivedOn repeats the ReceivedOn rules; the two dates are not compared
                // with each other.
                if (!root.MetaData.FirstReceivedOn.HasValue)
                {
                    root.MetaData.AddPropertyError("FirstReceivedOn", "Datum je obvezen");                    
                }
                else
                {
                    if (root.MetaData.FirstReceivedOn.Value.Date > System.DateTime.Now.AddHours(2).Date)
                    {
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti večji od današnjega");
                    }

                    if (root.MetaData.FirstReceivedOn < d.PeriodEnd)
                    {
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna");
                    }

                }
            }

            #region Error checks

            // Null amounts pass every sign check because a lifted less-than against null is false.
            // Each field is checked on its own, so several negatives give several errors with the
            // same shared message.
            if (d.E10 < 0M && d.E10 != null)
                d.AddPropertyError("E10", _positive);
            
            if (d.E20 < 0M && d.E20 != null)
                d.AddPropertyError("E20", _positive);

            if (d.E30 < 0M && d.E30 != null)
                d.AddPropertyError("E30", _positive);

            if (d.E40 < 0M && d.E40 != null)
                d.AddPropertyError("E40", _positive);

            if (d.E50 < 0M && d.E50 != null)
                d.AddPropertyError("E50", _positive);

            if (d.E60 < 0M && d.E60 != null)
                d.AddPropertyError("E60", _positive);

            if (d.E70 < 0M && d.E70 != null)
                d.AddPropertyError("E70", _positive);

            if (d.E80 < 0M && d.E80 != null)
                d.AddPropertyError("E80", _positive);

            if (d.E90 < 0M && d.E90 != null)
                d.AddPropertyError("E90", _positive);

            if (d.E100 < 0M && d.E100 != null)
                d.AddPropertyError("E100", _positive);

            if (d.E110 < 0M && d.E110 != null)
                d.AddPropertyError("E110", _positive);

            if (d.E120 < 0M && d.E120 != null)
                d.AddPropertyError("E120", _positive);

            if (d.E130 < 0M && d.E130 != null)
                d.AddPropertyError("E130", _positive);

            if (d.E140 < 0M && d.E140 != null)
                d.AddPropertyError("E140", _positive);

            if (d.E150 < 0M && d.E150 != null)
                d.AddPropertyError("E150", _positive);

            if (d.E160 < 0M && d.E160 != null)
                d.AddPropertyError("E160", _positive);

            if (d.E170 < 0M && d.E170 != null)
                d.AddPropertyError("E170", _positive);

            if (d.E180 < 0M && d.E180 != null)
                d.AddPropertyError("E180", _positive);

            if (d.E190 < 0M && d.E190 != null)
                d.AddPropertyError("E190", _positive);

            if (d.E200 < 0M && d.E200 != null)
                d.AddPropertyError("E200", _positive);

            if (d.E210 < 0M && d.E210 != null)
                d.AddPropertyError("E210", _positive);

            if (d.E220 < 0M && d.E220 != null)
                d.AddPropertyError("E220", _positive);

            if (d.E230 < 0M && d.E230 != null)
                d.AddPropertyError("E230", _positive);

            if (d.E240 < 0M && d.E240 != null)
                d.AddPropertyError("E240", _positive);

            if (d.E250 < 0M && d.E250 != null)
                d.AddPropertyError("E250", _positive);

            if (d.E260 < 0M && d.E260 != null)
                d.AddPropertyError("E260", _positive);

            if (d.E270 < 0M && d.E270 != null)
                d.AddPropertyError("E270", _positive);

            if (d.E280 < 0M && d.E280 != null)
                d.AddPropertyError("E280", _positive);

            if (d.E290 < 0M && d.E290 != null)
                d.AddPropertyError("E290", _positive);

            if (d.E300 < 0M && d.E300 != null)
                d.AddPropertyError("E300", _positive);

            if (d.E310 < 0M && d.E310 != null)
                d.AddPropertyError("E310", _positive);

            if (d.E320 < 0M && d.E320 != null)
                d.AddPropertyError("E320", _positive);

            if (d.E330 < 0M && d.E330 != null)
                d.AddPropertyError("E330", _positive);

            if (d.E340 < 0M && d.E340 != null)
                d.AddPropertyError("E340", _positive);

            if (d.E350 < 0M && d.E350 != null)
                d.AddPropertyError("E350", _positive);

            if (d.E360 < 0M && d.E360 != null)
                d.AddPropertyError("E360", _positive);

            if (d.E370 < 0M && d.E370 != null)
                d.AddPropertyError("E370", _positive);

            if (d.E380 < 0M && d.E380 != null)
                d.AddPropertyError("E380", _positive);

            if (d.E390 < 0M && d.E390 != null)
                d.AddPropertyError("E390", _positive);

            if (d.E400 < 0M && d.E400 != null)
                d.AddPropertyError("E400", _positive);

            if (d.E410 < 0M && d.E410 != null)
                d.AddPropertyError("E410", _positive);

            if (d.E420 < 0M && d.E420 != null)
                d.AddPropertyError("E420", _positive);

            if (d.E430 < 0M && d.E430 != null)
                d.AddPropertyError("E430", _positive);

            if (d.E440 < 0M && d.E440 != null)
                d.AddPropertyError("E440", _positive);

            if (d.E450 < 0M && d.E450 != null)
                d.AddPropertyError("E450", _positive);

            if (d.E460 < 0M && d.E460 != null)
                d.AddPropertyError("E460", _positive);

            if (d.E470 < 0M && d.E470 != null)
                d.AddPropertyError("E470", _positive);

            if (d.E480 < 0M && d.E480 != null)
                d.AddPropertyError("E480", _positive);

            if (d.E490 < 0M && d.E490 != null)
                d.AddPropertyError("E490", _positive);

            if (d.E500 < 0M && d.E500 != null)
                d.AddPropertyError("E500", _positive);

            if (d.E510 < 0M && d.E510 != null)
                d.AddPropertyError("E510", _positive);

            if (d.E520 < 0M && d.E520 != null)
                d.AddPropertyError("E520", _positive);

            if (d.E530 < 0M && d.E530 != null)
                d.AddPropertyError("E530", _positive);

            if (d.E540 < 0M && d.E540 != null)
                d.AddPropertyError("E540", _positive);

            if (d.E550 < 0M && d.E550 != null)
                d.AddPropertyError("E550", _positive);

            if (d.E560 < 0M && d.E560 != null)
                d.AddPropertyError("E560", _positive);

            if (d.E570 < 0M && d.E570 != null)
                d.AddPropertyError("E570", _positive);

            if (d.E580 < 0M && d.E580 != null)
                d.AddPropertyError("E580", _positive);

            if (d.E590 < 0M && d.E590 != null)
                d.AddPropertyError("E590", _positive);

            if (d.E600 < 0M && d.E600 != null)
                d.AddPropertyError("E600", _positive);

            if (d.E610 < 0M && d.E610 != null)
                d.AddPropertyError("E610", _positive);

            if (d.E620 < 0M && d.E620 != null)
                d.AddPropertyError("E620", _positive);

            if (d.E630 < 0M && d.E630 != null)
                d.AddPropertyError("E630", _positive);

            if (d.E640 < 0M && d.E640 != null)
                d.AddPropertyError("E640", _positive);

            if (d.E650 < 0M && d.E650 != null)
                d.AddPropertyError("E650", _positive);

            if (d.E660 < 0M && d.E660 != null)
                d.AddPropertyError("E660", _positive);

            if (d.E670 < 0M && d.E670 != null)
                d.AddPropertyError("E670", _positive);

            if (d.E690 < 0M && d.E690 != null)
                d.AddPropertyError("E690", _positive);

            if (d.E700 < 0M && d.E700 != null)
                d.AddPropertyError("E700", _positive);

            if (d.E710 < 0M && d.E710 != null)
                d.AddPropertyError("E710", _positive);

            if (d.E720 < 0M && d.E720 != null)
                d.AddPropertyError("E720", _positive);

            if (d.E730 < 0M && d.E730 != null)
                d.AddPropertyError("E730", _positive);

            if (d.E740 < 0M && d.E740 != null)
                d.AddPropertyError("E740", _positive);

            if (d.E750 < 0M && d.E750 != null)
                d.AddPropertyError("E750", _positive);

            if (d.E760 < 0M && d.E760 != null)
                d.AddPropertyError("E760", _positive);

            if (d.E770 < 0M && d.E770 != null)
                d.AddPropertyError("E770", _positive);

            if (d.E780 < 0M && d.E780 != null)
                d.AddPropertyError("E780", _positive);

            if (d.E790 < 0M && d.E790 != null)
                d.AddPropertyError("E790", _positive);

            if (d.E800 < 0M && d.E800 != null)
                d.AddPropertyError("E800", _positive);

            if (d.E810 < 0M && d.E810 != null)
                d.AddPropertyError("E810", _positive);

            if (d.E820 < 0M && d.E820 != null)
                d.AddPropertyError("E820", _positive);

            if (d.E830 < 0M && d.E830 != null)
                d.AddPropertyError("E830", _positive);

            if (d.E840 < 0M && d.E840 != null)
                d.AddPropertyError("E840", _positive);

            if (d.E850 < 0M && d.E850 != null)
                d.AddPropertyError("E850", _positive);

            if (d.E860 < 0M && d.E860 != null)
                d.AddPropertyError("E860", _positive);

            if (d.E870 < 0M && d.E870 != null)
                d.AddPropertyError("E870", _positive);

            if (d.E880 < 0M && d.E880 != null)
                d.AddPropertyError("E880", _positive);

            if (d.E890 < 0M && d.E890 != null)
                d.AddPropertyError("E890", _positive);

            if (d.E900 < 0M && d.E900 != null)
                d.AddPropertyError("E900", _positive);

            if (d.E910 < 0M && d.E910 != null)
                d.AddPropertyError("E910", _positive);

            if (d.E920 < 0M && d.E920 != null)
                d.AddPropertyError("E920", _positive);

            if (d.E930 < 0M && d.E930 != null)
                d.AddPropertyError("E930", _positive);

            if (d.E940 < 0M && d.E940 != null)
                d.AddPropertyError("E940", _positive);

            if (d.E950 < 0M && d.E950 != null)
                d.AddPropertyError("E950", _positive);

            if (d.E960 < 0M && d.E960 != null)
                d.AddPropertyError("E960", _positive);

            if (d.E970 < 0M && d.E970 != null)
                d.AddPropertyError("E970", _positive);

            if (d.E980 < 0M && d.E980 != null)
                d.AddPropertyError("E980", _positive);

            if (d.E990 < 0M && d.E990 != null)
                d.AddPropertyError("E990", _positive);

            if (d.E1000 < 0M && d.E1000 != null)
                d.AddPropertyError("E1000", _positive);

            if (d.E1010 < 0M && d.E1010 != null)
                d.AddPropertyError("E1010", _positive);

            if (d.E1020 < 0M && d.E1020 != null)
                d.AddPropertyError("E1020", _positive);

            if (d.E1030 < 0M && d.E1030 != null)
                d.AddPropertyError("E1030", _positive);

            if (d.E1040 < 0M && d.E1040 != null)
                d.AddPropertyError("E1040", _positive);

            if (d.E1050 < 0M && d.E1050 != null)
                d.AddPropertyError("E1050", _positive);

            if (d.E1060 < 0M && d.E1060 != null)
                d.AddPropertyError("E1060", _positive);

            #endregion

            #region Warning checks

            // From here on, NonCritical calls mark warnings; the other calls in this region pass
            // no severity argument.
            if (d.IsTax54Article && NullToZero(d.E950Per) > 0)
            {
                // A taxpayer flagged under article 54 with a positive rate in E950Per gets a
                // warning only.
                d.AddPropertyError("E950Per", 
                    "Za davčni obračuna zavezanca iz 54. člena naj bi bila stopnja 0.", 
                    ErrorType.NonCritical);
            }

            // The article flags each map to one attachment: article 15 to Att14, article 12 to
            // Att15, and article 13 or its item 4 to Att16. Each warning is raised on the
            // attachment object through AddObjectError, not on a property of d.
            if (d.IsTax15Article && !root.Envelope.Body.DOD_DDPO.EnclosedAtt14)
            {
                d.Att14.AddObjectError("Ob transakciji nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 14.",
                        ErrorType.NonCritical);
            }

            if (d.IsTax12Article && !root.Envelope.Body.DOD_DDPO.EnclosedAtt15)
            {
                d.Att15.AddObjectError("Ob transakciji nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 15.",
                        ErrorType.NonCritical);
            }

            // Either article-13 flag is enough; the nested if then requires EnclosedAtt16 to be
            // false before warning.
            if (d.IsTax13Article || d.IsTax13Article4Item)
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt16)
                {
                    d.Att16.AddObjectError("Ob transakciji nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 16.",
                            ErrorType.NonCritical);
                }

            // E20 and E30 are each bounded by E10 on its own, not by their sum. Example: E10 =
            // 100, E20 = 60, E30 = 70 passes both checks.
            if (NullToZero(d.E20) > NullToZero(d.E10))
            {
                d.AddPropertyError("E20", "Polje 1.1 mora biti manjše ali enako polju 1.");
            }

            if (NullToZero(d.E30) > NullToZero(d.E10))
            {
                d.AddPropertyError("E30", "Polje 2 mora biti manjše ali enako polju 1.");
            }

            // E40 and E200 may be positive only when IsTax9Article is set; zero or negative values
            // raise no error here.
            if (!d.IsTax9Article && NullToZero(d.E40) > 0)
            {
                d.AddPropertyError("E40", "Vrednost je lahko večja od 0 le za zavezanca iz 9. člena ZDDPO-1");
            }

            if (!d.IsTax9Article && NullToZero(d.E200) > 0)
            {
                d.AddPropertyError("E200", "Vrednost je lahko večja od 0 le za zavezanca iz 9. člena ZDDPO-1");
            }

            // Any positive E80 raises an evidence warning, so this warning and the next rule's
            // warning can both land on E80.
            if (NullToZero(d.E80) > 0)
            {
                d.AddPropertyError("E80",
                "Če je polje 2.5 večje od 0, je potrebno priložiti ustrezna dokazila.",
                ErrorType.NonCritical);
            }

            // The warning is placed on E80 rather than E270, because the missing amount is the one
            // to fill in. The same pattern puts the E280 rule's warning on E90.
            if (NullToZero(d.E270) > 0 && !(NullToZero(d.E80) > 0))
            {
                d.AddPropertyError("E80",
                "Če je izpolnjena 6.8, mora biti praviloma tudi 2.5",
                ErrorType.NonCritical);
            }

            if (NullToZero(d.E280) > 0 && !(NullToZero(d.E90) > 0))
            {
                d.AddPropertyError("E90",
                "Če je izpolnjena 6.9, mora biti praviloma tudi 2.6",
                ErrorType.NonCritical);
            }

            // Strict comparison: equal values in E190 and E180 pass.
            if (NullToZero(d.E190) > NullToZero(d.E180))
            {
                d.AddPropertyError("E190", "Vrednost v polju 6 ne sme biti večja od vrednosti v polju 5.");
            }

            // For a period ending in 2006, any nonzero E250 is rejected, negative values included.
            if (d.PeriodEnd.HasValue && d.PeriodEnd.Value.Year == 2006 && NullToZero(d.E250) != 0)
            {
                d.AddPropertyError("E250", "Za leto 2006 mora biti znesek v 6.6 enak 0");
            }

            // The activity code must match the string exactly. A null ActivitySkdCode also makes
            // the inequality true, so any nonzero E520 is then flagged.
            if (NullToZero(d.E520) != 0 && d.TaxSubjectExt.ActivitySkdCode != "65121")
            {
                d.AddPropertyError("E520", "Podatek v 6.30 imajo lahko izpolnjeni le zavezanci z dejavnostjo 65.121");
            }

            // E530 is allowed only for the two listed codes; any other code, or null, with a
            // nonzero E530 adds the error.
            if (NullToZero(d.E530) != 0 &&
                !(d.TaxSubjectExt.ActivitySkdCode == "66030" || d.TaxSubjectExt.ActivitySkdCode == "66010"))
            {
                d.AddPropertyError("E530", "Podatek v 6.31 imajo lahko izpolnjeni le zavezanci z dejavnostjo 66.030 ali 66.010");
            }

            // The rule fires only when both values are positive, and then the same message goes on
            // both fields so each is marked.
            if (NullToZero(d.E690) > 0 && NullToZero(d.E700) > 0)
            {
                d.AddPropertyError("E690", "Vrednosti v 11.1 in 11.2 ne smeta biti obe hkrati večji od 0");
                d.AddPropertyError("E700", "Vrednosti v 11.1 in 11.2 ne smeta biti obe hkrati večji od 0");
            }

            if (NullToZero(d.E800) > NullToZero(d.E780))
            {
                d.AddPropertyError("E800", "Vrednost v polju 15 ne sme biti večja od vrednosti v polju 13.");
            }

            // E920 and E930 are tied to the economic-zone flag checked near the top; for zone
            // users they are not bounded here.
            if (!d.IsTaxPayerUserOfEconomicZone && NullToZero(d.E920) > 0)
            {
                d.AddPropertyError("E920", "Le uporabniki ekonomske cone imajo lahko znesek v 15.12 večji od 0");
            }

            if (!d.IsTaxPayerUserOfEconomicZone && NullToZero(d.E930) > 0)
            {
                d.AddPropertyError("E930", "Le uporabniki ekonomske cone imajo lahko znesek v 15.13 večji od 0");
            }

            decimal t;

            // t is reused for three unrelated bounds below, so each assignment replaces the
            // previous value. Example: E340 = 100, E360 = 50, E440 = 0 gives 150, and an E890 of
            // 151 warns.
            t = NullToZero(d.E340) + NullToZero(d.E360) + NullToZero(d.E440);

            if (NullToZero(d.E890) > t)
            {
                d.AddPropertyError("E890",
                    "Podatek pod 15.9 (razen v izjemnih primerih) ne more biti večji kot seštevek podatkov pod 6.14.1, 6.14.3 in 6.22",
                    ErrorType.NonCritical);
            }

            // The bound is 0.3 percent of E170, passed through CurrencyHelper.SITRoundUp before
            // comparing. Example: E170 = 12345 gives 37.035 before that rounding step.
            t = NullToZero(d.E170) * 0.003M;
            t = Quataza.Common.Helpers.CurrencyHelper.SITRoundUp(t);
                        
            // Exceeding this bound is an error; the next two E900 checks are warnings, so E900 can
            // collect three messages.
            if (NullToZero(d.E900) > t)
            {
                d.AddPropertyError("E900", "Zap. 15.10 ne sme biti večja kot je 0,3% zneska na zap. št. 4");
            }

            if (NullToZero(d.E900) > NullToZero(d.E430))
            {
                d.AddPropertyError("E900",
                    "Zap. 15.10 (razen v izjemnih primerih) ne sme biti večja kot je 6.21",
                    ErrorType.NonCritical);
            }

            // f is the sum of E430 and E440. When E900 + E910 exceeds it, both fields get the same
            // warning. Example: 80 + 30 = 110 against 60 + 40 = 100 warns on both.
            t = NullToZero(d.E900) + NullToZero(d.E910);            
            decimal f = NullToZero(d.E430) + NullToZero(d.E440);

            if (t > f)
            {
                d.AddPropertyError("E900",
                    "Vsota 15.10 in 15.11 (razen v izjemnih primerih) ne sme biti večja od vsote 6.21 in 6.22",
                    ErrorType.NonCritical);
                d.AddPropertyError("E910",
                    "Vsota 15.10 in 15.11 (razen v izjemnih primerih) ne sme biti večja od vsote 6.21 in 6.22",
                    ErrorType.NonCritical);
            }            

            // Equal values pass; only a deduction strictly larger than E950 adds the error.
            if (NullToZero(d.E960) > NullToZero(d.E950))
            {
                d.AddPropertyError("E960", "Odbitek tujega davka ne sme biti večji od davka");
            }

            // Any positive E960 also adds an evidence warning, independent of the bound check
            // above.
            if (NullToZero(d.E960) > 0)
            {
                d.AddPropertyError("E960",
                    "Če je polje 18 večje od 0, je potrebno priložiti ustrezna dokazila",
                    ErrorType.NonCritical);
            }

            // E990 must be strictly below E20 whenever it is positive. Example: with E20 = 100,
            // E990 = 100 fails and 99 passes; E990 = 0 never triggers, even when E20 is 0.
            if (NullToZero(d.E990) > 0 && !(NullToZero(d.E990) < NullToZero(d.E20)))
            {
                d.AddPropertyError("E990", "Vrednost v 21 mora biti manjša od vrednosti v polju 1.1.");
            }

            // The rate limits are inclusive, so 0 and 25 both pass. The error is recorded under
            // the key E950.
            if (d.E950Per < 0 || d.E950Per > 25)
            {
                d.AddPropertyError("E950", "Stopnja davka mora biti med 0 in " + 25.ToString());
            }

            // The reference date comes from Config.AppType, not from ValidationMode. In the
            // back-end app a missing ReceivedOn falls back to today; elsewhere today is always
            // used.
            DateTime receivedOn = Config.AppType == AppTypeEnum.BackEnd
                ? root.MetaData.ReceivedOn ?? DateTime.Today
                : DateTime.Today;

            // The rule applies from midnight of 30 Dec 2009, as the message states, also for a
            // receipt date that carries a time of day.
            if (receivedOn >= new DateTime(2009, 12, 30)
                && d.ReturnOfAdvancePaymentType == DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Compensation)
            {
                // The message is tied to the same 30 December 2009 boundary; other values of
                // ReturnOfAdvancePaymentType are not restricted by this rule.
                d.AddPropertyError("ReturnOfAdvancePaymentType", "Za oddajo od 30.12.2009 dalje polje ne sme biti označeno");
            }

            #endregion

        }

    }

}
