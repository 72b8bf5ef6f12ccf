/*
 * Validates one filed business income tax return held in a Root object and records per-field
 * errors and warnings instead of returning a result or throwing. ValidateInternal walks the return
 * in a fixed order: header taxpayer, document type, reporting period, expense method against
 * external norm records, next-year taxation notices, contact and residency data, activities,
 * accounting type, social insurance and reliefs. It then passes the filing-reason block to
 * ValidateVrstaOddanegaObracuna, which sends transferee data through ValidateTransferData,
 * ValidateTable and ValidateZGD. Which checks run depends on ValidationMode, Config.AppType and
 * the host process name, so the same return can give different findings in different hosts. No
 * check stops the run, so one bad field can produce several messages.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddd.V010;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
using Quataza.Validation.Common.Helpers;

namespace Quataza.Validation.Ddd.V010
{
    /// <summary>
    /// Relies on members inherited from Validator: Root, ValidationMode, FormDescription and
    /// NullToZero. All findings are attached to the form objects through AddPropertyError or
    /// AddObjectError, with an optional ErrorType that turns an error into a warning.
    /// </summary>
    public class DddValidator : Validator
    {
        /// <summary>
        /// Shared message for amount fields. It is attached only when an amount is below zero, so
        /// an amount of exactly zero passes without it.
        /// </summary>
        private const string positive = "Vrednost polja mora biti pozitivna.";

        /// <summary>
        /// Runs every field check on the return in one pass and reports only through the form
        /// objects' error collections. Most checks read PeriodStart and PeriodEnd through .Value,
        /// so they assume both period dates hold values. The order matters in one place: the
        /// filing-reason checks run last and may add further messages to fields that were already
        /// flagged above.
        /// </summary>
        public override void ValidateInternal()
        {
            // Root is held by the base class in a general type. The cast assumes the
            // version-specific Root, and any other object would fail here before any check runs.
            Quataza.Classes.Ddd.V010.Root root = (Classes.Ddd.V010.Root)Root;

            // ddd is the form body that nearly every following check reads and annotates.
            Classes.Ddd.V010.DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
            // Header taxpayer checks are handed to TaxPayerValidator before any body field is
            // examined.
            TaxPayerValidator.ValidateTaxPayer(root.Envelope.Header.taxpayer); 
            // The process name is read once. Later it is searched for "Quataza.UI.Ddd.BackEnd" to
            // enable extra register lookups on the next-year notices and to lower the missing
            // social insurance error to a warning.
            string name = Process.GetCurrentProcess().ProcessName;

            // returnDate is the date the return counts as filed. It is compared with the filing
            // deadline RokOddaje in the notice checks below.
            DateTime returnDate;
            // Back-end services use the recorded receipt date when there is one. Any other host,
            // or a missing receipt date, falls back to today.
            if (Config.AppType == AppTypeEnum.BackEnd && root.MetaData.ReceivedOn != null)
            {
                returnDate = root.MetaData.ReceivedOn.GetValueOrDefault();
                // Rebuilding the value from year, month and day drops the time of day, so later
                // comparisons with the deadline work on whole days only.
                returnDate = new System.DateTime(returnDate.Year, returnDate.Month, returnDate.Day);
            }
            else
            {
                returnDate = DateTime.Today;
            }
            // TypeOfDocumentHelper checks the document type against the period end and the filing
            // date worked out above.
            // It runs only when PeriodEnd is set. A missing date is reported below.
            if (ddd.PeriodEnd.HasValue)
                TypeOfDocumentHelper.ValidateTypeOfDocument(ddd, ddd.TypeOfDocument, ddd.PeriodEnd.Value, returnDate);
            // Each missing period boundary is reported on its own property, so the form shows the
            // error next to the empty date.
            if (ddd.PeriodStart == null)
            {
                ddd.AddPropertyError("PeriodStart", "Obdobje obračuna mora biti vpisano");
            }
            if (ddd.PeriodEnd == null)
            {
                ddd.AddPropertyError("PeriodEnd", "Obdobje obračuna mora biti vpisano");
            }

            // The remaining checks read both period dates.
            if (!ddd.PeriodStart.HasValue || !ddd.PeriodEnd.HasValue)
                return;

            // This form version accepts only returns whose period starts in 2016 or later. The
            // message is attached to PeriodEnd.
            if (ddd.PeriodStart.Value.Year < 2016)
            {
                ddd.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je možna le oddaja obračunov od leta 2016 dalje");
            }

            // The declared expense method is compared with external norm records only in
            // BackEndNormal mode. Returns filed after termination are skipped here because a
            // separate rule below handles them.
            if (ValidationMode == ValidationMode.BackEnd && !ddd.AssessmentOfTaxStatus.IsAfterTermination)
            {
                // isRedniPlacnik and isNormPlacnik come from NormDataManager for the taxpayer's
                // number over the whole period. As the messages show, when both are false the
                // period is treated as mixed. Example: if IsNorm is true for the full period and
                // the form states Dejanski_odhodki, the full-period error fires. If neither call
                // is true, the partial-period error fires instead.
                var isRedniPlacnik = Quataza.Common.ExternalDataControler.NormDataManager.IsRedni(root.GetEdpTaxPayer().Item, (System.DateTime)ddd.PeriodStart, (System.DateTime)ddd.PeriodEnd);
                var isNormPlacnik = Quataza.Common.ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item, (System.DateTime)ddd.PeriodStart, (System.DateTime)ddd.PeriodEnd);

                //nedoslednost VS in pridobljenih
                if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                {
                    if (isNormPlacnik)
                    {
                        ddd.AddPropertyError("VrstaOdhodkov", "V celotnem obdobju, za katerega se oddaja obračun, se davčna osnova ugotavlja po normiranih odhodkih.");
                    }
                    else if (!isRedniPlacnik)
                    {
                        ddd.AddPropertyError("VrstaOdhodkov", "V delu obdobja, za katerega se oddaja obračun, se davčna osnova ugotavlja po normiranih odhodkih. Način ugotavljanja davčne osnove mora biti enak v celotnem davčnem obdobju obračuna.«");
                    }
                }
                // Mirror of the Dejanski_odhodki case. Declaring Normirani_odhodki conflicts with
                // a full-period regular record, and it also conflicts with a period that is not
                // wholly norm-based.
                if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
                {
                    if (isRedniPlacnik)
                    {
                        ddd.AddPropertyError("VrstaOdhodkov", "V celotnem obdobju, za katerega se oddaja obračun, se davčna osnova ugotavlja po dejanskih odhodkih.");
                    }
                    else if (!isNormPlacnik)
                    {
                        ddd.AddPropertyError("VrstaOdhodkov", "V delu obdobja, za katerega se oddaja obračun, se davčna osnova ugotavlja po dejanskih odhodkih. Način ugotavljanja davčne osnove mora biti enak v celotnem davčnem obdobju obračuna.«");
                    }
                } 
            }
            // Applies in every mode, independent of the lookup above: a return filed after
            // termination may not declare Dejanski_odhodki.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski && ddd.AssessmentOfTaxStatus.IsAfterTermination)
            {
                ddd.AddPropertyError("VrstaOdhodkov", "Označitev N je obvezna, če se oddaja obračun za kasneje prejeta plačila dohodkov, ki so bili ustvarjeni v času pred prenehanjem dejavnosti zavezanca, ko je davčno osnovo ugotavljal po normiranih odhodkih, " +
                    "saj se šteje, da je za obdobje obračuna normiranec.");
            } 
            // Checks the notice that moves the taxpayer to the norm method next year. Each rule
            // below adds its own message, so several can pile up on IsNormNextYear.
            if (ddd.MannerChange.IsNormNextYear)
            {
                // A missing Att01d.E10 counts as zero, so without that figure none of the income
                // thresholds below trigger.
                decimal attA20e10BPodjetja = NullToZero(ddd.Att01d.E10);
                // Above 100000 the notice is refused outright, unless Att13a is enclosed. In that
                // case the figure is first spread over the TableA rows and only the per-row amount
                // is compared with the limit.
                if (attA20e10BPodjetja > 100000M)
                {
                    if (ddd.EnclosedAtt13a) // tableA imamo podatke po dejavnostih
                    {
                        decimal delitelj; // ker v A20E10 so statistične matrice in statistična celica dejavn. kaže na celotno podjetje, je potrebno deliti x statističnih celic dejavnosti
                        // Example with E10 = 250000: three TableA rows give 83333.33, which is
                        // under the limit, so no error is added. Two rows give 125000 and the
                        // error is added. An empty TableA keeps the full figure, which also avoids
                        // a division by zero.
                        if (ddd.Att13a.TableA.Count > 0)
                            delitelj = NullToZero(ddd.Att01d.E10) / ddd.Att13a.TableA.Count;
                        else
                            delitelj = NullToZero(ddd.Att01d.E10);

                        if (delitelj > 100000M)
                            ddd.MannerChange.AddPropertyError("IsNormNextYear", "Priglasitev ni dovoljena, ker izkazani prihodki po pravilih o računovodenju v preteklem davčnem obdobju, " +
                            "presegajo 100.000 evrov na člana kmečkega gospodinjstva, ki je obvezno kmečko zavarovan.");
                    }
                    else
                    {
                        ddd.MannerChange.AddPropertyError("IsNormNextYear", "Priglasitev ni dovoljena, ker izkazani prihodki po pravilih o računovodenju v preteklem davčnem obdobju presegajo 100.000 evrov.");
                    }
                }
                // This band never overlaps the branch above. 100000 itself falls here and anything
                // larger falls above, so a value triggers at most one of the two.
                if (attA20e10BPodjetja > 50000M && attA20e10BPodjetja <= 100000M)
                {
                    // A period starting after 1 August is too short for the five-month condition
                    // in the message, so it is an error. A start on or before 1 August gives only
                    // a warning. Example: a start on 2 August is an error, while a start on 1
                    // August is a warning.
                    if (ddd.PeriodStart.Value.Month > 8 || (ddd.PeriodStart.Value.Month == 8 && ddd.PeriodStart.Value.Day > 1))
                        ddd.MannerChange.AddPropertyError("IsNormNextYear", "Priglasitev ni dovoljena, ker prihodki, izkazani po pravilih o računovodenju v preteklem davčnem obdobju presegajo 50.000 evrov, davčno obdobje pa je prekratko, da bi imeli ob tem vsaj 5 mesecev neprekinjeno zaposlenega vsaj enega delavca za polni delovni čas.");
                    else
                        ddd.MannerChange.AddPropertyError("IsNormNextYear", "Prihodki, izkazani po pravilih o računovodenju v preteklem davčnem obdobju presegajo 50.000 evrov. Priglasitev je dovoljena le, če je hkrati izpolnjen pogoj, da je bil vsaj 5 mesecev neprekinjeno zaposlen vsaj en delavec za polni delovni čas.", ErrorType.NonCritical);
                }
                // Any document type other than "O" gets a warning that the notice may already have
                // been sent with the earlier document.
                if (ddd.TypeOfDocument != "O")
                {
                    ddd.MannerChange.AddPropertyError("IsNormNextYear", "Če ste priglasitev skozi sistem Edavki oddali že v originalnem predhodnem dokumentu, potem vam sistem eDavki ne bo dovolili ponovne oddaje priglasitve", ErrorType.NonCritical);
                }
                // Only a regular assessment leaves a next period to change, so every other filing
                // reason turns the notice into an error.
                if (!ddd.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular)
                {
                    ddd.MannerChange.AddPropertyError("IsNormNextYear", "Če oddajate obračun po zaključku opravljanja dejavnosti, ni naslednjega davčnega obdobja, v katerem bi spreminjali način obdavčitve.");
                }
                // These back-end checks treat the notice as contradictory in a period that already
                // uses Normirani_odhodki.
                if (ValidationMode == ValidationMode.BackEnd)
                {
                    if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
                    {
                        ddd.MannerChange.AddPropertyError("IsNormNextYear", "Če se v obdobju obračuna že ugotavljajo normirani odhodki, priglasitev normiranosti za naslednje davčno obdobje ni možna.");
                    }
                    // The notice is late when the truncated returnDate is after RokOddaje from
                    // GetImportantData. Reading RokOddaje.Value requires the deadline to be
                    // present.
                    if (returnDate > root.GetImportantData().RokOddaje.Value)
                    {
                        ddd.MannerChange.AddPropertyError("IsNormNextYear", "Sprememba obdavčitve za tekoče davčno leto je dovoljena le do zakonskega roka za oddajo obračuna za preteklo davčno leto. Prepozna vloga za spremembo (priglasitev oz. obvestilo) se pri davčnem organu zavrže.");
                    }
                }

                // These register checks run only in a host whose process name contains that text,
                // in BackEndNormal mode, for returns with a manual CreationOrgin.
                if (name.Contains("Quataza.UI.Ddd.BackEnd") && ValidationMode == ValidationMode.BackEnd && root.MetaData.CreationOrgin == OrginEnum.Manual)
                {
                    // The norm record is queried for the whole calendar year after the period.
                    // Example: a period ending 2017-12-31 queries 2018-01-01 to 2018-12-31, and an
                    // existing record there makes a new notice an error.
                    if (Quataza.Common.ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item, new DateTime(((DateTime)ddd.PeriodEnd).Year + 1, 1, 1), new DateTime(((DateTime)ddd.PeriodEnd).Year + 1, 12, 31)))
                    {
                        ddd.MannerChange.AddPropertyError("IsNormNextYear", "V evidenci normirancev že obstaja prijava za naslednje leto");
                    }
                    // This branch is entered only for manual creation, so every entry notice that
                    // reaches it also gets the warning to enter the request through RDZ.
                    if (root.MetaData.CreationOrgin == OrginEnum.Manual)
                    {
                        ddd.MannerChange.AddPropertyError("IsNormNextYear", "Če je obračunu, ki ni prevzet preko eDavkov, priložena vloga, morate to vlogo ročno vnesti skozi RDZ.", ErrorType.NonCritical);
                    }
                    // StVlog counts the requests already recorded for the taxpayer at returnDate.
                    // Any count above zero turns a further notice into an error.
                    if (Quataza.Common.ExternalDataControler.NormDataManager.StVlog(root.GetEdpTaxPayer().Item, returnDate) > 0)
                    {
                        ddd.MannerChange.AddPropertyError("IsNormNextYear", "Zavezanec že ima vpisano vlogo za obdobje priglasitve oz. obvestila.");
                    }
                }
            }

            // The exit notice follows the pattern of the entry notice, with two differences: there
            // is no income threshold, and a non-regular filing reason gives only a warning.
            if (ddd.MannerChange.IsNotNormNextYear)
            {
                if (ddd.TypeOfDocument != "O")
                {
                    ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "Če ste obvestilo o izstopu skozi sistem Edavki oddali že v originalnem predhodnem dokumentu, potem vam sistem eDavki ne bo dovolili ponovne oddaje obvestila o izstopu", ErrorType.NonCritical);
                }
                if (!ddd.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular)
                {
                    ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "Če oddajate obračun po zaključku opravljanja dejavnosti, ni naslednjega davčnega obdobja, v katerem bi spreminjali način obdavčitve.", ErrorType.NonCritical);
                }
                if (ValidationMode == ValidationMode.BackEnd)
                {
                    // In back-end mode, leaving norm taxation conflicts with a current
                    // Dejanski_odhodki period. The same deadline comparison against RokOddaje
                    // applies as for the entry notice.
                    if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                    {
                        ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "Če se v obdobju obračuna ne ugotavljajo normirani odhodki, obvestilo o prenehanju normiranosti za naslednje davčno obdobje ni logično.");
                    }

                    if (returnDate > root.GetImportantData().RokOddaje.Value)
                    {
                        ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "Sprememba obdavčitve za tekoče davčno leto je dovoljena le do zakonskega roka za oddajo obračuna za preteklo davčno leto. Prepozna vloga za spremembo (priglasitev oz. obvestilo) se pri davčnem organu zavrže.");
                    }
                }
                // This is the reverse of the entry-side register check. The exit is refused when
                // no norm record exists for the calendar year after the period end. The RDZ
                // warning and the StVlog count rule still apply.
                if (name.Contains("Quataza.UI.Ddd.BackEnd") && ValidationMode == ValidationMode.BackEnd && root.MetaData.CreationOrgin == OrginEnum.Manual)
                {
                    if (!Quataza.Common.ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item, new DateTime(((DateTime)ddd.PeriodEnd).Year + 1, 1, 1), new DateTime(((DateTime)ddd.PeriodEnd).Year + 1, 12, 31)))
                    {
                        ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "V evidenci normirancev ni prijave za naslednje leto, zato izstop ni možen");
                    }
                    if (root.MetaData.CreationOrgin == OrginEnum.Manual)
                    {
                        ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "Če je v obračunu, ki ni prevzet preko eDavkov, označeno obvestilo o izstopu iz normiranstva, morate ta podatek ročno vnesti skozi RDZ.", ErrorType.NonCritical);
                    }
                    if (Quataza.Common.ExternalDataControler.NormDataManager.StVlog(root.GetEdpTaxPayer().Item, returnDate) > 0)
                    {
                        ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "Zavezanec že ima vpisano vlogo za obdobje priglasitve oz. obvestila.");
                    }
                }

            }

            // Sending both notices together is contradictory. The error goes on IsNotNormNextYear
            // only, in addition to anything each notice raised on its own.
            if (ddd.MannerChange.IsNormNextYear && ddd.MannerChange.IsNotNormNextYear)
            {
                ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "Ne morete hkrati oddati priglasitve in izstopa iz obdavčitve po normiranih stroških");
            }

            //Priloga1
            if (ValidationMode != ValidationMode.BackEnd)
            {
                // Contact checks run only outside BackEndNormal and produce warnings only. When
                // neither e-mail nor phone is filled in, a single warning goes on Mail.
                if ((ddd.TaxSubjectExt.Mail == null || ddd.TaxSubjectExt.Mail == "") && (ddd.TaxSubjectExt.Telephone == null || ddd.TaxSubjectExt.Telephone == ""))
                {
                    ddd.TaxSubjectExt.AddPropertyError("Mail", "Podatek e-pošta in/ali telefon mora biti izpolnjen vsaj ob prvi oddaji in ob vsaki spremembi.", ErrorType.NonCritical);
                }
                // An e-mail shorter than 4 characters gets only the length warning. A longer one
                // must contain "@" or "(at)". Examples: "a@b" is too short, and "ana.posta.si"
                // gets the separator warning.
                if (ddd.TaxSubjectExt.Mail != null)
                {
                    if (ddd.TaxSubjectExt.Mail.Length < 4)
                    {
                        ddd.TaxSubjectExt.AddPropertyError("Mail", "Vneseni tekst je prekratek, da bi lahko predstavljal elektronski naslov", ErrorType.NonCritical);
                    }
                    else if (!ddd.TaxSubjectExt.Mail.Contains("@") && !ddd.TaxSubjectExt.Mail.Contains("(at)"))
                    {
                        ddd.TaxSubjectExt.AddPropertyError("Mail", "Vneseni e-naslov ni veljaven; izpuščeno je obvezno ločilo @ (at)!", ErrorType.NonCritical);
                    }
                }
                // The phone number gets only a length check: fewer than 7 characters produces a
                // warning, and no format check is made.
                if (ddd.TaxSubjectExt.Telephone != null && ddd.TaxSubjectExt.Telephone.Length < 7)
                {
                    ddd.TaxSubjectExt.AddPropertyError("Telephone", "Vneseni tekst je prekratek, da bi lahko predstavljal telefonsko številko", ErrorType.NonCritical);
                }
            }

            // The period must lie within one calendar year, so 2017-12-01 to 2018-01-31 is
            // rejected on PeriodEnd.
            if (ddd.PeriodStart.Value.Year != ddd.PeriodEnd.Value.Year)
            {
                ddd.AddPropertyError("PeriodEnd", "OD in DO obračuna morata biti v istem letu");
            }

            // Lifted nullable comparisons are false when either side is null, so these two checks
            // stay silent when a boundary is missing.
            if (ddd.PeriodStart > ddd.PeriodEnd)
            {
                ddd.AddPropertyError("PeriodEnd", "Datum OD obračuna ne sme biti večji kot datum DO obračuna");
            }

            // The end date is compared with today's date, not with returnDate, so a back-end run
            // on an old receipt still uses the current day.
            if (ddd.PeriodEnd > DateTime.Today)
            {
                ddd.AddPropertyError("PeriodEnd", "Datum DO obračuna ne more biti večji od današnjega");
            }

            if (ValidationMode == ValidationMode.BackEnd)
            {
                // In BackEndNormal mode both receipt dates are mandatory. Each must lie no later
                // than today and no earlier than the period end.
                if (root.MetaData.ReceivedOn == null)
                {
                    root.MetaData.AddPropertyError("ReceivedOn", "Datum je obvezen");
                }
                else
                {
                    // The upper bound is the date part of the current time plus two hours. At
                    // 23:00 that is already the next calendar day, so a receipt dated tomorrow is
                    // accepted at that hour.
                    if (((DateTime)root.MetaData.ReceivedOn).Date > DateTime.Now.AddHours(2).Date)
                    {
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti večji od današnjega");
                    }
                    // A receipt date earlier than the period end is rejected on ReceivedOn.
                    if (root.MetaData.ReceivedOn < ddd.PeriodEnd)
                    {
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna");
                    }
                }
                // FirstReceivedOn is held to the same presence, today and period-end rules as
                // ReceivedOn, and its errors go on its own property.
                if (root.MetaData.FirstReceivedOn == null)
                {
                    root.MetaData.AddPropertyError("FirstReceivedOn", "Datum je obvezen");
                }
                else
                {
                    if (((DateTime)root.MetaData.FirstReceivedOn).Date > DateTime.Now.AddHours(2).Date)
                    {
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti večji od današnjega");
                    }
                    if (root.MetaData.FirstReceivedOn < ddd.PeriodEnd)
                    {
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna");
                    }
                }
            }
            // drzava
            if (ddd.TaxSubjectExt.Resident == true)
            {
                // A resident may leave the country empty or use "705" or "000", and any other code
                // is an error. For a non-resident, a missing country is only a warning. A country
                // that is given must be found by Registers.IsCountryCodeValid for this form
                // version and application type.
                if (ddd.TaxSubjectExt.CountryForNonResident != "705" && ddd.TaxSubjectExt.CountryForNonResident != "000"
                    && ddd.TaxSubjectExt.CountryForNonResident != "" && ddd.TaxSubjectExt.CountryForNonResident != null
                    )
                {
                    ddd.TaxSubjectExt.AddPropertyError("CountryForNonResident", "Rezident ne more imeti izbrane tuje države");
                }
            }
            else if (ddd.TaxSubjectExt.CountryForNonResident == null)
            {
                ddd.TaxSubjectExt.AddPropertyError("CountryForNonResident", "Ni vpisana država rezidentstva", ErrorType.NonCritical);
            }
            else if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(ddd.TaxSubjectExt.CountryForNonResident, FormDescription.VersionNumber, FormDescription.ApplicationType))
            {
                ddd.TaxSubjectExt.AddPropertyError("CountryForNonResident", "Države rezidentstva ni v šifrantu držav");
            }

            //Priloga3
            //registration number
            foreach (DDD_DDD.AddActivitySlo activity in ddd.ActivitySlo)
            {
                // Registration number checks run only when a number is given. The number must
                // differ from the one on TaxSubjectExt, appear once in the list and have at least
                // 7 characters.
                if (activity.RegistrationNumber != null)
                {
                    if (activity.RegistrationNumber == ddd.TaxSubjectExt.RegistrationNumber)
                    {
                        activity.AddPropertyError("RegistrationNumber", "Vpišite le podatke o dejavnostih z drugo MŠ, kot je dodeljena osnovni dejavnosti!");
                    }
                    // Every pair is compared from both sides, so each duplicate entry gets its own
                    // message. Three entries sharing one number give each of them two messages.
                    // ReferenceEquals stops an entry from matching itself.
                    foreach (DDD_DDD.AddActivitySlo activitySlo in ddd.ActivitySlo)
                    {
                        if (!Object.ReferenceEquals(activity, activitySlo) && activity.RegistrationNumber == activitySlo.RegistrationNumber)
                        {
                            activity.AddPropertyError("RegistrationNumber", "Vsako MŠ vpišite le enkrat");
                        }
                    }
                    // Only a lower bound is applied here, so a number longer than 7 characters
                    // passes this check.
                    if (activity.RegistrationNumber.Length < 7)
                    {
                        activity.AddPropertyError("RegistrationNumber", "MŠ mora imeti 7 znakov");
                    }
                }

                //activity code
                if (activity.ActivityCode == null)
                {
                    // Every listed activity needs a code, even one without a registration number.
                    // A code that is given must pass ActivityNewLoader.IsNewActivityValid.
                    activity.AddPropertyError("ActivityCode", "Šifra dejavnosti je obvezen podatek");
                }
                else if (!Quataza.Common.Registers.ActivityNewLoader.IsNewActivityValid(activity.ActivityCode))
                {
                    activity.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti");
                }
            }

            //Priloga4
            foreach (DDD_DDD.AddActivityForeign activityFC in ddd.ActivityForeign)
            {
                // Each foreign place of business needs a country. The register lookup and the
                // "705" comparison are independent, so a code accepted by the register can still
                // be rejected as "705".
                if (activityFC.Country == null)
                {
                    activityFC.AddPropertyError("Country", "Ni vpisana država, v kateri je dodatni sedež poslovanja v tujini");
                }
                else
                {
                    if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(activityFC.Country, FormDescription.VersionNumber, FormDescription.ApplicationType))
                    {
                        activityFC.AddPropertyError("Country", "Napačna šifra države, v kateri je dodatni sedež poslovanja v tujini");
                    }
                    if (activityFC.Country == "705")
                    {
                        activityFC.AddPropertyError("Country", "Za dodatni sedež poslovanja v tujini ne more biti izbrana Slovenija");
                    }
                }
            }

            //Priloga5
            if (ddd.TaxSubjectExt.ActivityCodeList.Count == 0)
            {
                // An empty activity code list is reported once, on the list object itself.
                // Otherwise each entry's code is checked separately and flagged on that entry.
                ddd.TaxSubjectExt.ActivityCodeList.AddObjectError("Šifra dejavnosti je obvezen podatek", ErrorType.Critical);
            }
            else
            {
                foreach (var itemActivityCode in ddd.TaxSubjectExt.ActivityCodeList)
                {
                    if (!Quataza.Common.Registers.ActivityNewLoader.IsNewActivityValid(itemActivityCode.ActivityCode))
                    {
                        itemActivityCode.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti");
                    }
                }
            }

            //Priloga2
            if (ddd.AccountingType != DDD_DDD.AccountingTypeEnum.SingleEntry &&
                ddd.AccountingType != DDD_DDD.AccountingTypeEnum.DoubleEntry &&
                ddd.AccountingType != DDD_DDD.AccountingTypeEnum.Records)
            {
                // AccountingType must be one of the three listed enum values; anything else is an
                // error on that field.
                ddd.AddPropertyError("AccountingType", "Napačen podatek o vodenju poslovnih knjig");
            }

            // EvidenceBlagajne is allowed only with the norm method, so combining it with
            // Dejanski_odhodki is an error.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski && ddd.AccountingType == DDD_DDD.AccountingTypeEnum.Records)
            {
                ddd.AddPropertyError("AccountingType", "Samo evidence laho vodijo le zavezanci, ki v obdobju obračuna ugotavljajo normirane odhodke.");
            }

            // At least one of the four social insurance types must be ticked.
            if (ddd.SocialSecurityType1 == false && ddd.SocialSecurityType2 == false
                && ddd.SocialSecurityType3 == false && ddd.SocialSecurityType4 == false)
            {
                // The severity depends on the host. In a process whose name contains
                // "Quataza.UI.Ddd.BackEnd" and with a manual ModificationOrgin it is a warning,
                // otherwise it is an error. This check reads ModificationOrgin, while the notice
                // checks above read CreationOrgin.
                if (name.Contains("Quataza.UI.Ddd.BackEnd") && root.MetaData.ModificationOrgin == Classes.Common.Enumerators.OrginEnum.Manual)
                {
                    ddd.AddPropertyError("SocialSecurityType1", "Vrsta obveznega socialnega zavarovanja ni izbrana.", ErrorType.NonCritical);
                }
                else
                {
                    ddd.AddPropertyError("SocialSecurityType1", "Vrsta obveznega socialnega zavarovanja ni izbrana.");
                }
            }

            // A return with NosilecKmtDej set but SocialSecurityType1 not set gets only a warning,
            // attached to SocialSecurityType1.
            if (ddd.TaxSubjectExt.NosilecKmtDej == true && ddd.SocialSecurityType1 != true) //kmet mora bit tudi iz naslova dejavnosti
            {
                ddd.AddPropertyError("SocialSecurityType1", "Če obračun predlaga zavezanec, ki je nosilec kmečkega gospodinjstva za osnovno kmetijsko in osnovno gozdarsko dejavnost, kot je določen v skladu z drugim odstavkom 47. člena ZDoh-2, je treba označiti (tudi) alinejo »iz naslova opravljanja dejavnosti«, če je bil v letu obračuna vsaj en član kmečkega gospodinjstva obvezno ali prostovoljno obvezno zavarovan iz naslova kmetijske in dopolnilne dejavnosti. V to alinejo se vpiše skupni znesek obračunanih prispevkov za socialno varnost nosilca in vseh članov kmečkega gospodinjstva, ki so bili v letu obračuna obvezno ali prostovoljno obvezno pokojninsko in invalidsko zavarovani iz naslova kmetijske in dopolnilne dejavnosti na kmetiji.", ErrorType.NonCritical);
            }

            // Claiming BenefitType1, BenefitType2 or BenefitType4 requires SocialSecurityType1. A
            // single error goes on SocialSecurityType1 however many benefits are ticked.
            if (ddd.BenefitType1 == true || ddd.BenefitType2 == true || ddd.BenefitType4 == true)
                if (ddd.SocialSecurityType1 != true)
                {
                    ddd.AddPropertyError("SocialSecurityType1", "Zavezanec, ki uveljavlja ugodnosti po ZDoh-2 zaradi samostojnega opravljanja specializiranega poklica na področju kulturne dejavnosti, kot samostojni novinar ali kot poklicni športnik, mora izkazovati obvezno socialno zavarovanje iz tega naslova. "
                    + "Obračunane prispevke iz naslova opravljanja dejavnosti mora vpisati v skupnem znesku, ne glede na to, če prispevke plača v celoti sam ali če mu jih delno ali v celoti plača Republika Slovenija.");
                }

            // A ticked type needs its amount. NullToZero cannot change the value here because the
            // null case was handled first. Zero passes, since only amounts below zero get the
            // shared message.
            if (ddd.SocialSecurityType1 == true)
            {
                if (ddd.SocialSecurityType1Amount == null)
                {
                    ddd.AddPropertyError("SocialSecurityType1Amount", "Ni vpisan znesek prispevkov iz naslova opravljanja dejavnosti");
                }
                else if (NullToZero(ddd.SocialSecurityType1Amount) < 0M)
                {
                    ddd.AddPropertyError("SocialSecurityType1Amount", positive);
                }
            }

            // Foreign social insurance needs a country known to the register and different from
            // "705", plus a non-negative amount. The country and amount checks are independent, so
            // both can fail together.
            if (ddd.SocialSecurityType3 == true)
            {
                if (ddd.SocialSecurityType3Country == null)
                {
                    ddd.AddPropertyError("SocialSecurityType3Country", "Ni vpisana država, v kateri se plačujejo prispevki za socialno varnost");
                }
                else
                {
                    if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(ddd.SocialSecurityType3Country, FormDescription.VersionNumber, FormDescription.ApplicationType))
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
                else if (NullToZero(ddd.SocialSecurityType3Amount) < 0M)
                {
                    ddd.AddPropertyError("SocialSecurityType3Amount", positive);
                }
            }

            // The three benefits exclude each other. All three together give one message on
            // BenefitType1. Otherwise each clashing pair gives its own message. Example:
            // BenefitType1 with BenefitType4 adds one error on BenefitType1, and BenefitType2 with
            // BenefitType4 adds one on BenefitType2.
            if (ddd.BenefitType1 == true && ddd.BenefitType2 == true && ddd.BenefitType4 == true)
            {
                ddd.AddPropertyError("BenefitType1", "Izbrano je lahko le eno od prvih treh polj za uveljavljanje ugodnosti po ZDoh-2");
            }
            else
            {
                if (ddd.BenefitType1 == true && ddd.BenefitType2 == true)
                {
                    ddd.AddPropertyError("BenefitType1", "Izbrano je lahko le eno od treh polj za uveljavljanje ugodnosti po ZDoh-2");
                }
                if (ddd.BenefitType1 == true && ddd.BenefitType4 == true)
                {
                    ddd.AddPropertyError("BenefitType1", "Izbrano je lahko le eno od treh polj za uveljavljanje ugodnosti po ZDoh-2");
                }
                if (ddd.BenefitType2 == true && ddd.BenefitType4 == true)
                {
                    ddd.AddPropertyError("BenefitType2", "Izbrano je lahko le eno od treh polj za uveljavljanje ugodnosti po ZDoh-2");
                }
            }

            // No benefit may be claimed in a Normirani_odhodki period. Each ticked benefit gets
            // its own error, on top of any clash errors above.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
            {
                if (ddd.BenefitType1 == true)
                {
                    ddd.AddPropertyError("BenefitType1", "Zavezanci, ki v obdobju obračuna ugotavljajo normirane odhodke, ne morejo uveljavljati tudi ugodnosti po ZDoh-2 v okviru tega obračuna.");
                }
                if (ddd.BenefitType2 == true)
                {
                    ddd.AddPropertyError("BenefitType2", "Zavezanci, ki v obdobju obračuna ugotavljajo normirane odhodke, ne morejo uveljavljati tudi ugodnosti po ZDoh-2 v okviru tega obračuna.");
                }
                if (ddd.BenefitType4 == true)
                {
                    ddd.AddPropertyError("BenefitType4", "Zavezanci, ki v obdobju obračuna ugotavljajo normirane odhodke, ne morejo uveljavljati tudi ugodnosti po ZDoh-2 v okviru tega obračuna.");
                }
            }

            // Each claimed benefit needs an occupation and an evidence entry of at least 3
            // characters. A null value and a short value share one message, so "ab" fails and
            // "abc" passes.
            if (ddd.BenefitType1 == true)
            {
                if (ddd.BenefitType1Occupation == null || ddd.BenefitType1Occupation.Length < 3)
                {
                    ddd.AddPropertyError("BenefitType1Occupation", "Ni vpisan poklic na področju kulturne dejavnosti (vsaj 3 znaki)");
                }
                if (ddd.BenefitType1Evidence == null || ddd.BenefitType1Evidence.Length < 3)
                {
                    ddd.AddPropertyError("BenefitType1Evidence", "Ni naveden razvid samozaposlenih v kulturi (vsaj 3 znaki)");
                }
            }

            // BenefitType2 follows the same 3-character rule for its occupation and evidence
            // fields, with its own messages.
            if (ddd.BenefitType2 == true)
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

            // BenefitType4 follows the same 3-character rule for its occupation and evidence
            // fields, with its own messages.
            if (ddd.BenefitType4 == true)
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

            // For non-residents the benefits produce warnings only, one per ticked benefit, so the
            // return is not blocked on this ground.
            if (ddd.TaxSubjectExt.Resident == false)
            {
                if (ddd.BenefitType1 == true)
                {
                    ddd.AddPropertyError("BenefitType1", "Uveljavljanje ugodnosti po ZDoh-2 je dovoljeno samo rezidentom RS v skladu s 113. členom ZDoh-2", ErrorType.NonCritical);
                }
                if (ddd.BenefitType2 == true)
                {
                    ddd.AddPropertyError("BenefitType2", "Uveljavljanje ugodnosti po ZDoh-2 je dovoljeno samo rezidentom RS v skladu s 113. členom ZDoh-2", ErrorType.NonCritical);
                }
                if (ddd.BenefitType4 == true)
                {
                    ddd.AddPropertyError("BenefitType4", "Uveljavljanje ugodnosti po ZDoh-2 je dovoljeno samo rezidentom RS v skladu s 113. členom ZDoh-2", ErrorType.NonCritical);
                }
            }

            // Moving the farm activity to the flat method is allowed only when NosilecKmtDej is
            // set on TaxSubjectExt.
            if (ddd.MannerChange.IsPavsalKD)
            {
                if (!ddd.TaxSubjectExt.NosilecKmtDej)
                {
                    ddd.MannerChange.AddPropertyError("IsPavsalKD", "Prehod na ugotavljanje katastrskega dohodka iz naslova OKGD je možen samo za zavezance, ki so v obdobju obračuna nosilci za OKGD v kmečkem gospodinjstvu.");
                }
                // When an entry or exit notice is also sent, a warning is always added. An error
                // follows when the TableB split is missing.
                if (ddd.MannerChange.IsNormNextYear || ddd.MannerChange.IsNotNormNextYear)
                {
                    ddd.MannerChange.AddPropertyError("IsPavsalKD", "Če zavezanec iz naslova osnovne kmetijske in osnovne gozdarske dejavnosti-OKGD z naslednjim davčnim obdobjem prehaja na ugotavljanje katastrskega dohodka in pavšalne ocene na panj, se sprememba izbranega načina ugotavljanja davčne osnove za naslednje davčno obdobje upošteva za druge (še) priglašene dejavnosti zavezanca.", ErrorType.NonCritical);
                    // Because && binds tighter than ||, the error fires when Att13a is not
                    // enclosed at all, or when it is enclosed but E20 or E30 in TableB is missing.
                    if (!ddd.EnclosedAtt13a || ddd.EnclosedAtt13a && (ddd.Att13a.TableB.E20 == null || ddd.Att13a.TableB.E30 == null))
                    {
                        ddd.MannerChange.AddPropertyError("IsPavsalKD", "Nosilec za osnovno kmetijsko in osnovno gozdarsko dejavnost-OKGD, ki davčno osnovo ugotavlja na podlagi dejanskih prihodkov in dejanskih odhodkov in ki ima priglašene tudi druge nekmetijske dejavnosti za katere z naslednjim davčnim letom spreminja način ugotavljanja davčne osnove, mora razmejiti osnove, ki se nanašajo na kmetijske in nekmetijske dejavnosti v Prilogi 13a, TABELI B.");

                    }
                }
            }
            // The filing-reason checks run after all field checks above and add to the same error
            // collections.
            ValidateVrstaOddanegaObracuna(ddd);

            // The else binds to the inner if, so it runs only when StatementSendToDradetro is true
            // and the method is not Normirani_odhodki. It then demands a period ending on 31
            // December. Example: a Dejanski_odhodki return for 2017-01-01 to 2017-06-30 flagged
            // for DRADETRO gets the short-period error.
            if (ddd.StatementSendToDradetro == true)
                if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
                {
                    ddd.AddPropertyError("StatementSendToDradetro", "Zavezanci, ki davčno osnovo od dohodka iz dejavnosti ugotavljajo na podlagi normiranih odhodkov, ne predlagajo bilančnih podatkov na DRADETRO.");
                }
                else if (!(ddd.PeriodEnd.Value.Month == 12 && ddd.PeriodEnd.Value.Day == 31))
                {
                    ddd.AddPropertyError("StatementSendToDradetro", "Obdobje obračuna je krajše od koledarskega leta, zato podatkov ni v okviru letnih poročil za DRADETRO. Za obračunsko obdobje, ki je krajše od koledarskega leta, je obvezna predložitev Priloge 3 in Priloge 4.");
                }
                 
        }

        /// <summary>
        /// Checks the filing-reason block: exactly one of seven reasons must be ticked, then the
        /// dates and sub-choices of each ticked reason are checked. The counter i is reused for
        /// every "exactly one of" count and is reset to zero before each count.
        /// </summary>
        private void ValidateVrstaOddanegaObracuna(Classes.Ddd.V010.DDD_DDD ddd)
        {
            // aoTs shortens the repeated path. Errors for nested details are attached to those
            // detail objects, not to ddd.
            Classes.Ddd.V010.DDD_DDD.AssessmentOfTaxStatusData aoTs = ddd.AssessmentOfTaxStatus;
            DateTime returnDate;
            int i = 0;

            // dodatno validiranje izbire o označbi vrste obračuna davka
            //validacija izbire Vrsta oddanega obračuna

            if (aoTs.IsAssessmentOfTaxRegular)
                i++;
            if (aoTs.IsRegularTermination)
                i++;
            if (aoTs.IsExtraordinaryTermination)
                i++;
            if (aoTs.IsStatusChange)
                i++;
            if (aoTs.IsCompanyTransfer)
                i++;
            if (aoTs.IsDebtEnforcement)
                i++;
            if (aoTs.IsAfterTermination)
                i++;

            // No reason ticked gives one error and two or more give another, so only exactly one
            // passes. Example: IsRegularTermination with IsStatusChange gives i = 2 and the "only
            // one" error. Each ticked reason is still checked below.
            if (i == 0)
            {
                ddd.AddPropertyError("AssessmentOfTaxStatus", "Označeno mora biti eno izmed polj od  1. do 7.");
            }
            if (i > 1)
            {
                ddd.AddPropertyError("AssessmentOfTaxStatus", "Označeno mora biti samo eno izmed polj od 1. do 7.");
            }

            //validacija - redni obračun
            if (aoTs.IsAssessmentOfTaxRegular)
            {
                // A regular assessment must end on 31 December of any year. The start date is not
                // checked here.
                if (!(ddd.PeriodEnd.Value.Day == 31 && ddd.PeriodEnd.Value.Month == 12))
                {
                    aoTs.AddPropertyError("IsAssessmentOfTaxRegular", "Za redni obračun mora biti obdobje obračuna do 31.12.LLLL");
                }
            }

            // returnDate is worked out again here without truncating, so it keeps the time of
            // ReceivedOn. A date stored at midnight on the receipt day therefore never counts as
            // in the future.
            Classes.Ddd.V010.Root root = (Classes.Ddd.V010.Root)Root;

            if (Config.AppType == AppTypeEnum.BackEnd && root.MetaData.ReceivedOn != null)
            {
                returnDate = root.MetaData.ReceivedOn.GetValueOrDefault();
            }
            else
            {
                returnDate = DateTime.Today;
            }

            // Regular termination requires RegistryRemovalDate to be present and equal to the
            // period end.
            if (aoTs.IsRegularTermination)
            {
                //validacija - podjetnik v CRP
                if (aoTs.RegularTerminationDetails.RegistryRemovalDate == null)
                    aoTs.RegularTerminationDetails.AddPropertyError("RegistryRemovalDate", "Obvezen podatek.");
                else if (aoTs.RegularTerminationDetails.RegistryRemovalDate != ddd.PeriodEnd)
                    aoTs.RegularTerminationDetails.AddPropertyError("RegistryRemovalDate", "Datum mora biti enak datumu zaključka obdobja tega obračuna");
            }

            if (aoTs.IsExtraordinaryTermination)
            {
                // Exactly one of IsDeath and IsPersonalBankruptcy must be ticked. Both or neither
                // give a single error on IsExtraordinaryTermination.
                i = 0;
                if (aoTs.ExtraordinaryTerminationDetails.IsDeath)
                    i++;
                if (aoTs.ExtraordinaryTerminationDetails.IsPersonalBankruptcy)
                    i++;
                if (i != 1)
                {
                    aoTs.AddPropertyError("IsExtraordinaryTermination", "Označeno mora biti eno in le eno od polj a. ali b.");
                }

                //validacija - smrt lastnika
                if (aoTs.ExtraordinaryTerminationDetails.IsDeath)
                {
                    if (aoTs.ExtraordinaryTerminationDetails.DateOfDeath == null)
                        aoTs.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Obvezen podatek.");
                }
                // The future-date check runs whenever a date of death is present, even when
                // IsDeath is not ticked.
                if (aoTs.ExtraordinaryTerminationDetails.DateOfDeath != null)
                {
                    if (aoTs.ExtraordinaryTerminationDetails.DateOfDeath > returnDate)
                    {
                        aoTs.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Datum ne more biti v prihodnosti!");

                    }
                }
                // When the date of death differs from the period end, the return covers a later
                // period and three rules apply. Example with death on 2017-05-10: a period of
                // 2017-05-11 to 2017-12-31 passes all three. A period of 2017-01-01 to 2017-12-31
                // fails the full-year rule in the year of death. A period of 2018-01-01 to
                // 2018-12-31 passes because the year differs and the start is 1 January.
                if (aoTs.ExtraordinaryTerminationDetails.IsDeath && aoTs.ExtraordinaryTerminationDetails.DateOfDeath != null)
                {
                    if (aoTs.ExtraordinaryTerminationDetails.DateOfDeath != ddd.PeriodEnd)
                    {

                        if (!(ddd.PeriodEnd.Value.Month == 12 && ddd.PeriodEnd.Value.Day == 31))
                            aoTs.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Pri obračunu zaradi smrti zavezanca je lahko zaključek obdobja obračuna le datum smrti ali 31.12.");
                        if (ddd.PeriodStart.Value.Month == 1 && ddd.PeriodStart.Value.Day == 1 && ddd.PeriodEnd.Value.Month == 12 && ddd.PeriodEnd.Value.Day == 31 &&
                            ddd.PeriodEnd.Value.Year == aoTs.ExtraordinaryTerminationDetails.DateOfDeath.Value.Year)
                            aoTs.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Pri obračunu zaradi smrti zavezanca se v letu smrti odda en obračun do datuma smrti in drugi obračun od dneva po datumu smrti dalje");
                        // The start must be the day after death or a 1 January. With death on
                        // 2017-05-10, a start of 2017-05-11 passes but a start of 2017-06-01
                        // fails.
                        if (aoTs.ExtraordinaryTerminationDetails.DateOfDeath.Value.AddDays(1) != ddd.PeriodStart && !(ddd.PeriodStart.Value.Day == 1 && ddd.PeriodStart.Value.Month == 1))
                            aoTs.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Pri obračunu zaradi smrti zavezanca je lahko začetek obdobja obračuna le en dan po datumi smrti ali 01.01. v naslednjih letih");
                    }
                }
                //validacija - osebni stečaj podjetnika
                if (aoTs.ExtraordinaryTerminationDetails.IsPersonalBankruptcy)
                {
                    if (aoTs.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy == null)
                        aoTs.ExtraordinaryTerminationDetails.AddPropertyError("DateOfPersonalBankruptcy", "Obvezen podatek.");
                }
                if (aoTs.ExtraordinaryTerminationDetails.IsPersonalBankruptcy && aoTs.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy != null)
                {
                    // The period must end the day before bankruptcy starts. Example: bankruptcy
                    // from 2017-06-15 requires PeriodEnd 2017-06-14. This runs only when
                    // IsPersonalBankruptcy is ticked, while the future check below runs whenever
                    // the date is present.
                    if (aoTs.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy.Value != ddd.PeriodEnd.Value.AddDays(1))
                        aoTs.ExtraordinaryTerminationDetails.AddPropertyError("DateOfPersonalBankruptcy", "Obračun ob začetem osebnem stečaju podjetnika se zaključi z dnem pred dnem začetka stečaja");
                }
                if (aoTs.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy != null)
                {
                    if (aoTs.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy > returnDate)
                    {
                        aoTs.ExtraordinaryTerminationDetails.AddPropertyError("DateOfPersonalBankruptcy", "Datum ne more biti v prihodnosti!");
                    }
                }
            }

            // A status change requires RegistrationDate. That date anchors the DoMarca and OdMarca
            // deadline rules further down.
            if (aoTs.IsStatusChange)
            {
                //validacija - statusna sprememba

                if (aoTs.StatusChangeDetails.RegistrationDate == null)
                    aoTs.StatusChangeDetails.AddPropertyError("RegistrationDate", "Obvezen podatek.");
                // RegistrationDate may be neither earlier than PeriodEnd nor later than
                // returnDate, and both violations can be reported together.
                if (aoTs.StatusChangeDetails.RegistrationDate != null)
                {
                    if (aoTs.StatusChangeDetails.RegistrationDate < ddd.PeriodEnd)
                    {
                        aoTs.StatusChangeDetails.AddPropertyError("RegistrationDate", "Datum vpisa v Sodni register ne more biti pred datumom zaključka obdobja obračuna.");
                    }
                }

                if (aoTs.StatusChangeDetails.RegistrationDate != null)
                {
                    if (aoTs.StatusChangeDetails.RegistrationDate > returnDate)
                    {
                        aoTs.StatusChangeDetails.AddPropertyError("RegistrationDate", "Datum ne more biti v prihodnosti!");
                    }
                }

                //validacija - prehod na GD
                i = 0;
                // Exactly one of IsGospodarskaDruzba and NiGospodarskaDruzba must be ticked. The
                // error goes on IsStatusChange.
                if (aoTs.StatusChangeDetails.IsGospodarskaDruzba)
                    i++;
                if (aoTs.StatusChangeDetails.NiGospodarskaDruzba)
                    i++;
                if (i != 1)
                {
                    aoTs.AddPropertyError("IsStatusChange", "Označeno mora biti eno in le eno od polj 4.1 ali 4.2");
                }

                // Within the chosen branch, exactly one sub-option must be ticked. Only the first
                // ticked sub-option's data is validated, using entity-name rules (isImePriimek
                // false).
                if (aoTs.StatusChangeDetails.IsGospodarskaDruzba)
                {
                    i = 0;
                    if (aoTs.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapitalskaDruzba)
                        i++;
                    if (aoTs.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi)
                        i++;
                    if (i != 1)
                    {
                        aoTs.StatusChangeDetails.AddPropertyError("IsGospodarskaDruzba", "Označeno mora biti eno in le eno od polj 4.1.1 ali 4.1.2.");
                    }
                    if (aoTs.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapitalskaDruzba)
                        ValidateTransferData(aoTs.StatusChangeDetails.GospodarskaDruzbaDetails.NovaKapitalskaDruzbaData, ErrorType.Critical, false);
                    else if (aoTs.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi)
                        ValidateTransferData(aoTs.StatusChangeDetails.GospodarskaDruzbaDetails.PripojitevKKapatalskiDruzbiData, ErrorType.Critical, false);
                }
                else if (aoTs.StatusChangeDetails.NiGospodarskaDruzba)
                {
                    i = 0;
                    if (aoTs.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba)
                        i++;
                    if (aoTs.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi)
                        i++;
                    if (i != 1)
                    {
                        aoTs.StatusChangeDetails.AddPropertyError("NiGospodarskaDruzba", "Označeno mora biti eno in le eno od polj 4.2.1 ali 4.2.2.");
                    }
                    if (aoTs.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba)
                        ValidateTransferData(aoTs.StatusChangeDetails.NiGospodarskaDruzbaDetails.NovaPravnaOsebaData, ErrorType.Critical, false);
                    else if (aoTs.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi)
                        ValidateTransferData(aoTs.StatusChangeDetails.NiGospodarskaDruzbaDetails.PripojitevKPravniOsebiData, ErrorType.Critical, false);
                }

                //validacija - vpis ali izpis v/iz OTS
                i = 0;
                // Separately from the branch choice, exactly one of DoMarca and OdMarca must be
                // ticked, and the error again goes on IsStatusChange.
                if (aoTs.StatusChangeDetails.DoMarca)
                    i++;
                if (aoTs.StatusChangeDetails.OdMarca)
                    i++;
                if (i != 1)
                {
                    aoTs.AddPropertyError("IsStatusChange", "Označeno mora biti eno in le eno od polj a. ali b.");
                }

                // For DoMarca, RegistrationDateDoMarca is required, must not be in the future,
                // must equal PeriodEnd and must not be after RegistrationDate. RegistrationDate
                // must fall on or before 31 March of the year after the period. Example: with
                // PeriodEnd 2017-06-30, RegistrationDate may be as late as 2018-03-31 but not
                // 2018-04-01.
                if (aoTs.StatusChangeDetails.DoMarca)
                {
                    if (aoTs.StatusChangeDetails.RegistrationDateDoMarca == null)
                    {
                        aoTs.StatusChangeDetails.AddPropertyError("RegistrationDateDoMarca", "Obvezen podatek.");
                    }
                    else
                    {
                        if (aoTs.StatusChangeDetails.RegistrationDateDoMarca != null)
                        {
                            if (aoTs.StatusChangeDetails.RegistrationDateDoMarca > returnDate)
                            {
                                aoTs.StatusChangeDetails.AddPropertyError("RegistrationDateDoMarca", "Datum ne more biti v prihodnosti!");
                            }
                        }
                        if (aoTs.StatusChangeDetails.RegistrationDateDoMarca != ddd.PeriodEnd)
                        {
                            aoTs.StatusChangeDetails.AddPropertyError("RegistrationDateDoMarca", "Zaključek obdobja obračuna mora biti skladen z obračunskim dnem statusnega preoblikovanja.");
                        }

                        // A lifted comparison with a null RegistrationDate is false. The negated
                        // tests here therefore add their errors whenever RegistrationDate is
                        // missing, alongside its required-field error.
                        if (!(aoTs.StatusChangeDetails.RegistrationDateDoMarca <= aoTs.StatusChangeDetails.RegistrationDate))
                        {
                            aoTs.StatusChangeDetails.AddPropertyError("RegistrationDateDoMarca", "Izbris zaradi statusne spremembe podjetja v Sodni register ne more biti vpisan pred obračunskim dnevom statusnega preoblikovanja.");
                        }
                        if (!(aoTs.StatusChangeDetails.RegistrationDate <= new DateTime(((DateTime)ddd.PeriodEnd).Year + 1, 3, 31)))
                        {
                            aoTs.StatusChangeDetails.AddPropertyError("RegistrationDate", "Vpisani datumi za to izbiro niso pravilni. OVDO 4.a se označi le, kadar je vpis statusnega preoblikovanja v Sodni register izveden po obračunskem dnevu statusnega preoblikovanja v istem davčnem letu ali najkasneje do 31.3. naslednjega davčnega leta.");
                        }
                    }
                }
                else if (aoTs.StatusChangeDetails.OdMarca)
                {
                    // OdMarca always adds a warning first. The date rules then mirror DoMarca with
                    // the deadline reversed: RegistrationDate must be after 31 March of the next
                    // year, for example 2018-04-01 or later for a period ending 2017-06-30.
                    aoTs.StatusChangeDetails.AddPropertyError("OdMarca", "Pred oddajo popravka - (oznaka vrste davčnega obračuna 4.b) je potrebno stornirati davčni obračun, ki je bil za obdobje oddan po obračunskem dnevu statusnega preoblikovanja za čas do konca koledarskega leta!", ErrorType.NonCritical);
                    if (aoTs.StatusChangeDetails.RegistrationDateOdMarca == null)
                    {
                        aoTs.StatusChangeDetails.AddPropertyError("RegistrationDateOdMarca", "Obvezen podatek.");
                    }
                    else
                    {
                        if (aoTs.StatusChangeDetails.RegistrationDateOdMarca != null)
                        {
                            if (aoTs.StatusChangeDetails.RegistrationDateOdMarca > returnDate)
                            {
                                aoTs.StatusChangeDetails.AddPropertyError("RegistrationDateOdMarca", "Datum ne more biti v prihodnosti!");
                            }
                        }
                        if (aoTs.StatusChangeDetails.RegistrationDateOdMarca != ddd.PeriodEnd)
                        {
                            aoTs.StatusChangeDetails.AddPropertyError("RegistrationDateOdMarca", "Zaključek obdobja obračuna mora biti skladen z obračunskim dnem statusnega preoblikovanja.");
                        }
                        if (!(aoTs.StatusChangeDetails.RegistrationDateOdMarca <= aoTs.StatusChangeDetails.RegistrationDate))
                        {
                            aoTs.StatusChangeDetails.AddPropertyError("RegistrationDateOdMarca", "Izbris zaradi statusne spremembe podjetja v Sodni register ne more biti vpisan pred obračunskim dnevom statusnega preoblikovanja.");
                        }
                        if (!(aoTs.StatusChangeDetails.RegistrationDate > new DateTime(((DateTime)ddd.PeriodEnd).Year + 1, 3, 31)))
                        {
                            aoTs.StatusChangeDetails.AddPropertyError("RegistrationDate", "Vpisani datumi za to izbiro niso pravilni. OVDO 4.b se označi le, kadar je vpis statusnega preoblikovanja v Sodni register  po obračunskem dnevu statusnega preoblikovanja izveden šele po 31.3. naslednjega davčnega leta in se za to obdobje oddaja popravek obračuna po 297. a členu ZDavP-2. ");

                        }
                    }
                }
            }

            // A company transfer requires TransferStartDate, and the date must not be later than
            // returnDate.
            if (aoTs.IsCompanyTransfer)
            {
                //validacija - prenos drzbe

                if (aoTs.CompanyTransferDetails.TransferStartDate == null)
                {
                    aoTs.CompanyTransferDetails.AddPropertyError("TransferStartDate", "Obvezen podatek.");
                }
                else
                {
                    // With IsTransferZGD the start date may not be before PeriodEnd. For the other
                    // transfer kinds it must equal PeriodEnd exactly.
                    if (aoTs.CompanyTransferDetails.IsTransferZGD)
                    {
                        if (aoTs.CompanyTransferDetails.TransferStartDate < ddd.PeriodEnd)
                            aoTs.CompanyTransferDetails.AddPropertyError("TransferStartDate", "Datum izbrisa iz PRS ne more biti pred koncem obdobja obračuna");
                    }
                    else
                        if (aoTs.CompanyTransferDetails.TransferStartDate != ddd.PeriodEnd)
                    {
                        aoTs.CompanyTransferDetails.AddPropertyError("TransferStartDate", "Obračun ob prenehanju in prenosu podjetja na eno ali več drugih fizičnih ali pravnih oseb se zaključi z dnem izbrisa podjetnika iz Poslovnega registra");
                    }
                }
                if (aoTs.CompanyTransferDetails.TransferStartDate != null)
                {
                    if (aoTs.CompanyTransferDetails.TransferStartDate > returnDate)
                    {
                        aoTs.CompanyTransferDetails.AddPropertyError("TransferStartDate", "Datum ne more biti v prihodnosti!");
                    }
                }

                // At least one of the three transfer kinds must be ticked. IsTransferZGD cannot be
                // combined with the others, but natural and legal persons may be combined.
                // Example: IsTransferFizicna with IsTransferPravna gives i = 2 and no error, while
                // IsTransferZGD with IsTransferFizicna gives the combination error.
                i = 0;
                if (aoTs.CompanyTransferDetails.IsTransferZGD)
                    i++;
                if (aoTs.CompanyTransferDetails.IsTransferFizicna)
                    i++;
                if (aoTs.CompanyTransferDetails.IsTransferPravna)
                    i++;
                if (i == 0)
                {
                    aoTs.CompanyTransferDetails.AddPropertyError("IsTransferZGD", "Označeno mora biti vsaj eno od polj 5.1 ali 5.2 ali 5.3");
                }
                if (i > 1 && aoTs.CompanyTransferDetails.IsTransferZGD)
                {
                    aoTs.CompanyTransferDetails.AddPropertyError("IsTransferZGD", "Sočasna označitev polja 5.1. in polja 5.2 ali 5.3 ni možna.");
                }

                if (aoTs.CompanyTransferDetails.IsTransferZGD)
                {
                    // Under IsTransferZGD, exactly one of OdMarca and DoMarca must be ticked. A
                    // violation puts the same message on both fields.
                    i = 0;
                    if (aoTs.CompanyTransferDetails.OdMarca)
                        i++;
                    if (aoTs.CompanyTransferDetails.DoMarca)
                        i++;
                    if (i != 1)
                    {
                        aoTs.CompanyTransferDetails.AddPropertyError("OdMarca", "Označeno mora biti eno in le eno od polj a ali b");
                        aoTs.CompanyTransferDetails.AddPropertyError("DoMarca", "Označeno mora biti eno in le eno od polj a ali b");
                    }
                    // For DoMarca, RegistrationDateDoMarca is required, must not be after
                    // TransferStartDate and must equal PeriodEnd. The 31 March deadline of the
                    // next year applies to TransferStartDate here, not to RegistrationDateDoMarca.
                    if (aoTs.CompanyTransferDetails.DoMarca)
                    {
                        if (aoTs.CompanyTransferDetails.RegistrationDateDoMarca == null)
                        {
                            aoTs.CompanyTransferDetails.AddPropertyError("RegistrationDateDoMarca", "Datum mora biti vpisan");
                        }
                        else
                        {
                            if (aoTs.CompanyTransferDetails.TransferStartDate < aoTs.CompanyTransferDetails.RegistrationDateDoMarca)
                            {
                                aoTs.CompanyTransferDetails.AddPropertyError("RegistrationDateDoMarca", "Izbris podjetja iz Poslovnega registra ni možen pred obračunskim dnem prenosa podjetja na podjetnika prevzemnika");
                            }
                            if (aoTs.CompanyTransferDetails.RegistrationDateDoMarca != ddd.PeriodEnd)
                            {
                                aoTs.CompanyTransferDetails.AddPropertyError("RegistrationDateDoMarca", "Zaključek obdobja obračuna mora biti skladen z obračunskim dnem prenosa podjetja na podjetnika prevzemnika.");
                            }
                            if (!(aoTs.CompanyTransferDetails.TransferStartDate <= new DateTime(((DateTime)ddd.PeriodEnd).Year + 1, 3, 31)))
                            {
                                aoTs.CompanyTransferDetails.AddPropertyError("RegistrationDateDoMarca", "Vpisani datumi za to izbiro niso pravilni. OVDO 5.1.a se označi le, kadar je izbris podjetnika zaradi prenosa podjetja na podjetnika prevzemika v PRS izveden po obračunskem dnevu prenosa podjetja, a še vedno v istem davčnem letu ali najkasneje do 31.3. naslednjega davčnega leta.");
                            }
                        }
                    }
                    // OdMarca always warns on RegistrationDateOdMarca first. It then applies the
                    // DoMarca rules with TransferStartDate required to be after 31 March of the
                    // next year.
                    if (aoTs.CompanyTransferDetails.OdMarca)
                    {
                        aoTs.CompanyTransferDetails.AddPropertyError("RegistrationDateOdMarca", "Pred oddajo popravka - (oznaka vrste davčnega obračuna 5.1.b) je potrebno stornirati davčni obračun, ki je bil za obdobje oddan po obračunskem dnevu prenosa podjetja na podjetnika prevzemnika za čas do konca koledarskega leta!", ErrorType.NonCritical);
                        if (aoTs.CompanyTransferDetails.RegistrationDateOdMarca == null)
                        {
                            aoTs.CompanyTransferDetails.AddPropertyError("RegistrationDateOdMarca", "Datum mora biti vpisan");
                        }
                        else
                        {
                            if (aoTs.CompanyTransferDetails.TransferStartDate < aoTs.CompanyTransferDetails.RegistrationDateOdMarca)
                            {
                                aoTs.CompanyTransferDetails.AddPropertyError("RegistrationDateOdMarca", "Izbris podjetja iz Poslovnega registra ni možen pred obračunskim dnem prenosa podjetja na podjetnika prevzemnika");
                            }
                            if (aoTs.CompanyTransferDetails.RegistrationDateOdMarca != ddd.PeriodEnd)
                            {
                                aoTs.CompanyTransferDetails.AddPropertyError("RegistrationDateOdMarca", "Zaključek obdobja obračuna mora biti skladen z obračunskim dnem prenosa podjetja na podjetnika prevzemnika.");
                            }
                            if (!(aoTs.CompanyTransferDetails.TransferStartDate > new DateTime(((DateTime)ddd.PeriodEnd).Year + 1, 3, 31)))
                            {
                                aoTs.CompanyTransferDetails.AddPropertyError("RegistrationDateOdMarca", "Vpisani datumi za to izbiro niso pravilni. OVDO 5.1.b se označi le, kadar je izbris podjetnika zaradi prenosa podjetja na podjetnika prevzemika v PRS  po obračunskem dnevu prenosa podjetja izveden šele po 31.3. naslednjega davčnega leta in se za to obdobje oddaja popravek obračuna po 297. a členu ZDavP-2.");
                            }
                        }
                    }
                    // The transferee's tax number must be non-empty before ValidateZGD runs, since
                    // that method reads TaxNumber.Length directly.
                    if (aoTs.CompanyTransferDetails.ZGDTransferData.TaxNumber == null || aoTs.CompanyTransferDetails.ZGDTransferData.TaxNumber == "")
                    {
                        aoTs.CompanyTransferDetails.ZGDTransferData.AddPropertyError("TaxNumber", "Obvezna je izpolnitev vseh polj za podjetnika prevzemnika");
                    }
                    else
                    {
                        ValidateZGD(aoTs.CompanyTransferDetails.ZGDTransferData, ErrorType.Critical);
                    }
                }

                // Each list of natural or legal persons needs at least one row. Rows are checked
                // with person-name rules (true) or entity-name rules (false).
                if (aoTs.CompanyTransferDetails.IsTransferFizicna)
                {
                    if (aoTs.CompanyTransferDetails.FizicnaTransferData.Count == 0)
                    {
                        aoTs.CompanyTransferDetails.AddPropertyError("IsTransferFizicna", "Pri prenosu podjetja morajo biti vpisani podatki za vsaj za eno fizično osebo");
                    }
                    else
                    {
                        ValidateTable(aoTs.CompanyTransferDetails.FizicnaTransferData, ErrorType.Critical, true);
                    }
                }
                if (aoTs.CompanyTransferDetails.IsTransferPravna)
                {
                    if (aoTs.CompanyTransferDetails.PravnaTransferData.Count == 0)
                    {
                        aoTs.CompanyTransferDetails.AddPropertyError("IsTransferPravna", "Pri prenosu podjetja morajo biti vpisani podatki za vsaj za eno pravno osebo");
                    }
                    else
                    {
                        ValidateTable(aoTs.CompanyTransferDetails.PravnaTransferData, ErrorType.Critical, false);
                    }
                }
            }

            // Debt enforcement requires DebtEnforcementStartDate equal to the day after PeriodEnd,
            // and the date must not be later than returnDate. Example: a start of 2017-09-01
            // requires PeriodEnd 2017-08-31.
            if (aoTs.IsDebtEnforcement)
            {
                if (aoTs.DebtEnforcementDetails.DebtEnforcementStartDate == null)
                {
                    aoTs.DebtEnforcementDetails.AddPropertyError("DebtEnforcementStartDate", "Obvezen podatek.");
                }
                else
                {
                    if (!(aoTs.DebtEnforcementDetails.DebtEnforcementStartDate == ddd.PeriodEnd.Value.AddDays(1)))
                    {
                        aoTs.DebtEnforcementDetails.AddPropertyError("DebtEnforcementStartDate", "Obračun ob začetem postopku prisilne poravnave se zaključi z dnem pred dnem začetka prisilne poravnave");
                    }
                }
                if (aoTs.DebtEnforcementDetails.DebtEnforcementStartDate != null)
                {
                    if (aoTs.DebtEnforcementDetails.DebtEnforcementStartDate > returnDate)
                    {
                        aoTs.DebtEnforcementDetails.AddPropertyError("DebtEnforcementStartDate", "Datum ne more biti v prihodnosti!");
                    }
                }
            }

            // The after-termination reason is accepted only for periods starting before 2018 and
            // is always an error from 2018 on. For earlier periods the termination date is
            // required, must not be in the future and must be strictly before PeriodStart.
            // Example: termination on 2016-11-30 allows a period starting 2017-01-01, but
            // termination on 2017-01-01 does not.
            if (aoTs.IsAfterTermination)
            {
                if (ddd.PeriodStart.Value.Year < 2018)
                {
                    if (aoTs.AfterTerminationDetails.AfterTerminationDate == null)
                    {
                        aoTs.AfterTerminationDetails.AddPropertyError("AfterTerminationDate", "Obvezen podatek.");
                    }
                    else
                    {
                        if (aoTs.AfterTerminationDetails.AfterTerminationDate > returnDate)
                        {
                            aoTs.AfterTerminationDetails.AddPropertyError("AfterTerminationDate", "Datum ne more biti v prihodnosti!");
                        }
                        if (!(aoTs.AfterTerminationDetails.AfterTerminationDate < ddd.PeriodStart))
                        {
                            aoTs.AfterTerminationDetails.AddPropertyError("AfterTerminationDate", "Izbrana vrsta obračuna se lahko odda samo za obdobje, ki se začne po zaključku opravljanja dejavnosti");
                        }
                    }

                    // For pre-2018 periods, Dejanski_odhodki adds an error on IsAfterTermination
                    // as well as the VrstaOdhodkov error raised in ValidateInternal.
                    if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                    {
                        aoTs.AddPropertyError("IsAfterTermination", "Izbrano vrsto obračuna je možno oddati le, kadar se šteje, da se po zaključku opravljanja dejavnosti ugotavlja normirane odhodke in je v delu I. Priloge 1. označeno N.");
                    }
                }
                else
                {
                    aoTs.AddPropertyError("IsAfterTermination", "Za obračune s pričetkom obdobja v letu 2018 ali pozneje ta izbira ni več dovoljena.");
                }
            }
        }

        /// <summary>
        /// Checks each transfer row for name, address and tax number. isImePriimek selects the "Ime
        /// in priimek" label and a 5-character minimum for personal names, and otherwise the
        /// "Naziv" label with no minimum. Rows are checked independently, so the same tax number in
        /// two rows is not reported.
        /// </summary>
        private void ValidateTable(Quataza.Classes.Ddd.V010.DDD_DDD.TableTransferData table, ErrorType errorType, bool isImePriimek)
        {
            foreach (var item in table)
            {
                string number = "Naziv";
                if (isImePriimek)
                    number = "Ime in priimek";
                // A null name gets the label-prefixed message. Only personal names must have at
                // least 5 characters, so an entity title "AB" passes.
                if (item.Name == null)
                {
                    item.AddPropertyError("Name", number + " obvezen podatek", errorType);
                }
                else if (isImePriimek && item.Name.Length < 5)
                {
                    item.AddPropertyError("Name", "V polju Ime in priimek mora biti vsaj 5 znakov", errorType);
                }
                // The address is checked only for presence; its content and length are not
                // examined.
                if (item.Address == null)
                {
                    item.AddPropertyError("Address", "obvezen podatek", errorType);
                }

                // A present tax number faces three independent checks: length,
                // NumberValidator.ValidateDS, and inequality with the taxpayer's own number from
                // GetEdpTaxPayer().Item. A 7-character number can therefore collect both the
                // length and the ValidateDS errors.
                if (item.TaxNumber == null)
                {
                    item.AddPropertyError("TaxNumber", "obvezen podatek", errorType);
                }
                else
                {
                    if (item.TaxNumber.Length < 8)
                    {
                        item.AddPropertyError("TaxNumber", "Davčna številka ne sme biti krajša od 8 znakov", errorType);
                    }
                    if (!NumberValidator.ValidateDS(item.TaxNumber))
                    {
                        item.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna (po modulu 11)", errorType);
                    }

                    // DS == taxpayer
                    if (item.TaxNumber == ((Quataza.Classes.Ddd.V010.Root)Root).GetEdpTaxPayer().Item)
                    {
                        item.AddPropertyError("TaxNumber", "DŠ naslednika opravljanja dejavnosti ne more biti enaka DŠ prenosnika dejavnosti!", errorType);
                    }
                }
            }
        }

        /// <summary>
        /// Wraps a single TransferData in a new one-row table, so it gets exactly the rules applied
        /// to table rows.
        /// </summary>
        private void ValidateTransferData(Classes.Ddd.V010.DDD_DDD.TransferData trData, ErrorType errorType, bool isImePriimek)
        {
            Classes.Ddd.V010.DDD_DDD.TableTransferData table= new Classes.Ddd.V010.DDD_DDD.TableTransferData();
            table.Add(trData);
            ValidateTable(table, errorType, isImePriimek);
        }

        /// <summary>
        /// Checks the ZGD transferee. It requires TaxNumber to be neither null nor empty, which the
        /// caller ensures. Unlike ValidateTable, it always applies person-name rules and checks the
        /// tax number before the name and address.
        /// </summary>
        private void ValidateZGD(Classes.Ddd.V010.DDD_DDD.TransferData data, ErrorType errorType)
        {
            // The length, ValidateDS and own-number checks all run, so one tax number can collect
            // up to three errors.
            if (data.TaxNumber.Length < 8)
            {
                data.AddPropertyError("TaxNumber", "Davčna številka ne sme biti krajša od 8 znakov", errorType);
            }
            if (!NumberValidator.ValidateDS(data.TaxNumber))
            {
                data.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna (po modulu 11)", errorType);
            }
            // DS == taxpayer
            if (data.TaxNumber == ((Quataza.Classes.Ddd.V010.Root)Root).GetEdpTaxPayer().Item)
            {
                data.AddPropertyError("TaxNumber", "DŠ prevzemnika ne more biti enaka DŠ prenosnika dejavnosti!", errorType);
            }
            // A null name is reported as required, and a name shorter than 5 characters as too
            // short. "Ana B" has exactly 5 characters and passes.
            if (data.Name == null)
            {
                data.AddPropertyError("Name", "Ime in priimek je obvezen podatek", errorType);
            }
            else if (data.Name.Length < 5)
            {
                data.AddPropertyError("Name", "V polju Ime in priimek mora biti vsaj 5 znakov", errorType);
            }
            if (data.Address == null)
            {
                data.AddPropertyError("Address", "Naslov mora biti vpisan", errorType);
            }
        }
    }
}
