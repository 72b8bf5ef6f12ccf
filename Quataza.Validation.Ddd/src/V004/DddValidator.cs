/*
 * Runs as one override, ValidateInternal, which reads the typed form root, takes the body section
 * and the taxpayer header from its envelope, and works through a fixed sequence of checks. Each
 * failed check is recorded on the object that owns the field through AddPropertyError, with a
 * field name, a message and a severity. The method returns nothing and returns early only when a
 * period date is missing, so later checks still run after earlier ones have recorded errors.
 * Receipt-date checks run only in Submit mode. Register lookups and relief limits depend on the
 * year of PeriodEnd, and the relief caps are worked out in scratch decimals that are reused from
 * one check to the next.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Classes.Ddd.V004;
using Quataza.Validations.Common;
using Quataza.Validation.Common.Helpers;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Ddd.V004
{
    /// <summary>
    /// Form-specific validator whose only work is in ValidateInternal; all results are recorded as
    /// property errors on the form objects rather than returned.
    /// </summary>
    public class DddValidator : Validator
    {

        /// <summary>
        /// Shared message for every "must not be negative" check below, so changing it changes all
        /// of those messages at once.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";

        /// <summary>
        /// Records errors in a fixed order: taxpayer, period, receipt dates, residency, activity,
        /// bookkeeping and insurance, benefit claims, sign of each amount, cross-field rules,
        /// relief caps, and finally the advance-tax rows. Errors go to the object that owns the
        /// field, such as data, root.MetaData, data.TaxSubjectExt or the taxpayer, so moving a
        /// check to another object changes where its message appears.
        /// </summary>
        public override void ValidateInternal()
        {
            // The inherited Root is cast to this form's Root type. An explicit cast throws
            // InvalidCastException if a different form's root is passed in.
            Root root = (Root)Root;
            // Every body-level error below is attached to this object. Only the receipt dates, the
            // taxpayer country and the activity code go to other owners.
            DDD_DDD data = root.Envelope.Body.DDD_DDD;

            // General taxpayer checks are handed to the shared helper before any form-specific
            // rule runs. The residency and country rules further down add to whatever that helper
            // records.
            Quataza.Validation.Common.Helpers.TaxPayerValidator.ValidateTaxPayer(root.Envelope.Header.taxpayer);

            // temp and temp1 are reused for several unrelated caps and sums, so each value holds
            // only until its next assignment.
            Decimal temp = 0, temp1 = 0;
            string sys, secret, gen1, gen2, sug, cur;
            TaxClasses tc;
            int dvm;
            decimal olajsava_max, vrstica25;

            // A missing start date is recorded but execution continues with the next check.
            if (!data.PeriodStart.HasValue)
            {
                data.AddPropertyError("PeriodStart", "Obdobje obračuna mora biti vpisano", ErrorType.Critical);
            }

            if (!data.PeriodEnd.HasValue)
            {
                data.AddPropertyError("PeriodEnd", "Obdobje obračuna mora biti vpisano", ErrorType.Critical);
            }

            // The remaining checks read both period dates.
            if (!data.PeriodStart.HasValue || !data.PeriodEnd.HasValue)
                return;

            // Only the year of PeriodEnd is compared. For example, an end date in 2006 is
            // rejected, while any date in 2007 passes.
            if (data.PeriodEnd.Value.Year < 2007)
            {
                data.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je možna le oddaja obračunov od leta 2007 dalje", ErrorType.Critical);
            }

            // Both dates must fall in the same calendar year, so a period from December 2007 to
            // January 2008 is flagged even if it is otherwise valid.
            if (data.PeriodStart.Value.Year != data.PeriodEnd.Value.Year)
            {
                data.AddPropertyError("PeriodEnd", "OD in DO obračuna morata biti v istem letu", ErrorType.Critical);
            }
            // Lifted comparison on nullable DateTime gives false when either side is null, so this
            // check adds nothing when a date is missing.
            if (data.PeriodStart > data.PeriodEnd)
            {
                data.AddPropertyError("PeriodEnd", "Datum OD obračuna ne sme biti večji kot datum DO obračuna", ErrorType.Critical);
                
            }

            // DateTime.Today is midnight of the local date. An end date later today with a time
            // part is therefore flagged, but today at 00:00 passes.
            if (data.PeriodEnd > DateTime.Today)
            {
                data.AddPropertyError("PeriodEnd", "Datum DO obračuna ne more biti večji od današnjega", ErrorType.Critical);
            }

            // Receipt dates are only required and checked when validating for submission. Other
            // modes skip both date blocks entirely.
            if (ValidationMode == Quataza.Classes.Common.ValidationMode.BackEnd)
            {
                if (!root.MetaData.ReceivedOn.HasValue)
                {
                    root.MetaData.AddPropertyError("ReceivedOn", "Datum je obvezen", ErrorType.Critical);
                }
                else
                {
                    // Two hours are added to the local clock before taking the date. At 22:30 the
                    // limit becomes tomorrow, so a receipt dated tomorrow passes, while at 21:00
                    // it is flagged.
                    if (root.MetaData.ReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
                    {
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti večji od današnjega", ErrorType.Critical);
                    }
                    // The full DateTime values are compared through lifted comparison. A receipt
                    // on the same instant as PeriodEnd or later passes, and a null PeriodEnd never
                    // triggers this error.
                    if (root.MetaData.ReceivedOn < data.PeriodEnd)
                    {
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna", ErrorType.Critical);
                    }
                }

                // FirstReceivedOn follows exactly the same presence, future-date and period-end
                // rules as ReceivedOn.
                if (!root.MetaData.FirstReceivedOn.HasValue)
                {
                    root.MetaData.AddPropertyError("FirstReceivedOn", "Datum je obvezen", ErrorType.Critical);
                }
                else
                {
                    if (root.MetaData.FirstReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
                    {
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti večji od današnjega", ErrorType.Critical);
                    }
                    if (root.MetaData.FirstReceivedOn < data.PeriodEnd)
                    {
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna", ErrorType.Critical);
                    }
                }
            }

            // A resident may carry only the code "705" or "000", an empty string, or no code. Any
            // other value is flagged without a register lookup.
            if (root.Envelope.Header.taxpayer.resident)
            {
                if (
                    (root.Envelope.Header.taxpayer.countryID != "705") &&
                    (root.Envelope.Header.taxpayer.countryID != "000") &&
                    (root.Envelope.Header.taxpayer.countryID != "") &&
                    (root.Envelope.Header.taxpayer.countryID != null))
                {
                    root.Envelope.Header.taxpayer.AddPropertyError("countryID", "Rezident ne more imeti izbrane tuje države", ErrorType.Critical);
                }
            }
            else
            {
                // A non-resident must have a code, and a present code must pass the register
                // lookup.
                if (root.Envelope.Header.taxpayer.countryID == null)
                {
                    root.Envelope.Header.taxpayer.AddPropertyError("countryID", "Ni vpisana država rezidentstva", ErrorType.Critical);
                }
                else
                {
                    // The lookup is keyed by the form version and application type, so the
                    // accepted country list can differ between form descriptions.
                    if (!Registers.IsCountryCodeValid(
                        root.Envelope.Header.taxpayer.countryID,
                        FormDescription.VersionNumber,
                        FormDescription.ApplicationType))
                    {
                        root.Envelope.Header.taxpayer.AddPropertyError("countryID", "Države rezidentstva ni v šifrantu držav", ErrorType.Critical);
                    }
                }
            }

            // Attachment 14 without the BenefitType3 declaration is an error. BenefitType3 set
            // alone is not checked here.
            if (data.EnclosedAtt14 && !data.BenefitType3)
            {
                data.AddPropertyError("BenefitType3", "Če je oddana priloga 14, je obvezna izjava za davčno obravn. po 4.odst. 51.čl.ZDoh-2", ErrorType.Critical);
            }

            // A null activity code is flagged. A present code is checked against a register chosen
            // by the year of PeriodEnd.
            if (data.TaxSubjectExt.ActivityCode == null)
            {
                data.TaxSubjectExt.AddPropertyError("ActivityCode", "Šifra dejavnosti je obvezen podatek", ErrorType.Critical);

            }
            else
            {
                // Years before 2008 use Registers.IsActivityCodeValid, and 2008 onward use
                // ActivityNewLoader. For example, a 2007 return and a 2008 return with the same
                // code can get different results.
                if (data.PeriodEnd.Value.Year < 2008)
                {
                    if (!Quataza.Common.Registers.Registers.IsActivityCodeValid(data.TaxSubjectExt.ActivityCode))
                    {
                        data.TaxSubjectExt.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti", ErrorType.Critical);
                    }
                }
                else
                {
                    if (!ActivityNewLoader.IsNewActivityValid(data.TaxSubjectExt.ActivityCode))
                    {
                        data.TaxSubjectExt.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti", ErrorType.Critical);
                    }
                }
            }

            // 0402 – Vodenje poslovnih knjig
            if (data.AccountingType != DDD_DDD.AccountingTypeEnum.SingleEntry &&
                data.AccountingType != DDD_DDD.AccountingTypeEnum.DoubleEntry)
            {
                // Only the two listed enum values are accepted. Any other value stored in the
                // enum, such as an out-of-range integer cast to it, is flagged.
                data.AddPropertyError("AccountingType", "Napačen podatek o vodenju poslovnih knjig", ErrorType.Critical);
            }

            // 0403A – Obdelava prispevkov za socialno varnost
            // 0403B – Obdelava prispevkov za socialno varnost
            // 0403C – Obdelava prispevkov za socialno varnost
            if (!data.SocialSecurityType1 &&
                !data.SocialSecurityType2 &&
                !data.SocialSecurityType3 &&
                !data.SocialSecurityType4)
            {
                // At least one of the four insurance flags must be set. The error is always
                // attached to SocialSecurityType1, whichever flag was intended.
                data.AddPropertyError("SocialSecurityType1", "Ni izbrana vrsta socialnega zavarovanja", ErrorType.Critical);
            }

            // Type 1 needs an amount. Types 2 and 4 have no amount checks in this method.
            if (data.SocialSecurityType1)
            {
                if (!data.SocialSecurityType1Amount.HasValue)
                {
                    data.AddPropertyError("SocialSecurityType1Amount", "Ni vpisan znesek prispevkov iz naslova opravljanja dejavnosti", ErrorType.Critical);
                }
                else
                {
                    // The value is known to be present here, so NullToZero only unwraps it. Zero
                    // is accepted and only negatives are flagged.
                    if (base.NullToZero(data.SocialSecurityType1Amount) < 0)
                    {
                        data.AddPropertyError("SocialSecurityType1Amount", _positive, ErrorType.Critical);
                    }
                }
            }

            // Type 3 needs both a country that passes the register lookup and a non-negative
            // amount. The two are checked independently, so both errors can appear together.
            if (data.SocialSecurityType3)
            {
                if (data.SocialSecurityType3Country == null)
                {
                    data.AddPropertyError("SocialSecurityType3Country", "Ni vpisana država, v kateri se plačujejo prispevki za socialno varnost", ErrorType.Critical);
                }
                else
                {
                    if (!Registers.IsCountryCodeValid(data.SocialSecurityType3Country, FormDescription.VersionNumber, FormDescription.ApplicationType))
                    {
                        data.AddPropertyError("SocialSecurityType3Country", "Napačna šifra države, v kateri se plačujejo prispevki za socialno varnost", ErrorType.Critical);
                    }
                }

                if (!data.SocialSecurityType3Amount.HasValue)
                {
                    data.AddPropertyError("SocialSecurityType3Amount", "Ni vpisan znesek prispevkov v skladu z 2.odst.56.člena ZDoh-2", ErrorType.Critical);
                }
                else
                {
                    if (base.NullToZero(data.SocialSecurityType3Amount) < 0)
                    {
                        data.AddPropertyError("SocialSecurityType3Amount", _positive, ErrorType.Critical);
                    }
                }
            }

            // Claiming both benefit types is recorded with Warning severity instead of Invalid.
            // Each type's own text checks still run below.
            if (data.BenefitType1 && data.BenefitType2)
            {
                data.AddPropertyError("BenefitType1", "Preveri - hkrati novinar in kulturni delavec?", ErrorType.NonCritical);
            }

            // Text must be non-null and at least 3 characters long. For example, "ab" is flagged
            // and "abc" passes; spaces count toward the length.
            if (data.BenefitType1)
            {
                if (data.BenefitType1Occupation == null ||
                    data.BenefitType1Occupation.Length < 3)
                {
                    data.AddPropertyError("BenefitType1Occupation", "Ni vpisan poklic na področju kulturne dejavnosti (vsaj 3 znaki)", ErrorType.Critical);
                }

                if (data.BenefitType1Evidence == null ||
                    data.BenefitType1Evidence.Length < 3)
                {
                    data.AddPropertyError("BenefitType1Evidence", "Ni naveden razvid samozaposlenih v kulturi (vsaj 3 znaki)", ErrorType.Critical);
                }
            }

            if (data.BenefitType2)
            {
                if (data.BenefitType2Occupation == null ||
                    data.BenefitType2Occupation.Length < 3)
                {
                    data.AddPropertyError("BenefitType2Occupation", "Ni vpisan poklic na področju novinarske dejavnosti (vsaj 3 znaki)", ErrorType.Critical);
                }

                if (data.BenefitType2Evidence == null ||
                    data.BenefitType2Evidence.Length < 3)
                {
                    data.AddPropertyError("BenefitType2Evidence", "Ni naveden razvid samozaposlenih novinarjev (vsaj 3 znaki)", ErrorType.Critical);
                }
            }

            // Each E field in the following run gets the same rule. A null value makes the lifted
            // comparison false, so blank fields pass and zero passes, and only values such as -1
            // are flagged with the shared message.
            if (data.E10 < 0 && data.E10 != null)
            {
                data.AddPropertyError("E10", _positive, ErrorType.Critical);
            }

            if (data.E20 < 0 && data.E20 != null)
            {
                data.AddPropertyError("E20", _positive, ErrorType.Critical);
            }

            if (data.E30 < 0 && data.E30 != null)
            {
                data.AddPropertyError("E30", _positive, ErrorType.Critical);
            }

            if (data.E40 < 0 && data.E40 != null)
            {
                data.AddPropertyError("E40", _positive, ErrorType.Critical);
            }

            if (data.E50 < 0 && data.E50 != null)
            {
                data.AddPropertyError("E50", _positive, ErrorType.Critical);
            }

            if (data.E60 < 0 && data.E60 != null)
            {
                data.AddPropertyError("E60", _positive, ErrorType.Critical);
            }

            if (data.E70 < 0 && data.E70 != null)
            {
                data.AddPropertyError("E70", _positive, ErrorType.Critical);
            }

            if (data.E75 < 0 && data.E75 != null)
            {
                data.AddPropertyError("E75", _positive, ErrorType.Critical);
            }

            if (data.E80 < 0 && data.E80 != null)
            {
                data.AddPropertyError("E80", _positive, ErrorType.Critical);
            }

            if (data.E90 < 0 && data.E90 != null)
            {
                data.AddPropertyError("E90", _positive, ErrorType.Critical);
            }

            if (data.E100 < 0 && data.E100 != null)
            {
                data.AddPropertyError("E100", _positive, ErrorType.Critical);
            }

            if (data.E110 < 0 && data.E110 != null)
            {
                data.AddPropertyError("E110", _positive, ErrorType.Critical);
            }

            if (data.E115 < 0 && data.E115 != null)
            {
                data.AddPropertyError("E115", _positive, ErrorType.Critical);
            }

            if (data.E125 < 0 && data.E125 != null)
            {
                data.AddPropertyError("E125", _positive, ErrorType.Critical);
            }

            if (data.E130 < 0 && data.E130 != null)
            {
                data.AddPropertyError("E130", _positive, ErrorType.Critical);
            }

            if (data.E140 < 0 && data.E140 != null)
            {
                data.AddPropertyError("E140", _positive, ErrorType.Critical);
            }

            if (data.E150 < 0 && data.E150 != null)
            {
                data.AddPropertyError("E150", _positive, ErrorType.Critical);
            }

            if (data.E160 < 0 && data.E160 != null)
            {
                data.AddPropertyError("E160", _positive, ErrorType.Critical);
            }

            if (data.E170 < 0 && data.E170 != null)
            {
                data.AddPropertyError("E170", _positive, ErrorType.Critical);
            }

            if (data.E180 < 0 && data.E180 != null)
            {
                data.AddPropertyError("E180", _positive, ErrorType.Critical);
            }

            if (data.E193 < 0 && data.E193 != null)
            {
                data.AddPropertyError("E193", _positive, ErrorType.Critical);
            }

            if (data.E196 < 0 && data.E196 != null)
            {
                data.AddPropertyError("E196", _positive, ErrorType.Critical);
            }

            if (data.E200 < 0 && data.E200 != null)
            {
                data.AddPropertyError("E200", _positive, ErrorType.Critical);
            }

            if (data.E210 < 0 && data.E210 != null)
            {
                data.AddPropertyError("E210", _positive, ErrorType.Critical);
            }

            if (data.E220 < 0 && data.E220 != null)
            {
                data.AddPropertyError("E220", _positive, ErrorType.Critical);
            }

            if (data.E240 < 0 && data.E240 != null)
            {
                data.AddPropertyError("E240", _positive, ErrorType.Critical);
            }

            if (data.E250 < 0 && data.E250 != null)
            {
                data.AddPropertyError("E250", _positive, ErrorType.Critical);
            }

            if (data.E260 < 0 && data.E260 != null)
            {
                data.AddPropertyError("E260", _positive, ErrorType.Critical);
            }

            if (data.E270 < 0 && data.E270 != null)
            {
                data.AddPropertyError("E270", _positive, ErrorType.Critical);
            }

            if (data.E280 < 0 && data.E280 != null)
            {
                data.AddPropertyError("E280", _positive, ErrorType.Critical);
            }

            if (data.E290 < 0 && data.E290 != null)
            {
                data.AddPropertyError("E290", _positive, ErrorType.Critical);
            }

            if (data.E300 < 0 && data.E300 != null)
            {
                data.AddPropertyError("E300", _positive, ErrorType.Critical);
            }

            if (data.E310 < 0 && data.E310 != null)
            {
                data.AddPropertyError("E310", _positive, ErrorType.Critical);
            }

            if (data.E320 < 0 && data.E320 != null)
            {
                data.AddPropertyError("E320", _positive, ErrorType.Critical);
            }

            if (data.E330 < 0 && data.E330 != null)
            {
                data.AddPropertyError("E330", _positive, ErrorType.Critical);
            }

            if (data.E350 < 0 && data.E350 != null)
            {
                data.AddPropertyError("E350", _positive, ErrorType.Critical);
            }

            if (data.E370 < 0 && data.E370 != null)
            {
                data.AddPropertyError("E370", _positive, ErrorType.Critical);
            }

            if (data.E380 < 0 && data.E380 != null)
            {
                data.AddPropertyError("E380", _positive, ErrorType.Critical);
            }

            if (data.E385 < 0 && data.E385 != null)
            {
                data.AddPropertyError("E385", _positive, ErrorType.Critical);
            }

            if (data.E395 < 0 && data.E395 != null)
            {
                data.AddPropertyError("E395", _positive, ErrorType.Critical);
            }

            if (data.E400 < 0 && data.E400 != null)
            {
                data.AddPropertyError("E400", _positive, ErrorType.Critical);
            }

            if (data.E410 < 0 && data.E410 != null)
            {
                data.AddPropertyError("E410", _positive, ErrorType.Critical);
            }

            if (data.E420 < 0 && data.E420 != null)
            {
                data.AddPropertyError("E420", _positive, ErrorType.Critical);
            }

            if (data.E430 < 0 && data.E430 != null)
            {
                data.AddPropertyError("E430", _positive, ErrorType.Critical);
            }

            if (data.E440 < 0 && data.E440 != null)
            {
                data.AddPropertyError("E440", _positive, ErrorType.Critical);
            }

            if (data.E450 < 0 && data.E450 != null)
            {
                data.AddPropertyError("E450", _positive, ErrorType.Critical);
            }

            if (data.E455 < 0 && data.E455 != null)
            {
                data.AddPropertyError("E455", _positive, ErrorType.Critical);
            }

            if (data.E480 < 0 && data.E480 != null)
            {
                data.AddPropertyError("E480", _positive, ErrorType.Critical);
            }

            if (data.E470 < 0 && data.E470 != null)
            {
                data.AddPropertyError("E470", _positive, ErrorType.Critical);
            }

            if (data.E490 < 0 && data.E490 != null)
            {
                data.AddPropertyError("E490", _positive, ErrorType.Critical);
            }

            if (data.E500 < 0 && data.E500 != null)
            {
                data.AddPropertyError("E500", _positive, ErrorType.Critical);
            }

            if (data.E510 < 0 && data.E510 != null)
            {
                data.AddPropertyError("E510", _positive, ErrorType.Critical);
            }

            if (data.E520 < 0 && data.E520 != null)
            {
                data.AddPropertyError("E520", _positive, ErrorType.Critical);
            }

            if (data.E540 < 0 && data.E540 != null)
            {
                data.AddPropertyError("E540", _positive, ErrorType.Critical);
            }

            if (data.E550 < 0 && data.E550 != null)
            {
                data.AddPropertyError("E550", _positive, ErrorType.Critical);
            }

            if (data.E560 < 0 && data.E560 != null)
            {
                data.AddPropertyError("E560", _positive, ErrorType.Critical);
            }

            if (data.E570 < 0 && data.E570 != null)
            {
                data.AddPropertyError("E570", _positive, ErrorType.Critical);
            }

            if (data.E580 < 0 && data.E580 != null)
            {
                data.AddPropertyError("E580", _positive, ErrorType.Critical);
            }

            if (data.E590 < 0 && data.E590 != null)
            {
                data.AddPropertyError("E590", _positive, ErrorType.Critical);
            }

            if (data.E600 < 0 && data.E600 != null)
            {
                data.AddPropertyError("E600", _positive, ErrorType.Critical);
            }

            if (data.E610 < 0 && data.E610 != null)
            {
                data.AddPropertyError("E610", _positive, ErrorType.Critical);
            }

            if (data.E620 < 0 && data.E620 != null)
            {
                data.AddPropertyError("E620", _positive, ErrorType.Critical);
            }

            if (data.E630 < 0 && data.E630 != null)
            {
                data.AddPropertyError("E630", _positive, ErrorType.Critical);
            }

            if (data.E640 < 0 && data.E640 != null)
            {
                data.AddPropertyError("E640", _positive, ErrorType.Critical);
            }

            if (data.E650 < 0 && data.E650 != null)
            {
                data.AddPropertyError("E650", _positive, ErrorType.Critical);
            }

            if (data.E655 < 0 && data.E655 != null)
            {
                data.AddPropertyError("E655", _positive, ErrorType.Critical);
            }

            if (data.E660 < 0 && data.E660 != null)
            {
                data.AddPropertyError("E660", _positive, ErrorType.Critical);
            }

            if (data.E663 < 0 && data.E663 != null)
            {
                data.AddPropertyError("E663", _positive, ErrorType.Critical);
            }

            if (data.E666 < 0 && data.E666 != null)
            {
                data.AddPropertyError("E666", _positive, ErrorType.Critical);
            }

            if (data.E675 < 0 && data.E675 != null)
            {
                data.AddPropertyError("E675", _positive, ErrorType.Critical);
            }

            if (data.E680 < 0 && data.E680 != null)
            {
                data.AddPropertyError("E680", _positive, ErrorType.Critical);
            }

            if (data.E690 < 0 && data.E690 != null)
            {
                data.AddPropertyError("E690", _positive, ErrorType.Critical);
            }

            if (data.E700 < 0 && data.E700 != null)
            {
                data.AddPropertyError("E700", _positive, ErrorType.Critical);
            }

            if (data.E710 < 0 && data.E710 != null)
            {
                data.AddPropertyError("E710", _positive, ErrorType.Critical);
            }

            if (data.E720 < 0 && data.E720 != null)
            {
                data.AddPropertyError("E720", _positive, ErrorType.Critical);
            }

            if (data.E730 < 0 && data.E730 != null)
            {
                data.AddPropertyError("E730", _positive, ErrorType.Critical);
            }

            if (data.E740 < 0 && data.E740 != null)
            {
                data.AddPropertyError("E740", _positive, ErrorType.Critical);
            }

            if (data.E745 < 0 && data.E745 != null)
            {
                data.AddPropertyError("E745", _positive, ErrorType.Critical);
            }

            if (data.E750 < 0 && data.E750 != null)
            {
                data.AddPropertyError("E750", _positive, ErrorType.Critical);
            }

            if (data.E760 < 0 && data.E760 != null)
            {
                data.AddPropertyError("E760", _positive, ErrorType.Critical);
            }

            if (data.E763 < 0 && data.E763 != null)
            {
                data.AddPropertyError("E763", _positive, ErrorType.Critical);
            }

            if (data.E766 < 0 && data.E766 != null)
            {
                data.AddPropertyError("E766", _positive, ErrorType.Critical);
            }

            if (data.E768 < 0 && data.E768 != null)
            {
                data.AddPropertyError("E768", _positive, ErrorType.Critical);
            }

            if (data.E770 < 0 && data.E770 != null)
            {
                data.AddPropertyError("E770", _positive, ErrorType.Critical);
            }

            if (data.E780 < 0 && data.E780 != null)
            {
                data.AddPropertyError("E780", _positive, ErrorType.Critical);
            }

            if (data.E790 < 0 && data.E790 != null)
            {
                data.AddPropertyError("E790", _positive, ErrorType.Critical);
            }

            if (data.E800 < 0 && data.E800 != null)
            {
                data.AddPropertyError("E800", _positive, ErrorType.Critical);
            }

            if (data.E810 < 0 && data.E810 != null)
            {
                data.AddPropertyError("E810", _positive, ErrorType.Critical);
            }

            if (data.E820 < 0 && data.E820 != null)
            {
                data.AddPropertyError("E820", _positive, ErrorType.Critical);
            }

            if (data.E830 < 0 && data.E830 != null)
            {
                data.AddPropertyError("E830", _positive, ErrorType.Critical);
            }

            if (data.E840 < 0 && data.E840 != null)
            {
                data.AddPropertyError("E840", _positive, ErrorType.Critical);
            }

            if (data.E850 < 0 && data.E850 != null)
            {
                data.AddPropertyError("E850", _positive, ErrorType.Critical);
            }

            if (data.E860 < 0 && data.E860 != null)
            {
                data.AddPropertyError("E860", _positive, ErrorType.Critical);
            }

            if (data.E870 < 0 && data.E870 != null)
            {
                data.AddPropertyError("E870", _positive, ErrorType.Critical);
            }

            if (data.E880 < 0 && data.E880 != null)
            {
                data.AddPropertyError("E880", _positive, ErrorType.Critical);
            }

            if (data.E890 < 0 && data.E890 != null)
            {
                data.AddPropertyError("E890", _positive, ErrorType.Critical);
            }

            // From here on, blank amounts count as zero through NullToZero. For example, E10 100
            // with E20 120 is flagged, and E10 blank with E20 blank passes.
            if (NullToZero(data.E20) > NullToZero(data.E10))
            {
                data.AddPropertyError("E20", "Polje 1.1 mora biti manjše ali enako polju 1.", ErrorType.Critical);
            }

            // The test is strict only while E790 is positive. For example, E790 50 with E20 50 is
            // flagged, and E790 blank places no demand on E20.
            if (NullToZero(data.E790) > 0 && NullToZero(data.E20) <= NullToZero(data.E790))
            {
                data.AddPropertyError("E20", "Če je 21 večja od nič, mora biti 1.1 večja od 21", ErrorType.Critical);
            }

            // E30 may equal E10 but not exceed it, with blanks treated as zero.
            if (NullToZero(data.E30) > NullToZero(data.E10))
            {
                data.AddPropertyError("E30", "Polje 2 mora biti manjše ali enako polju 1.", ErrorType.Critical);
            }

            // Any positive E50 produces a warning on E50, even when every other rule passes.
            if (NullToZero(data.E50) > 0)
            {
                data.AddPropertyError("E50", "Če je polje 2.2 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);
            }

            // A positive E210 with E50 blank or zero is reported on E50, not on E210.
            if (NullToZero(data.E210) > 0 && !(NullToZero(data.E50) > 0))
            {
                data.AddPropertyError("E50", "Če je izpolnjena 6.7, mora biti praviloma tudi 2.2.", ErrorType.NonCritical);
            }

            // The same pairing rule applies here: a positive E400 with E70 blank or zero warns on
            // E70.
            if (NullToZero(data.E400) > 0 && !(NullToZero(data.E70) > 0))
            {
                data.AddPropertyError("E70", "Če je izpolnjena 6.24, mora biti praviloma tudi 2.4.", ErrorType.NonCritical);
            }

            // E150 must not exceed E140, and equal values pass.
            if (NullToZero(data.E150) > NullToZero(data.E140))
            {
                data.AddPropertyError("E150", "Vrednost v polju 6 ne sme biti večja od vrednosti v polju 5.", ErrorType.Critical);
            }

            // Both fields are flagged with the same message, so the conflict shows on each of
            // them. One positive value with the other at zero passes.
            if (NullToZero(data.E540) > 0 && NullToZero(data.E550) > 0)
            {
                data.AddPropertyError("E540", "Vrednosti v 11.1 in 11.2 ne smeta biti obe hkrati večji od 0", ErrorType.Critical);
                data.AddPropertyError("E550", "Vrednosti v 11.1 in 11.2 ne smeta biti obe hkrati večji od 0", ErrorType.Critical);
            }

            // E650 must not exceed E630, with blanks treated as zero.
            if (NullToZero(data.E650) > NullToZero(data.E630))
            {
                data.AddPropertyError("E650", "Vrednost v polju 15 ne sme biti večja od vrednosti v polju 13.", ErrorType.Critical);
            }

            // Returns from before 2008 must leave E655 blank or zero. From 2008 on, positive
            // values pass this check.
            if (NullToZero(data.E655) > 0)
            {
                if (data.PeriodEnd.Value.Year < 2008)
                {
                    data.AddPropertyError(
                        "E655",
                        "Polje 15.1 mora biti za leto 2007 prazno. Znesek vpišite pod zap. 11.4." +
                            "(lahko tudi vključno s podatki, ki se jih po vsebini vpisuje pod to zap. št.).",
                        ErrorType.Critical);
                }
            }

            // A positive E666 only adds a warning; the amount itself is not limited here.
            if (NullToZero(data.E666) > 0)
            {
                data.AddPropertyError("E666", "Če je vpisan znesek v 15.4, je potrebno priložiti tudi obrazec za uveljavljanje " +
                "davčne olajšave za vlaganja v raziskave in razvoj v skladu s Pravilnikom", ErrorType.NonCritical);
            }

            // A positive E675 only adds a warning, in the same way as E666.
            if (NullToZero(data.E675) > 0)
            {
                data.AddPropertyError("E675", "Če je vpisan znesek v 15.5, je potrebno priložiti tudi Priloge v skladu z Uredbo", ErrorType.NonCritical);
            }
            
            // The first cap is 0.3% of E130, passed through EURRoundUp. For example, E130 10000
            // gives 30, so E740 30.01 is flagged and 30 passes.
            temp = NullToZero(data.E130) * 0.3M / 100;
            temp = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(temp);
            if (NullToZero(data.E740) > temp)
            {
                data.AddPropertyError("E740", "Znesek v 15.12 ne sme biti večji od 0,3% zneska v 4", ErrorType.Critical);
            }

            // This and the next check compare against E310 with Warning severity, while the 0.3%
            // cap above is Invalid.
            if (NullToZero(data.E740) > NullToZero(data.E310))
            {
                data.AddPropertyError("E740", "Znesek v 15.12 naj ne bi bil večji od zneska v 6.16", ErrorType.NonCritical);
            }

            // temp is overwritten here, so the 0.3% cap is no longer held after this line. Only
            // the sum of E740 and E750 is compared.
            temp = NullToZero(data.E740) + NullToZero(data.E750);
            if (temp > NullToZero(data.E310))
            {
                data.AddPropertyError("E740", "Vsota 15.12. in 15.14 naj ne bi bila večja od 6.16", ErrorType.NonCritical);
            }

            // The second cap is 0.5% of E130 on the sum of E740 and E745. For example, E130 10000
            // gives 50, so E740 30 plus E745 25 is flagged even though E740 alone passes its 0.3%
            // cap.
            temp = NullToZero(data.E130) * 0.5M / 100;
            temp = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(temp);
            temp1 = NullToZero(data.E740) + NullToZero(data.E745);

            if (temp1 > temp)
            {
                data.AddPropertyError("E740", "Vsota 15.12. in 15.13 ne sme biti večja od 0.5% zneska iz vrstice 4", ErrorType.Critical);
            }

            // Without either benefit claim, any positive E760 is an error. With a claim, the
            // amount is held to the cap worked out below.
            if (!data.BenefitType1 && !data.BenefitType2)
            {
                if (NullToZero(data.E760) > 0)
                {
                    data.AddPropertyError("E760", "Le pri uveljavljanju ugodnosti po ZDoh-2 (kult. ali novinar) je lahko vpisano polje 15.15.", ErrorType.Critical);
                }
            }
            else
            {
                temp = 0;
                temp1 = 0;

                // The cap is the smaller of EURRoundUp(15% of E10) and 3750. For example, E10
                // 20000 gives 3000, while E10 30000 gives 4500, so 3750 is used. temp repeats the
                // same calculation as temp1 when that value is below 3750.
                temp1 = NullToZero(data.E10) * 15 / 100;
                temp1 = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(temp1);
                if (temp1 < 3750)
                {
                    temp = NullToZero(data.E10) * 15 / 100;
                    temp = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(temp);
                }
                else
                {
                    temp = 3750;
                }

                // sys starts the error text and secret the warning text. Both are completed with
                // the same percentage, the fixed amount and the currency.
                sys = "Znesek olajšave v 15.15 ne sme biti večji od manjšega od zneskov ";
                secret = "Znesek olajšave v 15.15 je lahko do manjšega od zneskov ";

                gen1 = ((decimal)15).ToString();
                gen2 = "% prihodkov letno ali ";
                // "N2" formats with two decimals and group separators using the current culture,
                // so the amount in the message can vary with the server's culture settings.
                sug = ((decimal)3750).ToString("N2");
                // The currency suffix is read from the form description for this root, with a
                // leading space so it follows the amount.
                cur = " " + FormsLoader.GetFormDescription(root).Currency;

                // Above the cap is Invalid, below the cap is a Warning, and exactly equal records
                // nothing. For example, with a cap of 3000, E760 3000 passes silently and 2999
                // warns.
                if (NullToZero(data.E760) > temp)
                {
                    data.AddPropertyError("E760", sys + gen1 + gen2 + sug + cur, ErrorType.Critical);
                }
                else
                {
                    if (NullToZero(data.E760) < temp)
                    {
                        data.AddPropertyError("E760", secret + gen1 + gen2 + sug + cur, ErrorType.NonCritical);
                    }
                }
            }

            
            // The base limit comes from the tax classes loaded for PeriodEnd's year. dvm is the
            // value MaxMesOlajHelper.MaxMesOlaj returns for the period.
            tc = TaxLoader.GetTaxClassesByYear(data.PeriodEnd.Value.Year);
            dvm = MaxMesOlajHelper.MaxMesOlaj(data.PeriodStart.Value, data.PeriodEnd.Value);
            olajsava_max = tc.MaxSplOlaj;
            // From 2008 on, a supplement is added by tiers of E510. E510 8000 or exactly 8300 adds
            // 2000, 9000 or exactly 9600 adds 1000, and 10000 adds nothing. A blank E510 also adds
            // 2000, because the lifted comparison is false and is then negated.
            if (data.PeriodEnd.Value.Year > 2007)
            {
                if (!(data.E510 > 8300))
                {
                    olajsava_max = olajsava_max + 2000;
                }
                if (data.E510 > 8300)
                {
                    if (data.E510 <= 9600)
                    {
                        olajsava_max = olajsava_max + 1000;
                    }
                }
            }
 
            // With dvm equal to 12, the full limit is used unrounded. Otherwise it is prorated and
            // rounded. For example, a limit of 3000 with dvm 6 gives 1500 before EURRoundUp.
            if (dvm == 12)
            {
                vrstica25 = olajsava_max;
            }
            else
            {
                vrstica25 = olajsava_max * dvm / 12;
                vrstica25 = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(vrstica25);
            }

            // E766 is compared with the prorated limit, and that limit is placed into the message
            // through String.Format.
            if (NullToZero(data.E766) > vrstica25)
            {
                data.AddPropertyError("E766", String.Format("Olajšava v vrstici 17 ne sme biti večja od {0} €", vrstica25), ErrorType.Critical);
            }

            // E790 must not exceed E780. It is then warned about again on its own if positive.
            if (NullToZero(data.E790) > NullToZero(data.E780))
            {
                data.AddPropertyError("E790", "Odbitek tujega davka (21) ne sme biti večji od davka (20)", ErrorType.Critical);
            }

            if (NullToZero(data.E790) > 0)
            {
                data.AddPropertyError("E790", "Če je polje 21 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);
            }

            // The rule applies only when E820 is positive, and then E820 must be strictly below
            // E20. For example, E20 1000 with E820 1000 is flagged, and 999 passes.
            if (NullToZero(data.E820) > 0 && !(NullToZero(data.E820) < NullToZero(data.E20)))
            {
                data.AddPropertyError("E820", "Vrednost v polju 24 mora biti manjša od vrednosti v polju 1.1", ErrorType.Critical);
            }

            // Only presence is required, so an entered zero passes.
            if (!data.E830.HasValue)
            {
                data.AddPropertyError("E830", "Vnos v vrstico 25 je obvezen", ErrorType.Critical);
            }

            // Exactly two rows are required. For example, 0, 1 or 3 rows are all flagged, and the
            // contents of the rows are not checked here.
            if (data.AdvanceIncomeTax.Count != 2)
            {
                data.AddPropertyError("AdvanceIncomeTax", "Akontacije dohodnine mora biti v dveh vrsticah", ErrorType.Critical);
            }
        }

    }       
}
