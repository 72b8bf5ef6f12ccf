/*
 * Validates a self-employed person's annual business income tax return by walking the DDD_DDD body
 * of the root document. Every rule attaches an error or a warning to the object it concerns
 * through AddPropertyError; nothing is thrown and no value is changed. ValidateInternal runs the
 * checks in a fixed sequence: taxpayer header, document type, reporting period, filing dates,
 * residency and countries, activities, insurance, benefits, non-negative amounts, cross-field
 * limits and relief ceilings. Part of the way through it calls ValidateVrstaOddanegaObracuna,
 * which checks the kind of return and its dates. That method hands transfer successors to
 * ValidateTable, either directly or wrapped by ValidateTransferData. A reference date comes from
 * the server receipt time when one is present, and from the local date otherwise.
 */
using System;
using Quataza.Classes.Ddd.V006;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using Quataza.Validation.Common.Helpers;
using S=Quataza.Common.Registers;
using V=Quataza.Validation.Ddd.V006;

namespace Quataza.Validation.Ddd.V006
{
    /// <summary>
    /// Validator subclass whose only entry point here is the ValidateInternal override. Root,
    /// ValidationMode, FormDescription and NullToZero are inherited, and results build up as
    /// property errors on the form objects rather than as a return value.
    /// </summary>
    public class DddValidator : Validator
    {
        /// <summary>
        /// Shared message for every non-negative amount check. The text asks for a positive value,
        /// but the checks below flag only amounts below zero, so zero passes.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";
       
        /// <summary>
        /// Each check only adds an error or a warning and returns early only when a period date is
        /// missing, so all problems of a return are collected in one pass. The sequence matters
        /// where a check reads a value prepared earlier, such as the reference date, the scratch
        /// sums or the tax classes.
        /// </summary>
        public override void ValidateInternal()
        {
            // The base Root is cast to the V006 Root type. The cast throws an InvalidCastException
            // if the root of another form is passed in, so this validator works only with this
            // form's documents.
            Root root = (Root)Root;
            DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
            
            // Header taxpayer data goes through the shared TaxPayerValidator before any rule
            // specific to this form, so its errors appear alongside the ones added here.
            TaxPayerValidator.ValidateTaxPayer(root.Envelope.Header.taxpayer);
         
            // sum and sum1 are scratch values reused by the donation-relief caps further down.
            // They carry no meaning from one check to the next.
            decimal sum = 0, sum1 = 0;

            // today is the reference date for the document-type check. On the server, when a
            // receipt timestamp exists, today is that timestamp, including its time of day, so the
            // return is judged against the moment it arrived. Otherwise it is the local date at
            // midnight.
            DateTime today;

            if (Config.AppType == AppTypeEnum.BackEnd 
                && root.MetaData.ReceivedOn != null)
                today = root.MetaData.ReceivedOn.Value;
            else
                today = DateTime.Today;

            // The helper receives the period end and the reference date so it can judge the chosen
            // document type relative to both.
            // It runs only when PeriodEnd is set. A missing date is reported below.
            if (ddd.PeriodEnd.HasValue)
                TypeOfDocumentHelper.ValidateTypeOfDocument(ddd, ddd.TypeOfDocument, ddd.PeriodEnd.Value, today);

            if (today.Year > 2016)
                if (ddd.TypeOfDocument == "I")
                {
                    ddd.AddPropertyError("TypeOfDocument", "Zavezanec, ki oddaja davčni obračun kot samoprijavo, mora od premalo plačanega oziroma neplačanega davka obračunati in plačati obresti od poteka roka za plačilo do predložitve davčnega obračuna na podlagi samoprijave. Obrestna mera za izračun obresti znaša 3 % letno. Ta obrestna mera velja za vse primere, ko je davčni obračun predložen od 1. 1. 2017 dalje. Zavezanec izpolni prilogo 4 Pravilnika o izvajanju ZDavP-2.", ErrorType.NonCritical);
                    ddd.AddPropertyError("TypeOfDocument", "Zavezanec, ki želi oddati obračun po 140.a členu ZDavP - 2, mora davčnemu obračunu oziroma popravku davčnega obračuna priložiti tudi obračun obresti na prilogi, ki je dosegljiva na spletni strani FURS http://www.fu.gov.si/davki_in_druge_dajatve/poslovanje_z_nami/davcni_postopek/obrazci/obrazec_samoprijava_1/, kjer sta objavljena nov obrazec in navodilo za njegovo izpolnjevanje. Obrestna mera za izračun obresti znaša 5%. Izpolnjen obrazec se priloži obračunu kot prilogo.", ErrorType.NonCritical);
                }

            // Period start and end are both required. Each one is reported on its own field so the
            // matching input is marked.
            if (ddd.PeriodStart == null)
                ddd.AddPropertyError("PeriodStart", "Obdobje obračuna mora biti vpisano", ErrorType.Critical);

            if (ddd.PeriodEnd == null)
                ddd.AddPropertyError("PeriodEnd", "Obdobje obračuna mora biti vpisano", ErrorType.Critical);

            // The remaining checks read both period dates.
            if (!ddd.PeriodStart.HasValue || !ddd.PeriodEnd.HasValue)
                return;

            // The period-end year is compared with the lower limit for this form version, and
            // anything earlier is rejected on PeriodEnd.
            if (ddd.PeriodEnd.Value.Year < 2007)
                ddd.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je možna le oddaja obračunov od leta 2008 dalje", ErrorType.Critical);

            // Start and end must fall in the same calendar year. For example, a start in December
            // and an end in the following January fails here even though the span is short. The
            // error is placed on PeriodEnd.
            if (ddd.PeriodStart.Value.Year != ddd.PeriodEnd.Value.Year)
                ddd.AddPropertyError("PeriodEnd", "OD in DO obračuna morata biti v istem letu", ErrorType.Critical);

            // This is a lifted nullable comparison: if either date is null it yields false and no
            // error is added, which leaves the null case to the required-field checks above.
            if (ddd.PeriodStart > ddd.PeriodEnd)
                ddd.AddPropertyError("PeriodEnd", "Datum OD obračuna ne sme biti večji kot datum DO obračuna", ErrorType.Critical);

            // A period end later than the local date is rejected. A null PeriodEnd makes the
            // comparison false, so it passes this check.
            if (ddd.PeriodEnd > DateTime.Today)
                ddd.AddPropertyError("PeriodEnd", "Datum DO obračuna ne more biti večji od današnjega", ErrorType.Critical);

            // This block runs only in final mode and only for periods ending after the cutoff
            // year. It looks up the taxpayer's regime for the whole period through
            // NormDataManager, keyed by GetEdpTaxPayer().Item, so other modes never make this
            // external lookup.
            if (this.ValidationMode == ValidationMode.BackEnd && ddd.PeriodEnd.Value.Year > 2012)
            {
                // If IsNorm is true the return is rejected outright. IsRedni is asked only when
                // IsNorm is false, and the return passes only when IsRedni is true. At most one of
                // the two errors can appear.
                if (Quataza.Common.ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item, ddd.PeriodStart.Value, ddd.PeriodEnd.Value))
                    ddd.AddPropertyError("PeriodEnd", "Na tej verziji obrazca ni možna oddaja obračuna za normiranca",ErrorType.Critical);
                else
                    if (!Quataza.Common.ExternalDataControler.NormDataManager.IsRedni(root.GetEdpTaxPayer().Item, ddd.PeriodStart.Value, ddd.PeriodEnd.Value))
                        ddd.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je od leta 2013 dalje možna le oddaja obračuna za zavezance, ki so celo obdobje obračuna obdavčeni po dejanskih dohodkih (niso normiranci)", ErrorType.Critical);
            }

            // These are final-mode checks on the metadata dates. ReceivedOn and FirstReceivedOn
            // are both required, neither may be later than the current day, and neither may be
            // earlier than the period end.
            if (ValidationMode == ValidationMode.BackEnd)
            {
                if (root.MetaData.ReceivedOn == null)
                {
                    root.MetaData.AddPropertyError("ReceivedOn", "Datum je obvezen", ErrorType.Critical);
                }
                else
                {
                    // The current time is moved two hours ahead before its date is taken. A
                    // timestamp dated the next calendar day is therefore accepted during the last
                    // two hours of the current day. For example, at 22:30 the limit date is
                    // already the following day.
                    if (root.MetaData.ReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti večji od današnjega", ErrorType.Critical);

                    // The full timestamp is compared with PeriodEnd. If PeriodEnd has no time
                    // part, a receipt on the period-end day itself is equal or later and passes. A
                    // null PeriodEnd makes the comparison false.
                    if (root.MetaData.ReceivedOn.Value < ddd.PeriodEnd)
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna", ErrorType.Critical);
                }

                // FirstReceivedOn follows the same rules as ReceivedOn and is checked on its own.
                // Nothing here requires the two dates to be in any order relative to each other.
                if (root.MetaData.FirstReceivedOn == null)
                {
                    root.MetaData.AddPropertyError("FirstReceivedOn", "Datum je obvezen", ErrorType.Critical);
                }
                else
                {
                    if (root.MetaData.FirstReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti večji od današnjega", ErrorType.Critical);

                    if (root.MetaData.FirstReceivedOn.Value < ddd.PeriodEnd)
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna", ErrorType.Critical);
                }
            }
            
            // Residency decides which country codes are accepted. A resident may only have 705,
            // "000", an empty string or null. A non-resident should have a code that exists in the
            // country register for this form version.
            if (ddd.TaxSubjectExt.Resident)
            { //rezident
                // All four inequalities must hold for the error to be raised, so any one of the
                // accepted values suppresses it.
                if (root.Envelope.Header.taxpayer.countryID != "705"
                    && root.Envelope.Header.taxpayer.countryID != string.Empty
                    && root.Envelope.Header.taxpayer.countryID != "000"
                    && root.Envelope.Header.taxpayer.countryID != null)
                {
                    root.Envelope.Header.taxpayer.AddPropertyError("countryID", "Rezident ne more imeti izbrane tuje države", ErrorType.Critical);
                }
            }
            else
            {//nerezident
                // For a non-resident, a null country is only a warning, while a non-null code that
                // is not in the register is an error. An empty string is not null, so it goes to
                // the register lookup.
                if (root.Envelope.Header.taxpayer.countryID == null)
                {
                    root.Envelope.Header.taxpayer.AddPropertyError("countryID", "Ni vpisana država rezidentstva", ErrorType.NonCritical);
                }
                else
                {
                    // The register lookup is keyed by form version and application type, so the
                    // same code can be valid for one form version and rejected for another.
                    if (!Registers.IsCountryCodeValid(root.Envelope.Header.taxpayer.countryID, base.FormDescription.VersionNumber, base.FormDescription.ApplicationType))
                        root.Envelope.Header.taxpayer.AddPropertyError("countryID", "Države rezidentstva ni v šifrantu držav", ErrorType.Critical);
                }
            }

            // Each additional domestic activity row is checked for its registration number and its
            // activity code. Rows without a registration number skip the number checks but still
            // need an activity code.
            foreach (DDD_DDD.AddActivitySlo regai in ddd.ActivitySlo)
            {
                if (regai.RegistrationNumber != null)
                {
                    // A row may not repeat the registration number of the main tax subject.
                    if (regai.RegistrationNumber == ddd.TaxSubjectExt.RegistrationNumber)
                        regai.AddPropertyError("RegistrationNumber", "Vpišite le podatke o dejavnostih z drugo MŠ, " +
                                "kot je dodeljena osnovni dejavnosti!", ErrorType.Critical);

                    // This pairwise duplicate check compares every row with every other row.
                    // ReferenceEquals skips the row itself, and each member of a duplicate pair
                    // gets its own error. With three rows sharing a number, each row gets two
                    // errors. The work grows with the square of the row count.
                    foreach (DDD_DDD.AddActivitySlo regai1 in ddd.ActivitySlo)
                    {
                        if (!ReferenceEquals(regai, regai1))
                            if (regai.RegistrationNumber == regai1.RegistrationNumber)
                                regai.AddPropertyError("RegistrationNumber", "Vsako MŠ vpišite le enkrat", ErrorType.Critical);
                    }

                    // Only a minimum length is enforced here, so a number longer than seven
                    // characters passes this check.
                    if (regai.RegistrationNumber.Length < 7)
                        regai.AddPropertyError("RegistrationNumber", "MŠ mora imeti 7 znakov", ErrorType.Critical);
                }

                // Activity codes of additional rows are checked only against the newer list
                // through ActivityNewLoader, whatever the period year.
                if (regai.ActivityCode == null)
                {
                    regai.AddPropertyError("ActivityCode", "Šifra dejavnosti je obvezen podatek", ErrorType.Critical);
                }
                else
                    if (!ActivityNewLoader.IsNewActivityValid(regai.ActivityCode))
                        regai.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti", ErrorType.Critical);
            }

            // Each foreign business location needs a country code that is present, found in the
            // register and not 705. An unknown code and the 705 error can both be raised for the
            // same row, since they are tested independently.
            foreach (var fortax in ddd.ActivityForeign)
            {
                if (fortax.Country == null)
                {
                    fortax.AddPropertyError("Country", "Ni vpisana država, v kateri je dodatni sedež poslovanja v tujini", ErrorType.Critical);
                }
                else
                {
                    if (!Registers.IsCountryCodeValid(fortax.Country, base.FormDescription.VersionNumber, base.FormDescription.ApplicationType))
                        fortax.AddPropertyError("Country", "Napačna šifra države, v kateri je dodatni sedež poslovanja v tujini", ErrorType.Critical);

                    if (fortax.Country == "705")
                        fortax.AddPropertyError("Country", "Za dodatni sedež poslovanja v tujini ne more biti izbrana Slovenija", ErrorType.Critical);
                }
            }

            // The main activity code is mandatory, and the period-end year decides which code list
            // applies. Periods before the cutoff use Registers.IsActivityCodeValid, and later
            // periods use ActivityNewLoader.IsNewActivityValid.
            if (ddd.TaxSubjectExt.ActivityCode == null)
            {
                ddd.TaxSubjectExt.AddPropertyError("ActivityCode", "Šifra dejavnosti je obvezen podatek", ErrorType.Critical);
            }
            else
            {
                if (ddd.PeriodEnd.Value.Year < 2008)
                {
                    if (!Registers.IsActivityCodeValid(ddd.TaxSubjectExt.ActivityCode))
                        ddd.TaxSubjectExt.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti", ErrorType.Critical);
                }
                else
                    if (!ActivityNewLoader.IsNewActivityValid(ddd.TaxSubjectExt.ActivityCode))
                        ddd.TaxSubjectExt.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti", ErrorType.Critical);

            }

            // AccountingType must be one of the two named enum members. Any other value the field
            // holds is rejected on AccountingType.
            if (ddd.AccountingType != DDD_DDD.AccountingTypeEnum.SingleEntry
                && ddd.AccountingType != DDD_DDD.AccountingTypeEnum.DoubleEntry)
            {
                ddd.AddPropertyError("AccountingType", "Napačen podatek o vodenju poslovnih knjig", ErrorType.Critical);
            }

            // At least one of the four insurance flags must be ticked, and the error is attached
            // to the first flag. Only types 1 and 3 have further required data below; types 2 and
            // 4 need nothing more.
            if (ddd.SocialSecurityType1 == false
                && ddd.SocialSecurityType2 == false
                && ddd.SocialSecurityType3 == false
                && ddd.SocialSecurityType4 == false)
            {
                ddd.AddPropertyError("SocialSecurityType1", "Ni izbrana vrsta socialnega zavarovanja", ErrorType.Critical);
            }

            // Type 1 needs an amount. Null is an error, and NullToZero then only turns the present
            // nullable into a comparable value, so zero is accepted and only negatives fail.
            if (ddd.SocialSecurityType1)
            {
                if (ddd.SocialSecurityType1Amount == null)
                    ddd.AddPropertyError("SocialSecurityType1Amount", "Ni vpisan znesek prispevkov iz naslova opravljanja dejavnosti", ErrorType.Critical);
                else
                    if (NullToZero(ddd.SocialSecurityType1Amount) < 0)
                        ddd.AddPropertyError("SocialSecurityType1Amount", _positive, ErrorType.Critical);
            }
            // Type 3 needs a registered country code other than 705 and a non-negative amount. The
            // country errors and the amount errors are independent, so several can appear
            // together.
            if (ddd.SocialSecurityType3)
            {
                if (ddd.SocialSecurityType3Country == null)
                {
                    ddd.AddPropertyError("SocialSecurityType3Country", "Ni vpisana država, v kateri se plačujejo prispevki za socialno varnost", ErrorType.Critical);
                }
                else
                {
                    if (!Registers.IsCountryCodeValid(ddd.SocialSecurityType3Country, base.FormDescription.VersionNumber, base.FormDescription.ApplicationType))
                        ddd.AddPropertyError("SocialSecurityType3Country", "Napačna šifra države, v kateri se plačujejo prispevki za socialno varnost", ErrorType.Critical);

                    if (ddd.SocialSecurityType3Country == "705")
                        ddd.AddPropertyError("SocialSecurityType3Country", "Za plačevanje prispevkov v tujini ne more biti izbrana država Slovenija", ErrorType.Critical);
                }

                if (ddd.SocialSecurityType3Amount == null)
                    ddd.AddPropertyError("SocialSecurityType3Amount", "Ni vpisan znesek prispevkov v skladu z 2.odst.56.člena ZDoh-2", ErrorType.Critical);
                else
                    if (NullToZero(ddd.SocialSecurityType3Amount) < 0)
                        ddd.AddPropertyError("SocialSecurityType3Amount", _positive, ErrorType.Critical);
            }

            // At most one of the three benefit flags may be ticked. When all three are set, a
            // single error is raised. Otherwise each conflicting pair raises its own error, so
            // exactly two set flags give one error. All of these errors are attached to
            // BenefitType1.
            if (ddd.BenefitType1 && ddd.BenefitType2 && ddd.BenefitType4)
                ddd.AddPropertyError("BenefitType1", "Izbrano je lahko le eno od prvih treh polj za uveljavljanje ugodnosti po ZDoh-2", ErrorType.Critical);
            else
            {
                if (ddd.BenefitType1 && ddd.BenefitType2)
                    ddd.AddPropertyError("BenefitType1", "Izbrano je lahko le eno od treh polj za uveljavljanje ugodnosti po ZDoh-2", ErrorType.Critical);
                if (ddd.BenefitType1 && ddd.BenefitType4)
                    ddd.AddPropertyError("BenefitType1", "Izbrano je lahko le eno od treh polj za uveljavljanje ugodnosti po ZDoh-2", ErrorType.Critical);
                if (ddd.BenefitType2 && ddd.BenefitType4)
                    ddd.AddPropertyError("BenefitType1", "Izbrano je lahko le eno od treh polj za uveljavljanje ugodnosti po ZDoh-2", ErrorType.Critical);
            }
            
            // Each ticked benefit needs an occupation and an evidence reference of at least three
            // characters. Null text and short text both fail, so "ab" is rejected and "abc"
            // passes.
            if (ddd.BenefitType1            )
            {
                if (ddd.BenefitType1Occupation == null || ddd.BenefitType1Occupation.Length < 3)
                    ddd.AddPropertyError("BenefitType1Occupation", "Ni vpisan poklic na področju kulturne dejavnosti (vsaj 3 znaki)", ErrorType.Critical);

                if (ddd.BenefitType1Evidence == null || ddd.BenefitType1Evidence.Length < 3)
                    ddd.AddPropertyError("BenefitType1Evidence", "Ni naveden razvid samozaposlenih v kulturi (vsaj 3 znaki)", ErrorType.Critical);
            }

            // The same three-character rule applies to the second benefit's occupation and
            // evidence.
            if (ddd.BenefitType2)
            {
                if (ddd.BenefitType2Occupation == null || ddd.BenefitType2Occupation.Length < 3)
                    ddd.AddPropertyError("BenefitType2Occupation", "Ni vpisan novinarski poklic (vsaj 3 znaki)", ErrorType.Critical);

                if (ddd.BenefitType2Evidence == null || ddd.BenefitType2Evidence.Length < 3)
                    ddd.AddPropertyError("BenefitType2Evidence", "Ni naveden razvid samozaposlenih novinarjev (vsaj 3 znaki)", ErrorType.Critical);
            }

            // The same three-character rule applies to the fourth benefit's occupation and
            // evidence.
            if (ddd.BenefitType4)
            {
                if (ddd.BenefitType4Occupation == null || ddd.BenefitType4Occupation.Length < 3)
                    ddd.AddPropertyError("BenefitType4Occupation", "Ni vpisan špotni poklic (vsaj 3 znaki)", ErrorType.Critical);

                if (ddd.BenefitType4Evidence == null || ddd.BenefitType4Evidence.Length < 3)
                    ddd.AddPropertyError("BenefitType4Evidence", "Ni naveden razvid poklicnih športnikov (vsaj 3 znaki)", ErrorType.Critical);
            }

            // For non-residents, claiming any benefit or the reliefs in E710, E760 or E766 gives
            // warnings only, since the messages name EU or EEA residents with proof as allowed.
            // None of these block the return on their own.
            if (ddd.TaxSubjectExt.Resident == false)
            {
                if (ddd.BenefitType1)
                    ddd.AddPropertyError("BenefitType1", "Uveljavljanje ugodnosti po ZDoh-2 je dovoljeno samo rezidentom RS v skladu s 113. členom ZDoh-2", ErrorType.NonCritical);
                if (ddd.BenefitType2)
                    ddd.AddPropertyError("BenefitType2", "Uveljavljanje ugodnosti po ZDoh-2 je dovoljeno samo rezidentom RS v skladu s 113. členom ZDoh-2", ErrorType.NonCritical);
                if (ddd.BenefitType4)
                    ddd.AddPropertyError("BenefitType4", "Uveljavljanje ugodnosti po ZDoh-2 je dovoljeno samo rezidentom RS v skladu s 113. členom ZDoh-2", ErrorType.NonCritical);

                // NullToZero makes an empty value count as zero, so only a non-zero entry triggers
                // the warning. A negative entry triggers it too, and is also flagged by the
                // non-negative check further down.
                if (NullToZero(ddd.E710) != 0)
                    ddd.AddPropertyError("E710", "Uveljavljanje osebne olajšave za zavezanca invalida je " +
                    " dovoljeno samo rezidentom RS v skladu s 112. členom ZDoh-2 oz. rezidentom držav EU oz. EGP z dokazili po 116. členu ZDoh-2", ErrorType.NonCritical);

                if (NullToZero(ddd.E760) != 0)
                    ddd.AddPropertyError("E760", "Uveljavljanje posebne osebne olajšave je dovoljeno samo rezidentom RS v skladu s 113. členom ZDoh-2", ErrorType.NonCritical);
                if (NullToZero(ddd.E766) != 0)
                    ddd.AddPropertyError("E766", "Uveljavljanje splošne olajšave je dovoljeno samo rezidentom RS v skladu s 111. členom ZDoh-2 " +
                    "oz. rezidentom držav EU oz. EGP z dokazili po 116. členu ZDoh-2", ErrorType.NonCritical);
            }

            // Validation of the return kind runs here, between the residency rules and the amount
            // rules. It computes its own reference date with the same rule as above.
            ValidateVrstaOddanegaObracuna(ddd);
            
            // Every amount field that is filled in must not be negative. In each condition, a
            // comparison with a null value is already false, so the null test only makes the
            // intent explicit, and zero is allowed. Each check writes the shared _positive message
            // on its own field, and each is independent of the others.
            if (ddd.E10 < 0 && ddd.E10 != null)
                ddd.AddPropertyError("E10", _positive, ErrorType.Critical);

            if (ddd.E20 < 0 && ddd.E20 != null)
                ddd.AddPropertyError("E20", _positive, ErrorType.Critical);

            if (ddd.E30 < 0 && ddd.E30 != null)
                ddd.AddPropertyError("E30", _positive, ErrorType.Critical);

            if (ddd.E40 < 0 && ddd.E40 != null)
                ddd.AddPropertyError("E40", _positive, ErrorType.Critical);

            if (ddd.E50 < 0 && ddd.E50 != null)
                ddd.AddPropertyError("E50", _positive, ErrorType.Critical);

            if (ddd.E60 < 0 && ddd.E60 != null)
                ddd.AddPropertyError("E60", _positive, ErrorType.Critical);

            if (ddd.E70 < 0 && ddd.E70 != null)
                ddd.AddPropertyError("E70", _positive, ErrorType.Critical);

            if (ddd.E75 < 0 && ddd.E75 != null)
                ddd.AddPropertyError("E75", _positive, ErrorType.Critical);

            if (ddd.E80 < 0 && ddd.E80 != null)
                ddd.AddPropertyError("E80", _positive, ErrorType.Critical);

            if (ddd.E83 < 0 && ddd.E83 != null)
                ddd.AddPropertyError("E83", _positive, ErrorType.Critical);

            if (ddd.E90 < 0 && ddd.E90 != null)
                ddd.AddPropertyError("E90", _positive, ErrorType.Critical);

            if (ddd.E100 < 0 && ddd.E100 != null)
                ddd.AddPropertyError("E100", _positive, ErrorType.Critical);

            if (ddd.E110 < 0 && ddd.E110 != null)
                ddd.AddPropertyError("E110", _positive, ErrorType.Critical);

            if (ddd.E115 < 0 && ddd.E115 != null)
                ddd.AddPropertyError("E115", _positive, ErrorType.Critical);

            if (ddd.E125 < 0 && ddd.E125 != null)
                ddd.AddPropertyError("E125", _positive, ErrorType.Critical);

            if (ddd.E127 < 0 && ddd.E127 != null)
                ddd.AddPropertyError("E127", _positive, ErrorType.Critical);

            if (ddd.E130 < 0 && ddd.E130 != null)
                ddd.AddPropertyError("E130", _positive, ErrorType.Critical);

            if (ddd.E140 < 0 && ddd.E140 != null)
                ddd.AddPropertyError("E140", _positive, ErrorType.Critical);

            if (ddd.E150 < 0 && ddd.E150 != null)
                ddd.AddPropertyError("E150", _positive, ErrorType.Critical);

            if (ddd.E160 < 0 && ddd.E160 != null)
                ddd.AddPropertyError("E160", _positive, ErrorType.Critical);

            if (ddd.E170 < 0 && ddd.E170 != null)
                ddd.AddPropertyError("E170", _positive, ErrorType.Critical);

            if (ddd.E180 < 0 && ddd.E180 != null)
                ddd.AddPropertyError("E180", _positive, ErrorType.Critical);

            if (ddd.E193 < 0 && ddd.E193 != null)
                ddd.AddPropertyError("E193", _positive, ErrorType.Critical);

            if (ddd.E196 < 0 && ddd.E196 != null)
                ddd.AddPropertyError("E196", _positive, ErrorType.Critical);

            if (ddd.E200 < 0 && ddd.E200 != null)
                ddd.AddPropertyError("E200", _positive, ErrorType.Critical);

            if (ddd.E210 < 0 && ddd.E210 != null)
                ddd.AddPropertyError("E210", _positive, ErrorType.Critical);

            if (ddd.E220 < 0 && ddd.E220 != null)
                ddd.AddPropertyError("E220", _positive, ErrorType.Critical);

            if (ddd.E240 < 0 && ddd.E240 != null)
                ddd.AddPropertyError("E240", _positive, ErrorType.Critical);

            if (ddd.E250 < 0 && ddd.E250 != null)
                ddd.AddPropertyError("E250", _positive, ErrorType.Critical);

            if (ddd.E260 < 0 && ddd.E260 != null)
                ddd.AddPropertyError("E260", _positive, ErrorType.Critical);

            if (ddd.E270 < 0 && ddd.E270 != null)
                ddd.AddPropertyError("E270", _positive, ErrorType.Critical);

            if (ddd.E280 < 0 && ddd.E280 != null)
                ddd.AddPropertyError("E280", _positive, ErrorType.Critical);

            if (ddd.E290 < 0 && ddd.E290 != null)
                ddd.AddPropertyError("E290", _positive, ErrorType.Critical);

            if (ddd.E300 < 0 && ddd.E300 != null)
                ddd.AddPropertyError("E300", _positive, ErrorType.Critical);

            if (ddd.E310 < 0 && ddd.E310 != null)
                ddd.AddPropertyError("E310", _positive, ErrorType.Critical);

            if (ddd.E320 < 0 && ddd.E320 != null)
                ddd.AddPropertyError("E320", _positive, ErrorType.Critical);

            if (ddd.E330 < 0 && ddd.E330 != null)
                ddd.AddPropertyError("E330", _positive, ErrorType.Critical);

            if (ddd.E350 < 0 && ddd.E350 != null)
                ddd.AddPropertyError("E350", _positive, ErrorType.Critical);

            if (ddd.E370 < 0 && ddd.E370 != null)
                ddd.AddPropertyError("E370", _positive, ErrorType.Critical);

            if (ddd.E380 < 0 && ddd.E380 != null)
                ddd.AddPropertyError("E380", _positive, ErrorType.Critical);

            if (ddd.E385 < 0 && ddd.E385 != null)
                ddd.AddPropertyError("E385", _positive, ErrorType.Critical);

            if (ddd.E395 < 0 && ddd.E395 != null)
                ddd.AddPropertyError("E395", _positive, ErrorType.Critical);

            if (ddd.E400 < 0 && ddd.E400 != null)
                ddd.AddPropertyError("E400", _positive, ErrorType.Critical);

            if (ddd.E410 < 0 && ddd.E410 != null)
                ddd.AddPropertyError("E410", _positive, ErrorType.Critical);

            if (ddd.E420 < 0 && ddd.E420 != null)
                ddd.AddPropertyError("E420", _positive, ErrorType.Critical);

            if (ddd.E422 < 0 && ddd.E422 != null)
                ddd.AddPropertyError("E422", _positive, ErrorType.Critical);

            if (ddd.E424 < 0 && ddd.E424 != null)
                ddd.AddPropertyError("E424", _positive, ErrorType.Critical);

            if (ddd.E426 < 0 && ddd.E426 != null)
                ddd.AddPropertyError("E426", _positive, ErrorType.Critical);

            if (ddd.E430 < 0 && ddd.E430 != null)
                ddd.AddPropertyError("E430", _positive, ErrorType.Critical);

            if (ddd.E440 < 0 && ddd.E440 != null)
                ddd.AddPropertyError("E440", _positive, ErrorType.Critical);

            if (ddd.E450 < 0 && ddd.E450 != null)
                ddd.AddPropertyError("E450", _positive, ErrorType.Critical);

            if (ddd.E455 < 0 && ddd.E455 != null)
                ddd.AddPropertyError("E455", _positive, ErrorType.Critical);

            // E480 is checked before E470. The order has no effect because each non-negative check
            // reads and writes only its own field.
            if (ddd.E480 < 0 && ddd.E480 != null)
                ddd.AddPropertyError("E480", _positive, ErrorType.Critical);

            if (ddd.E470 < 0 && ddd.E470 != null)
                ddd.AddPropertyError("E470", _positive, ErrorType.Critical);

            if (ddd.E490 < 0 && ddd.E490 != null)
                ddd.AddPropertyError("E490", _positive, ErrorType.Critical);

            if (ddd.E493 < 0 && ddd.E493 != null)
                ddd.AddPropertyError("E493", _positive, ErrorType.Critical);

            if (ddd.E496 < 0 && ddd.E496 != null)
                ddd.AddPropertyError("E496", _positive, ErrorType.Critical);

            if (ddd.E500 < 0 && ddd.E500 != null)
                ddd.AddPropertyError("E500", _positive, ErrorType.Critical);

            if (ddd.E510 < 0 && ddd.E510 != null)
                ddd.AddPropertyError("E510", _positive, ErrorType.Critical);

            if (ddd.E520 < 0 && ddd.E520 != null)
                ddd.AddPropertyError("E520", _positive, ErrorType.Critical);

            if (ddd.E560 < 0 && ddd.E560 != null)
                ddd.AddPropertyError("E560", _positive, ErrorType.Critical);

            if (ddd.E570 < 0 && ddd.E570 != null)
                ddd.AddPropertyError("E570", _positive, ErrorType.Critical);

            if (ddd.E580 < 0 && ddd.E580 != null)
                ddd.AddPropertyError("E580", _positive, ErrorType.Critical);

            if (ddd.E583 < 0 && ddd.E583 != null)
                ddd.AddPropertyError("E583", _positive, ErrorType.Critical);

            if (ddd.E590 < 0 && ddd.E590 != null)
                ddd.AddPropertyError("E590", _positive, ErrorType.Critical);

            if (ddd.E600 < 0 && ddd.E600 != null)
                ddd.AddPropertyError("E600", _positive, ErrorType.Critical);

            if (ddd.E610 < 0 && ddd.E610 != null)
                ddd.AddPropertyError("E610", _positive, ErrorType.Critical);

            if (ddd.E626 < 0 && ddd.E626 != null)
                ddd.AddPropertyError("E626", _positive, ErrorType.Critical);

            if (ddd.E630 < 0 && ddd.E630 != null)
                ddd.AddPropertyError("E630", _positive, ErrorType.Critical);

            if (ddd.E640 < 0 && ddd.E640 != null)
                ddd.AddPropertyError("E640", _positive, ErrorType.Critical);

            if (ddd.E650 < 0 && ddd.E650 != null)
                ddd.AddPropertyError("E650", _positive, ErrorType.Critical);

            if (ddd.E655 < 0 && ddd.E655 != null)
                ddd.AddPropertyError("E655", _positive, ErrorType.Critical);

            if (ddd.E660 < 0 && ddd.E660 != null)
                ddd.AddPropertyError("E660", _positive, ErrorType.Critical);

            if (ddd.E663 < 0 && ddd.E663 != null)
                ddd.AddPropertyError("E663", _positive, ErrorType.Critical);

            // For periods starting after the cutoff year, a positive E663 becomes an error because
            // the relief may no longer be used. Zero or empty still passes, and negatives are
            // already caught above.
            if (ddd.PeriodStart.Value.Year > 2011)
                if (ddd.E663 > 0 && ddd.E663 != null)
                    ddd.AddPropertyError("E663", "Olajšava v 15.3. se je lahko uveljavljala v času 1.1.2005 do 31.12.2006, neizkoriščen del pa je bilo možno koristiti še 5 let po letu uveljavljanja. Rok se je iztekel 31.12.2011.", ErrorType.Critical);

            if (ddd.E666 < 0 && ddd.E666 != null)
                ddd.AddPropertyError("E666", _positive, ErrorType.Critical);

            if (ddd.E675 < 0 && ddd.E675 != null)
                ddd.AddPropertyError("E675", _positive, ErrorType.Critical);

            // E675 follows the same pattern as E663 with a later cutoff year. For periods starting
            // after that year, any positive amount is an error.
            if (ddd.PeriodStart.Value.Year > 2016)
                if (ddd.E675 > 0 && ddd.E675 != null)
                    ddd.AddPropertyError("E675", "Olajšava v 15.5. se je lahko uveljavljala do konca leta 2011, neizkoriščen del pa je bilo možno koristiti še 5 let po letu uveljavljanja. Rok se je iztekel 31.12.2016.", ErrorType.Critical);

            if (ddd.E700 < 0 && ddd.E700 != null)
                ddd.AddPropertyError("E700", _positive, ErrorType.Critical);

            if (ddd.E710 < 0 && ddd.E710 != null)
                ddd.AddPropertyError("E710", _positive, ErrorType.Critical);

            if (ddd.E720 < 0 && ddd.E720 != null)
                ddd.AddPropertyError("E720", _positive, ErrorType.Critical);

            if (ddd.E730 < 0 && ddd.E730 != null)
                ddd.AddPropertyError("E730", _positive, ErrorType.Critical);

            if (ddd.E740 < 0 && ddd.E740 != null)
                ddd.AddPropertyError("E740", _positive, ErrorType.Critical);

            if (ddd.E745 < 0 && ddd.E745 != null)
                ddd.AddPropertyError("E745", _positive, ErrorType.Critical);

            if (ddd.E750 < 0 && ddd.E750 != null)
                ddd.AddPropertyError("E750", _positive, ErrorType.Critical);

            if (ddd.E760 < 0 && ddd.E760 != null)
                ddd.AddPropertyError("E760", _positive, ErrorType.Critical);

            if (ddd.E751 < 0 && ddd.E751 != null)
                ddd.AddPropertyError("E751", _positive, ErrorType.Critical);

            if (ddd.E752 < 0 && ddd.E752 != null)
                ddd.AddPropertyError("E752", _positive, ErrorType.Critical);

            if (ddd.E753 < 0 && ddd.E753 != null)
                ddd.AddPropertyError("E753", _positive, ErrorType.Critical);

            if (ddd.E763 < 0 && ddd.E763 != null)
                ddd.AddPropertyError("E763", _positive, ErrorType.Critical);

            if (ddd.E766 < 0 && ddd.E766 != null)
                ddd.AddPropertyError("E766", _positive, ErrorType.Critical);

            if (ddd.E768 < 0 && ddd.E768 != null)
                ddd.AddPropertyError("E768", _positive, ErrorType.Critical);

            if (ddd.E770 < 0 && ddd.E770 != null)
                ddd.AddPropertyError("E770", _positive, ErrorType.Critical);

            if (ddd.E780 < 0 && ddd.E780 != null)
                ddd.AddPropertyError("E780", _positive, ErrorType.Critical);

            if (ddd.E790 < 0 && ddd.E790 != null)
                ddd.AddPropertyError("E790", _positive, ErrorType.Critical);

            if (ddd.E800 < 0 && ddd.E800 != null)
                ddd.AddPropertyError("E800", _positive, ErrorType.Critical);

            if (ddd.E810 < 0 && ddd.E810 != null)
                ddd.AddPropertyError("E810", _positive, ErrorType.Critical);

            if (ddd.E820 < 0 && ddd.E820 != null)
                ddd.AddPropertyError("E820", _positive, ErrorType.Critical);

            if (ddd.E830 < 0 && ddd.E830 != null)
                ddd.AddPropertyError("E830", _positive, ErrorType.Critical);

            if (ddd.E840 < 0 && ddd.E840 != null)
                ddd.AddPropertyError("E840", _positive, ErrorType.Critical);

            if (ddd.E850 < 0 && ddd.E850 != null)
                ddd.AddPropertyError("E850", _positive, ErrorType.Critical);

            if (ddd.E860 < 0 && ddd.E860 != null)
                ddd.AddPropertyError("E860", _positive, ErrorType.Critical);

            if (ddd.E870 < 0 && ddd.E870 != null)
                ddd.AddPropertyError("E870", _positive, ErrorType.Critical);

            if (ddd.E880 < 0 && ddd.E880 != null)
                ddd.AddPropertyError("E880", _positive, ErrorType.Critical);

            if (ddd.E890 < 0 && ddd.E890 != null)
                ddd.AddPropertyError("E890", _positive, ErrorType.Critical);
            
            // Cross-field rules start here. E10 (row 1), E140 (row 5) and E830 (row 25) are
            // mandatory. Most comparisons go through NullToZero, so an empty field counts as zero.
            if (ddd.E10 == null)
                ddd.AddPropertyError("E10", "Vnos v vrstico 1 je obvezen.", ErrorType.Critical);

            // E20 (row 1.1) may not exceed E10. For example, E10 = 1000 and E20 = 1200 fails,
            // while equal values pass.
            if (NullToZero(ddd.E20) > NullToZero(ddd.E10))
                ddd.AddPropertyError("E20", "Polje 1.1 mora biti manjše ali enako polju 1.", ErrorType.Critical);

            // When E790 (row 21) is positive, E20 must be strictly larger than it. For example,
            // E790 = 100 with E20 = 100 fails, and with E20 = 101 it passes.
            if (NullToZero(ddd.E790) > 0 && NullToZero(ddd.E20) <= NullToZero(ddd.E790))
                ddd.AddPropertyError("E20", "Če je 21 večja od nič, mora biti 1.1 večja od 21", ErrorType.Critical);
            // E30 (row 2) may not exceed E10 either. E20 and E30 are each compared with E10 on
            // their own; their sum is not checked.
            if (NullToZero(ddd.E30) > NullToZero(ddd.E10))
                ddd.AddPropertyError("E30", "Polje 2 mora biti manjše ali enako polju 1.", ErrorType.Critical);

            // Any positive E50 (row 2.2) gives a warning that supporting documents are needed. It
            // never blocks the return.
            if (NullToZero(ddd.E50) > 0)
                ddd.AddPropertyError("E50", "Če je polje 2.2 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);

            // A filled E210 (row 6.7) with E50 zero or empty gives a warning. This is the opposite
            // direction of the previous check.
            if (NullToZero(ddd.E210) > 0 && NullToZero(ddd.E50) <= 0)
                ddd.AddPropertyError("E50", "Če je izpolnjena 6.7, mora biti praviloma tudi 2.2.", ErrorType.NonCritical);

            // Any positive E220 is a hard error rather than a warning.
            if (NullToZero(ddd.E220) > 0)
                ddd.AddPropertyError("E220", "SRS 2006 ne omogočajo več pokrivanja poslovnih izgub preko odhodkov in s tem preko poslovnega izida.", ErrorType.Critical);

            // A filled E400 (row 6.24) means E70 (row 2.4) should normally be filled too, but this
            // is only a warning.
            if (NullToZero(ddd.E400) > 0 && NullToZero(ddd.E70) <= 0)
                ddd.AddPropertyError("E70", "Če je izpolnjena 6.24, mora biti praviloma tudi 2.4.", ErrorType.NonCritical);

            if (ddd.E140 == null)
                ddd.AddPropertyError("E140", "Vnos v vrstico 5 je obvezen.", ErrorType.Critical);

            // E150 may not exceed E140. If both are empty, they count as zero and the check
            // passes.
            if (NullToZero(ddd.E150) > NullToZero(ddd.E140))
                ddd.AddPropertyError("E150", "Vrednost v polju 6 ne sme biti večja od vrednosti v polju 5.", ErrorType.Critical);

            // E650 (row 15) may not exceed E630 (row 13).
            if (NullToZero(ddd.E650) > NullToZero(ddd.E630))
                ddd.AddPropertyError("E650", "Vrednost v polju 15 ne sme biti večja od vrednosti v polju 13.", ErrorType.Critical);

            // 0.3% in 0.5%
            sum = NullToZero(ddd.E130) * 0.3M / 100;
            // The 0.3% cap on E740 is taken from E130 (row 4) and rounded by
            // CurrencyHelper.EURRoundUp before the comparison. For example, E130 = 10,000 gives a
            // cap of 30, so E740 = 30 passes and E740 = 31 fails.
            sum = CurrencyHelper.EURRoundUp(sum);
            if (NullToZero(ddd.E740) > sum)
                ddd.AddPropertyError("E740", "Znesek v 15.10 ne sme biti večji od 0,3% zneska v 4", ErrorType.Critical);

            // This separately warns when E740 exceeds the donation expenses in E310 (row 6.16).
            if (NullToZero(ddd.E740) > NullToZero(ddd.E310))
                ddd.AddPropertyError("E740", "Znesek uveljavljene olajšave (15.10) za donacije praviloma ne more presegati zneska odhodkov za donacije, ki so nepriznani odhodki pod 6.16 obračuna!", ErrorType.NonCritical);

            // The combined relief E740 + E750 is also held to E310. For example, E740 = 20, E750 =
            // 15 and E310 = 30 gives 35 > 30 and a warning on E740.
            sum = NullToZero(ddd.E740) + NullToZero(ddd.E750);
            if (sum > NullToZero(ddd.E310))
                ddd.AddPropertyError("E740", "Skupni znesek uveljavljenih olajšav olajšave za donacije pod 15.10 in 15.12 praviloma ne more presegati zneska odhodkov za donacije, ki so nepriznani odhodki pod 6.16 obračuna!", ErrorType.NonCritical);

            // This is a second, wider cap: E740 + E745 may not exceed 0.5% of E130, rounded the
            // same way. With E130 = 10,000 the cap is 50, so E740 = 30 and E745 = 25 fail even
            // though E740 alone is within its 0.3% cap.
            sum = NullToZero(ddd.E130) * 0.5M / 100;
            sum = CurrencyHelper.EURRoundUp(sum);
            sum1 = NullToZero(ddd.E740) + NullToZero(ddd.E745);
            if (sum1 > sum)
                ddd.AddPropertyError("E740", "Vsota 15.10. in 15.11 ne sme biti večja od 0.5% zneska iz vrstice 4", ErrorType.Critical);

            // The special relief E760 is only allowed when one of the three benefit flags is set.
            // Its ceiling is 15% of E10, capped at 3750.
            if (ddd.BenefitType1 || ddd.BenefitType2 || ddd.BenefitType4)
            {
                decimal MaxPosOlajZaInvalidneUmetnike = 0;
                decimal mzeroEUR = 0;

                // 15% of E10 is computed and rounded once for the comparison, then recomputed the
                // same way for the ceiling, so the ceiling equals the smaller of that amount and
                // 3750. For example, E10 = 20,000 gives a ceiling of 3000, while E10 = 30,000
                // gives 4500 and the ceiling becomes 3750.
                mzeroEUR = NullToZero(ddd.E10) * 15 / 100;
                mzeroEUR = CurrencyHelper.EURRoundUp(mzeroEUR);

                if (mzeroEUR < 3750)
                {
                    MaxPosOlajZaInvalidneUmetnike = NullToZero(ddd.E10) * 15 / 100;
                    MaxPosOlajZaInvalidneUmetnike = CurrencyHelper.EURRoundUp(MaxPosOlajZaInvalidneUmetnike);
                }
                else
                {
                    MaxPosOlajZaInvalidneUmetnike = 3750;
                }

                // msg is used only for the under-use warning. Its currency text comes from the
                // form description looked up for the same root.
                var msg = "Znesek olajšave v 15.13 je lahko do manjšega od zneskov " +
                                "" + 15M.ToString() + "% prihodkov letno ali " +
                                "" + 3750M.ToString("N2") +
                                " " + Quataza.Common.FormsLoader.GetFormDescription((Quataza.Common.Interfaces.IRoot)Root).Currency.ToString() + "";

                // An amount above the ceiling is an error. An amount strictly below it, including
                // zero or empty, gets a warning about the ceiling. So only an amount exactly equal
                // to the ceiling raises nothing.
                if (NullToZero(ddd.E760) > MaxPosOlajZaInvalidneUmetnike)
                    ddd.AddPropertyError("E760",
                        string.Format("Znesek posebne osebne olajšave lahko koristite največ do višine {0}% vaših prihodkov oz. največ do višine {1} eur, v kolikor vaši prihodki presegajo 25.000 eur!",
                        15M.ToString(), 3750M.ToString("N2")), ErrorType.Critical);
                else
                    if (NullToZero(ddd.E760) < MaxPosOlajZaInvalidneUmetnike)
                        ddd.AddPropertyError("E760", msg, ErrorType.NonCritical);
            }
            else
            {
                // Without any benefit flag, a positive E760 is an error. Zero or empty passes.
                if (NullToZero(ddd.E760) > 0)
                    ddd.AddPropertyError("E760", "Posebno osebno olajšavo lahko uveljavljate zgolj, če izpolnjujete pogoje za uveljavljanje ene od ugodnosti po ZDoh-2, navedene v prvem delu obračuna!", ErrorType.Critical);
            }

            // The ceiling for the general relief in E766 depends on the tax classes loaded for the
            // period-end year and on the number of months counted by MaxMesOlajHelper.
            var year = ddd.PeriodEnd.Value.Year;
            var taxClasses = S.TaxLoader.GetTaxClassesByYear(year);
            decimal mnogoVgrincev = 0;
            decimal MaxMesecniOlaj = 0;
            decimal temp = 0;

            //2.5 in 2.6.
            temp = NullToZero(ddd.E510) - NullToZero(ddd.E520) + NullToZero(ddd.SocialSecurityType1Amount) + NullToZero(ddd.SocialSecurityType3Amount);
            // temp is the income used to choose a relief bracket: E510 minus E520, plus both
            // social security amounts. It is floored at zero, so a loss is treated like zero
            // income.
            if (temp < 0)
                temp = 0;

            // mesecev is the month count the relief is based on. Below 12, both the bracket
            // thresholds and the chosen relief are scaled by mesecev / 12 and rounded.
            int mesecev = MaxMesOlajHelper.MaxMesOlaj(ddd.PeriodStart.Value, ddd.PeriodEnd.Value);
            // The loop walks every PersonalReliefTable and overwrites MaxMesecniOlaj whenever temp
            // is strictly above the scaled BaseAbove, so the last matching row wins. This selects
            // the intended bracket only when the rows come in ascending BaseAbove order.
            foreach (S.PersonalReliefTable ps in taxClasses.PersonalReliefTables)
            {
                mnogoVgrincev = ps.BaseAbove;
                if (mesecev < 12)
                {
                    // For example, a BaseAbove of 12,000 with six months gives a threshold of
                    // 6,000 before rounding.
                    mnogoVgrincev = mnogoVgrincev * mesecev / 12;
                    mnogoVgrincev = CurrencyHelper.EURRoundUp(mnogoVgrincev);
                }
                // With temp = 0, only a row whose scaled threshold is zero selects its
                // ReliefAmount. If no row has such a threshold, the extra relief stays zero.
                if (temp == 0 && mnogoVgrincev == 0)
                {    // če ni osnove za akontacijo in obračun, pripada znesek olajšave najnižjega razreda
                    MaxMesecniOlaj = ps.ReliefAmount;
                }
                if (temp > mnogoVgrincev)
                {
                    MaxMesecniOlaj = ps.ReliefAmount;
                }
            }
            // The chosen relief is scaled by months a second time here, separately from the
            // threshold scaling inside the loop.
            if (mesecev < 12)
            {
                MaxMesecniOlaj = MaxMesecniOlaj * mesecev / 12;
                MaxMesecniOlaj = CurrencyHelper.EURRoundUp(MaxMesecniOlaj);
            }
            // The ceiling is PersonalReliefBase plus the scaled extra relief. PersonalReliefBase
            // itself is never scaled by months.
            decimal MaxSplosnaOlajsava = taxClasses.PersonalReliefBase + MaxMesecniOlaj;

            
            // Only the message differs for short periods. Both branches add an error on E766 that
            // quotes the computed ceiling.
            if (NullToZero(ddd.E766) > MaxSplosnaOlajsava)
                if (mesecev < 12)
                    ddd.AddPropertyError("E766", String.Format("Olajšava v vrstici 17 ne sme biti višja od {0} € - zneska splošne olajšave skupaj s sorazmernim delom dodatne olajšave, ki je odvisen od števila mesecev obračuna.", MaxSplosnaOlajsava), ErrorType.Critical);
                else
                    ddd.AddPropertyError("E766", String.Format("Olajšava v vrstici 17 ne sme biti večja od {0} €", MaxSplosnaOlajsava), ErrorType.Critical);

            // E766 also may not exceed E763. This check is independent of the ceiling above, so
            // both errors can appear together.
            if (NullToZero(ddd.E766) > NullToZero(ddd.E763))
                ddd.AddPropertyError("E766", "Splošna olajšava se lahko koristi največ do višine osnove za dohodnino", ErrorType.Critical);


            // Any positive E790 gives a warning that supporting documents are needed.
            if (NullToZero(ddd.E790) > 0)
                ddd.AddPropertyError("E790", "Če je polje 21 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);

            // An E790 above E780 is a warning, not an error.
            if (NullToZero(ddd.E790) > NullToZero(ddd.E780))
                ddd.AddPropertyError("E790", "Odbitek tujega davka ne sme presegati akontacije dohodnine.", ErrorType.NonCritical);

            // E820 may be positive only when E20 is positive as well.
            if (NullToZero(ddd.E820) > 0 && NullToZero(ddd.E20) <= 0)
                ddd.AddPropertyError("E820", "Polje 24 je lahko izpolnjeno le, če je izpolnjeno tudi polje 1.1", ErrorType.Critical);

            if (ddd.E830 == null)
                ddd.AddPropertyError("E830", "Vnos v vrstico 25 je obvezen", ErrorType.Critical);

            // AdvanceIncomeTax must have exactly two rows, so both fewer and more are errors. The
            // rows' contents are not checked here.
            if (ddd.AdvanceIncomeTax.Count != 2)
                ddd.AddPropertyError("AdvanceIncomeTax", "Akontacije dohodnine mora biti v dveh vrsticah", ErrorType.Critical);


            // When the period does not end on the last day of the year and StatementSendToDradetro is
            // ticked, a warning says attachments 3 and 4 must be submitted with the return.
            if (ddd.PeriodEnd.Value.Month != 12 || ddd.PeriodEnd.Value.Day != 31)
            {
                if (ddd.StatementSendToDradetro)
                    ddd.AddPropertyError("StatementSendToDradetro", "Obdobje obračuna je krajše od koledarskega leta. Prilogo 3 in 4 je treba skupaj z obračunom v roku predložiti na DURS", ErrorType.NonCritical);
            }
        }

        #region Validate

        /// <summary>
        /// Checks the return kind in AssessmentOfTaxStatus: exactly one of six flags must be set,
        /// and then the detail block of each set flag is checked. Each detail block is tested
        /// independently, so when several flags are set, all their blocks are still checked after
        /// the count error. Nullable flags are compared with == true, so null counts as not set.
        /// </summary>
        private void ValidateVrstaOddanegaObracuna(DDD_DDD ddd)
        {
            DDD_DDD.AssessmentOfTaxStatusData aot = ddd.AssessmentOfTaxStatus;

            // counter is reused for every one-of-N group below and reset to zero before each
            // group.
            int counter = 0;

            if (aot.IsAssessmentOfTaxRegular == true)
                counter++;
            if (aot.IsRegularTermination == true)
                counter++;
            if (aot.IsExtraordinaryTermination == true)
                counter++;
            if (aot.IsStatusChange == true)
                counter++;
            if (aot.IsCompanyTransfer == true)
                counter++;
            if (aot.IsDebtEnforcement == true)
                counter++;

            // Zero ticked flags and more than one ticked flag give different messages, both
            // attached to AssessmentOfTaxStatus.
            if (counter == 0)
                ddd.AddPropertyError("AssessmentOfTaxStatus", "Označeno mora biti eno izmed polj od  1. do 6.", ErrorType.Critical);

            if (counter > 1)
                ddd.AddPropertyError("AssessmentOfTaxStatus", "Označeno mora biti samo eno izmed polj od  1. do 6.", ErrorType.Critical);

            // A regular return must end on the last day of the year. Its start date is not checked
            // here.
            if (aot.IsAssessmentOfTaxRegular == true)
            {
                if (ddd.PeriodEnd.Value.Day != 31 || ddd.PeriodEnd.Value.Month != 12)
                {
                    aot.AddPropertyError("IsAssessmentOfTaxRegular", "Za redni obračun mora biti obdobje obračuna do 31.12.LLLL", ErrorType.Critical);
                }
            }

            // The reference date is recomputed with the same rule as in ValidateInternal, so both
            // methods compare against the same moment.
            Root r = (Root)Root;
            DateTime today;
            if (Config.AppType == AppTypeEnum.BackEnd 
                && r.MetaData.ReceivedOn != null)
                today = r.MetaData.ReceivedOn.Value;
            else
                today = DateTime.Today;

            // Regular termination needs a registry removal date that is no earlier than the period
            // end and no later than the reference date. Together, the two checks confine the date
            // between them.
            if (aot.IsRegularTermination == true)
            {
                if (aot.RegularTerminationDetails.RegistryRemovalDate.HasValue == false)
                    aot.RegularTerminationDetails.AddPropertyError("RegistryRemovalDate", "Obvezen podatek.", ErrorType.Critical);
                else
                {
                    if (aot.RegularTerminationDetails.RegistryRemovalDate < ddd.PeriodEnd)
                        aot.RegularTerminationDetails.AddPropertyError("RegistryRemovalDate", "Datum ne more biti mlajši od obdobja obračuna!", ErrorType.Critical);

                    // On the server, today includes the receipt time, so a removal date with no
                    // time part that falls on the receipt day compares as earlier and passes.
                    if (aot.RegularTerminationDetails.RegistryRemovalDate > today)
                        aot.RegularTerminationDetails.AddPropertyError("RegistryRemovalDate", "Datum ne more biti v prihodnosti!", ErrorType.Critical);
                }
            }

            // Extraordinary termination needs exactly one of death or personal bankruptcy. Neither
            // or both gives an error on IsExtraordinaryTermination.
            if (aot.IsExtraordinaryTermination == true)
            {
                counter = 0;
                if (aot.ExtraordinaryTerminationDetails.IsDeath == true)
                    counter++;
                if (aot.ExtraordinaryTerminationDetails.IsPersonalBankruptcy == true)
                    counter++;

                if (counter != 1)
                    aot.AddPropertyError("IsExtraordinaryTermination", "Označeno mora biti eno in le eno od polj a. ali b.", ErrorType.Critical);

                // With death ticked, the date of death is mandatory. The else branch also runs
                // when death is not ticked, so a date of death entered without the flag is still
                // held to the future-date rule.
                if (aot.ExtraordinaryTerminationDetails.IsDeath == true
                    && aot.ExtraordinaryTerminationDetails.DateOfDeath.HasValue == false)
                {
                    aot.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Obvezen podatek.", ErrorType.Critical);
                }
                else
                {
                    if (aot.ExtraordinaryTerminationDetails.DateOfDeath != null)
                        if (aot.ExtraordinaryTerminationDetails.DateOfDeath > today)
                            aot.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Datum ne more biti v prihodnosti!", ErrorType.Critical);


                    // When the period does not end on the date of death, three rules apply: it
                    // must end on the last day of the year, it may not be a full calendar year in
                    // the year of death, and it must start either the day after death or on the
                    // first day of a year. For example, with a death in mid-year, a period ending
                    // that day passes, a period from the next day to year end passes, and a
                    // full-year return for that year fails.
                    if (aot.ExtraordinaryTerminationDetails.IsDeath == true)
                        if (aot.ExtraordinaryTerminationDetails.DateOfDeath != ddd.PeriodEnd)
                        {
                            if (ddd.PeriodEnd.Value.Month != 12 || ddd.PeriodEnd.Value.Day != 31)
                                aot.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Pri obračunu zaradi smrti zavezanca je lahko zaključek obdobja obračuna le datum smrti ali 31.12.", ErrorType.Critical);

                            if (ddd.PeriodStart.Value.Month == 1 && ddd.PeriodStart.Value.Day == 1
                                && ddd.PeriodEnd.Value.Month == 12 && ddd.PeriodEnd.Value.Day == 31
                                && ddd.PeriodEnd.Value.Year == aot.ExtraordinaryTerminationDetails.DateOfDeath.Value.Year)
                                aot.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Pri obračunu zaradi smrti zavezanca se v letu smrti odda en obračun do datuma smrti in drugi obračun od dneva po datumu smrti dalje", ErrorType.Critical);

                            //ali naslednji dan ali po novem letu
                            if (aot.ExtraordinaryTerminationDetails.DateOfDeath.Value.AddDays(1) != ddd.PeriodStart
                                && !(ddd.PeriodStart.Value.Day == 1 && ddd.PeriodStart.Value.Month == 1))
                                aot.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Pri obračunu zaradi smrti zavezanca je lahko začetek obdobja obračuna le en dan po datumi smrti ali 01.01. v naslednjih letih", ErrorType.Critical);
                        }
                }

                // The bankruptcy date must be exactly one day after the period end, so the return
                // covers everything up to the day before bankruptcy. For example, a period ending
                // on the 9th needs a bankruptcy date on the 10th.
                if (aot.ExtraordinaryTerminationDetails.IsPersonalBankruptcy == true)
                {
                    if (aot.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy.HasValue == false)
                        aot.ExtraordinaryTerminationDetails.AddPropertyError("DateOfPersonalBankruptcy", "Obvezen podatek.", ErrorType.Critical);
                    else
                        if (aot.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy.Value != ddd.PeriodEnd.Value.AddDays(1))
                        {
                            aot.ExtraordinaryTerminationDetails.AddPropertyError("DateOfPersonalBankruptcy", "Obračun ob začetem osebnem stečaju podjetnika se zaključi z dnem pred dnem začetka stečaja", ErrorType.Critical);
                        }
                }

                // The future-date rule for the bankruptcy date applies whenever the date is filled
                // in, even if the bankruptcy flag is not ticked.
                if (aot.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy != null)
                    if (aot.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy > today)
                        aot.ExtraordinaryTerminationDetails.AddPropertyError("DateOfPersonalBankruptcy", "Datum ne more biti v prihodnosti!", ErrorType.Critical);
            }

            // A status change needs a court registration date no earlier than the period end and
            // not in the future. It also needs exactly one of the two company kinds with its
            // sub-choice and transfer data, and exactly one of DoMarca or OdMarca with its own
            // date.
            if (aot.IsStatusChange == true)
            {
                if (aot.StatusChangeDetails.RegistrationDate.HasValue == false)
                    aot.StatusChangeDetails.AddPropertyError("RegistrationDate", "Obvezen podatek.", ErrorType.Critical);
                else
                    if (aot.StatusChangeDetails.RegistrationDate < ddd.PeriodEnd)
                    aot.StatusChangeDetails.AddPropertyError("RegistrationDate", "Datum vpisa v sodni register ne more biti mlajši od obdobja obračuna!", ErrorType.Critical);

                // This runs independently of the previous else, so a null date produces only the
                // mandatory-data error.
                if (aot.StatusChangeDetails.RegistrationDate != null)
                    if (aot.StatusChangeDetails.RegistrationDate > today)
                        aot.StatusChangeDetails.AddPropertyError("RegistrationDate", "Datum ne more biti v prihodnosti!", ErrorType.Critical);

                counter = 0;
                // counter counts IsGospodarskaDruzba and NiGospodarskaDruzba. The resulting error
                // is attached to aot rather than to StatusChangeDetails.
                if (aot.StatusChangeDetails.IsGospodarskaDruzba == true)
                {
                    counter++;
                }
                if (aot.StatusChangeDetails.NiGospodarskaDruzba == true)
                {
                    counter++;
                }

                if (counter != 1)
                    aot.AddPropertyError("IsStatusChange", "Označeno mora biti eno in le eno od polj 4.1 ali 4.2", ErrorType.Critical);


                // Only one branch is followed even if both flags are set, with IsGospodarskaDruzba
                // taking precedence. Inside it, exactly one sub-choice must be set. The data of
                // the first set sub-choice is checked as a one-row table with ErrorType.Critical and
                // the company-name label, not name and surname.
                if (aot.StatusChangeDetails.IsGospodarskaDruzba == true)
                {
                    counter = 0;
                    if (aot.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapatalskaDruzba == true)
                    {
                        counter++;
                    }
                    if (aot.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi == true)
                    {
                        counter++;
                    }
                    if (counter != 1)
                        aot.StatusChangeDetails.AddPropertyError("IsGospodarskaDruzba", "Označeno mora biti eno in le eno od polj 4.1.1 ali 4.1.2.", ErrorType.Critical);

                    if (aot.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapatalskaDruzba == true)
                        ValidateTransferData(aot.StatusChangeDetails.GospodarskaDruzbaDetails.NovaKapatalskaDruzbaData, ErrorType.Critical);
                    else if (aot.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi == true)
                        ValidateTransferData(aot.StatusChangeDetails.GospodarskaDruzbaDetails.PripojitevKKapatalskiDruzbiData, ErrorType.Critical);

                }
                else if (aot.StatusChangeDetails.NiGospodarskaDruzba == true)
                {
                    // This is the mirror of the branch above for NiGospodarskaDruzba, with its own
                    // two sub-choices and their transfer data.
                    counter = 0;
                    if (aot.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba == true)
                    {
                        counter++;
                    }
                    if (aot.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi == true)
                    {
                        counter++;
                    }
                    if (counter != 1)
                        aot.StatusChangeDetails.AddPropertyError("NiGospodarskaDruzba", "Označeno mora biti eno in le eno od polj 4.2.1 ali 4.2.2.", ErrorType.Critical);

                    if (aot.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba == true)
                        ValidateTransferData(aot.StatusChangeDetails.NiGospodarskaDruzbaDetails.NovaPravnaOsebaData, ErrorType.Critical);
                    else if (aot.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi == true)
                        ValidateTransferData(aot.StatusChangeDetails.NiGospodarskaDruzbaDetails.PripojitevKPravniOsebiData, ErrorType.Critical);
                }

                // DoMarca and OdMarca split the status change by whether RegistrationDate falls on
                // or before the end of March in the year after the period end. Exactly one of them
                // must be set.
                counter = 0;
                if (aot.StatusChangeDetails.DoMarca == true)
                    counter++;
                if (aot.StatusChangeDetails.OdMarca == true)
                    counter++;

                if (counter != 1)
                    aot.AddPropertyError("IsStatusChange", "Označeno mora biti eno in le eno od polj a. ali b.", ErrorType.Critical);

                // DoMarca needs its own date, which must not be in the future, must equal the
                // period end and must not be after RegistrationDate. RegistrationDate itself must
                // be no later than the end of March in the following year.
                if (aot.StatusChangeDetails.DoMarca == true)
                {
                    if (aot.StatusChangeDetails.RegistrationDateDoMarca.HasValue == false)
                    {
                        aot.StatusChangeDetails.AddPropertyError("RegistrationDateDoMarca", "Obvezen podatek.", ErrorType.Critical);
                    }
                    else
                    {
                        if (aot.StatusChangeDetails.RegistrationDateDoMarca != null)
                            if (aot.StatusChangeDetails.RegistrationDateDoMarca > today)
                                aot.StatusChangeDetails.AddPropertyError("RegistrationDateDoMarca", "Datum ne more biti v prihodnosti!", ErrorType.Critical);

                        if (aot.StatusChangeDetails.RegistrationDateDoMarca != ddd.PeriodEnd)
                        {
                            aot.StatusChangeDetails.AddPropertyError("RegistrationDateDoMarca", "Datum 4a mora biti enak datumu konca obdobja obračuna.", ErrorType.Critical);
                        }

                        // The check is written as a negated <= so that a null on either side makes
                        // the comparison false and raises the error. A plain > would let a null
                        // date pass without an error.
                        if (!(aot.StatusChangeDetails.RegistrationDateDoMarca <= aot.StatusChangeDetails.RegistrationDate))
                        {
                            aot.StatusChangeDetails.AddPropertyError("RegistrationDateDoMarca", "Datum mora biti manjši/enak datumu v točki 4.", ErrorType.Critical);
                        }

                        // This uses the same negated form, so a null RegistrationDate also raises
                        // this error in addition to its mandatory-data error.
                        if (!(aot.StatusChangeDetails.RegistrationDate <= new DateTime(ddd.PeriodEnd.Value.Year + 1, 3, 31)))
                        {
                            aot.StatusChangeDetails.AddPropertyError("RegistrationDate", "Če je izbrano polje 4a mora biti datum v polju 4 mlajši/enak 31.03.naslednjega davčnega leta.", ErrorType.Critical);
                        }

                    }
                }
                else if (aot.StatusChangeDetails.OdMarca == true)
                {
                    // OdMarca raises this warning unconditionally, before any of its dates are
                    // checked. The warning asks for a return filed earlier for that period to be
                    // cancelled first.
                    aot.StatusChangeDetails.AddPropertyError("OdMarca", "Pred oddajo popravka - (oznaka vrste davčnega obračuna 4.b) je potrebno stornirati davčni obračun, ki je bil za obdobje oddan po obračunskem dnevu statusnega preoblikovanja za čas do konca koledarskega leta!", ErrorType.NonCritical);

                    if (aot.StatusChangeDetails.RegistrationDateOdMarca.HasValue == false)
                    {
                        aot.StatusChangeDetails.AddPropertyError("RegistrationDateOdMarca", "Obvezen podatek.", ErrorType.Critical);
                    }
                    else
                    {
                        if (aot.StatusChangeDetails.RegistrationDateOdMarca != null)
                            if (aot.StatusChangeDetails.RegistrationDateOdMarca > today)
                                aot.StatusChangeDetails.AddPropertyError("RegistrationDateOdMarca", "Datum ne more biti v prihodnosti!", ErrorType.Critical);

                        if (aot.StatusChangeDetails.RegistrationDateOdMarca != ddd.PeriodEnd)
                        {
                            aot.StatusChangeDetails.AddPropertyError("RegistrationDateOdMarca", "Datum 4b mora biti enak datumu konca obdobja obračuna.", ErrorType.Critical);
                        }

                        if (!(aot.StatusChangeDetails.RegistrationDateOdMarca <= aot.StatusChangeDetails.RegistrationDate))
                        {
                            aot.StatusChangeDetails.AddPropertyError("RegistrationDateOdMarca", "Datum mora biti manjši/enak datumu v točki 4.", ErrorType.Critical);
                        }

                        // This is the opposite cutoff: RegistrationDate must be strictly after the
                        // end of March in the following year, and a null RegistrationDate again
                        // fails.
                        if (!(aot.StatusChangeDetails.RegistrationDate > new DateTime(ddd.PeriodEnd.Value.Year + 1, 3, 31)))
                        {
                            aot.StatusChangeDetails.AddPropertyError("RegistrationDate", "Če je izbrano polje 4b mora biti datum v polju 4 večji od 31.03.naslednjega davčnega leta.", ErrorType.Critical);
                        }
                    }
                }

            }

            // A company transfer needs TransferStartDate equal to PeriodEnd and not in the future.
            // At least one of the natural-person and legal-person flags must be set, and unlike
            // the other groups both may be set together.
            if (aot.IsCompanyTransfer == true)
            {
                if (aot.CompanyTransferDetails.TransferStartDate.HasValue == false)
                    aot.CompanyTransferDetails.AddPropertyError("TransferStartDate", "Obvezen podatek.", ErrorType.Critical);
                else
                    if (aot.CompanyTransferDetails.TransferStartDate != ddd.PeriodEnd)
                    aot.CompanyTransferDetails.AddPropertyError("TransferStartDate", "Obračun ob prenehanju in prenosu podjetja na eno ali več drugih fizičnih ali pravnih oseb se zaključi z dnem izbrisa podjetnika iz Poslovnega registra", ErrorType.Critical);

                if (aot.CompanyTransferDetails.TransferStartDate != null)
                    if (aot.CompanyTransferDetails.TransferStartDate > today)
                        aot.CompanyTransferDetails.AddPropertyError("TransferStartDate", "Datum ne more biti v prihodnosti!", ErrorType.Critical);

                counter = 0;
                if (aot.CompanyTransferDetails.IsTransferFizicna == true)
                {
                    counter++;
                }
                if (aot.CompanyTransferDetails.IsTransferPravna == true)
                {
                    counter++;
                }
                if (counter == 0)
                    aot.AddPropertyError("IsCompanyTransfer", "Označeno mora biti polje a in/ali b.", ErrorType.Critical);

                // Each ticked transfer kind needs at least one row. Natural-person rows are
                // checked with the name-and-surname rule, and legal-person rows with the
                // company-name rule.
                if (aot.CompanyTransferDetails.IsTransferFizicna == true)
                {
                    if (aot.CompanyTransferDetails.FizicnaTransferData.Count == 0)
                        aot.CompanyTransferDetails.AddPropertyError("IsTransferFizicna", "Pri prenosu podjetja morajo biti vpisani podatki za vsaj za eno fizično osebo", ErrorType.Critical);
                    else
                        ValidateTable(aot.CompanyTransferDetails.FizicnaTransferData, ErrorType.Critical, true);
                }

                if (aot.CompanyTransferDetails.IsTransferPravna == true)
                {
                    if (aot.CompanyTransferDetails.PravnaTransferData.Count == 0)
                        aot.CompanyTransferDetails.AddPropertyError("IsTransferPravna", "Pri prenosu podjetja morajo biti vpisani podatki za vsaj za eno pravno osebo", ErrorType.Critical);
                    else
                        ValidateTable(aot.CompanyTransferDetails.PravnaTransferData, ErrorType.Critical);
                }
            }

            // Debt enforcement follows the bankruptcy pattern: the start date must be exactly the
            // day after the period end and must not be in the future.
            if (aot.IsDebtEnforcement == true)
            {
                if (aot.DebtEnforcementDetails.DebtEnforcementStartDate.HasValue == false)
                    aot.DebtEnforcementDetails.AddPropertyError("DebtEnforcementStartDate", "Obvezen podatek.", ErrorType.Critical);
                else
                    if (!(aot.DebtEnforcementDetails.DebtEnforcementStartDate.Value == ddd.PeriodEnd.Value.AddDays(1)))
                        aot.DebtEnforcementDetails.AddPropertyError("DebtEnforcementStartDate", "Obračun ob začetem postopku prisilne poravnave se zaključi z dnem pred dnem začetka prisilne poravnave", ErrorType.Critical);

                if (aot.DebtEnforcementDetails.DebtEnforcementStartDate != null)
                    if (aot.DebtEnforcementDetails.DebtEnforcementStartDate > today)
                        aot.DebtEnforcementDetails.AddPropertyError("DebtEnforcementStartDate", "Datum ne more biti v prihodnosti!", ErrorType.Critical);
            }

        }

        /// <summary>
        /// Checks every successor row in a transfer table: name, address and tax number are
        /// required. The tax number must be at least eight characters, must pass
        /// NumberValidator.ValidateDS and must differ from the filing taxpayer's number.
        /// isImePriimek switches the name label and adds a five-character minimum for a person's
        /// name, and errorType lets the caller choose the severity.
        /// </summary>
        private void ValidateTable(DDD_DDD.TableTransferData table, ErrorType errorType, bool isImePriimek = false)
        {
            foreach (DDD_DDD.TransferData trData in table)
            {
                string mesg = "Naziv";
                if (isImePriimek == true) mesg = "Ime in priimek";

                // A null name gets the mandatory error with the chosen label. Only a non-null
                // person's name faces the five-character minimum, so a four-letter personal name
                // fails while a company name of any length passes.
                if (trData.Name == null)
                    trData.AddPropertyError("Name", mesg + " obvezen podatek", errorType);
                else
                    if (isImePriimek == true && trData.Name.Length < 5)
                    trData.AddPropertyError("Name", "V polju Ime in priimek mora biti vsaj 5 znakov", errorType);

                if (trData.Address == null)
                    trData.AddPropertyError("Address", "obvezen podatek", errorType);

                if (trData.TaxNumber == null)
                {
                    trData.AddPropertyError("TaxNumber", "obvezen podatek", errorType);
                }
                else
                {
                    // Length and checksum are tested independently, so a short number can produce
                    // both errors on TaxNumber.
                    if (trData.TaxNumber.Length < 8)
                        trData.AddPropertyError("TaxNumber", "Davčna številka ne sme biti krajša od 8 znakov", errorType);

                    if (!NumberValidator.ValidateDS(trData.TaxNumber))
                        trData.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna (po modulu 11)", errorType);

                    // The row's tax number is compared with the filer's number from
                    // GetEdpTaxPayer().Item, so a business cannot be transferred to the taxpayer
                    // who is giving it up.
                    if (trData.TaxNumber == ((Root)Root).GetEdpTaxPayer().Item)
                        trData.AddPropertyError("TaxNumber", "DŠ naslednika opravljanja dejavnosti  ne more biti enaka DŠ prenosnika dejavnosti!", errorType);
                }

            }
        }

        /// <summary>
        /// Wraps a single TransferData in a new one-row TableTransferData so the table checks can
        /// be reused for single successors. isImePriimek defaults to false, and every caller here
        /// keeps that default, so single successors always get the company-name rule.
        /// </summary>
        private void ValidateTransferData(DDD_DDD.TransferData trData, ErrorType errorType, bool isImePriimek = false)
        {
            var item = new DDD_DDD.TableTransferData();
            item.Add(trData);
            ValidateTable(item, errorType, isImePriimek);
        }
      
#endregion
    }
}
