/*
 * Checks one annual return held in the form's DDD_DDD body and records every problem it finds on
 * the object that owns the field, through AddPropertyError, instead of stopping at the first one.
 * ValidateInternal runs as a single pass. It hands the header taxpayer to TaxPayerValidator and
 * picks a submission date. It then checks the period and receipt dates, residency and country
 * codes, the activity lists, and the social security and benefit flags. After that it checks the
 * sign of every E amount, and ends with cross-field limits on income rows, donations and personal
 * reliefs. The relief limits read PeriodStart, PeriodEnd and amounts that earlier blocks have
 * already flagged, so one bad value can produce messages from several blocks. The locals e20 and
 * e40 are scratch values that each limit check assigns before reading, so no check depends on a
 * value left by another.
 */
namespace Quataza.Validation.Ddd.V005
{
    // Quataza.Common
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Registers;

    // Quataza.Classes.Common
    using Quataza.Classes.Common;
    using Quataza.Classes.Common.Enumerators;

    // Quataza.Classes.Ddd
    using Quataza.Classes.Ddd.V005;

    using Quataza.Validations.Common;
    using Quataza.Validation.Common.Helpers;

    // System
    using System;

    /// <summary>
    /// Derives from Validator and reads Root, ValidationMode, FormDescription and NullToZero from
    /// it; apart from the shared message constant it keeps no state of its own, and all results are
    /// stored on the form objects.
    /// </summary>
    public class DddValidator : Validator
    {
        /// <summary>
        /// Shared text for every sign check below. Each of those checks rejects only values below
        /// zero, so an amount of exactly zero never receives this message despite the wording.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";

        /// <summary>
        /// Returns nothing: a caller sees the outcome only through the errors attached to the
        /// form's objects after this call. Root is cast to the V005 form type, so a Root of any
        /// other type makes the cast throw before any check runs.
        /// </summary>
        public override void ValidateInternal()
        {
            var form = (Quataza.Classes.Ddd.V005.Root)this.Root;
            // Almost every check below reads and annotates this body object; the header taxpayer
            // and MetaData are reached through form, and their errors are stored on those objects
            // instead.
            var ddd = form.Envelope.Body.DDD_DDD;

            // taxpayer
            TaxPayerValidator.ValidateTaxPayer(form.Envelope.Header.taxpayer);

            // e20 and e40 hold scratch limits for the donation and special relief checks further
            // down. Each check assigns them before comparing, so their starting zeros are never
            // read.
            decimal e20 = 0;
            decimal e40 = 0;

            // The stored receipt date is used only when the application runs as a server and that
            // date is filled in; otherwise today's date is used. The same form can therefore be
            // judged against different dates on a client and on a server.
            DateTime formSentDate = (Config.AppType == AppTypeEnum.BackEnd && form.MetaData.ReceivedOn != null) ? (DateTime)form.MetaData.ReceivedOn : DateTime.Today;

            // The period end is passed as a plain DateTime together with the submission date, so
            // the document type rules in TypeOfDocumentHelper see the same values that the period
            // checks below test.
            // It runs only when PeriodEnd is set. A missing date is reported below.
            if (ddd.PeriodEnd.HasValue)
                TypeOfDocumentHelper.ValidateTypeOfDocument(ddd, ddd.TypeOfDocument, (DateTime)ddd.PeriodEnd, formSentDate);

            if (formSentDate.Year > 2016 && ddd.TypeOfDocument == "I")
            {
                ddd.AddPropertyError("TypeOfDocument", "Zavezanec, ki oddaja davčni obračun kot samoprijavo, mora od premalo plačanega oziroma neplačanega davka obračunati in plačati obresti od poteka roka za plačilo do predložitve davčnega obračuna na podlagi samoprijave. Obrestna mera za izračun obresti znaša 3 % letno. Ta obrestna mera velja za vse primere, ko je davčni obračun predložen od 1. 1. 2017 dalje. Zavezanec izpolni prilogo 4 Pravilnika o izvajanju ZDavP-2.", ErrorType.NonCritical);
                ddd.AddPropertyError("TypeOfDocument", "Zavezanec, ki želi oddati obračun po 140.a členu ZDavP - 2, mora davčnemu obračunu oziroma popravku davčnega obračuna priložiti tudi obračun obresti na prilogi, ki je dosegljiva na spletni strani FURS http://www.fu.gov.si/davki_in_druge_dajatve/poslovanje_z_nami/davcni_postopek/obrazci/obrazec_samoprijava_1/, kjer sta objavljena nov obrazec in navodilo za njegovo izpolnjevanje. Obrestna mera za izračun obresti znaša 5%. Izpolnjen obrazec se priloži obračunu kot prilogo.", ErrorType.NonCritical);
            }

            // PeriodStart
            // PeriodEnd
            if (!ddd.PeriodStart.HasValue)
            {
                ddd.AddPropertyError("PeriodStart", "Obdobje obračuna mora biti vpisano", ErrorType.Critical);
            }

            if (!ddd.PeriodEnd.HasValue)
            {
                ddd.AddPropertyError("PeriodEnd", "Obdobje obračuna mora biti vpisano", ErrorType.Critical);
            }

            // The remaining checks read both period dates.
            if (!ddd.PeriodStart.HasValue || !ddd.PeriodEnd.HasValue)
                return;

            if (ddd.PeriodEnd.Value.Year < 2007)
            {
                ddd.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je možna le oddaja obračunov od leta 2008 dalje", ErrorType.Critical);
            }

            // Both dates must fall in the same calendar year. For example, a period from 1 March
            // to 28 February of the next year fails here even though it is shorter than twelve
            // months.
            if (ddd.PeriodStart.Value.Year != ddd.PeriodEnd.Value.Year)
            {
                ddd.AddPropertyError("PeriodEnd", "OD in DO obračuna morata biti v istem letu", ErrorType.Critical);
            }

            // This is a nullable comparison, so it adds the error only when both dates are present
            // and the start is later than the end.
            if (ddd.PeriodStart > ddd.PeriodEnd)
            {
                ddd.AddPropertyError("PeriodEnd", "Datum OD obračuna ne sme biti večji kot datum DO obračuna", ErrorType.Critical);
            }

            // DateTime.Today has no time part, so a period ending today passes and one ending
            // tomorrow fails.
            if (ddd.PeriodEnd > DateTime.Today)
            {
                ddd.AddPropertyError("PeriodEnd", "Datum DO obračuna ne more biti večji od današnjega", ErrorType.Critical);
            }

            // datum prejetja obrazca veljajo le pri komerkoli in oddajah na DURS 
            if (this.ValidationMode == ValidationMode.BackEnd)
            {
                // ReceivedOn
                if (form.MetaData.ReceivedOn == null)
                {
                    // These receipt date checks run only in the server validation mode. That mode
                    // is a different switch from the Config.AppType test used to pick formSentDate
                    // above.
                    form.MetaData.AddPropertyError("ReceivedOn", "Datum je obvezen", ErrorType.Critical);
                }
                else
                {
                    // The check compares with the local time plus two hours, truncated to the
                    // date. A receipt dated tomorrow therefore passes once the local clock reaches
                    // 22:00: at 22:30 on the 5th, the limit is the 6th, and a date of the 6th is
                    // not greater than it.
                    if (form.MetaData.ReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
                    {
                        form.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti večji od današnjega", ErrorType.Critical);
                    }

                    // A receipt date earlier than the period end is rejected. If PeriodEnd is
                    // empty, the lifted comparison is false and nothing is added.
                    if (form.MetaData.ReceivedOn < ddd.PeriodEnd)
                    {
                        form.MetaData.AddPropertyError("ReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna", ErrorType.Critical);
                    }
                }

                // FirstReceivedOn
                if (form.MetaData.FirstReceivedOn == null)
                {
                    // FirstReceivedOn follows the same three rules as ReceivedOn, with the same
                    // two-hour tolerance. Each message goes on its own property name, so both
                    // dates can be flagged independently.
                    form.MetaData.AddPropertyError("FirstReceivedOn", "Datum je obvezen", ErrorType.Critical);
                }
                else
                {
                    if (form.MetaData.FirstReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
                    {
                        form.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti večji od današnjega", ErrorType.Critical);
                    }

                    if (form.MetaData.FirstReceivedOn < ddd.PeriodEnd)
                    {
                        form.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna", ErrorType.Critical);
                    }
                }
            }

            // 1 Countries
            // Resident
            if (ddd.TaxSubjectExt.Resident)
            {
                // A resident may have no country at all, or 705, or 000. Any other code is an
                // error, and residents' codes are never looked up in the country register.
                if (form.Envelope.Header.taxpayer.countryID != "705"
                    && form.Envelope.Header.taxpayer.countryID != "000"
                    && form.Envelope.Header.taxpayer.countryID != String.Empty
                    && form.Envelope.Header.taxpayer.countryID != null)
                {
                    form.Envelope.Header.taxpayer.AddPropertyError("countryID", "Rezident ne more imeti izbrane tuje države");
                }
            }
            else if (form.Envelope.Header.taxpayer.countryID == null)
            {
                // Non-resident
                form.Envelope.Header.taxpayer.AddPropertyError("countryID", "Ni vpisana država rezidentstva", ErrorType.NonCritical);
            }
            else if (!Registers.IsCountryCodeValid(form.Envelope.Header.taxpayer.countryID, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
            {
                // For a non-resident with a code, the register is queried with this form's version
                // number and application type. Only null is caught by the branch above, so an
                // empty string also reaches this lookup.
                form.Envelope.Header.taxpayer.AddPropertyError("countryID", "Države rezidentstva ni v šifrantu držav");
            }

            // 2 Subject
            foreach (var item1 in ddd.ActivitySlo)
            {
                // A row without a registration number skips the self, duplicate and length checks,
                // but its activity code is still checked below.
                if (item1.RegistrationNumber != null)
                {
                    // An extra activity row may not repeat the main registration number held in
                    // TaxSubjectExt.
                    if (item1.RegistrationNumber == ddd.TaxSubjectExt.RegistrationNumber)
                    {
                        item1.AddPropertyError("RegistrationNumber", "Vpišite le podatke o dejavnostih z drugo MŠ, kot je dodeljena osnovni dejavnosti!");
                    }

                    // Each row is compared with every other row by reference, so every duplicate
                    // row gets its own message. Two rows sharing a number get one message each;
                    // three rows sharing a number get two each.
                    foreach (var item2 in ddd.ActivitySlo)
                    {
                        if (item1 != item2)
                        {
                            if (item1.RegistrationNumber == item2.RegistrationNumber)
                            {
                                item1.AddPropertyError("RegistrationNumber", "Vsako MŠ vpišite le enkrat");
                            }
                        }
                    }

                    // Only numbers shorter than seven characters are caught here; a longer number
                    // passes this check.
                    if (item1.RegistrationNumber.Length < 7)
                    {
                        item1.AddPropertyError("RegistrationNumber", "MŠ mora imeti 7 znakov");
                    }
                }

                // Activity rows are always checked against ActivityNewLoader, whatever the period
                // year. The main activity code further down switches lists by year.
                if (item1.ActivityCode == null)
                {
                    item1.AddPropertyError("ActivityCode", "Šifra dejavnosti je obvezen podatek");
                }
                else if (!ActivityNewLoader.IsNewActivityValid(item1.ActivityCode))
                {
                    item1.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti");
                }
            }

            // 3 AddActivityForeign 
            foreach (var item1 in ddd.ActivityForeign)
            {
                // A missing country gets a single message. Otherwise, the register check and the
                // 705 check run independently, so one code can receive both messages.
                if (item1.Country == null)
                {
                    item1.AddPropertyError("Country", "Ni vpisana država, v kateri je dodatni sedež poslovanja v tujini");
                }
                else
                {
                    if (!Registers.IsCountryCodeValid(item1.Country, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
                    {
                        item1.AddPropertyError("Country", "Napačna šifra države, v kateri je dodatni sedež poslovanja v tujini");
                    }

                    // 705 is the code this message rejects as Slovenia, which is not allowed as an
                    // extra foreign seat.
                    if (item1.Country == "705")
                    {
                        item1.AddPropertyError("Country", "Za dodatni sedež poslovanja v tujini ne more biti izbrana Slovenija");
                    }
                }
            }

            // 4 Attachment14
            if (ddd.EnclosedAtt14 && !ddd.BenefitType3)
            {
                // Enclosing attachment 14 requires the BenefitType3 declaration. The error is
                // placed on BenefitType3, although EnclosedAtt14 is the field that triggers it.
                ddd.AddPropertyError("BenefitType3", "Če je oddana priloga 14, je obvezna izjava za davčno obravn. po 4.odst. 51.čl.ZDoh-2");
            }

            // 5 ActivityCode
            if (ddd.TaxSubjectExt.ActivityCode == null)
            {
                ddd.TaxSubjectExt.AddPropertyError("ActivityCode", "Šifra dejavnosti je obvezen podatek");
            }
            else if (ddd.PeriodEnd.Value.Year < 2008)
            {
                // Periods ending before 2008 use the older Registers activity list. Later periods
                // use ActivityNewLoader, the same list the extra activity rows use.
                if (!Registers.IsActivityCodeValid(ddd.TaxSubjectExt.ActivityCode))
                {
                    ddd.TaxSubjectExt.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti");
                }
            }
            else
            {
                if (!ActivityNewLoader.IsNewActivityValid(ddd.TaxSubjectExt.ActivityCode))
                {
                    ddd.TaxSubjectExt.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti");
                }
            }

            // 6 General balance
            // AccountingType
            if (ddd.AccountingType != DDD_DDD.AccountingTypeEnum.SingleEntry && ddd.AccountingType != DDD_DDD.AccountingTypeEnum.DoubleEntry)
            {
                // Any AccountingType outside the two listed enum members is rejected, including a
                // value not defined in the enum.
                ddd.AddPropertyError("AccountingType", "Napačen podatek o vodenju poslovnih knjig");
            }

            // SocialSecurityType.SomewhereElse
            if (!ddd.SocialSecurityType1 && !ddd.SocialSecurityType2 && !ddd.SocialSecurityType3 && !ddd.SocialSecurityType4)
            {
                // At least one of the four social security flags must be set, and the message goes
                // on SocialSecurityType1 whichever flag is missing. Types 2 and 4 get no amount or
                // country checks in this method.
                ddd.AddPropertyError("SocialSecurityType1", "Ni izbrana vrsta socialnega zavarovanja");
            }

            // 6.1 SocialSecurityType.RegisteredOffice
            if (ddd.SocialSecurityType1)
            {
                // A selected type 1 needs an amount. An empty amount and a negative amount produce
                // different messages, and zero is accepted.
                if (ddd.SocialSecurityType1Amount == null)
                {
                    ddd.AddPropertyError("SocialSecurityType1Amount", "Ni vpisan znesek prispevkov iz naslova opravljanja dejavnosti");
                }
                else if (NullToZero(ddd.SocialSecurityType1Amount) < 0)
                {
                    ddd.AddPropertyError("SocialSecurityType1Amount", _positive);
                }
            }

            // 6.3 SocialSecurityType.Somewhere
            if (ddd.SocialSecurityType3)
            {
                // Type 3 needs a foreign country that is in the register and is not 705. Its
                // amount is then checked the same way as type 1, with separate messages for empty
                // and negative values.
                if (ddd.SocialSecurityType3Country == null)
                {
                    ddd.AddPropertyError("SocialSecurityType3Country", "Ni vpisana država, v kateri se plačujejo prispevki za socialno varnost");
                }
                else
                {
                    if (!Registers.IsCountryCodeValid(ddd.SocialSecurityType3Country, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
                    {
                        ddd.AddPropertyError("SocialSecurityType3Country", "Napačna šifra države, v kateri se plačujejo prispevki za socialno varnost");
                    }

                    if (ddd.SocialSecurityType3Country == "705")
                    {
                        ddd.AddPropertyError("SocialSecurityType3Country", "Za plačevanje prispevkov v tujini ne more biti izbrana država Slovenija");
                    }
                }

                if (ddd.SocialSecurityType3Amount == null)
                {
                    ddd.AddPropertyError("SocialSecurityType3Amount", "Ni vpisan znesek prispevkov v skladu z 2.odst.56.člena ZDoh-2");
                }
                else if (NullToZero(ddd.SocialSecurityType3Amount) < 0)
                {
                    ddd.AddPropertyError("SocialSecurityType3Amount", _positive);
                }
            }

            // BenefitType1-Row52.2.4
            // BenefitType2-Row52.2.3
            // BenefitType4-Row52.2.5
            if (ddd.BenefitType1 && ddd.BenefitType2 && ddd.BenefitType4)
            {
                // When all three flags are set, only this message is added. The else branch is
                // reached with at most two flags set, and then at most one pair matches.
                // BenefitType1 therefore never gets more than one of these messages, and all of
                // them are placed on BenefitType1.
                ddd.AddPropertyError("BenefitType1", "Izbrano je lahko le eno od prvih treh polj za uveljavljanje ugodnosti po ZDoh-2");
            }
            else
            {
                if (ddd.BenefitType1 && ddd.BenefitType2)
                {
                    ddd.AddPropertyError("BenefitType1", "Izbrano je lahko le eno od treh polj za uveljavljanje ugodnosti po ZDoh-2");
                }

                if (ddd.BenefitType1 && ddd.BenefitType4)
                {
                    ddd.AddPropertyError("BenefitType1", "Izbrano je lahko le eno od treh polj za uveljavljanje ugodnosti po ZDoh-2");
                }

                if (ddd.BenefitType2 && ddd.BenefitType4)
                {
                    ddd.AddPropertyError("BenefitType1", "Izbrano je lahko le eno od treh polj za uveljavljanje ugodnosti po ZDoh-2");
                }
            }

            if (ddd.BenefitType1)
            {
                // Each selected benefit needs an occupation and an evidence entry of at least
                // three characters. Null is tested first, so Length is never read on a null
                // string.
                if (ddd.BenefitType1Occupation == null || ddd.BenefitType1Occupation.Length < 3)
                {
                    ddd.AddPropertyError("BenefitType1Occupation", "Ni vpisan poklic na področju kulturne dejavnosti (vsaj 3 znaki)");
                }

                if (ddd.BenefitType1Evidence == null || ddd.BenefitType1Evidence.Length < 3)
                {
                    ddd.AddPropertyError("BenefitType1Evidence", "Ni naveden razvid samozaposlenih v kulturi (vsaj 3 znaki)");
                }
            }

            if (ddd.BenefitType2)
            {
                if (ddd.BenefitType2Occupation == null || ddd.BenefitType2Occupation.Length < 3)
                {
                    ddd.AddPropertyError("BenefitType2Occupation", "Ni vpisan novinarski poklic (vsaj 3 znaki)");
                }

                if (ddd.BenefitType2Evidence == null || ddd.BenefitType2Evidence.Length < 3)
                {
                    ddd.AddPropertyError("BenefitType2Evidence", "Ni naveden razvid samozaposlenih novinarjev (vsaj 3 znaki)");
                }
            }

            if (ddd.BenefitType4)
            {
                if (ddd.BenefitType4Occupation == null || ddd.BenefitType4Occupation.Length < 3)
                {
                    ddd.AddPropertyError("BenefitType4Occupation", "Ni vpisan špotni poklic (vsaj 3 znaki)");
                }

                if (ddd.BenefitType4Evidence == null || ddd.BenefitType4Evidence.Length < 3)
                {
                    ddd.AddPropertyError("BenefitType4Evidence", "Ni naveden razvid poklicnih športnikov (vsaj 3 znaki)");
                }
            }

            // For non-residents, each selected benefit and each nonzero relief among E710, E760
            // and E766 gets a warning. The relief tests use != 0, so a negative amount warns here
            // and is also flagged by the sign checks below.
            if (!ddd.TaxSubjectExt.Resident)
            {
                if (ddd.BenefitType1)
                {
                    ddd.AddPropertyError("BenefitType1", "Uveljavljanje ugodnosti po ZDoh-2 je dovoljeno samo rezidentom RS v skladu s 113. členom ZDoh-2", ErrorType.NonCritical);
                }

                if (ddd.BenefitType2)
                {
                    ddd.AddPropertyError("BenefitType2", "Uveljavljanje ugodnosti po ZDoh-2 je dovoljeno samo rezidentom RS v skladu s 113. členom ZDoh-2", ErrorType.NonCritical);
                }

                if (ddd.BenefitType4)
                {
                    ddd.AddPropertyError("BenefitType4", "Uveljavljanje ugodnosti po ZDoh-2 je dovoljeno samo rezidentom RS v skladu s 113. členom ZDoh-2", ErrorType.NonCritical);
                }

                if (NullToZero(ddd.E710) != 0)
                {
                    ddd.AddPropertyError("E710", "Uveljavljanje osebne olajšave za zavezanca invalida je  dovoljeno samo rezidentom RS v skladu s 112. členom ZDoh-2 oz. rezidentom držav EU oz. EGP z dokazili po 116. členu ZDoh-2", ErrorType.NonCritical);
                }

                if (NullToZero(ddd.E760) != 0)
                {
                    ddd.AddPropertyError("E760", "Uveljavljanje posebne osebne olajšave je dovoljeno samo rezidentom RS v skladu s 113. členom ZDoh-2", ErrorType.NonCritical);
                }

                if (NullToZero(ddd.E766) != 0)
                {
                    ddd.AddPropertyError("E766", "Uveljavljanje splošne olajšave je dovoljeno samo rezidentom RS v skladu s 111. členom ZDoh-2 oz. rezidentom držav EU oz. EGP z dokazili po 116. členu ZDoh-2", ErrorType.NonCritical);
                }
            }

            // POZITIVE NUMBERS
            if (ddd.E10 < 0 && ddd.E10 != null)
            {
                // Every sign check has this shape. A lifted comparison with null is false, so an
                // empty amount never gets the message. Zero passes, and only values below zero are
                // flagged. An amount is sign-checked only if it has a block like this.
                ddd.AddPropertyError("E10", _positive);
            }

            if (ddd.E20 < 0 && ddd.E20 != null)
            {
                ddd.AddPropertyError("E20", _positive);
            }

            if (ddd.E30 < 0 && ddd.E30 != null)
            {
                ddd.AddPropertyError("E30", _positive);
            }

            if (ddd.E40 < 0 && ddd.E40 != null)
            {
                ddd.AddPropertyError("E40", _positive);
            }

            if (ddd.E50 < 0 && ddd.E50 != null)
            {
                ddd.AddPropertyError("E50", _positive);
            }

            if (ddd.E60 < 0 && ddd.E60 != null)
            {
                ddd.AddPropertyError("E60", _positive);
            }

            if (ddd.E70 < 0 && ddd.E70 != null)
            {
                ddd.AddPropertyError("E70", _positive);
            }

            if (ddd.E75 < 0 && ddd.E75 != null)
            {
                ddd.AddPropertyError("E75", _positive);
            }

            if (ddd.E80 < 0 && ddd.E80 != null)
            {
                ddd.AddPropertyError("E80", _positive);
            }

            if (ddd.E83 < 0 && ddd.E83 != null)
            {
                ddd.AddPropertyError("E83", _positive);
            }

            if (ddd.E90 < 0 && ddd.E90 != null)
            {
                ddd.AddPropertyError("E90", _positive);
            }

            if (ddd.E100 < 0 && ddd.E100 != null)
            {
                ddd.AddPropertyError("E100", _positive);
            }

            if (ddd.E110 < 0 && ddd.E110 != null)
            {
                ddd.AddPropertyError("E110", _positive);
            }

            if (ddd.E115 < 0 && ddd.E115 != null)
            {
                ddd.AddPropertyError("E115", _positive);
            }

            if (ddd.E125 < 0 && ddd.E125 != null)
            {
                ddd.AddPropertyError("E125", _positive);
            }

            if (ddd.E127 < 0 && ddd.E127 != null)
            {
                ddd.AddPropertyError("E127", _positive);
            }

            if (ddd.E130 < 0 && ddd.E130 != null)
            {
                ddd.AddPropertyError("E130", _positive);
            }

            if (ddd.E140 < 0 && ddd.E140 != null)
            {
                ddd.AddPropertyError("E140", _positive);
            }

            if (ddd.E150 < 0 && ddd.E150 != null)
            {
                ddd.AddPropertyError("E150", _positive);
            }

            if (ddd.E160 < 0 && ddd.E160 != null)
            {
                ddd.AddPropertyError("E160", _positive);
            }

            if (ddd.E170 < 0 && ddd.E170 != null)
            {
                ddd.AddPropertyError("E170", _positive);
            }

            if (ddd.E180 < 0 && ddd.E180 != null)
            {
                ddd.AddPropertyError("E180", _positive);
            }

            if (ddd.E193 < 0 && ddd.E193 != null)
            {
                ddd.AddPropertyError("E193", _positive);
            }

            if (ddd.E196 < 0 && ddd.E196 != null)
            {
                ddd.AddPropertyError("E196", _positive);
            }

            if (ddd.E200 < 0 && ddd.E200 != null)
            {
                ddd.AddPropertyError("E200", _positive);
            }

            if (ddd.E210 < 0 && ddd.E210 != null)
            {
                ddd.AddPropertyError("E210", _positive);
            }

            if (ddd.E220 < 0 && ddd.E220 != null)
            {
                ddd.AddPropertyError("E220", _positive);
            }

            if (ddd.E240 < 0 && ddd.E240 != null)
            {
                ddd.AddPropertyError("E240", _positive);
            }

            if (ddd.E250 < 0 && ddd.E250 != null)
            {
                ddd.AddPropertyError("E250", _positive);
            }

            if (ddd.E260 < 0 && ddd.E260 != null)
            {
                ddd.AddPropertyError("E260", _positive);
            }

            if (ddd.E270 < 0 && ddd.E270 != null)
            {
                ddd.AddPropertyError("E270", _positive);
            }

            if (ddd.E280 < 0 && ddd.E280 != null)
            {
                ddd.AddPropertyError("E280", _positive);
            }

            if (ddd.E290 < 0 && ddd.E290 != null)
            {
                ddd.AddPropertyError("E290", _positive);
            }

            if (ddd.E300 < 0 && ddd.E300 != null)
            {
                ddd.AddPropertyError("E300", _positive);
            }

            if (ddd.E310 < 0 && ddd.E310 != null)
            {
                ddd.AddPropertyError("E310", _positive);
            }

            if (ddd.E320 < 0 && ddd.E320 != null)
            {
                ddd.AddPropertyError("E320", _positive);
            }

            if (ddd.E330 < 0 && ddd.E330 != null)
            {
                ddd.AddPropertyError("E330", _positive);
            }

            if (ddd.E350 < 0 && ddd.E350 != null)
            {
                ddd.AddPropertyError("E350", _positive);
            }

            if (ddd.E370 < 0 && ddd.E370 != null)
            {
                ddd.AddPropertyError("E370", _positive);
            }

            if (ddd.E380 < 0 && ddd.E380 != null)
            {
                ddd.AddPropertyError("E380", _positive);
            }

            if (ddd.E385 < 0 && ddd.E385 != null)
            {
                ddd.AddPropertyError("E385", _positive);
            }

            if (ddd.E395 < 0 && ddd.E395 != null)
            {
                ddd.AddPropertyError("E395", _positive);
            }

            if (ddd.E400 < 0 && ddd.E400 != null)
            {
                ddd.AddPropertyError("E400", _positive);
            }

            if (ddd.E410 < 0 && ddd.E410 != null)
            {
                ddd.AddPropertyError("E410", _positive);
            }

            if (ddd.E420 < 0 && ddd.E420 != null)
            {
                ddd.AddPropertyError("E420", _positive);
            }

            if (ddd.E422 < 0 && ddd.E422 != null)
            {
                ddd.AddPropertyError("E422", _positive);
            }

            if (ddd.E424 < 0 && ddd.E424 != null)
            {
                ddd.AddPropertyError("E424", _positive);
            }

            if (ddd.E426 < 0 && ddd.E426 != null)
            {
                ddd.AddPropertyError("E426", _positive);
            }

            if (ddd.E430 < 0 && ddd.E430 != null)
            {
                ddd.AddPropertyError("E430", _positive);
            }

            if (ddd.E440 < 0 && ddd.E440 != null)
            {
                ddd.AddPropertyError("E440", _positive);
            }

            if (ddd.E450 < 0 && ddd.E450 != null)
            {
                ddd.AddPropertyError("E450", _positive);
            }

            if (ddd.E455 < 0 && ddd.E455 != null)
            {
                ddd.AddPropertyError("E455", _positive);
            }

            if (ddd.E480 < 0 && ddd.E480 != null)
            {
                ddd.AddPropertyError("E480", _positive);
            }

            if (ddd.E470 < 0 && ddd.E470 != null)
            {
                ddd.AddPropertyError("E470", _positive);
            }

            if (ddd.E490 < 0 && ddd.E490 != null)
            {
                ddd.AddPropertyError("E490", _positive);
            }

            if (ddd.E493 < 0 && ddd.E493 != null)
            {
                ddd.AddPropertyError("E493", _positive);
            }

            if (ddd.E496 < 0 && ddd.E496 != null)
            {
                ddd.AddPropertyError("E496", _positive);
            }

            if (ddd.E500 < 0 && ddd.E500 != null)
            {
                ddd.AddPropertyError("E500", _positive);
            }

            if (ddd.E510 < 0 && ddd.E510 != null)
            {
                ddd.AddPropertyError("E510", _positive);
            }

            if (ddd.E520 < 0 && ddd.E520 != null)
            {
                ddd.AddPropertyError("E520", _positive);
            }

            if (ddd.E540 < 0 && ddd.E540 != null)
            {
                ddd.AddPropertyError("E540", _positive);
            }

            if (ddd.E550 < 0 && ddd.E550 != null)
            {
                ddd.AddPropertyError("E550", _positive);
            }

            if (ddd.E560 < 0 && ddd.E560 != null)
            {
                ddd.AddPropertyError("E560", _positive);
            }

            if (ddd.E570 < 0 && ddd.E570 != null)
            {
                ddd.AddPropertyError("E570", _positive);
            }

            if (ddd.E580 < 0 && ddd.E580 != null)
            {
                ddd.AddPropertyError("E580", _positive);
            }

            if (ddd.E583 < 0 && ddd.E583 != null)
            {
                ddd.AddPropertyError("E583", _positive);
            }

            if (ddd.E590 < 0 && ddd.E590 != null)
            {
                ddd.AddPropertyError("E590", _positive);
            }

            if (ddd.E600 < 0 && ddd.E600 != null)
            {
                ddd.AddPropertyError("E600", _positive);
            }

            if (ddd.E610 < 0 && ddd.E610 != null)
            {
                ddd.AddPropertyError("E610", _positive);
            }

            if (ddd.E620 < 0 && ddd.E620 != null)
            {
                ddd.AddPropertyError("E620", _positive);
            }

            if (ddd.E626 < 0 && ddd.E626 != null)
            {
                ddd.AddPropertyError("E626", _positive);
            }

            if (ddd.E630 < 0 && ddd.E630 != null)
            {
                ddd.AddPropertyError("E630", _positive);
            }

            if (ddd.E640 < 0 && ddd.E640 != null)
            {
                ddd.AddPropertyError("E640", _positive);
            }

            if (ddd.E650 < 0 && ddd.E650 != null)
            {
                ddd.AddPropertyError("E650", _positive);
            }

            if (ddd.E655 < 0 && ddd.E655 != null)
            {
                ddd.AddPropertyError("E655", _positive);
            }

            if (ddd.E660 < 0 && ddd.E660 != null)
            {
                ddd.AddPropertyError("E660", _positive);
            }

            if (ddd.E663 < 0 && ddd.E663 != null)
            {
                ddd.AddPropertyError("E663", _positive);
            }

            if (ddd.E666 < 0 && ddd.E666 != null)
            {
                ddd.AddPropertyError("E666", _positive);
            }

            if (ddd.E675 < 0 && ddd.E675 != null)
            {
                ddd.AddPropertyError("E675", _positive);
            }

            if (ddd.E700 < 0 && ddd.E700 != null)
            {
                ddd.AddPropertyError("E700", _positive);
            }

            if (ddd.E710 < 0 && ddd.E710 != null)
            {
                ddd.AddPropertyError("E710", _positive);
            }

            if (ddd.E720 < 0 && ddd.E720 != null)
            {
                ddd.AddPropertyError("E720", _positive);
            }

            if (ddd.E730 < 0 && ddd.E730 != null)
            {
                ddd.AddPropertyError("E730", _positive);
            }

            if (ddd.E740 < 0 && ddd.E740 != null)
            {
                ddd.AddPropertyError("E740", _positive);
            }

            if (ddd.E745 < 0 && ddd.E745 != null)
            {
                ddd.AddPropertyError("E745", _positive);
            }

            if (ddd.E750 < 0 && ddd.E750 != null)
            {
                ddd.AddPropertyError("E750", _positive);
            }

            if (ddd.E760 < 0 && ddd.E760 != null)
            {
                ddd.AddPropertyError("E760", _positive);
            }

            if (ddd.E763 < 0 && ddd.E763 != null)
            {
                ddd.AddPropertyError("E763", _positive);
            }

            if (ddd.E766 < 0 && ddd.E766 != null)
            {
                ddd.AddPropertyError("E766", _positive);
            }

            if (ddd.E768 < 0 && ddd.E768 != null)
            {
                ddd.AddPropertyError("E768", _positive);
            }

            if (ddd.E770 < 0 && ddd.E770 != null)
            {
                ddd.AddPropertyError("E770", _positive);
            }

            if (ddd.E780 < 0 && ddd.E780 != null)
            {
                ddd.AddPropertyError("E780", _positive);
            }

            if (ddd.E790 < 0 && ddd.E790 != null)
            {
                ddd.AddPropertyError("E790", _positive);
            }

            if (ddd.E800 < 0 && ddd.E800 != null)
            {
                ddd.AddPropertyError("E800", _positive);
            }

            if (ddd.E810 < 0 && ddd.E810 != null)
            {
                ddd.AddPropertyError("E810", _positive);
            }

            if (ddd.E820 < 0 && ddd.E820 != null)
            {
                ddd.AddPropertyError("E820", _positive);
            }

            if (ddd.E830 < 0 && ddd.E830 != null)
            {
                ddd.AddPropertyError("E830", _positive);
            }

            if (ddd.E840 < 0 && ddd.E840 != null)
            {
                ddd.AddPropertyError("E840", _positive);
            }

            if (ddd.E850 < 0 && ddd.E850 != null)
            {
                ddd.AddPropertyError("E850", _positive);
            }

            if (ddd.E860 < 0 && ddd.E860 != null)
            {
                ddd.AddPropertyError("E860", _positive);
            }

            if (ddd.E870 < 0 && ddd.E870 != null)
            {
                ddd.AddPropertyError("E870", _positive);
            }

            if (ddd.E880 < 0 && ddd.E880 != null)
            {
                ddd.AddPropertyError("E880", _positive);
            }

            if (ddd.E890 < 0 && ddd.E890 != null)
            {
                ddd.AddPropertyError("E890", _positive);
            }

            // ZA E PRIHODKE
            if (ddd.E10 == null)
            {
                // Only this row, E140 and E830 must be filled in; every other E amount may be left
                // empty. Row numbers in the messages do not match the E suffixes, for example E20
                // is row 1.1.
                ddd.AddPropertyError("E10", "Vnos v vrstico 1 je obvezen.");
            }

            // Row 1.1 (E20) may not exceed row 1 (E10), and row 2 (E30) is held to the same limit
            // below. Equal values pass both checks.
            if (NullToZero(ddd.E20) > NullToZero(ddd.E10))
            {
                ddd.AddPropertyError("E20", "Polje 1.1 mora biti manjše ali enako polju 1.");
            }

            // When E790 is positive, E20 must be strictly larger than it. E790 of 100 with E20 of
            // 100 fails, and E20 of 101 passes.
            if (NullToZero(ddd.E790) > 0 && !(NullToZero(ddd.E20) > NullToZero(ddd.E790)))
            {
                ddd.AddPropertyError("E20", "Če je 21 večja od nič, mora biti 1.1 večja od 21");
            }

            if (NullToZero(ddd.E30) > NullToZero(ddd.E10))
            {
                ddd.AddPropertyError("E30", "Polje 2 mora biti manjše ali enako polju 1.");
            }

            // Any positive E50 adds a warning asking for evidence, even when every other check on
            // it passes.
            if (NullToZero(ddd.E50) > 0)
            {
                ddd.AddPropertyError("E50", "Če je polje 2.2 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);
            }

            // E210 without a positive E50 is only a warning, and it is placed on E50 rather than
            // E210.
            if (NullToZero(ddd.E210) > 0 && !(NullToZero(ddd.E50) > 0))
            {
                ddd.AddPropertyError("E50", "Če je izpolnjena 6.7, mora biti praviloma tudi 2.2.", ErrorType.NonCritical);
            }

            if (NullToZero(ddd.E220) > 0)
            {
                // Any positive E220 adds this message without a severity, unlike the warnings
                // around it.
                ddd.AddPropertyError("E220", "SRS 2006 ne omogočajo več pokrivanja poslovnih izgub preko odhodkov in s tem preko poslovnega izida.");
            }

            // 08.11.2017 - spremenila v WARNING
            if (NullToZero(ddd.E400) > 0 && !(NullToZero(ddd.E70) > 0))
            {
                // E400 without a positive E70 only warns, and the warning is placed on E70.
                ddd.AddPropertyError("E70", "Če je izpolnjena 6.24, mora biti praviloma tudi 2.4.", ErrorType.NonCritical);
            }

            // povezava med poljem 6.1 in 6.2 oz. po novem 5 in 6
            if (ddd.E140 == null)
            {
                ddd.AddPropertyError("E140", "Vnos v vrstico 5 je obvezen.");
            }

            if (NullToZero(ddd.E150) > NullToZero(ddd.E140))
            {
                // E150 (row 6) may not exceed E140 (row 5); an equal value passes.
                ddd.AddPropertyError("E150", "Vrednost v polju 6 ne sme biti večja od vrednosti v polju 5.");
            }

            // podatek o skupnem izgubi
            if (NullToZero(ddd.E650) > NullToZero(ddd.E630))
            {
                // E650 (row 15) may not exceed E630 (row 13); neither field is required to be
                // present.
                ddd.AddPropertyError("E650", "Vrednost v polju 15 ne sme biti večja od vrednosti v polju 13.");
            }

            // 15.10
            // link http://www.fu.gov.si/fileadmin/Dokumenti/Osebni/Odmera_dohodnine/prila27.htm
            e20 = (NullToZero(ddd.E130) * (decimal)0.003);
            // The first donation cap is 0.3% of E130, rounded with EURRoundUp. For an E130 of
            // 100000 the cap is 300, so an E740 of 301 adds the error.
            e20 = CurrencyHelper.EURRoundUp(e20);
            if (NullToZero(ddd.E740) > e20)
            {
                ddd.AddPropertyError("E740", "Znesek v 15.10 ne sme biti večji od 0,3% zneska v 4");
            }

            // These two warnings compare first E740 alone, then E740 plus E750, with E310. Both go
            // on E740, so one large E740 can show both together with the cap error above.
            if (NullToZero(ddd.E740) > NullToZero(ddd.E310))
            {
                ddd.AddPropertyError("E740", "Znesek uveljavljene olajšave (15.10) za donacije praviloma ne more presegati zneska odhodkov za donacije, ki so nepriznani odhodki pod 6.16 obračuna!", ErrorType.NonCritical);
            }

            e40 = NullToZero(ddd.E740) + NullToZero(ddd.E750);
            if (e40 > NullToZero(ddd.E310))
            {
                ddd.AddPropertyError("E740", "Skupni znesek uveljavljenih olajšav olajšave za donacije pod 15.10 in 15.12 praviloma ne more presegati zneska odhodkov za donacije, ki so nepriznani odhodki pod 6.16 obračuna!", ErrorType.NonCritical);
            }

            // 15.11
            e20 = (NullToZero(ddd.E130) * (decimal)0.005);
            // The combined cap is 0.5% of E130. An E130 of 100000 gives 500, so E740 of 250 plus
            // E745 of 260 (510) fails here even though E740 alone is under its 300 cap. E750 is
            // not part of this sum.
            e20 = CurrencyHelper.EURRoundUp(e20);

            e40 = NullToZero(ddd.E740) + NullToZero(ddd.E745);
            if (e40 > e20)
            {
                ddd.AddPropertyError("E740", "Vsota 15.10. in 15.11 ne sme biti večja od 0.5% zneska iz vrstice 4");
            }

            // 7.4 new salary deduction
            if (!ddd.BenefitType1 && !ddd.BenefitType2 && !ddd.BenefitType4)
            {
                // Without any of the three benefit flags, any positive E760 is an error. A nonzero
                // E760 from a non-resident has already received a warning above.
                if (NullToZero(ddd.E760) > 0)
                {
                    ddd.AddPropertyError("E760", "Posebno osebno olajšavo lahko uveljavljate zgolj, če izpolnjujete pogoje za uveljavljanje ene od ugodnosti po ZDoh-2, navedene v prvem delu obračuna!");
                }
            }
            else
            {
                e20 = 0;
                e40 = 0;

                // The cap is the smaller of 15% of E10 and 3750. An E10 of 20000 gives 3000. An
                // E10 of 30000 gives 4500, so the cap becomes 3750.
                e40 = NullToZero(ddd.E10) * 15 / 100;
                e40 = CurrencyHelper.EURRoundUp(e40);

                // Comparing the rounded 15% with 3750 and then computing the same figure again
                // amounts to taking the minimum of the two values.
                if (e40 < 3750)
                {
                    e20 = (NullToZero(ddd.E10) * 15 / 100);
                    e20 = CurrencyHelper.EURRoundUp(e20);
                }
                else
                {
                    e20 = 3750;
                }

                // These pieces build the warning for an E760 below the cap. N2 formatting follows
                // the current culture, and the currency text comes from FormsLoader's description
                // of this form, so the message can differ between machines.
                string msg = "Znesek olajšave v 15.13 je lahko do manjšega od zneskov ";
                string str15 = (15).ToString();
                string msg2 = "% prihodkov letno ali ";
                string str3750 = 3750.00.ToString("N2");
                string msg1 = " " + FormsLoader.GetFormDescription(form).Currency.ToString();

                // An amount above the cap is an error on E760, an amount below it adds a warning,
                // and an exactly equal amount adds nothing. With a cap of 3000, an E760 of 3001
                // errors, 2999 warns and 3000 is silent.
                if (NullToZero(ddd.E760) > e20)
                {
                    ddd.AddPropertyError(
                        "E760",
                        "Znesek posebne osebne olajšave lahko koristite največ do višine " + (15).ToString() + "% vaših prihodkov oz. največ do višine " + (3750.00).ToString("N2") +
                        " eur, v kolikor vaši prihodki presegajo 25.000 eur!");
                }
                else if (NullToZero(ddd.E760) < e20)
                {
                    ddd.AddPropertyError("E760", msg + str15 + msg2 + str3750 + msg1, ErrorType.NonCritical);
                }
            }

            // 7.4 size
            DateTime endDate;
            endDate = (DateTime)ddd.PeriodEnd;
            // The tax classes are chosen by the year of PeriodEnd, so every period in one year
            // uses that year's PersonalReliefBase and PersonalReliefTables.
            var row43 = TaxLoader.GetTaxClassesByYear(endDate.Year);
            decimal e760 = 0;
            // e726 is E510 minus E520 plus both social security amounts, floored at zero. E510 of
            // 20000, E520 of 5000 and a type 1 amount of 3000 give 18000. An amount for an
            // unselected social security type is still added if it is present.
            decimal e726 = (NullToZero(ddd.E510) - NullToZero(ddd.E520)) + NullToZero(ddd.SocialSecurityType1Amount) + NullToZero(ddd.SocialSecurityType3Amount);

            if (e726 < 0)
            {
                e726 = 0;
            }

            // mesecna olajsava
            DateTime startDate;
            startDate = (DateTime)ddd.PeriodStart;
            endDate = (DateTime)ddd.PeriodEnd;
            // months comes from MaxMesOlajHelper.MaxMesOlaj for the period. The table thresholds
            // and the chosen relief are scaled by months/12 only when months is below 12.
            int months = MaxMesOlajHelper.MaxMesOlaj(startDate, (DateTime)ddd.PeriodEnd);

            // Each table row is tested in turn, and a later match overwrites an earlier one. e760
            // therefore ends as the ReliefAmount of the last matching row in the tables' order,
            // and stays 0 if no row matches.
            foreach (var item in row43.PersonalReliefTables)
            {
                decimal pom = item.BaseAbove;
                if (months < 12)
                {
                    // Thresholds are prorated here. A BaseAbove of 10000 over 6 months becomes
                    // 5000, so an e726 of 6000 exceeds it and selects that row.
                    pom = (pom * months) / 12;
                    pom = CurrencyHelper.EURRoundUp(pom);
                }

                // A row whose prorated threshold is 0 also matches when e726 is exactly 0. The
                // strict greater-than test below would not match that case.
                if ((e726 == 0) && (pom == 0))
                {
                    e760 = item.ReliefAmount;
                }

                if ((e726 > pom))
                {
                    e760 = item.ReliefAmount;
                }
            }

            if (months < 12)
            {
                // The chosen relief is prorated the same way as the thresholds: a ReliefAmount of
                // 2000 over 6 months becomes 1000 before rounding.
                e760 = (e760 * months) / 12;
                e760 = CurrencyHelper.EURRoundUp(e760);
            }

            // The cap on E766 is the year's PersonalReliefBase plus the prorated extra relief.
            // PersonalReliefBase itself is not scaled by months.
            decimal summ = row43.PersonalReliefBase + e760;

            if (NullToZero(ddd.E766) > summ)
            {
                // Both messages state the same cap. The part-year message adds that the extra part
                // depends on the number of months, and the amount is inserted with string.Format's
                // default decimal text.
                if (months < 12)
                {
                    ddd.AddPropertyError("E766", string.Format("Olajšava v vrstici 17 ne sme biti višja od {0} € - zneska splošne olajšave skupaj s sorazmernim delom dodatne olajšave, ki je odvisen od števila mesecev obračuna.", summ));
                }
                else
                {
                    ddd.AddPropertyError("E766", string.Format("Olajšava v vrstici 17 ne sme biti večja od {0} €", summ));
                }
            }

            // NullToZero(ddd.E763) - to je osnova!!!
            if (NullToZero(ddd.E766) > NullToZero(ddd.E763))
            {
                // This limit on E766 is independent of the table cap above, so a single E766 can
                // receive both messages.
                ddd.AddPropertyError("E766", "Splošna olajšava se lahko koristi največ do višine osnove za dohodnino");
            }

            if (NullToZero(ddd.E790) > 0)
            {
                // Any positive E790 adds a warning asking for evidence. E790 was also compared
                // with E20 earlier.
                ddd.AddPropertyError("E790", "Če je polje 21 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);
            }

            if (NullToZero(ddd.E790) > NullToZero(ddd.E780))
            {
                // This check is only a warning, although the message says the foreign tax
                // deduction may not exceed E780.
                ddd.AddPropertyError("E790", "Odbitek tujega davka ne sme presegati akontacije dohodnine.", ErrorType.NonCritical);
            }

            if (NullToZero(ddd.E820) > 0 && !(NullToZero(ddd.E20) > 0))
            {
                // E820 needs a positive E20; the check does not look at E790.
                ddd.AddPropertyError("E820", "Polje 24 je lahko izpolnjeno le, če je izpolnjeno tudi polje 1.1");
            }

            if (ddd.E830 == null)
            {
                ddd.AddPropertyError("E830", "Vnos v vrstico 25 je obvezen");
            }

            if (ddd.AdvanceIncomeTax.Count != 2)
            {
                // AdvanceIncomeTax must hold exactly two rows. Fewer or more rows, including none,
                // add a single error on the collection.
                ddd.AddPropertyError("AdvanceIncomeTax", "Akontacije dohodnine mora biti v dveh vrsticah");
            }

            if (!(ddd.PeriodEnd.Value.Month == 12 && ddd.PeriodEnd.Value.Day == 31) && ddd.StatementSendToDradetro)
            {
                // Only a period that does not end on 31 December, combined with
                // StatementSendToDradetro, triggers this warning. A period ending on 31 December
                // never warns here, whatever its start date.
                ddd.AddPropertyError("StatementSendToDradetro", "Obdobje obračuna je krajše od koledarskega leta. Prilogo 3 in 4 je treba skupaj z obračunom v roku predložiti na DURS", ErrorType.NonCritical);
            }
        }
    }
}
