/*
 * Reads one annual business income tax return from Root and records every problem it finds as an
 * error or warning on the field or object concerned. It never stops at the first failure, so a
 * single input can collect several messages. ValidateInternal works in a fixed order: the taxpayer
 * header, then the reporting period and receipt metadata, then residency and activity registers,
 * then social security and benefit claims, then sign and cross-field limits on the numbered
 * amounts, and last the general relief computed from the yearly tax tables. It hands the
 * kind-of-return section to ValidateVrstaOddanegaObracuna, which checks successor parties through
 * ValidateTransferData and ValidateTable. Both methods derive the same reference date, from the
 * received time in back-end mode and from the current day otherwise.
 */
using System;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddd.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Validation.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V007
{
    /// <summary>
    /// Reads the document only through Root and reports only by adding errors to the objects it
    /// inspects. It returns nothing and keeps no state of its own beyond one message constant.
    /// </summary>
    public class DddValidator : Validator
    {
        /// <summary>
        /// Shared message for every amount that must not be negative. The checks that use it fire
        /// only for values below zero, so zero and empty amounts pass even though the wording asks
        /// for a positive value.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";

        /// <summary>
        /// Runs every check in sequence. Later steps read PeriodStart and PeriodEnd directly as
        /// DateTime values, so validation stops after the missing-date errors when either date
        /// is missing.
        /// The scratch totals and the reference date are local to this call.
        /// </summary>
        public override void ValidateInternal()
        {
            // The generic Root is cast to this form version's Root type. The return body is taken
            // from the envelope once and reused by every check below.
            var root = (Root)Root;
            var ddd = root.Envelope.Body.DDD_DDD;

            //TaxPayer

            TaxPayerValidator.ValidateTaxPayer(root.Envelope.Header.taxpayer);

            // c and d are scratch totals shared by the donation limits, the special relief cap and
            // the general relief band search. The donation and special relief checks assign them
            // before comparing. In the band search, c is assigned only when a band is chosen.
            var c = 0m;
            var d = 0m;

            // Reference date for the type and kind checks: the document's received time in
            // back-end mode when it is present, otherwise the current day.
            // ValidateVrstaOddanegaObracuna repeats this rule, so both places must be changed
            // together.
            DateTime today;
            if (Config.AppType == AppTypeEnum.BackEnd && root.MetaData.ReceivedOn != null)
                today = (DateTime) root.MetaData.ReceivedOn;
            else
                today = DateTime.Today;

            // The shared helper judges the document type against the period end and the reference
            // date.
            // It runs only when PeriodEnd is set. A missing date is reported below.
            if (ddd.PeriodEnd.HasValue)
                TypeOfDocumentHelper.ValidateTypeOfDocument(ddd, ddd.TypeOfDocument, ddd.PeriodEnd.Value, today);
            if (today.Year > 2016 && ddd.TypeOfDocument == "I")
            {
                ddd.AddPropertyError("TypeOfDocument", "Zavezanec, ki oddaja davčni obračun kot samoprijavo, mora od premalo plačanega oziroma neplačanega davka obračunati in plačati obresti od poteka roka za plačilo do predložitve davčnega obračuna na podlagi samoprijave. Obrestna mera za izračun obresti znaša 3 % letno. Ta obrestna mera velja za vse primere, ko je davčni obračun predložen od 1. 1. 2017 dalje. Zavezanec izpolni prilogo 4 Pravilnika o izvajanju ZDavP-2.", ErrorType.NonCritical);
                ddd.AddPropertyError("TypeOfDocument", "Zavezanec, ki želi oddati obračun po 140.a členu ZDavP - 2, mora davčnemu obračunu oziroma popravku davčnega obračuna priložiti tudi obračun obresti na prilogi, ki je dosegljiva na spletni strani FURS http://www.fu.gov.si/davki_in_druge_dajatve/poslovanje_z_nami/davcni_postopek/obrazci/obrazec_samoprijava_1/, kjer sta objavljena nov obrazec in navodilo za njegovo izpolnjevanje. Obrestna mera za izračun obresti znaša 5%. Izpolnjen obrazec se priloži obračunu kot prilogo.", ErrorType.NonCritical);
            }

            //1.9.
            if (ddd.PeriodStart == null)
                ddd.AddPropertyError("PeriodStart", "Obdobje obračuna mora biti vpisano");

            //1.10.
            if (ddd.PeriodEnd == null)
                ddd.AddPropertyError("PeriodEnd", "Obdobje obračuna mora biti vpisano");

            // The remaining checks read both period dates.
            if (!ddd.PeriodStart.HasValue || !ddd.PeriodEnd.HasValue)
                return;

            // Periods starting before 2012 are refused for this form version. The error is
            // attached to PeriodEnd, not PeriodStart.
            if (((DateTime) ddd.PeriodStart).Year < 2012)
                ddd.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je možna le oddaja obračunov od leta 2012 dalje");

            // Norm data are consulted only in full validation mode and only for periods ending
            // after 2012. A taxpayer that IsNorm reports for the period gets an error. Otherwise
            // IsRedni must confirm the taxpayer for the same dates, or a different error is added.
            // The taxpayer's number comes from GetEdpTaxPayer().Item.
            if (ValidationMode == ValidationMode.BackEnd)
            {
                if (((DateTime)ddd.PeriodEnd).Year > 2012)
                {
                    // IsNorm is asked first, so a taxpayer matching both checks receives only the
                    // norm error, because of the else branch.
                    if (ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item, (DateTime)ddd.PeriodStart, (DateTime)ddd.PeriodEnd))
                    {
                        ddd.AddPropertyError("PeriodEnd", "Na tej verziji obrazca ni možna oddaja obračuna za normiranca");
                    }
                    else if (!ExternalDataControler.NormDataManager.IsRedni(root.GetEdpTaxPayer().Item, (DateTime)ddd.PeriodStart, (DateTime)ddd.PeriodEnd))
                    {
                        ddd.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je od leta 2013 dalje možna le oddaja obračuna za zavezance, ki so celo obdobje obračuna obdavčeni po dejanskih dohodkih (niso normiranci)");
                    }
                }
            }

            // Start and end must share one calendar year, the start may not be after the end, and
            // the end may not be later than the current day. All three errors land on PeriodEnd.
            // The last check uses DateTime.Today rather than the back-end reference date.
            if (((DateTime) ddd.PeriodStart).Year != ((DateTime) ddd.PeriodEnd).Year)
                ddd.AddPropertyError("PeriodEnd", "OD in DO obračuna morata biti v istem letu");
            if (ddd.PeriodStart > ddd.PeriodEnd)
                ddd.AddPropertyError("PeriodEnd", "Datum OD obračuna ne sme biti večji kot datum DO obračuna");
            if (ddd.PeriodEnd > DateTime.Today)
                ddd.AddPropertyError("PeriodEnd", "Datum DO obračuna ne more biti večji od današnjega");

            // Receipt metadata are mandatory only in full validation mode. In other modes a
            // missing ReceivedOn simply makes the reference date fall back to today.
            if (ValidationMode == ValidationMode.BackEnd)
            {
                //17.8.
                if (root.MetaData.ReceivedOn == null)
                    root.MetaData.AddPropertyError("ReceivedOn", "Datum je obvezen");
                else
                {
                    // Only the date parts are compared, and the limit is the date of the current
                    // moment plus two hours. At 23:00 a receipt stamped with the next day's date
                    // still passes, while one two days ahead fails.
                    if (((DateTime) root.MetaData.ReceivedOn).Date > DateTime.Now.AddHours(2).Date)
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti večji od današnjega");
                    // A nullable comparison, which ReceivedOn passes here since it is known to be
                    // set. A receipt before the period end is an error. FirstReceivedOn below gets
                    // the same pair of checks.
                    if (root.MetaData.ReceivedOn < ddd.PeriodEnd)
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna");
                }

                // FirstReceivedOn is required and validated independently of ReceivedOn. Both can
                // be reported in the same run.
                if (root.MetaData.FirstReceivedOn == null)
                    root.MetaData.AddPropertyError("FirstReceivedOn", "Datum je obvezen");
                else
                {
                    if (((DateTime) root.MetaData.FirstReceivedOn).Date > DateTime.Now.AddHours(2).Date)
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti večji od današnjega");
                    if (root.MetaData.FirstReceivedOn < ddd.PeriodEnd)
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna");
                }
            }


            //2.1.1.
            if (ddd.TaxSubjectExt.Resident)
            {
                // A resident may leave the country null or empty, or use 705 or 000. Any other
                // code, even one in the register, is an error on the header's countryID.
                if (!(root.Envelope.Header.taxpayer.countryID == "705" || root.Envelope.Header.taxpayer.countryID == "000" ||
                       root.Envelope.Header.taxpayer.countryID == "" || root.Envelope.Header.taxpayer.countryID == null))
                    root.Envelope.Header.taxpayer.AddPropertyError("countryID", "Rezident ne more imeti izbrane tuje države");
            } else
            {
                // For a non-resident, a missing country is only a warning. A filled country must
                // exist in the country register for this form version and application type.
                if (root.Envelope.Header.taxpayer.countryID == null)
                    root.Envelope.Header.taxpayer.AddPropertyError("countryID", "Ni vpisana država rezidentstva", ErrorType.NonCritical);
                else if (!Registers.IsCountryCodeValid(root.Envelope.Header.taxpayer.countryID, FormDescription.VersionNumber, FormDescription.ApplicationType))
                    root.Envelope.Header.taxpayer.AddPropertyError("countryID", "Države rezidentstva ni v šifrantu držav");
            }

            //2.1.9
            //2.2.1
            foreach (var sloActivity in ddd.ActivitySlo)
            {
                // Registration numbers of additional domestic activities are checked only when
                // filled. They must differ from the main activity's number, be unique within the
                // list, and have at least 7 characters. Longer numbers are not limited here.
                if (sloActivity.RegistrationNumber != null)
                {
                    if (sloActivity.RegistrationNumber == ddd.TaxSubjectExt.RegistrationNumber)
                        sloActivity.AddPropertyError("RegistrationNumber",
                                                     "Vpišite le podatke o dejavnostih z drugo MŠ, kot je dodeljena osnovni dejavnosti!");

                    // Each entry is compared with every other one, so a duplicated number is
                    // flagged on each entry that carries it. With three identical numbers, each of
                    // the three entries gets two errors.
                    foreach (var sloActivityForCheck in ddd.ActivitySlo)
                    {
                        if (sloActivity != sloActivityForCheck)
                        {
                            if (sloActivity.RegistrationNumber == sloActivityForCheck.RegistrationNumber)
                                sloActivity.AddPropertyError("RegistrationNumber",
                                                             "Vsako MŠ vpišite le enkrat");
                        }
                    }

                    // Only a minimum length is enforced: a 6-character number fails, and 7 or more
                    // pass this step.
                    if (sloActivity.RegistrationNumber.Length < 7)
                        sloActivity.AddPropertyError("RegistrationNumber", "MŠ mora imeti 7 znakov");
                }

                // Every domestic activity needs an activity code, and it is always checked against
                // the newer activity register, whatever the period year.
                if (sloActivity.ActivityCode == null)
                    sloActivity.AddPropertyError("ActivityCode", "Šifra dejavnosti je obvezen podatek");
                else if (!ActivityNewLoader.IsNewActivityValid(sloActivity.ActivityCode))
                    sloActivity.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti");
            }

            //2.1.10
            //2.4.1
            foreach (var foreignActivity in ddd.ActivityForeign)
            {
                // Every additional foreign seat needs a country that is in the register. A missing
                // country skips the register and 705 checks.
                if (foreignActivity.Country == null)
                    foreignActivity.AddPropertyError("Country", "Ni vpisana država, v kateri je dodatni sedež poslovanja v tujini");
                else
                {
                    if (!Registers.IsCountryCodeValid(foreignActivity.Country, FormDescription.VersionNumber, FormDescription.ApplicationType))
                        foreignActivity.AddPropertyError("Country", "Napačna šifra države, v kateri je dodatni sedež poslovanja v tujini");

                    // A code that passes the register check is still refused when it is 705, so
                    // 705 can collect only this error here.
                    if (foreignActivity.Country == "705")
                        foreignActivity.AddPropertyError("Country", "Za dodatni sedež poslovanja v tujini ne more biti izbrana Slovenija");

                }
            }

            //2.2.8
            if (ddd.TaxSubjectExt.ActivityCode == null)
                ddd.TaxSubjectExt.AddPropertyError("ActivityCode", "Šifra dejavnosti je obvezen podatek");
            else
            {
                // The main activity code chooses its register by the period end year. Years before
                // 2008 use Registers.IsActivityCodeValid, and every later year uses
                // ActivityNewLoader.
                if (((DateTime) ddd.PeriodEnd).Year < 2008)
                {
                    if (!Registers.IsActivityCodeValid(ddd.TaxSubjectExt.ActivityCode))
                        ddd.TaxSubjectExt.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti");
                } else
                {
                    if (!ActivityNewLoader.IsNewActivityValid(ddd.TaxSubjectExt.ActivityCode))
                        ddd.TaxSubjectExt.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti");
                }
            }


            //3.1.
            if (ddd.AccountingType != DDD_DDD.AccountingTypeEnum.SingleEntry && ddd.AccountingType != DDD_DDD.AccountingTypeEnum.DoubleEntry)
                ddd.AddPropertyError("AccountingType", "Napačen podatek o vodenju poslovnih knjig");

            //3.2.
            if (!ddd.SocialSecurityType1 && !ddd.SocialSecurityType2 && !ddd.SocialSecurityType3 && !ddd.SocialSecurityType4)
                ddd.AddPropertyError("SocialSecurityType1", "Ni izbrana vrsta socialnega zavarovanja");

            //3.3.
            if (ddd.SocialSecurityType1)
            {
                // When social security type 1 is chosen, its amount must be filled and not
                // negative. The else branch runs only on a non-null value, so NullToZero there
                // just unwraps it.
                if (ddd.SocialSecurityType1Amount == null)
                    ddd.AddPropertyError("SocialSecurityType1Amount", "Ni vpisan znesek prispevkov iz naslova opravljanja dejavnosti");
                else if (NullToZero(ddd.SocialSecurityType1Amount) < 0)
                    ddd.AddPropertyError("SocialSecurityType1Amount", _positive);
            }

            //3.4.

            if (ddd.SocialSecurityType3)
            {
                // Type 3 needs a foreign country that exists in the register and is not 705, plus
                // a filled, non-negative amount. The country and amount errors are independent, so
                // both can appear.
                if (ddd.SocialSecurityType3Country == null)
                    ddd.AddPropertyError("SocialSecurityType3Country", "Ni vpisana država, v kateri se plačujejo prispevki za socialno varnost");
                else
                {
                    if (!Registers.IsCountryCodeValid(ddd.SocialSecurityType3Country, FormDescription.VersionNumber, FormDescription.ApplicationType))
                        ddd.AddPropertyError("SocialSecurityType3Country", "Napačna šifra države, v kateri se plačujejo prispevki za socialno varnost");

                    if (ddd.SocialSecurityType3Country == "705")
                        ddd.AddPropertyError("SocialSecurityType3Country", "Za plačevanje prispevkov v tujini ne more biti izbrana država Slovenija");

                }

                // The type 3 amount is checked even when its country is missing, since the two
                // blocks are separate.
                if (ddd.SocialSecurityType3Amount == null)
                    ddd.AddPropertyError("SocialSecurityType3Amount", "Ni vpisan znesek prispevkov v skladu z 2.odst.56.člena ZDoh-2");
                else if (NullToZero(ddd.SocialSecurityType3Amount) < 0)
                    ddd.AddPropertyError("SocialSecurityType3Amount", _positive);
            }

            // Only one of benefit types 1, 2 and 4 may be claimed. When all three are set, a
            // single error is added. Otherwise each conflicting pair adds its own error, all
            // attached to BenefitType1, so two set flags yield exactly one error.
            if (ddd.BenefitType1 && ddd.BenefitType2 && ddd.BenefitType4)
                ddd.AddPropertyError("BenefitType1", "Izbrano je lahko le eno od prvih treh polj za uveljavljanje " +
                   "ugodnosti po ZDoh-2");
            else
            {
                if (ddd.BenefitType1 && ddd.BenefitType2) ddd.AddPropertyError("BenefitType1", "Izbrano je lahko le " +
                       "eno od treh polj za uveljavljanje ugodnosti po ZDoh-2");
                if (ddd.BenefitType1 && ddd.BenefitType4) ddd.AddPropertyError("BenefitType1", "Izbrano je lahko le " +
                       "eno od treh polj za uveljavljanje ugodnosti po ZDoh-2");
                if (ddd.BenefitType2 && ddd.BenefitType4) ddd.AddPropertyError("BenefitType1", "Izbrano je lahko le " +
                       "eno od treh polj za uveljavljanje ugodnosti po ZDoh-2");
            }

            //3.5.
            if (ddd.BenefitType1)
            {
                // Each claimed benefit needs an occupation and an evidence reference of at least 3
                // characters each. A null value counts as too short, so the null test guards the
                // Length read.
                if (ddd.BenefitType1Occupation == null || ddd.BenefitType1Occupation.Length < 3) ddd.AddPropertyError(
                    "BenefitType1Occupation", "Ni vpisan poklic na področju kulturne dejavnosti" +
                                              " (vsaj 3 znaki)");
                if (ddd.BenefitType1Evidence == null || ddd.BenefitType1Evidence.Length < 3) ddd.AddPropertyError(
                    "BenefitType1Evidence", "Ni naveden razvid samozaposlenih v kulturi (vsaj 3 znaki)");
            }
            // Same two text rules for benefit type 2, with their own field names and messages.
            if (ddd.BenefitType2)
            {
                if (ddd.BenefitType2Occupation == null || ddd.BenefitType2Occupation.Length < 3) ddd.AddPropertyError(
                    "BenefitType2Occupation", "Ni vpisan novinarski poklic (vsaj 3 znaki)");
                if (ddd.BenefitType2Evidence == null || ddd.BenefitType2Evidence.Length < 3) ddd.AddPropertyError(
                    "BenefitType2Evidence", "Ni naveden razvid samozaposlenih novinarjev (vsaj 3 znaki)");
            }
            // Same two text rules for benefit type 4.
            if (ddd.BenefitType4)
            {
                if (ddd.BenefitType4Occupation == null || ddd.BenefitType4Occupation.Length < 3) ddd.AddPropertyError(
                    "BenefitType4Occupation", "Ni vpisan špotni poklic (vsaj 3 znaki)");
                if (ddd.BenefitType4Evidence == null || ddd.BenefitType4Evidence.Length < 3) ddd.AddPropertyError(
                    "BenefitType4Evidence", "Ni naveden razvid poklicnih športnikov (vsaj 3 znaki)");
            }
            // For a non-resident, the benefit flags and any non-zero E710, E760 or E766 add
            // warnings, not errors. An empty amount counts as zero and raises nothing.
            if (!ddd.TaxSubjectExt.Resident)
            {
                if (ddd.BenefitType1) ddd.AddPropertyError(
                    "BenefitType1", "Uveljavljanje ugodnosti po ZDoh-2 je dovoljeno samo rezidentom RS v skladu s 113." +
                                    " členom ZDoh-2", ErrorType.NonCritical);
                if (ddd.BenefitType2) ddd.AddPropertyError(
                    "BenefitType2", "Uveljavljanje ugodnosti po ZDoh-2 je dovoljeno samo rezidentom RS v skladu s 113." +
                                    " členom ZDoh-2", ErrorType.NonCritical);
                if (ddd.BenefitType4) ddd.AddPropertyError(
                    "BenefitType4", "Uveljavljanje ugodnosti po ZDoh-2 je dovoljeno samo rezidentom RS v skladu s 113." +
                                    " členom ZDoh-2", ErrorType.NonCritical);
                // NullToZero turns an empty amount into 0, so only a filled, non-zero value
                // triggers each of these warnings. A negative value triggers them too.
                if (NullToZero(ddd.E710) != 0) ddd.AddPropertyError(
                    "E710", "Uveljavljanje osebne olajšave za zavezanca invalida je  dovoljeno samo rezidentom RS v " +
                            "skladu s 112. členom ZDoh-2 oz. rezidentom držav EU oz. EGP z dokazili po 116. členu ZDoh-2", 
                            ErrorType.NonCritical);
                if (NullToZero(ddd.E760) != 0) ddd.AddPropertyError(
                    "E760", "Uveljavljanje posebne osebne olajšave je dovoljeno samo rezidentom RS v skladu s 113." +
                            " členom ZDoh-2", ErrorType.NonCritical);
                if (NullToZero(ddd.E766) != 0) ddd.AddPropertyError(
                    "E766", "Uveljavljanje splošne olajšave je dovoljeno samo rezidentom RS v skladu s 111." +
                            " členom ZDoh-2 oz. rezidentom držav EU oz. EGP z dokazili po 116. členu ZDoh-2",
                            ErrorType.NonCritical);
            }

            // The kind-of-return section is checked here, between the residency checks and the
            // amount checks. It reads the period dates and recomputes the reference date itself.
            ValidateVrstaOddanegaObracuna(ddd);

            //Obrazec DDDapp2013adp
            if (ddd.E10 < 0 && ddd.E10 != null) ddd.AddPropertyError("E10", _positive);
            // Each E-series amount may be empty but never negative. A null amount compares false
            // against zero, so it is skipped, and zero passes.
            if (ddd.E20 < 0 && ddd.E20 != null) ddd.AddPropertyError("E20", _positive);
            if (ddd.E30 < 0 && ddd.E30 != null) ddd.AddPropertyError("E30", _positive);
            if (ddd.E40 < 0 && ddd.E40 != null) ddd.AddPropertyError("E40", _positive);
            if (ddd.E50 < 0 && ddd.E50 != null) ddd.AddPropertyError("E50", _positive);
            if (ddd.E60 < 0 && ddd.E60 != null) ddd.AddPropertyError("E60", _positive);
            if (ddd.E70 < 0 && ddd.E70 != null) ddd.AddPropertyError("E70", _positive);
            if (ddd.E75 < 0 && ddd.E75 != null) ddd.AddPropertyError("E75", _positive);
            if (ddd.E80 < 0 && ddd.E80 != null) ddd.AddPropertyError("E80", _positive);
            if (ddd.E83 < 0 && ddd.E83 != null) ddd.AddPropertyError("E83", _positive);
            if (ddd.E90 < 0 && ddd.E90 != null) ddd.AddPropertyError("E90", _positive);
            if (ddd.E100 < 0 && ddd.E100 != null) ddd.AddPropertyError("E100", _positive);
            if (ddd.E110 < 0 && ddd.E110 != null) ddd.AddPropertyError("E110", _positive);
            if (ddd.E115 < 0 && ddd.E115 != null) ddd.AddPropertyError("E115", _positive);
            if (ddd.E125 < 0 && ddd.E125 != null) ddd.AddPropertyError("E125", _positive);
            if (ddd.E127 < 0 && ddd.E127 != null) ddd.AddPropertyError("E127", _positive);
            if (ddd.E130 < 0 && ddd.E130 != null) ddd.AddPropertyError("E130", _positive);
            if (ddd.E140 < 0 && ddd.E140 != null) ddd.AddPropertyError("E140", _positive);
            if (ddd.E150 < 0 && ddd.E150 != null) ddd.AddPropertyError("E150", _positive);
            if (ddd.E160 < 0 && ddd.E160 != null) ddd.AddPropertyError("E160", _positive);
            if (ddd.E170 < 0 && ddd.E170 != null) ddd.AddPropertyError("E170", _positive);
            if (ddd.E180 < 0 && ddd.E180 != null) ddd.AddPropertyError("E180", _positive);
            if (ddd.E193 < 0 && ddd.E193 != null) ddd.AddPropertyError("E193", _positive);
            if (ddd.E196 < 0 && ddd.E196 != null) ddd.AddPropertyError("E196", _positive);
            if (ddd.E200 < 0 && ddd.E200 != null) ddd.AddPropertyError("E200", _positive);
            if (ddd.E210 < 0 && ddd.E210 != null) ddd.AddPropertyError("E210", _positive);
            if (ddd.E220 < 0 && ddd.E220 != null) ddd.AddPropertyError("E220", _positive);
            if (ddd.E240 < 0 && ddd.E240 != null) ddd.AddPropertyError("E240", _positive);
            if (ddd.E250 < 0 && ddd.E250 != null) ddd.AddPropertyError("E250", _positive);
            if (ddd.E260 < 0 && ddd.E260 != null) ddd.AddPropertyError("E260", _positive);
            if (ddd.E270 < 0 && ddd.E270 != null) ddd.AddPropertyError("E270", _positive);
            if (ddd.E280 < 0 && ddd.E280 != null) ddd.AddPropertyError("E280", _positive);
            if (ddd.E290 < 0 && ddd.E290 != null) ddd.AddPropertyError("E290", _positive);
            if (ddd.E300 < 0 && ddd.E300 != null) ddd.AddPropertyError("E300", _positive);
            if (ddd.E310 < 0 && ddd.E310 != null) ddd.AddPropertyError("E310", _positive);
            if (ddd.E320 < 0 && ddd.E320 != null) ddd.AddPropertyError("E320", _positive);
            if (ddd.E330 < 0 && ddd.E330 != null) ddd.AddPropertyError("E330", _positive);
            if (ddd.E350 < 0 && ddd.E350 != null) ddd.AddPropertyError("E350", _positive);
            if (ddd.E370 < 0 && ddd.E370 != null) ddd.AddPropertyError("E370", _positive);
            if (ddd.E380 < 0 && ddd.E380 != null) ddd.AddPropertyError("E380", _positive);
            if (ddd.E385 < 0 && ddd.E385 != null) ddd.AddPropertyError("E385", _positive);
            
            if (ddd.E395 < 0 && ddd.E395 != null) ddd.AddPropertyError("E395", _positive);
            if (ddd.E400 < 0 && ddd.E400 != null) ddd.AddPropertyError("E400", _positive);
            if (ddd.E410 < 0 && ddd.E410 != null) ddd.AddPropertyError("E410", _positive);
            if (ddd.E420 < 0 && ddd.E420 != null) ddd.AddPropertyError("E420", _positive);
            if (ddd.E422 < 0 && ddd.E422 != null) ddd.AddPropertyError("E422", _positive);
            if (ddd.E424 < 0 && ddd.E424 != null) ddd.AddPropertyError("E424", _positive);
            if (ddd.E426 < 0 && ddd.E426 != null) ddd.AddPropertyError("E426", _positive);
            if (ddd.E430 < 0 && ddd.E430 != null) ddd.AddPropertyError("E430", _positive);
            if (ddd.E440 < 0 && ddd.E440 != null) ddd.AddPropertyError("E440", _positive);
            if (ddd.E450 < 0 && ddd.E450 != null) ddd.AddPropertyError("E450", _positive);
            if (ddd.E455 < 0 && ddd.E455 != null) ddd.AddPropertyError("E455", _positive);
            if (ddd.E480 < 0 && ddd.E480 != null) ddd.AddPropertyError("E480", _positive);
            if (ddd.E470 < 0 && ddd.E470 != null) ddd.AddPropertyError("E470", _positive);
            if (ddd.E490 < 0 && ddd.E490 != null) ddd.AddPropertyError("E490", _positive);
            if (ddd.E493 < 0 && ddd.E493 != null) ddd.AddPropertyError("E493", _positive);
            if (ddd.E496 < 0 && ddd.E496 != null) ddd.AddPropertyError("E496", _positive);
            if (ddd.E500 < 0 && ddd.E500 != null) ddd.AddPropertyError("E500", _positive);
            if (ddd.E510 < 0 && ddd.E510 != null) ddd.AddPropertyError("E510", _positive);
            if (ddd.E520 < 0 && ddd.E520 != null) ddd.AddPropertyError("E520", _positive);
            if (ddd.E560 < 0 && ddd.E560 != null) ddd.AddPropertyError("E560", _positive);

            if (ddd.E570 < 0 && ddd.E570 != null) ddd.AddPropertyError("E570", _positive);
            if (ddd.E580 < 0 && ddd.E580 != null) ddd.AddPropertyError("E580", _positive);
            if (ddd.E583 < 0 && ddd.E583 != null) ddd.AddPropertyError("E583", _positive);
            if (ddd.E590 < 0 && ddd.E590 != null) ddd.AddPropertyError("E590", _positive);

            if (ddd.E600 < 0 && ddd.E600 != null) ddd.AddPropertyError("E600", _positive);
            if (ddd.E610 < 0 && ddd.E610 != null) ddd.AddPropertyError("E610", _positive);
            if (ddd.E626 < 0 && ddd.E626 != null) ddd.AddPropertyError("E626", _positive);
            if (ddd.E630 < 0 && ddd.E630 != null) ddd.AddPropertyError("E630", _positive);
            if (ddd.E640 < 0 && ddd.E640 != null) ddd.AddPropertyError("E640", _positive);
            if (ddd.E650 < 0 && ddd.E650 != null) ddd.AddPropertyError("E650", _positive);
            if (ddd.E655 < 0 && ddd.E655 != null) ddd.AddPropertyError("E655", _positive);
            if (ddd.E660 < 0 && ddd.E660 != null) ddd.AddPropertyError("E660", _positive);
            if (ddd.E663 < 0 && ddd.E663 != null) ddd.AddPropertyError("E663", _positive);

            // Relief E663 is refused outright for periods starting after 2011. This comes on top
            // of the sign check just above, so a negative value gets only the sign error.
            if (((DateTime) ddd.PeriodStart).Year > 2011)
            {
                if (ddd.E663 > 0 && ddd.E663 != null) ddd.AddPropertyError("E663",
                    "Olajšava v 15.3. se je lahko uveljavljala v času 1.1.2005 do 31.12.2006, neizkoriščen del pa je bilo možno koristiti še 5 let po letu uveljavljanja. Rok se je iztekel 31.12.2011.");
            }

            if (ddd.E666 < 0 && ddd.E666 != null) ddd.AddPropertyError("E666", _positive);
            if (ddd.E675 < 0 && ddd.E675 != null) ddd.AddPropertyError("E675", _positive);

            // Relief E675 is likewise refused for periods starting after 2016. Earlier periods
            // accept any non-negative value.
            if (((DateTime) ddd.PeriodStart).Year > 2016)
            {
                if (ddd.E675 > 0 && ddd.E675 != null) ddd.AddPropertyError("E675",
                    "Olajšava v 15.5. se je lahko uveljavljala do konca leta 2011, neizkoriščen del pa je bilo možno koristiti še 5 let po letu uveljavljanja. Rok se je iztekel 31.12.2016.");
            }

            if (ddd.E700 < 0 && ddd.E700 != null) ddd.AddPropertyError("E700", _positive);
            if (ddd.E710 < 0 && ddd.E710 != null) ddd.AddPropertyError("E710", _positive);
            if (ddd.E720 < 0 && ddd.E720 != null) ddd.AddPropertyError("E720", _positive);
            if (ddd.E730 < 0 && ddd.E730 != null) ddd.AddPropertyError("E730", _positive);
            if (ddd.E740 < 0 && ddd.E740 != null) ddd.AddPropertyError("E740", _positive);
            if (ddd.E745 < 0 && ddd.E745 != null) ddd.AddPropertyError("E745", _positive);
            if (ddd.E750 < 0 && ddd.E750 != null) ddd.AddPropertyError("E750", _positive);
            if (ddd.E760 < 0 && ddd.E760 != null) ddd.AddPropertyError("E760", _positive);

            if (ddd.E751 < 0 && ddd.E751 != null) ddd.AddPropertyError("E751", _positive);
            if (ddd.E752 < 0 && ddd.E752 != null) ddd.AddPropertyError("E752", _positive);
            if (ddd.E753 < 0 && ddd.E753 != null) ddd.AddPropertyError("E753", _positive);

            if (ddd.E763 < 0 && ddd.E763 != null) ddd.AddPropertyError("E763", _positive);
            if (ddd.E766 < 0 && ddd.E766 != null) ddd.AddPropertyError("E766", _positive);
            if (ddd.E768 < 0 && ddd.E768 != null) ddd.AddPropertyError("E768", _positive);
            if (ddd.E770 < 0 && ddd.E770 != null) ddd.AddPropertyError("E770", _positive);
            if (ddd.E780 < 0 && ddd.E780 != null) ddd.AddPropertyError("E780", _positive);
            if (ddd.E790 < 0 && ddd.E790 != null) ddd.AddPropertyError("E790", _positive);
            if (ddd.E800 < 0 && ddd.E800 != null) ddd.AddPropertyError("E800", _positive);
            if (ddd.E810 < 0 && ddd.E810 != null) ddd.AddPropertyError("E810", _positive);
            if (ddd.E820 < 0 && ddd.E820 != null) ddd.AddPropertyError("E820", _positive);
            if (ddd.E830 < 0 && ddd.E830 != null) ddd.AddPropertyError("E830", _positive);
            if (ddd.E840 < 0 && ddd.E840 != null) ddd.AddPropertyError("E840", _positive);
            if (ddd.E850 < 0 && ddd.E850 != null) ddd.AddPropertyError("E850", _positive);
            if (ddd.E860 < 0 && ddd.E860 != null) ddd.AddPropertyError("E860", _positive);
            if (ddd.E870 < 0 && ddd.E870 != null) ddd.AddPropertyError("E870", _positive);
            if (ddd.E880 < 0 && ddd.E880 != null) ddd.AddPropertyError("E880", _positive);
            if (ddd.E890 < 0 && ddd.E890 != null) ddd.AddPropertyError("E890", _positive);

            // E10 is mandatory. E20 and E30 are parts of it and may not exceed it, with empty
            // values counted as zero, so an empty E10 with E20 = 5 gives both errors.
            if (ddd.E10 == null) ddd.AddPropertyError("E10", "Vnos v vrstico 1 je obvezen.");
            if (NullToZero(ddd.E20) > NullToZero(ddd.E10)) ddd.AddPropertyError("E20",
                "Polje 1.1 mora biti manjše ali enako polju 1.");
            
            // When E790 is positive, E20 must be strictly greater than it. E790 = 100 with E20 =
            // 100 gives an error, and E20 = 101 passes.
            if (NullToZero(ddd.E790) > 0 && NullToZero(ddd.E20) <= NullToZero(ddd.E790)) ddd.AddPropertyError("E20",
                "Če je 21 večja od nič, mora biti 1.1 večja od 21");

            if (NullToZero(ddd.E30) > NullToZero(ddd.E10)) ddd.AddPropertyError("E30",
                "Polje 2 mora biti manjše ali enako polju 1.");
            // Any positive E50 adds a warning that supporting evidence is expected, even when
            // every other check passes.
            if (NullToZero(ddd.E50) > 0)
                ddd.AddPropertyError("E50", "Če je polje 2.2 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);
            
            // A positive E210 without a positive E50 is only a warning. Negative E50 also counts
            // as not filled here.
            if (NullToZero(ddd.E210) > 0 && NullToZero(ddd.E50)<=0) ddd.AddPropertyError("E50",
                "Če je izpolnjena 6.7, mora biti praviloma tudi 2.2.", 
                ErrorType.NonCritical);

            // Any positive E220 is an error, not a warning, whatever the period year.
            if (NullToZero(ddd.E220) > 0) ddd.AddPropertyError("E220",
                "SRS 2006 ne omogočajo več pokrivanja poslovnih izgub preko odhodkov in s tem preko poslovnega izida.");

            // A positive E400 without a positive E70 is only a warning, attached to E70.
            if (NullToZero(ddd.E400) > 0 && NullToZero(ddd.E70) <= 0) ddd.AddPropertyError("E70",
                "Če je izpolnjena 6.24, mora biti praviloma tudi 2.4.",
                ErrorType.NonCritical);
            
            // E140 is mandatory, and E150 may not exceed it. E650 may not exceed E630, with empty
            // values counted as zero.
            if (ddd.E140 == null) ddd.AddPropertyError("E140", "Vnos v vrstico 5 je obvezen.");
            if (NullToZero(ddd.E150) > NullToZero(ddd.E140)) ddd.AddPropertyError("E150",
                  "Vrednost v polju 6 ne sme biti večja od vrednosti v polju 5.");
            if (NullToZero(ddd.E650) > NullToZero(ddd.E630)) ddd.AddPropertyError("E650",
                  "Vrednost v polju 15 ne sme biti večja od vrednosti v polju 13.");
            

            // For periods starting after 2012, a positive loss coverage in E660 may be at most
            // half of E630, rounded with EURRoundUp. E630 = 10000 gives a cap of 5000, so E660 =
            // 6000 fails and 5000 passes.
            if(NullToZero(ddd.E660) > 0 && ((DateTime)ddd.PeriodStart).Year > 2012)
            {                
                decimal d2;

                d2 = NullToZero(ddd.E630)/2;
                d2 = CurrencyHelper.EURRoundUp(d2);

                if (NullToZero(ddd.E660) > d2)
                    ddd.AddPropertyError("E660","Za obdobja obračuna, ki se začnejo po 31.12.2012 velja, da se izguba v letu n lahko pokriva največ v višini 50% davčne osnove tega leta.");
           }

            // Donation relief E740 may not exceed 0.3 percent of E130, rounded. E130 = 100000
            // gives a cap of 300, so 301 fails.
            c = NullToZero(ddd.E130) * 0.003m;
            c = CurrencyHelper.EURRoundUp(c);
            if (NullToZero(ddd.E740) > c) ddd.AddPropertyError("E740",
                  "Znesek v 15.10 ne sme biti večji od 0,3% zneska v 4");
            //donacije
            if (NullToZero(ddd.E740) > NullToZero(ddd.E310))
                ddd.AddPropertyError("E740", "Znesek uveljavljene olajšave (15.10) za donacije praviloma ne more presegati zneska odhodkov za donacije, ki so nepriznani odhodki pod 6.16 obračuna!", ErrorType.NonCritical);
            //donacije - več prejemnikov
            c = NullToZero(ddd.E740) + NullToZero(ddd.E750);
            // c now holds E740 plus E750. With E310 = 300, the sum 200 + 150 = 350 gives a
            // warning, again at warning level only.
            if (c > NullToZero(ddd.E310))
                ddd.AddPropertyError("E740", "Skupni znesek uveljavljenih olajšav olajšave za donacije pod 15.10 in 15.12 praviloma ne more presegati zneska odhodkov za donacije, ki so nepriznani odhodki pod 6.16 obračuna!", ErrorType.NonCritical);

            // The combined E740 and E745 may not exceed 0.5 percent of E130, rounded. With E130 =
            // 100000 the cap is 500, so 300 + 250 fails.
            c = NullToZero(ddd.E130) * 0.005m;
            c = CurrencyHelper.EURRoundUp(c);
            d = NullToZero(ddd.E740) + NullToZero(ddd.E745);
            if (d > c) ddd.AddPropertyError("E740", "Vsota 15.10. in 15.11 ne sme biti večja od 0.5% zneska iz vrstice 4");

            // Without any benefit flag, a positive E760 is an error. With a flag, E760 is compared
            // against a cap and may add either an error or a warning.
            if (!ddd.BenefitType1 && !ddd.BenefitType2 && !ddd.BenefitType4)
            {
                if (NullToZero(ddd.E760) > 0) ddd.AddPropertyError("E760",
                    "Posebno osebno olajšavo lahko uveljavljate zgolj, če izpolnjujete pogoje za uveljavljanje ene od "+
                          "ugodnosti po ZDoh-2, navedene v prvem delu obračuna!");
            }
            else
            {
                c = 0;
                d = 0;
                // The cap is 15 percent of E10, rounded, but at most 3750. E10 = 20000 gives 3000,
                // while E10 = 30000 gives 4500 and therefore the cap of 3750. d holds the same
                // product only to choose the branch.
                d = NullToZero(ddd.E10) * (decimal)0.15;
                d = CurrencyHelper.EURRoundUp(d);
                if (d < 3750)
                {
                c = NullToZero(ddd.E10) * (decimal)0.15;
                c = CurrencyHelper.EURRoundUp(c);
                }
                else
                {
                    c = 3750;
                }

                // The warning text is assembled from fixed parts. part5 adds the currency from the
                // form description that FormsLoader returns for this root.
                var part1 = "Znesek olajšave v 15.13 je lahko do manjšega od zneskov ";
                var part2 = (15m).ToString();
                var part3 = "% prihodkov letno ali ";
                var part4 = (3750m).ToString("N2");
                var part5 = " " + FormsLoader.GetFormDescription(root).Currency;

                // A value above the cap is an error, and one below it is a warning naming the
                // limits. A value exactly equal to the cap adds nothing.
                if (NullToZero(ddd.E760) > c)
                    ddd.AddPropertyError("E760", string.Format("Znesek posebne osebne olajšave lahko koristite največ do višine {0}% vaših prihodkov oz. največ do višine {1} eur, v kolikor vaši prihodki presegajo 25.000 eur!", (15m).ToString(), (3750m).ToString("N2")));
                else if (NullToZero(ddd.E760) < c)
                    ddd.AddPropertyError("E760", part1 + part2 + part3 + part4 + part5, ErrorType.NonCritical); 
            }

            //Splosna olajsava
            TaxClasses taxClasses = TaxLoader.GetTaxClassesByYear(((DateTime)ddd.PeriodEnd).Year);

            // Without tax classes or tax bases for the period end year, an object-level error is
            // recorded and all general relief checks, including the one against E763, are skipped.
            if (taxClasses == null || taxClasses.TaxBases == null)
                ddd.AddObjectError("Ni še stopenj davka za to leto, oddaja obračuna ni možna");
            else
            {
                decimal splosnaOlajsava = 0;
                // The relief base is E510 minus E520 plus both social security amounts, floored at
                // zero. 20000 - 0 + 5000 + 0 gives 25000, while E520 larger than the additions
                // gives 0.
                decimal osnovaSplosneOlajsave = NullToZero(ddd.E510) - NullToZero(ddd.E520) + NullToZero(ddd.SocialSecurityType1Amount) + NullToZero(ddd.SocialSecurityType3Amount);
                if (osnovaSplosneOlajsave<0)
                    osnovaSplosneOlajsave=0;
                
                // The helper derives a count from the period dates. Below 12, band limits and
                // relief are multiplied by it and divided by 12, and the messages report it as
                // months.
                var maxMesOlaj = MaxMesOlajHelper.MaxMesOlaj((DateTime) ddd.PeriodStart, (DateTime) ddd.PeriodEnd);

                // os and s hold one band's upper and lower limits after scaling. s1 keeps the
                // lower limit of the chosen band, and ms the largest unscaled upper limit over all
                // bands.
                decimal os = 0;
                decimal s = 0;
                decimal s1 = 0;
                decimal ms = 0;

                // Every band whose scaled lower limit is below the base is taken in table order,
                // so the last such band wins. A zero base matches only a band whose lower limit is
                // zero. With 6 months, a band from 0 to 10000 scales to 0 to 5000, and a base of
                // 3000 picks it, setting c to 5000.
                foreach (var item in taxClasses.PersonalReliefTables)
                {
                    s = item.BaseAbove;
                    os = item.BaseUpTo;

                    // ms is updated before scaling, so it stays on the full-year scale even for a
                    // part-year return.
                    if (os > ms) ms = os;

                    if (maxMesOlaj < 12)
                    {
                        s = s * (decimal)maxMesOlaj / (decimal)12;
                        s = CurrencyHelper.EURRoundUp(s);
                        os = os * (decimal) maxMesOlaj/(decimal) 12;
                        os = CurrencyHelper.EURRoundUp(os);
                    }

                    // Ties do not match. A base exactly equal to a band's scaled lower limit is
                    // not above it, so that band is not chosen unless both are zero.
                    if ((osnovaSplosneOlajsave == 0 && s == 0) ||
                        osnovaSplosneOlajsave > s)
                    {
                        splosnaOlajsava = item.ReliefAmount;
                        s1 = s;
                        c = os;
                    }
                }

                // The chosen band relief is prorated the same way as the limits. 6 months of 1200
                // gives 600, and a full year keeps it unchanged.
                if (maxMesOlaj < 12)
                {
                    splosnaOlajsava = splosnaOlajsava*maxMesOlaj/12;
                    splosnaOlajsava = CurrencyHelper.EURRoundUp(splosnaOlajsava);
                }
                // The allowed maximum adds the fixed PersonalReliefBase, which is never prorated
                // here, to the band relief.
                var maxOl = taxClasses.PersonalReliefBase + splosnaOlajsava;

                string tekst;

                // A value over the maximum gets one of three messages. In a part year with the
                // base below ms, the prorated band is explained, using the up-to wording when the
                // chosen band starts at zero and the above-up-to wording otherwise. Any other case
                // gives the short message with the base and the maximum.
                if (NullToZero(ddd.E766) > maxOl)
                {
                    if (maxMesOlaj < 12 && osnovaSplosneOlajsave < ms)
                    {
                        if (s1 == 0)
                        {
                            tekst = "Olajšava v vrstici 17 se določi glede na višino dohodka iz dejavnosti, ki je vsota vrstice 9 oz. negativne 10 in prispevkov za socialno varnost in znaša {0} €. Oddajate obračun za {1} mesecev poslovanja, zato se meje za določanje dodatne splošne olajšave in višina te olajšave ustrezno preračunajo. Za dohodek do {2} € vam za te mesece pripada {3} € dodatne olajšave; skupaj {4} €.";
                            ddd.AddPropertyError("E766", string.Format(tekst, osnovaSplosneOlajsave, maxMesOlaj, c, splosnaOlajsava, maxOl));
                        }
                        else
                        {
                            tekst = "Olajšava v vrstici 17 se določi glede na višino dohodka iz dejavnosti, ki je vsota vrstice 9 oz. negativne 10 in prispevkov za socialno varnost in znaša {0} €. Oddajate obračun za {1} mesecev poslovanja, zato se meje za določanje dodatne splošne olajšave in višina te olajšave ustrezno preračunajo. Za dohodek nad {2} € do {3} € vam za te mesece pripada {4} € dodatne olajšave; skupaj {5} €.";
                            ddd.AddPropertyError("E766", string.Format(tekst, osnovaSplosneOlajsave, maxMesOlaj, s1, c, splosnaOlajsava, maxOl));
                        }
                    }
                    else
                        ddd.AddPropertyError("E766", string.Format("Olajšava v vrstici 17 se določi glede na višino dohodka iz dejavnosti, ki je vsota vrstice 9 oz. negativne 10 in prispevkov za socialno varnost. Vaš dohodek je {0} €, zato olajšava ne more biti višja od {1} €.", osnovaSplosneOlajsave, maxOl));
                }
                // General relief may also not exceed E763. This runs only when tax classes were
                // found, and can add a second error on E766.
                if (NullToZero(ddd.E766) > NullToZero(ddd.E763)) ddd.AddPropertyError("E766", "Splošna olajšava se lahko koristi največ do višine osnove za dohodnino");
            }

            // A positive E790 always adds an evidence warning. Exceeding E780 adds a further
            // warning, not an error.
            if (NullToZero(ddd.E790) > 0) ddd.AddPropertyError("E790",
                "Če je polje 21 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);
            if (NullToZero(ddd.E790) > NullToZero(ddd.E780)) ddd.AddPropertyError("E790",
                "Odbitek tujega davka ne sme presegati akontacije dohodnine.", ErrorType.NonCritical);
            // A positive E820 requires a positive E20. Negative or empty E20 fails.
            if (NullToZero(ddd.E820) > 0 && NullToZero(ddd.E20) <= 0) ddd.AddPropertyError("E820",
                "Polje 24 je lahko izpolnjeno le, če je izpolnjeno tudi polje 1.1");
            // E830 is mandatory. AdvanceIncomeTax must have exactly two rows, so one row and three
            // rows both fail.
            if (ddd.E830 == null) ddd.AddPropertyError("E830", "Vnos v vrstico 25 je obvezen");
            if (ddd.AdvanceIncomeTax.Count != 2) ddd.AddPropertyError("AdvanceIncomeTax",
                "Akontacije dohodnine mora biti v dveh vrsticah");
            // When the period does not end on the last day of December and StatementSendToDradetro is
            // set, a warning is added. Full-year periods skip this check.
            if (((DateTime) ddd.PeriodEnd).Month != 12 || ((DateTime) ddd.PeriodEnd).Day != 31)
            {
                if (ddd.StatementSendToDradetro)
                    ddd.AddPropertyError("StatementSendToDradetro", "Obdobje obračuna je krajše od koledarskega leta."
                        + " Prilogo 3 in 4 je treba skupaj z obračunom v roku predložiti na DURS", ErrorType.NonCritical);
            }
        }


        /// <summary>
        /// Checks the kind-of-return section: first that exactly one of six kinds is marked, then
        /// the dates and sub-choices of each marked kind. Dates are compared with PeriodEnd and
        /// with a reference date recomputed here. Successor parties go to ValidateTransferData or
        /// ValidateTable.
        /// </summary>
        private void ValidateVrstaOddanegaObracuna(DDD_DDD ddd)
        {
            /* 8.1 */
            var assessmentOfTaxStatus = ddd.AssessmentOfTaxStatus;

            // cnt counts the set kind flags. Zero and more than one each add their own error. Each
            // kind's detail block below is independent, so with two flags set both blocks are
            // still checked.
            var cnt = 0;
            if (assessmentOfTaxStatus.IsAssessmentOfTaxRegular) cnt++;
            if (assessmentOfTaxStatus.IsRegularTermination) cnt++;
            if (assessmentOfTaxStatus.IsExtraordinaryTermination) cnt++;
            if (assessmentOfTaxStatus.IsStatusChange) cnt++;
            if (assessmentOfTaxStatus.IsCompanyTransfer) cnt++;
            if (assessmentOfTaxStatus.IsDebtEnforcement) cnt++;
            if (cnt == 0) ddd.AddPropertyError("AssessmentOfTaxStatus", "Označeno mora biti eno izmed polj od  1. do 6.");
            if (cnt > 1) ddd.AddPropertyError("AssessmentOfTaxStatus", "Označeno mora biti samo eno izmed polj od  1. do 6.");

            if (assessmentOfTaxStatus.IsAssessmentOfTaxRegular)
            {
                // A regular return must end on the last day of December. Any other end date errors
                // on the kind flag.
                if (ddd.PeriodEnd.Value.Day != 31 || ddd.PeriodEnd.Value.Month != 12) assessmentOfTaxStatus.AddPropertyError("IsAssessmentOfTaxRegular", "Za redni obračun mora biti obdobje obračuna do 31.12.LLLL");
            }

            var root = (Root) Root;
            // Same reference date rule as ValidateInternal: the received time in back-end mode,
            // otherwise the current day.
            DateTime Today;
            if (Config.AppType == AppTypeEnum.BackEnd && root.MetaData.ReceivedOn != null)
                Today = (DateTime) root.MetaData.ReceivedOn;
            else
                Today = DateTime.Today;

            
            /* 8.3 2013*/
            if (assessmentOfTaxStatus.IsRegularTermination)
            {
                // Regular termination needs a removal date that is not before the period end and
                // not after the reference date. Both checks can fail together.
                if (assessmentOfTaxStatus.RegularTerminationDetails.RegistryRemovalDate == null)
                    assessmentOfTaxStatus.RegularTerminationDetails.AddPropertyError("RegistryRemovalDate", "Obvezen podatek.");
                else
                {
                    if (assessmentOfTaxStatus.RegularTerminationDetails.RegistryRemovalDate < ddd.PeriodEnd)
                        assessmentOfTaxStatus.RegularTerminationDetails.AddPropertyError("RegistryRemovalDate", "Datum ne more biti mlajši od obdobja obračuna!");
                    if (assessmentOfTaxStatus.RegularTerminationDetails.RegistryRemovalDate > Today)
                        assessmentOfTaxStatus.RegularTerminationDetails.AddPropertyError("RegistryRemovalDate", "Datum ne more biti v prihodnosti!");
                }
            }


            /* 8.4 */
            if (assessmentOfTaxStatus.IsExtraordinaryTermination)
            {
                // cnt is reused for death versus personal bankruptcy. Exactly one must be marked,
                // and the error goes on the status object.
                cnt = 0;
                if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsDeath) cnt++;
                if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsPersonalBankruptcy) cnt++;
                if (cnt != 1)
                {
                    assessmentOfTaxStatus.AddPropertyError("IsExtraordinaryTermination", "Označeno mora biti"
                          + " eno in le eno od polj a. ali b.");
                }

                // A marked death without a date is an error. Otherwise, a present death date may
                // not be after the reference date, whether or not death is marked.
                if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsDeath &&
                    assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath == null)
                {
                    assessmentOfTaxStatus.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Obvezen podatek.");
                }
                else
                {
                    if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath != null &&
                        assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath > Today)
                        assessmentOfTaxStatus.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Datum ne more biti v prihodnosti!");

                    // When death is marked and its date differs from the period end, the period
                    // must end on the last day of December. A full-year return in the death year
                    // is also refused.
                    if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsDeath && assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath != ddd.PeriodEnd)
                    {
                        if (ddd.PeriodEnd.Value.Month != 12 || ddd.PeriodEnd.Value.Day != 31)
                            assessmentOfTaxStatus.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath",
                                      "Pri obračunu zaradi smrti zavezanca je"
                                      + " lahko zaključek obdobja obračuna le datum"
                                      + " smrti ali 31.12.");

                        if (ddd.PeriodStart.Value.Month == 1 && ddd.PeriodStart.Value.Day == 1 &&
                             ddd.PeriodEnd.Value.Month == 12 && ddd.PeriodEnd.Value.Day == 31 &&
                             ddd.PeriodEnd.Value.Year == assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath.Value.Year)
                            assessmentOfTaxStatus.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath",
                                "Pri obračunu zaradi smrti zavezanca se v letu smrti odda en obračun do datuma smrti in drugi obračun od dneva po datumu smrti dalje");

                        // DateOfDeath has a value here, since the earlier branch handles a marked
                        // death without a date. Death on day 14 of a month allows a start on day
                        // 15, and any other start must be the first of January.
                        DateTime nextDay = assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath.Value;
                        nextDay = nextDay.AddDays(1);
                        if (ddd.PeriodStart == null || nextDay != ddd.PeriodStart)
                        {
                            if (ddd.PeriodStart.Value.Day != 1 || ddd.PeriodStart.Value.Month != 1)
                                assessmentOfTaxStatus.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath",
                                          "Pri obračunu zaradi smrti zavezanca je"
                                          + " lahko začetek obdobja obračuna le en dan"
                                          + " po datumi smrti ali 01.01. v naslednjih letih");
                        }
                    }
                }

                // Bankruptcy must start on the day after the period end. A period ending on day 14
                // requires a bankruptcy date on day 15. A missing date gives only the required
                // error.
                if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsPersonalBankruptcy &&
                    assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy == null)
                    assessmentOfTaxStatus.ExtraordinaryTerminationDetails.AddPropertyError("DateOfPersonalBankruptcy", "Obvezen podatek.");
                else if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsPersonalBankruptcy &&
                    assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy !=
                    ddd.PeriodEnd.Value.AddDays(1))
                {
                    assessmentOfTaxStatus.ExtraordinaryTerminationDetails.AddPropertyError("DateOfPersonalBankruptcy",
                        "Obračun ob začetem osebnem stečaju podjetnika se zaključi z dnem"
                          + " pred dnem začetka stečaja");
                }

                // The future-date check runs whenever a bankruptcy date is present, even if
                // bankruptcy is not marked.
                if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy != null &&
                    assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy > Today)
                    assessmentOfTaxStatus.ExtraordinaryTerminationDetails.AddPropertyError("DateOfPersonalBankruptcy", "Datum ne more biti v prihodnosti!");
            }

            /* 8.5 2013 */
            if (assessmentOfTaxStatus.IsStatusChange)
            {
                // A status change needs a registration date that is not before the period end and
                // not after the reference date.
                if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate == null)
                    assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDate", "Obvezen podatek.");
                else
                {
                    if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate < ddd.PeriodEnd)
                        assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDate",
                             "Datum vpisa v sodni register ne more biti mlajši od obdobja obračuna!");
                }

                if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate != null &&
                    assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate > Today)
                    assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDate", "Datum ne more biti v prihodnosti!");
                
                // Exactly one of the company and non-company options must be marked. Within the
                // marked option, exactly one of new entity or joining must be marked, and that
                // choice's single party is checked as a legal-entity row.
                cnt = 0;
                if (assessmentOfTaxStatus.StatusChangeDetails.IsGospodarskaDruzba) cnt++;
                if (assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzba) cnt++;
                if (cnt != 1)
                {
                    assessmentOfTaxStatus.AddPropertyError("IsStatusChange", "Označeno mora biti eno in le eno od polj 4.1 ali 4.2");
                }

                if (assessmentOfTaxStatus.StatusChangeDetails.IsGospodarskaDruzba)
                {
                    cnt = 0;
                    if (assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapatalskaDruzba) cnt++;
                    if (assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi) cnt++;
                    if (cnt != 1)
                    {
                        assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("IsGospodarskaDruzba", "Označeno mora biti eno in le eno od polj 4.1.1 ali 4.1.2.");
                    }

                    if (assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapatalskaDruzba)
                    {
                        // Errors from the party row use error level and the legal-entity label, so
                        // no minimum name length applies.
                        ValidateTransferData(assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.NovaKapatalskaDruzbaData, ErrorType.Critical, false);
                    } else if (assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi)
                    {
                        ValidateTransferData(assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.PripojitevKKapatalskiDruzbiData, ErrorType.Critical, false);
                    }
                } else if (assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzba)
                {
                    cnt = 0;
                    if (assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba) cnt++;
                    if (assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi) cnt++;
                    if (cnt != 1)
                    {
                        assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("NiGospodarskaDruzba", "Označeno mora biti eno in le eno od polj 4.2.1 ali 4.2.2.");
                    }

                    if (assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba)
                    {
                        ValidateTransferData(assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.NovaPravnaOsebaData, ErrorType.Critical, false);
                    }
                    else if (assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi)
                    {
                        ValidateTransferData(assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.PripojitevKPravniOsebiData, ErrorType.Critical, false);
                    }
                }

                // Exactly one of options a and b must be marked. Each set option then runs its own
                // date block.
                cnt = 0;
                if (assessmentOfTaxStatus.StatusChangeDetails.DoMarca) cnt++;
                if (assessmentOfTaxStatus.StatusChangeDetails.OdMarca) cnt++;
                if (cnt != 1)
                {
                    assessmentOfTaxStatus.AddPropertyError("IsStatusChange", "Označeno mora biti eno in le eno od polj a. ali b.");
                }

                if (assessmentOfTaxStatus.StatusChangeDetails.DoMarca)
                {
                    // Date 4a must be present, not after the reference date, equal to the period
                    // end, and not after RegistrationDate. RegistrationDate may be no later than
                    // the last day of March of the year after the period end. The negated
                    // comparisons also fail when either side is null.
                    if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDateDoMarca == null)
                    {
                        assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDateDoMarca", "Obvezen podatek.");
                    }
                    else
                    {
                        if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDateDoMarca != null &&
                            assessmentOfTaxStatus.StatusChangeDetails.RegistrationDateDoMarca > Today)
                            assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDateDoMarca", "Datum ne more biti v prihodnosti!");

                        if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDateDoMarca != ddd.PeriodEnd)
                            assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDateDoMarca",
                                   "Datum 4a mora biti enak datumu konca obdobja obračuna.");

                        if (!(assessmentOfTaxStatus.StatusChangeDetails.RegistrationDateDoMarca <= assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate))
                            assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDateDoMarca",
                                   "Datum mora biti manjši/enak datumu v točki 4.");

                        if (!(assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate <= new DateTime(ddd.PeriodEnd.Value.Year + 1, 3, 31)))
                            assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDate", "Če je izbrano polje 4a mora biti datum v polju 4 mlajši/enak 31.03.naslednjega davčnega leta.");
                    }
                }
                else if (assessmentOfTaxStatus.StatusChangeDetails.OdMarca)
                {
                    // Option b always adds a warning first, then applies the mirror checks.
                    // RegistrationDate must fall after that March deadline, so a registration date
                    // in April of the next year passes b and fails a.
                    assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("OdMarca", "Pred oddajo popravka - (oznaka vrste davčnega obračuna 4.b) je potrebno stornirati davčni obračun, ki je bil za obdobje oddan po obračunskem dnevu statusnega preoblikovanja za čas do konca koledarskega leta!", ErrorType.NonCritical);

                    if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDateOdMarca == null)
                    {
                        assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDateOdMarca", "Obvezen podatek.");
                    }
                    else
                    {
                        if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDateOdMarca != null &&
                            assessmentOfTaxStatus.StatusChangeDetails.RegistrationDateOdMarca > Today)
                            assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDateOdMarca", "Datum ne more biti v prihodnosti!");

                        if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDateOdMarca != ddd.PeriodEnd)
                            assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDateOdMarca",
                                   "Datum 4b mora biti enak datumu konca obdobja obračuna.");

                        if (!(assessmentOfTaxStatus.StatusChangeDetails.RegistrationDateOdMarca <= assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate))
                            assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDateOdMarca",
                                   "Datum mora biti manjši/enak datumu v točki 4.");

                        // A missing RegistrationDate fails this check as well, since a comparison
                        // with null is false and the negation turns it into an error.
                        if (!(assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate > new DateTime(ddd.PeriodEnd.Value.Year + 1, 3, 31)))
                            assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDate", "Če je izbrano polje 4b mora biti datum v polju 4 večji od 31.03.naslednjega davčnega leta.");
                    }
                }
            }

            /* 8.6 */
            if (assessmentOfTaxStatus.IsCompanyTransfer)
            {
                // A company transfer needs a start date equal to the period end and not after the
                // reference date. A missing date gives only the required error.
                if (assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate == null)
                    assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("TransferStartDate", "Obvezen podatek.");
                else
                {
                    if (assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate != ddd.PeriodEnd)
                        assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("TransferStartDate",
                            "Obračun ob prenehanju in prenosu podjetja na eno ali več drugih fizičnih ali"
                              +
                              " pravnih oseb se zaključi z dnem izbrisa podjetnika iz Poslovnega registra");
                }

                if (assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate != null &&
                    assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate > Today)
                    assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("TransferStartDate", "Datum ne more biti v prihodnosti!");

                // At least one of a and b must be set, and both together are allowed. Each set
                // option then needs its own rows.
                cnt = 0;
                if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna) cnt++;
                if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna) cnt++;
                if (cnt == 0)
                {
                    assessmentOfTaxStatus.AddPropertyError("IsCompanyTransfer",
                        "Označeno mora biti polje a in/ali b.");
                }

                // A set option with no rows is an error. Natural-person rows are checked with the
                // name-and-surname rules, and legal-entity rows with the plain name label.
                if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna)
                {
                    if (assessmentOfTaxStatus.CompanyTransferDetails.FizicnaTransferData.Count == 0)
                    {
                        assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("IsTransferFizicna",
                            "Pri prenosu podjetja morajo biti vpisani podatki"
                              +
                              " za vsaj za eno fizično osebo");
                    }
                    else
                    {
                        ValidateTable(assessmentOfTaxStatus.CompanyTransferDetails.FizicnaTransferData, ErrorType.Critical, true);
                    }
                }

                if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna)
                {
                    if (assessmentOfTaxStatus.CompanyTransferDetails.PravnaTransferData.Count == 0)
                    {
                        assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("IsTransferPravna",
                            "Pri prenosu podjetja morajo biti vpisani podatki"
                              +
                              " za vsaj za eno pravno osebo");
                    }
                    else
                    {
                        ValidateTable(assessmentOfTaxStatus.CompanyTransferDetails.PravnaTransferData, ErrorType.Critical, false);
                    }
                }
            }

            /* 8.7 */
            if (assessmentOfTaxStatus.IsDebtEnforcement)
            {
                // Debt enforcement must start on the day after the period end. A period ending on
                // day 14 requires day 15, and the date may not be after the reference date.
                if (assessmentOfTaxStatus.DebtEnforcementDetails.DebtEnforcementStartDate == null)
                    assessmentOfTaxStatus.DebtEnforcementDetails.AddPropertyError("DebtEnforcementStartDate", "Obvezen podatek.");
                else
                {
                    if (assessmentOfTaxStatus.DebtEnforcementDetails.DebtEnforcementStartDate != ddd.PeriodEnd.Value.AddDays(1))
                        assessmentOfTaxStatus.DebtEnforcementDetails.AddPropertyError("DebtEnforcementStartDate",
                             "Obračun ob začetem postopku prisilne poravnave se zaključi z dnem"
                               + " pred dnem začetka prisilne poravnave");
                }
                if (assessmentOfTaxStatus.DebtEnforcementDetails.DebtEnforcementStartDate != null &&
                    assessmentOfTaxStatus.DebtEnforcementDetails.DebtEnforcementStartDate > Today)
                    assessmentOfTaxStatus.DebtEnforcementDetails.AddPropertyError("DebtEnforcementStartDate", "Datum ne more biti v prihodnosti!");
            }
        }
        /// <summary>
        /// Checks each successor row at the given error level. Name, address and tax number are
        /// required. With isImePriimek, the name label changes and at least 5 characters are
        /// required. A tax number needs 8 or more characters, must pass NumberValidator.ValidateDS,
        /// and may not equal the filing taxpayer's own. An empty table adds nothing, so callers
        /// check emptiness first.
        /// </summary>
        private void ValidateTable(DDD_DDD.TableTransferData table, ErrorType errorType, bool isImePriimek)
        {
            foreach (DDD_DDD.TransferData item in table)
            {
                // The label only changes the wording of the required-name message, and the minimum
                // length applies only for natural persons.
                var naziv = "Naziv";
                if (isImePriimek)
                    naziv = "Ime in priimek";

                if (item.Name == null)
                    item.AddPropertyError("Name", naziv + " obvezen podatek", errorType);
                else
                {
                    if (isImePriimek)
                    {
                        if (item.Name.Length < 5)
                        {
                            item.AddPropertyError("Name",
                                "V polju Ime in priimek mora biti vsaj 5 znakov",
                                errorType);
                        }
                    }
                }

                if (item.Address == null) item.AddPropertyError("Address", "obvezen podatek", errorType);

                if (item.TaxNumber == null) item.AddPropertyError("TaxNumber", "obvezen podatek", errorType);
                else
                {
                    // Length and ValidateDS are independent, so a short invalid number collects
                    // both errors.
                    if (item.TaxNumber.Length < 8)
                        item.AddPropertyError("TaxNumber", "Davčna številka ne sme biti krajša od 8 znakov",
                                                errorType);
                    if (!NumberValidator.ValidateDS(item.TaxNumber))
                        item.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna (po modulu 11)",
                                                errorType);
                    // The filing taxpayer's number is read from the root again for every row and
                    // compared by exact string equality.
                    if (item.TaxNumber == ((Root)this.Root).GetEdpTaxPayer().Item)
                        item.AddPropertyError("TaxNumber", "DŠ naslednika opravljanja dejavnosti  ne more biti enaka DŠ prenosnika dejavnosti!",
                                                errorType);    
                }
            }
        }
        /// <summary>
        /// Wraps one transfer record in a one-item table, so that the same row rules serve both the
        /// single-party status change and the multi-row transfer lists.
        /// </summary>
        private void ValidateTransferData(DDD_DDD.TransferData trData, ErrorType errorType, bool isImePriimek)
        {
            var list = new DDD_DDD.TableTransferData {trData};
            ValidateTable(list, errorType, isImePriimek);
        }
    }
}
