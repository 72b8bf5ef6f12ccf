/*
 * Checks a business income tax return held under Root and attaches errors or warnings to the
 * fields of the DDD_DDD body and its nested objects (MannerChange, TaxSubjectExt, the activity
 * lists and the assessment-status details) without throwing on a failed rule. ValidateInternal
 * runs in a fixed order: taxpayer header, document type, period dates, expense method against the
 * flat-rate register, next-year flat-rate requests, contact data, residency, activity entries,
 * accounting type, social insurance, reliefs, the filing reason and finally the balance-statement
 * flag. The filing reason is handled by ValidateVrstaOddanegaObracuna, which sends transfer
 * recipients to ValidateTransferData, ValidateTable and ValidateZGD. Each of the two main methods
 * works out its own reference day from the received date or the current date and compares entered
 * dates with it. Register lookups run only in preliminary mode, for the electronic application
 * type, or inside the back-end UI process.
 */
using System;
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Validations.Common;
using Quataza.Validation.Common.Helpers;
using Quataza.Common.Registers;
namespace Quataza.Validation.Ddd.V008
{
    /// <summary>
    /// Every rule adds to what earlier rules found: a failing check appends one message to the
    /// property it concerns and later checks still run, so one field can carry several messages.
    /// Besides a missing period date, only the balance-statement check can end ValidateInternal
    /// early, and it is the last block, so only its own date rule is skipped.
    /// </summary>
    public class DddValidator : Validator
    {
        /// <summary>
        /// Shared message for amounts that must not be negative; the tests compare with less than
        /// zero, so a zero amount passes.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";
        public override void ValidateInternal()
        {
            // The cast expects the base Root to hold the V008 model; any other object type makes
            // the cast throw InvalidCastException before any field is checked.
            Root root = (Root)this.Root;

            DDD_DDD ddd = root.Envelope.Body.DDD_DDD;

            // The header taxpayer is checked by the shared helper before any body field, and its
            // messages go to the header rather than to DDD_DDD.
            TaxPayerValidator.ValidateTaxPayer(root.Envelope.Header.taxpayer);
            // Name of the running host process; later tests use Contains on it so that some
            // register checks and a softer severity apply only inside the back-end UI process.
            string executingAssembly = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
            // Reference day for the deadline and document-type rules. For the electronic
            // application type with a received date it is that date with the time cut off, so a
            // receipt at 23:10 becomes midnight of the same day; in every other case it is the
            // machine's current date.
            DateTime today;
            if (Config.AppType == AppTypeEnum.BackEnd && root.MetaData.ReceivedOn != null)
            {
                DateTime date = root.MetaData.ReceivedOn.Value;
                today = new DateTime(date.Year, date.Month, date.Day);
            }
            else today = DateTime.Today;
            // The shared helper judges the document type against the period end and the reference
            // day. It runs only when PeriodEnd is set. A missing date is reported below.
            if (ddd.PeriodEnd.HasValue)
                TypeOfDocumentHelper.ValidateTypeOfDocument(ddd, ddd.TypeOfDocument, ddd.PeriodEnd.Value, today);
            if (today.Year > 2016 && ddd.TypeOfDocument == "I")
            {
                ddd.AddPropertyError("TypeOfDocument", "Zavezanec, ki oddaja davčni obračun kot samoprijavo, mora od premalo plačanega oziroma neplačanega davka obračunati in plačati obresti od poteka roka za plačilo do predložitve davčnega obračuna na podlagi samoprijave. Obrestna mera za izračun obresti znaša 3 % letno. Ta obrestna mera velja za vse primere, ko je davčni obračun predložen od 1. 1. 2017 dalje. Zavezanec izpolni prilogo 4 Pravilnika o izvajanju ZDavP-2.", ErrorType.NonCritical);
                ddd.AddPropertyError("TypeOfDocument", "Zavezanec, ki želi oddati obračun po 140.a členu ZDavP - 2, mora davčnemu obračunu oziroma popravku davčnega obračuna priložiti tudi obračun obresti na prilogi, ki je dosegljiva na spletni strani FURS http://www.fu.gov.si/davki_in_druge_dajatve/poslovanje_z_nami/davcni_postopek/obrazci/obrazec_samoprijava_1/, kjer sta objavljena nov obrazec in navodilo za njegovo izpolnjevanje. Obrestna mera za izračun obresti znaša 5%. Izpolnjen obrazec se priloži obračunu kot prilogo.", ErrorType.NonCritical);
            }
            // Each missing end of the period is reported on its own field so the user sees which
            // date is absent.
            if (ddd.PeriodStart == null)
                ddd.AddPropertyError("PeriodStart", "Obdobje obračuna mora biti vpisano");
            if (ddd.PeriodEnd == null)
                ddd.AddPropertyError("PeriodEnd", "Obdobje obračuna mora biti vpisano");

            // The remaining checks read both period dates.
            if (!ddd.PeriodStart.HasValue || !ddd.PeriodEnd.HasValue)
                return;

            // This form version only accepts periods starting in 2013 or later; the message goes
            // on PeriodEnd even though the test reads the start year.
            if (ddd.PeriodStart.Value.Year < 2013)
                ddd.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je možna le oddaja obračunov od leta 2013 dalje");
            // Comparing the expense method with the register runs only in preliminary mode or for
            // the electronic application type, and it is skipped for after-termination returns,
            // which have their own rule further down.
            if (this.ValidationMode == Classes.Common.ValidationMode.BackEnd || Config.AppType == AppTypeEnum.BackEnd)
            {

                if (!ddd.AssessmentOfTaxStatus.IsAfterTermination)
                {
 
                    // IsRedni and IsNorm ask the flat-rate register about the taxpayer's tax
                    // number over the whole period. In the branches below, N passes only when
                    // isRedni is true and isNorm is false, and D passes only when isNorm is true
                    // and isRedni is false. When both flags are false, either choice gets the
                    // message about part of the period.
                    bool isRedni = ExternalDataControler.NormDataManager.IsRedni(root.GetEdpTaxPayer().Item, ddd.PeriodStart.Value, ddd.PeriodEnd.Value);
                    bool isNorm = ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item, ddd.PeriodStart.Value, ddd.PeriodEnd.Value);
                    if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                    {
                        // isNorm is tested first, so when both flags are true N gets the
                        // whole-period message, not the partial one.
                        if (isNorm)
                            ddd.AddPropertyError("VrstaOdhodkov", "V celotnem obdobju, za katerega se oddaja obračun, se davčna osnova ugotavlja po normiranih odhodkih.", ErrorType.Critical);
                        else if (!isRedni)
                            ddd.AddPropertyError("VrstaOdhodkov", "V delu obdobja, za katerega se oddaja obračun, se davčna osnova ugotavlja po normiranih odhodkih. Način ugotavljanja davčne osnove mora biti enak v celotnem davčnem obdobju obračuna.«", ErrorType.Critical);
                    }
                    if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
                    {
                        // Mirror of the N branch: isRedni is tested first, so when both flags are
                        // true D gets the whole-period message.
                        if (isRedni)
                            ddd.AddPropertyError("VrstaOdhodkov", "V celotnem obdobju, za katerega se oddaja obračun, se davčna osnova ugotavlja po dejanskih odhodkih.", ErrorType.Critical);
                        else if (!isNorm)
                            ddd.AddPropertyError("VrstaOdhodkov", "V delu obdobja, za katerega se oddaja obračun, se davčna osnova ugotavlja po dejanskih odhodkih. Način ugotavljanja davčne osnove mora biti enak v celotnem davčnem obdobju obračuna.«", ErrorType.Critical);
                    }
                }
            }
            // N together with the after-termination reason always gets this error, in every
            // validation mode; this does not depend on the register lookup above, which
            // after-termination returns skip.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski && ddd.AssessmentOfTaxStatus.IsAfterTermination)
                ddd.AddPropertyError("VrstaOdhodkov", "Označitev N je obvezna, če se oddaja obračun za kasneje prejeta plačila dohodkov, ki so bili ustvarjeni v času pred prenehanjem dejavnosti zavezanca, ko je davčno osnovo ugotavljal po normiranih odhodkih, saj se šteje, da je za obdobje obračuna normiranec.");
            // Request to enter flat-rate taxation for the next year. The first four rules apply in
            // every mode; the register lookups that follow run only in the back-end preliminary
            // case.
            if (ddd.MannerChange.IsNormNextYear)
            {
                // Any document type other than O gets a warning, because the request may already
                // have been sent with an earlier document.
                if (ddd.TypeOfDocument != "O")
                    ddd.MannerChange.AddPropertyError("IsNormNextYear", "Če ste priglasitev skozi sistem Edavki oddali že v originalnem predhodnem dokumentu, potem vam sistem eDavki ne bo dovolili ponovne oddaje priglasitve", ErrorType.NonCritical);

                // Without a regular assessment there is no following period in which the taxation
                // method could change, so this is an error here; the matching rule for leaving is
                // only a warning.
                if (!ddd.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular)
                    ddd.MannerChange.AddPropertyError("IsNormNextYear", "Če oddajate obračun po zaključku opravljanja dejavnosti, ni naslednjega davčnega obdobja, v katerem bi spreminjali način obdavčitve.");
                if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
                    ddd.MannerChange.AddPropertyError("IsNormNextYear", "Če se v obdobju obračuna že ugotavljajo normirani odhodki, priglasitev normiranosti za naslednje davčno obdobje ni možna.");
                // A late request is refused once the reference day passes the filing deadline from
                // GetImportantData. The second condition means the rule is not applied for
                // reference days up to the fixed cutoff date.
                if (today > root.GetImportantData().RokOddaje.Value && today > new DateTime(2014, 4, 22))
                {
                    ddd.MannerChange.AddPropertyError("IsNormNextYear", "Sprememba obdavčitve za tekoče davčno leto je dovoljena le do zakonskega roka za oddajo obračuna za preteklo davčno leto. Prepozna vloga za spremembo (priglasitev oz. obvestilo) se pri davčnem organu zavrže.");
                }

                // Register checks run only inside the back-end UI process, in preliminary mode,
                // for documents whose CreationOrgin is E_davki.
                if (executingAssembly.Contains("Quataza.UI.Ddd.BackEnd") && ValidationMode == Classes.Common.ValidationMode.BackEnd && root.MetaData.CreationOrgin == Classes.Common.Enumerators.OrginEnum.Manual)
                {

                    // The next year is built from the period end: for a period ending in year N,
                    // the register is asked about 1 January to 31 December of N+1, whatever the
                    // period's start.
                    bool isNaslednje = ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item, new DateTime(ddd.PeriodEnd.Value.Year + 1, 1, 1), (new DateTime(ddd.PeriodEnd.Value.Year + 1, 12, 31)));
                    if (isNaslednje)
                        ddd.MannerChange.AddPropertyError("IsNormNextYear", "V evidenci normirancev že obstaja prijava za naslednje leto");
                    if (root.MetaData.CreationOrgin == OrginEnum.Manual)
                        ddd.MannerChange.AddPropertyError("IsNormNextYear", "Če je obračunu, ki ni prevzet preko eDavkov, priložena vloga, morate to vlogo ročno vnesti skozi RDZ.", ErrorType.NonCritical);

                    // StVlog counts the requests already on record for the taxpayer on the
                    // reference day; any count above zero means a request exists, and an error is
                    // added.
                    if (ExternalDataControler.NormDataManager.StVlog(root.GetEdpTaxPayer().Item, today) > 0)
                        ddd.MannerChange.AddPropertyError("IsNormNextYear", "Zavezanec že ima vpisano vlogo za obdobje priglasitve oz. obvestila.");


                }

            }
            // Request to leave flat-rate taxation. It mirrors the entry request, but here the
            // missing-regular-assessment rule is only a warning, N rather than D is the
            // contradicting expense method, and the expected register state is reversed.
            if (ddd.MannerChange.IsNotNormNextYear)
            {
                if (ddd.TypeOfDocument != "O")
                    ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "Če ste obvestilo o izstopu skozi sistem Edavki oddali že v originalnem predhodnem dokumentu, potem vam sistem eDavki ne bo dovolili ponovne oddaje obvestila o izstopu", ErrorType.NonCritical);
                if (!ddd.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular)
                    ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "Če oddajate obračun po zaključku opravljanja dejavnosti, ni naslednjega davčnega obdobja, v katerem bi spreminjali način obdavčitve.", ErrorType.NonCritical);
                if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                    ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "Če se v obdobju obračuna ne ugotavljajo normirani odhodki, obvestilo o prenehanju normiranosti za naslednje davčno obdobje ni logično.");
                // Same deadline rule as for entry: a reference day after both the filing deadline
                // and the fixed cutoff makes the request late.
                if (today > root.GetImportantData().RokOddaje.Value && today > new DateTime(2014, 4, 22))
                {
                    ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "Sprememba obdavčitve za tekoče davčno leto je dovoljena le do zakonskega roka za oddajo obračuna za preteklo davčno leto. Prepozna vloga za spremembo (priglasitev oz. obvestilo) se pri davčnem organu zavrže.");
                }
                if (executingAssembly.Contains("Quataza.UI.Ddd.BackEnd") && ValidationMode == Classes.Common.ValidationMode.BackEnd && root.MetaData.CreationOrgin == Classes.Common.Enumerators.OrginEnum.Manual)
                {

                    bool isNaslednje = ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item, new DateTime(ddd.PeriodEnd.Value.Year + 1, 1, 1), (new DateTime(ddd.PeriodEnd.Value.Year + 1, 12, 31)));
                    // Leaving needs an existing flat-rate entry for the next year, so the error
                    // fires when the register has none.
                    if (!isNaslednje)
                        ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "V evidenci normirancev ni prijave za naslednje leto, zato izstop ni možen");
                    if (root.MetaData.CreationOrgin == OrginEnum.Manual)
                        ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "Če je v obračunu, ki ni prevzet preko eDavkov, označeno obvestilo o izstopu iz normiranstva, morate ta podatek ročno vnesti skozi RDZ.", ErrorType.NonCritical);

                    if (ExternalDataControler.NormDataManager.StVlog(root.GetEdpTaxPayer().Item, today) > 0)
                        ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "Zavezanec že ima vpisano vlogo za obdobje priglasitve oz. obvestila.");

                }
            }
            // Entering and leaving in the same return contradict each other; the message is placed
            // only on the leaving flag, while each flag's own checks above have already run.
            if (ddd.MannerChange.IsNormNextYear && ddd.MannerChange.IsNotNormNextYear)
            {
                ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "Ne morete hkrati oddati priglasitve in izstopa iz obdavčitve po normiranih stroških");

            }
            // Contact data is checked only outside preliminary mode, and every finding here is a
            // warning.
            if (this.ValidationMode != Classes.Common.ValidationMode.BackEnd)
            {
                // The warning appears only when both e-mail and telephone are null or empty;
                // either one filled in is enough.
                if (ddd.TaxSubjectExt.Mail == null || ddd.TaxSubjectExt.Mail == "")
                {
                    if (ddd.TaxSubjectExt.Telephone == null || ddd.TaxSubjectExt.Telephone == "")
                    {
                        ddd.TaxSubjectExt.AddPropertyError("Mail", "Podatek e-pošta in/ali telefon mora biti izpolnjen vsaj ob prvi oddaji in ob vsaki spremembi.", ErrorType.NonCritical);
                    }

                }
                // An empty e-mail is not null, so it reaches the length test and gets the
                // too-short warning as well. For example, "a@b" has three characters and is too
                // short, while "ab(at)cd" passes because the alternative separator is accepted.
                if (ddd.TaxSubjectExt.Mail != null)
                {
                    if (ddd.TaxSubjectExt.Mail.Length < 4)
                        ddd.TaxSubjectExt.AddPropertyError("Mail", "Vneseni tekst je prekratek, da bi lahko predstavljal elektronski naslov", ErrorType.NonCritical);

                    else if (!ddd.TaxSubjectExt.Mail.Contains("@") && !ddd.TaxSubjectExt.Mail.Contains("(at)"))
                        ddd.TaxSubjectExt.AddPropertyError("Mail", "Vneseni e-naslov ni veljaven; izpuščeno je obvezno ločilo @ (at)!", ErrorType.NonCritical);
                }

                // A null telephone is skipped, but any shorter string, including an empty one,
                // gets a warning; for example, six digits fail and seven pass.
                if (ddd.TaxSubjectExt.Telephone != null && ddd.TaxSubjectExt.Telephone.Length < 7)
                    ddd.TaxSubjectExt.AddPropertyError("Telephone", "Vneseni tekst je prekratek, da bi lahko predstavljal telefonsko številko", ErrorType.NonCritical);

            }

            // The period must lie within one calendar year and must not start after it ends; both
            // failures are reported on PeriodEnd.
            if (ddd.PeriodStart.Value.Year != ddd.PeriodEnd.Value.Year)
            {
                ddd.AddPropertyError("PeriodEnd", "OD in DO obračuna morata biti v istem letu");
            }
            if (ddd.PeriodStart > ddd.PeriodEnd)
            {
                ddd.AddPropertyError("PeriodEnd", "Datum OD obračuna ne sme biti večji kot datum DO obračuna");
            }
            // A future period end is judged against the machine date, not against the reference
            // day used for deadlines.
            if (ddd.PeriodEnd > DateTime.Today)
            {
                ddd.AddPropertyError("PeriodEnd", "Datum DO obračuna ne more biti večji od današnjega");
            }
            // In preliminary mode the received and first-received dates are required, must not be
            // in the future and must not precede the period end.
            if (this.ValidationMode == Classes.Common.ValidationMode.BackEnd)
            {
                if (root.MetaData.ReceivedOn == null)
                {
                    root.MetaData.AddPropertyError("ReceivedOn", "Datum je obvezen");
                }
                else
                {
                    // The upper bound is the date two hours ahead, so once the local clock passes
                    // 22:00 a received date of tomorrow is allowed; at 22:30 the bound already
                    // falls on the next day.
                    if (root.MetaData.ReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti večji od današnjega");

                    // This comparison involves a nullable value: if PeriodEnd is null the result
                    // is false and no message is added.
                    if (root.MetaData.ReceivedOn < ddd.PeriodEnd)
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna");
                }
                if (root.MetaData.FirstReceivedOn == null)
                {
                    root.MetaData.AddPropertyError("FirstReceivedOn", "Datum je obvezen");
                }
                else
                {
                    if (root.MetaData.FirstReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti večji od današnjega");

                    if (root.MetaData.FirstReceivedOn < ddd.PeriodEnd)
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna");
                }
            }
            // A resident's foreign-country field must count as blank: null, empty, 000 or 705 are
            // accepted, and any other code is an error.
            if (ddd.TaxSubjectExt.Resident)
            {
                if (ddd.TaxSubjectExt.CountryForNonResident != "705" && ddd.TaxSubjectExt.CountryForNonResident != "000" && ddd.TaxSubjectExt.CountryForNonResident != "" && ddd.TaxSubjectExt.CountryForNonResident != null)
                    ddd.TaxSubjectExt.AddPropertyError("CountryForNonResident", "Rezident ne more imeti izbrane tuje države");
            }
            else
            {
                // For non-residents a missing country is only a warning, but a code not found in
                // the country register for this form version and application type is an error. An
                // empty string is not null, so it goes to the register lookup.
                if (ddd.TaxSubjectExt.CountryForNonResident == null)
                    ddd.TaxSubjectExt.AddPropertyError("CountryForNonResident", "Ni vpisana država rezidentstva", ErrorType.NonCritical);
                else
                    if (!Registers.IsCountryCodeValid(ddd.TaxSubjectExt.CountryForNonResident, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
                        ddd.TaxSubjectExt.AddPropertyError("CountryForNonResident", "Države rezidentstva ni v šifrantu držav", ErrorType.Critical);
            }
            // Each additional domestic activity is checked against the main registration number,
            // against every other entry, for its length and for its activity code.
            foreach (DDD_DDD.AddActivitySlo aS in ddd.ActivitySlo)
            {
                // An entry may not repeat the main activity's registration number; null numbers
                // skip this and the duplicate test.
                if ((aS.RegistrationNumber != null) && (aS.RegistrationNumber == ddd.TaxSubjectExt.RegistrationNumber))
                    aS.AddPropertyError("RegistrationNumber", "Vpišite le podatke o dejavnostih z drugo MŠ, kot je dodeljena osnovni dejavnosti!");
                
                // The nested scan compares every entry with every other entry by reference, so a
                // repeated number gets the duplicate message on each entry that carries it. For
                // example, three equal entries each get two messages. The cost grows with the
                // square of the list length.
                foreach (DDD_DDD.AddActivitySlo aS1 in ddd.ActivitySlo)
                {
                    if ((aS != aS1) && (aS.RegistrationNumber != null) && (aS.RegistrationNumber == aS1.RegistrationNumber))
                        aS.AddPropertyError("RegistrationNumber", "Vsako MŠ vpišite le enkrat");
                }
                
                // Only a length below seven is reported; longer values pass this test.
                if (aS.RegistrationNumber != null)
                    if (aS.RegistrationNumber.Length < 7)
                        aS.AddPropertyError("RegistrationNumber", "MŠ mora imeti 7 znakov");
                // A null activity code gets the required message; any other value must pass
                // ActivityNewLoader.IsNewActivityValid.
                if (aS.ActivityCode == null)
                    aS.AddPropertyError("ActivityCode", "Šifra dejavnosti je obvezen podatek");
                else
                    if (!ActivityNewLoader.IsNewActivityValid(aS.ActivityCode))
                    aS.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti");
            }
            // A foreign location needs a country that is in the register and is not 705. Both
            // tests run independently, so one code can collect two messages.
            foreach (DDD_DDD.AddActivityForeign aF in ddd.ActivityForeign)
            {
                if (aF.Country == null)
                    aF.AddPropertyError("Country", "Ni vpisana država, v kateri je dodatni sedež poslovanja v tujini");
                else
                {
                    if (!Registers.IsCountryCodeValid(aF.Country, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
                        aF.AddPropertyError("Country", "Napačna šifra države, v kateri je dodatni sedež poslovanja v tujini");
                    if (aF.Country == "705")
                        aF.AddPropertyError("Country", "Za dodatni sedež poslovanja v tujini ne more biti izbrana Slovenija");
                }
            }
            // The main activity list must not be empty. The error is attached to the list object
            // itself because there is no item to carry it.
            if (ddd.TaxSubjectExt.ActivityCodeList.Count == 0)
            {
                ddd.TaxSubjectExt.ActivityCodeList.AddObjectError("Šifra dejavnosti je obvezen podatek");

            }
            else
            {
                // Unlike the domestic entries, a code here has no separate null check and goes
                // straight to IsNewActivityValid.
                foreach (DDD_DDD.ActivityCodes aS in ddd.TaxSubjectExt.ActivityCodeList)
                {
                    if (!ActivityNewLoader.IsNewActivityValid(aS.ActivityCode))
                        aS.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti");
                }
            }
            // Only I1, I2 and N are accepted for the accounting type; any other enum value is an
            // error.
            if (ddd.AccountingType != DDD_DDD.AccountingTypeEnum.SingleEntry && ddd.AccountingType != DDD_DDD.AccountingTypeEnum.DoubleEntry && ddd.AccountingType != DDD_DDD.AccountingTypeEnum.Records)
            {
                ddd.AddPropertyError("AccountingType", "Napačen podatek o vodenju poslovnih knjig");
            }
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski && ddd.AccountingType == DDD_DDD.AccountingTypeEnum.Records)
            {
                ddd.AddPropertyError("AccountingType", "Samo evidence laho vodijo le zavezanci, ki v obdobju obračuna ugotavljajo normirane odhodke.");
            }
            // At least one of the four social-insurance types must be ticked. Inside the back-end
            // UI process, for documents last modified through E_davki, a missing choice is only a
            // warning; everywhere else it is an error.
            if (!ddd.SocialSecurityType1 && !ddd.SocialSecurityType2 && !ddd.SocialSecurityType3 && !ddd.SocialSecurityType4)
            {
                if (executingAssembly.Contains("Quataza.UI.Ddd.BackEnd")  && root.MetaData.ModificationOrgin == Classes.Common.Enumerators.OrginEnum.Manual)
                    ddd.AddPropertyError("SocialSecurityType1", "Vrsta obveznega socialnega zavarovanja ni izbrana.", ErrorType.NonCritical);
                else
                    ddd.AddPropertyError("SocialSecurityType1", "Vrsta obveznega socialnega zavarovanja ni izbrana.", ErrorType.Critical);
            }
            // Types 1 and 3 need an amount; types 2 and 4 have no amount rules here. A missing
            // amount and a negative amount get different messages, and zero passes.
            if (ddd.SocialSecurityType1)
            {
                if (!ddd.SocialSecurityType1Amount.HasValue)
                    ddd.AddPropertyError("SocialSecurityType1Amount", "Ni vpisan znesek prispevkov iz naslova opravljanja dejavnosti");
                else
                    if (NullToZero(ddd.SocialSecurityType1Amount) < 0)
                        ddd.AddPropertyError("SocialSecurityType1Amount", _positive);
            }
            // Type 3 needs a foreign country that is in the register and is not 705, plus a
            // non-negative amount. Each part is checked on its own, so several messages can appear
            // at once.
            if (ddd.SocialSecurityType3)
            {
                if (ddd.SocialSecurityType3Country == null)
                    ddd.AddPropertyError("SocialSecurityType3Country", "Ni vpisana država, v kateri se plačujejo prispevki za socialno varnost");
                else
                {
                    if (!Registers.IsCountryCodeValid(ddd.SocialSecurityType3Country, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
                        ddd.AddPropertyError("SocialSecurityType3Country", "Napačna šifra države, v kateri se plačujejo prispevki za socialno varnost");
                    if (ddd.SocialSecurityType3Country == "705")
                        ddd.AddPropertyError("SocialSecurityType3Country", "Za plačevanje prispevkov v tujini ne more biti izbrana država Slovenija");

                }
                if (!ddd.SocialSecurityType3Amount.HasValue)
                    ddd.AddPropertyError("SocialSecurityType3Amount", "Ni vpisan znesek prispevkov v skladu z 2.odst.56.člena ZDoh-2");
                else
                    if (NullToZero(ddd.SocialSecurityType3Amount) < 0)
                        ddd.AddPropertyError("SocialSecurityType3Amount", _positive);
            }


            // Reliefs 1, 2 and 4 exclude each other. All three ticked gives a single message on
            // BenefitType1; otherwise each ticked pair gets its own message. For example, 1 and 4
            // together give one message on BenefitType1, and 2 and 4 together give one on
            // BenefitType2.
            if (ddd.BenefitType1 && ddd.BenefitType2 && ddd.BenefitType4)
            {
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
                    ddd.AddPropertyError("BenefitType2", "Izbrano je lahko le eno od treh polj za uveljavljanje ugodnosti po ZDoh-2");
                }
            }
            // With expense method D, every ticked relief is reported on its own field, in addition
            // to any exclusion messages above.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
            {
                if (ddd.BenefitType1)
                {
                    ddd.AddPropertyError("BenefitType1", "Zavezanci, ki v obdobju obračuna ugotavljajo normirane odhodke, ne morejo uveljavljati tudi ugodnosti po ZDoh-2 v okviru tega obračuna.");
                }
                if (ddd.BenefitType2)
                {
                    ddd.AddPropertyError("BenefitType2", "Zavezanci, ki v obdobju obračuna ugotavljajo normirane odhodke, ne morejo uveljavljati tudi ugodnosti po ZDoh-2 v okviru tega obračuna.");
                }
                if (ddd.BenefitType4)
                {
                    ddd.AddPropertyError("BenefitType4", "Zavezanci, ki v obdobju obračuna ugotavljajo normirane odhodke, ne morejo uveljavljati tudi ugodnosti po ZDoh-2 v okviru tega obračuna.");
                }

            }
            // Each ticked relief needs an occupation and a register reference of at least three
            // characters; a null value and a short value get the same message for that field.
            if (ddd.BenefitType1)
            {
                if (ddd.BenefitType1Occupation == null || ddd.BenefitType1Occupation.Length < 3)
                    ddd.AddPropertyError("BenefitType1Occupation", "Ni vpisan poklic na področju kulturne dejavnosti (vsaj 3 znaki)");
                if (ddd.BenefitType1Evidence == null || ddd.BenefitType1Evidence.Length < 3)
                    ddd.AddPropertyError("BenefitType1Evidence", "Ni naveden razvid samozaposlenih v kulturi (vsaj 3 znaki)");
            }
            if (ddd.BenefitType2)
            {
                if (ddd.BenefitType2Occupation == null || ddd.BenefitType2Occupation.Length < 3)
                    ddd.AddPropertyError("BenefitType2Occupation", "Ni vpisan novinarski poklic (vsaj 3 znaki)");
                if (ddd.BenefitType2Evidence == null || ddd.BenefitType2Evidence.Length < 3)
                    ddd.AddPropertyError("BenefitType2Evidence", "Ni naveden razvid samozaposlenih novinarjev (vsaj 3 znaki)");
            }
            if (ddd.BenefitType4)
            {
                if (ddd.BenefitType4Occupation == null || ddd.BenefitType4Occupation.Length < 3)
                    ddd.AddPropertyError("BenefitType4Occupation", "Ni vpisan špotni poklic (vsaj 3 znaki)");
                if (ddd.BenefitType4Evidence == null || ddd.BenefitType4Evidence.Length < 3)
                    ddd.AddPropertyError("BenefitType4Evidence", "Ni naveden razvid poklicnih športnikov (vsaj 3 znaki)");

            }
            // A non-resident who ticks a relief only gets warnings, so these findings do not stop
            // filing.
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
            }

            // The filing-reason checks must run before the balance-flag block, because that block
            // can return early.
            this.ValidateVrstaOddanegaObracuna(ddd);

            // With the balance flag and expense method D, the error is added and the method
            // returns at once, so the period-length rule below is not applied to that return.
            if(ddd.StatementSendToDradetro)
            {
                if(ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
                {
                    ddd.AddPropertyError("StatementSendToDradetro", "Zavezanci, ki davčno osnovo od dohodka iz dejavnosti ugotavljajo na podlagi normiranih odhodkov, ne predlagajo bilančnih podatkov na DRADETRO.");
                    return;
                }
               
                // A period that does not end on 31 December is shorter than a year;
                // WarningForBackEndAndErrorForOther sets the severity of this message.
                if(ddd.PeriodEnd.Value.Month != 12 || ddd.PeriodEnd.Value.Day != 31)
                    ddd.AddPropertyError("StatementSendToDradetro", "Obdobje obračuna je krajše od koledarskega leta, zato podatkov ni v okviru letnih poročil za DRADETRO. Za obračunsko obdobje, ki je krajše od koledarskega leta, je obvezna predložitev Priloge 3 in Priloge 4.", WarningForBackEndAndErrorForOther);
            }
            
        }

        /// <summary>
        /// Checks that exactly one of the seven filing reasons is ticked, then the details of each
        /// ticked reason. The detail blocks do not exclude each other: if several reasons are
        /// ticked, each block still runs and adds its own messages. For example, no reason ticked
        /// gives the must-mark-one error, and two ticked give the only-one error.
        /// </summary>
        private void ValidateVrstaOddanegaObracuna(DDD_DDD ddd)
        {
            DDD_DDD.AssessmentOfTaxStatusData assessmentOfTaxStatus = ddd.AssessmentOfTaxStatus;

            // count is reused by several detail blocks below; each block resets it to zero before
            // counting its own options.
            int count = 0;
            if (assessmentOfTaxStatus.IsAssessmentOfTaxRegular)
                count++;
            if (assessmentOfTaxStatus.IsRegularTermination)
                count++;
            if (assessmentOfTaxStatus.IsExtraordinaryTermination)
                count++;
            if (assessmentOfTaxStatus.IsStatusChange)
                count++;
            if (assessmentOfTaxStatus.IsCompanyTransfer)
                count++;
            if (assessmentOfTaxStatus.IsDebtEnforcement)
                count++;
            if (assessmentOfTaxStatus.IsAfterTermination)
                count++;


            if (count == 0)
                ddd.AddPropertyError("AssessmentOfTaxStatus", "Označeno mora biti eno izmed polj od  1. do 7.");
            if (count > 1)
                ddd.AddPropertyError("AssessmentOfTaxStatus", "Označeno mora biti samo eno izmed polj od 1. do 7.");

            // A regular assessment must end on 31 December; only the day and month are compared,
            // not the year.
            if (assessmentOfTaxStatus.IsAssessmentOfTaxRegular)
            {
                if (ddd.PeriodEnd.Value.Day != 31 || ddd.PeriodEnd.Value.Month != 12)
                    assessmentOfTaxStatus.AddPropertyError("IsAssessmentOfTaxRegular", "Za redni obračun mora biti obdobje obračuna do 31.12.LLLL");
            }
            // Reference day worked out again here, but unlike ValidateInternal the time of
            // ReceivedOn is kept. For example, with a receipt at 10:00, a date entered for the
            // same day (midnight) is earlier and does not count as future.
            var root = ((Root)this.Root);
            DateTime today;
            if (Config.AppType == AppTypeEnum.BackEnd && root.MetaData.ReceivedOn != null)
            {
                today = root.MetaData.ReceivedOn.Value;

            }
            else today = DateTime.Today;

            // The registry removal date must equal the period end exactly; if PeriodEnd were null,
            // the nullable inequality would be true and this message would be added.
            if (assessmentOfTaxStatus.IsRegularTermination)
            {
                if (assessmentOfTaxStatus.RegularTerminationDetails.RegistryRemovalDate == null)
                    assessmentOfTaxStatus.RegularTerminationDetails.AddPropertyError("RegistryRemovalDate", "Obvezen podatek.");
                else
                    if (assessmentOfTaxStatus.RegularTerminationDetails.RegistryRemovalDate != ddd.PeriodEnd)
                        assessmentOfTaxStatus.RegularTerminationDetails.AddPropertyError("RegistryRemovalDate", "Datum mora biti enak datumu zaključka obdobja tega obračuna");

            }

            // Extraordinary termination needs exactly one of death or personal bankruptcy; the
            // date checks below still run for whichever flags are set.
            if (assessmentOfTaxStatus.IsExtraordinaryTermination)
            {
                count = 0;
                if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsDeath)
                    count++;
                if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsPersonalBankruptcy)
                    count++;
                if (count != 1)
                    assessmentOfTaxStatus.AddPropertyError("IsExtraordinaryTermination", "Označeno mora biti eno in le eno od polj a. ali b.");
                if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsDeath)
                {
                    if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath == null)
                        assessmentOfTaxStatus.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Obvezen podatek.");
                }
                // The future-date test runs on any date of death that is entered, even when
                // IsDeath is not ticked.
                if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath != null)
                {
                    if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath > today)
                        assessmentOfTaxStatus.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Datum ne more biti v prihodnosti!");
                }
                // When the death date differs from the period end, this return has to cover time
                // after the death. It must end on 31 December, must not cover the whole year of
                // death, and must start the day after the death or on 1 January.
                if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsDeath && assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath != null)
                {
                    if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath != ddd.PeriodEnd)
                    {
                        if (ddd.PeriodEnd.Value.Month != 12 || ddd.PeriodEnd.Value.Day != 31)
                            assessmentOfTaxStatus.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Pri obračunu zaradi smrti zavezanca je lahko zaključek obdobja obračuna le datum smrti ali 31.12.");

                        // A full calendar year in the year of death is refused, because that year
                        // must be split into two returns. For example, with death on 15 June of
                        // year N, a period from 1 January to 31 December of N fails here, while 16
                        // June to 31 December of N passes.
                        if (ddd.PeriodStart.Value.Month == 1 && ddd.PeriodStart.Value.Day == 1 && ddd.PeriodEnd.Value.Month == 12 && ddd.PeriodEnd.Value.Day == 31 && ddd.PeriodEnd.Value.Year == assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath.Value.Year)
                            assessmentOfTaxStatus.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Pri obračunu zaradi smrti zavezanca se v letu smrti odda en obračun do datuma smrti in drugi obračun od dneva po datumu smrti dalje");

                        // The start must be the day after the death, or 1 January of any year. For
                        // example, with death on 15 June, a start of 16 June passes and a start of
                        // 1 July fails.
                        if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath.Value.AddDays(1) != ddd.PeriodStart && !(ddd.PeriodStart.Value.Day == 1 && ddd.PeriodStart.Value.Month == 1))
                            assessmentOfTaxStatus.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Pri obračunu zaradi smrti zavezanca je lahko začetek obdobja obračuna le en dan po datumi smrti ali 01.01. v naslednjih letih");
                    }
                }
                if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsPersonalBankruptcy)
                {
                    if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy == null)
                        assessmentOfTaxStatus.ExtraordinaryTerminationDetails.AddPropertyError("DateOfPersonalBankruptcy", "Obvezen podatek.");
                }
                // The bankruptcy date must be the day after the period end; for example, a period
                // ending 9 March needs a bankruptcy date of 10 March.
                if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsPersonalBankruptcy && assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy != null)
                {
                    if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy != ddd.PeriodEnd.Value.AddDays(1))
                        assessmentOfTaxStatus.ExtraordinaryTerminationDetails.AddPropertyError("DateOfPersonalBankruptcy", "Obračun ob začetem osebnem stečaju podjetnika se zaključi z dnem pred dnem začetka stečaja");
                }
                // The future-date test runs on any bankruptcy date that is entered, whether or not
                // the bankruptcy flag is ticked.
                if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy != null)
                {
                    if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy > today)
                        assessmentOfTaxStatus.ExtraordinaryTerminationDetails.AddPropertyError("DateOfPersonalBankruptcy", "Datum ne more biti v prihodnosti!");

                }

            }

            if (assessmentOfTaxStatus.IsStatusChange)
            {
                if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate == null)
                    assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDate", "Obvezen podatek.");
                else
                {
                    // The court-register date may equal or follow the period end but may not come
                    // before it.
                    if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate < ddd.PeriodEnd)
                        assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDate", "Datum vpisa v Sodni register ne more biti pred datumom zaključka obdobja obračuna.");
                }
                if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate != null)
                {
                    if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate > today)
                        assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDate", "Datum ne more biti v prihodnosti!");
                }

                // Exactly one of IsGospodarskaDruzba and NiGospodarskaDruzba must be ticked. The
                // branch taken below then needs exactly one of its two sub-options and validates
                // the matching recipient record.
                count = 0;
                if (assessmentOfTaxStatus.StatusChangeDetails.IsGospodarskaDruzba)
                    count++;
                if (assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzba)
                    count++;
                if (count != 1)
                    assessmentOfTaxStatus.AddPropertyError("IsStatusChange", "Označeno mora biti eno in le eno od polj 4.1 ali 4.2");

                if (assessmentOfTaxStatus.StatusChangeDetails.IsGospodarskaDruzba)
                {
                    count = 0;
                    if (assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapitalskaDruzba)
                        count++;
                    if (assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi)
                        count++;
                    if (count != 1)
                        assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("IsGospodarskaDruzba", "Označeno mora biti eno in le eno od polj 4.1.1 ali 4.1.2.");

                    // Recipient records are checked as one-row tables with isImePriimek false, so
                    // the name label is Naziv and there is no minimum name length.
                    if (assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapitalskaDruzba)
                        this.ValidateTransferData(assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.NovaKapitalskaDruzbaData, ErrorType.Critical, false);
                    else if (assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi)
                        this.ValidateTransferData(assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.PripojitevKKapatalskiDruzbiData, ErrorType.Critical, false);
                }
                else if (assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzba)
                {
                    count = 0;
                    if (assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba)
                        count++;
                    if (assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi)
                        count++;
                    if (count != 1)
                        assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("NiGospodarskaDruzba", "Označeno mora biti eno in le eno od polj 4.2.1 ali 4.2.2.");

                    if (assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba)
                        this.ValidateTransferData(assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.NovaPravnaOsebaData, ErrorType.Critical, false);
                    else if (assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi)
                        this.ValidateTransferData(assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.PripojitevKPravniOsebiData, ErrorType.Critical, false);
                }
                // Exactly one of DoMarca and OdMarca must be ticked. DoMarca expects the court
                // registration by 31 March of the year after the period end; OdMarca expects it
                // later.
                count = 0;
                if (assessmentOfTaxStatus.StatusChangeDetails.DoMarca)
                    count++;
                if (assessmentOfTaxStatus.StatusChangeDetails.OdMarca)
                    count++;
                if (count != 1)
                    assessmentOfTaxStatus.AddPropertyError("IsStatusChange", "Označeno mora biti eno in le eno od polj a. ali b.");

                if (assessmentOfTaxStatus.StatusChangeDetails.DoMarca)
                {
                    if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDateDoMarca == null)
                        assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDateDoMarca", "Obvezen podatek.");
                    else
                    {
                        if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDateDoMarca != null)
                        {
                            if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDateDoMarca > today)
                                assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDateDoMarca", "Datum ne more biti v prihodnosti!");
                        }

                        // The DoMarca date must equal the period end and must not come after
                        // RegistrationDate.
                        if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDateDoMarca != ddd.PeriodEnd)
                            assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDateDoMarca", "Zaključek obdobja obračuna mora biti skladen z obračunskim dnem statusnega preoblikovanja.");
                        // The negated form also raises the message when RegistrationDate is null:
                        // a nullable comparison with null is false, and its negation is true.
                        if (!(assessmentOfTaxStatus.StatusChangeDetails.RegistrationDateDoMarca <= assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate))
                            assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDateDoMarca", "Izbris zaradi statusne spremembe podjetja v Sodni register ne more biti vpisan pred obračunskim dnevom statusnega preoblikovanja.");
                        // The cutoff is 31 March of the year after the period end. For example, a
                        // period ending in year N gives 31 March of N+1, and a registration on 1
                        // April of N+1 fails for DoMarca.
                        DateTime v = ddd.PeriodEnd.Value;
                        var leto1 = new DateTime(v.Year + 1, 3, 31);
                        if (!(assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate <= leto1))
                            assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDate", "Vpisani datumi za to izbiro niso pravilni. OVDO 4.a se označi le, kadar je vpis statusnega preoblikovanja v Sodni register izveden po obračunskem dnevu statusnega preoblikovanja v istem davčnem letu ali najkasneje do 31.3. naslednjega davčnega leta.");

                    }
                }
                else if (assessmentOfTaxStatus.StatusChangeDetails.OdMarca)
                {
                    // Choosing OdMarca always adds a warning that the earlier return must be
                    // cancelled before this correction is filed.
                    assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("OdMarca", "Pred oddajo popravka - (oznaka vrste davčnega obračuna 4.b) je potrebno stornirati davčni obračun, ki je bil za obdobje oddan po obračunskem dnevu statusnega preoblikovanja za čas do konca koledarskega leta!", ErrorType.NonCritical);

                    if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDateOdMarca == null)
                        assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDateOdMarca", "Obvezen podatek.");
                    else
                    {
                        if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDateOdMarca != null)
                        {
                            if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDateOdMarca > today)
                                assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDateOdMarca", "Datum ne more biti v prihodnosti!");
                        }

                        if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDateOdMarca != ddd.PeriodEnd)
                            assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDateOdMarca", "Zaključek obdobja obračuna mora biti skladen z obračunskim dnem statusnega preoblikovanja.");
                        // Same ordering rule as for DoMarca, applied to the OdMarca date.
                        if (!(assessmentOfTaxStatus.StatusChangeDetails.RegistrationDateOdMarca <= assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate))
                            assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDateOdMarca", "Izbris zaradi statusne spremembe podjetja v Sodni register ne more biti vpisan pred obračunskim dnevom statusnega preoblikovanja.");
                        DateTime v = ddd.PeriodEnd.Value;
                        var leto1 = new DateTime(v.Year + 1, 3, 31);
                        // This is the reverse of DoMarca: the registration must fall after the 31
                        // March cutoff. A null RegistrationDate also fails, because the nullable
                        // comparison is false.
                        if (!(assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate > leto1))
                            assessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDate", "Vpisani datumi za to izbiro niso pravilni. OVDO 4.b se označi le, kadar je vpis statusnega preoblikovanja v Sodni register  po obračunskem dnevu statusnega preoblikovanja izveden šele po 31.3. naslednjega davčnega leta in se za to obdobje oddaja popravek obračuna po 297. a členu ZDavP-2. ");
                    }
                }
            }
            // A company transfer needs TransferStartDate. With ZGD ticked it may not come before
            // the period end; otherwise it must equal the period end.
            if (assessmentOfTaxStatus.IsCompanyTransfer)
            {
                if (assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate == null)
                    assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("TransferStartDate", "Obvezen podatek.");
                else if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferZGD)
                {
                    if (assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate < ddd.PeriodEnd)
                        assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("TransferStartDate", "Datum izbrisa iz PRS ne more biti pred koncem obdobja obračuna");
                }
                else
                {
                    if (assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate != ddd.PeriodEnd)
                        assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("TransferStartDate", "Obračun ob prenehanju in prenosu podjetja na eno ali več drugih fizičnih ali pravnih oseb se zaključi z dnem izbrisa podjetnika iz Poslovnega registra");
                }
                if (assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate != null)
                {
                    if (assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate > today)
                        assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("TransferStartDate", "Datum ne more biti v prihodnosti!");
                }

                // At least one kind of recipient is required: ZGD, natural person or legal person.
                // ZGD together with either other kind is refused, but natural and legal persons
                // together are allowed. For example, Fizicna and Pravna both ticked give a count
                // of 2 but no message.
                count = 0;
                if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferZGD)
                    count++;
                if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna)
                    count++;
                if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna)
                    count++;
                if (count == 0)
                    assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("IsTransferZGD", "Označeno mora biti vsaj eno od polj 5.1 ali 5.2 ali 5.3");
                if (count > 1 && assessmentOfTaxStatus.CompanyTransferDetails.IsTransferZGD)
                    assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("IsTransferZGD", "Sočasna označitev polja 5.1. in polja 5.2 ali 5.3 ni možna.");

                if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferZGD)
                {
                    count = 0;
                    if (assessmentOfTaxStatus.CompanyTransferDetails.OdMarca)
                        count++;
                    if (assessmentOfTaxStatus.CompanyTransferDetails.DoMarca)
                        count++;
                    // When not exactly one of OdMarca and DoMarca is ticked, the same message is
                    // placed on both flags so that each field shows it.
                    if (count != 1)
                    {
                        assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("OdMarca", "Označeno mora biti eno in le eno od polj a ali b");
                        assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("DoMarca", "Označeno mora biti eno in le eno od polj a ali b");

                    }

                    if (assessmentOfTaxStatus.CompanyTransferDetails.DoMarca)
                    {
                        if(assessmentOfTaxStatus.CompanyTransferDetails.RegistrationDateDoMarca == null)
                            assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("RegistrationDateDoMarca", "Datum mora biti vpisan");
                        else
                        { 
                            // The transfer start may not come before the chosen registration date,
                            // and that date must equal the period end.
                            if (assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate < assessmentOfTaxStatus.CompanyTransferDetails.RegistrationDateDoMarca)
                                assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("RegistrationDateDoMarca", "Izbris podjetja iz Poslovnega registra ni možen pred obračunskim dnem prenosa podjetja na podjetnika prevzemnika");
                            if (assessmentOfTaxStatus.CompanyTransferDetails.RegistrationDateDoMarca != ddd.PeriodEnd)
                                assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("RegistrationDateDoMarca", "Zaključek obdobja obračuna mora biti skladen z obračunskim dnem prenosa podjetja na podjetnika prevzemnika.");

                            // For DoMarca the transfer start must be no later than 31 March of the
                            // year after the period end; for example, with a period ending in year
                            // N, a start on 1 April of N+1 fails.
                            DateTime v = ddd.PeriodEnd.Value;
                            var leto1 = new DateTime(v.Year + 1, 3, 31);
                            if (!(assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate <= leto1))
                                assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("RegistrationDateDoMarca", "Vpisani datumi za to izbiro niso pravilni. OVDO 5.1.a se označi le, kadar je izbris podjetnika zaradi prenosa podjetja na podjetnika prevzemika v PRS izveden po obračunskem dnevu prenosa podjetja, a še vedno v istem davčnem letu ali najkasneje do 31.3. naslednjega davčnega leta.");
                        }
                    }
                    if (assessmentOfTaxStatus.CompanyTransferDetails.OdMarca)
                    {
                        // Choosing OdMarca always adds a warning about cancelling the earlier
                        // return first.
                        assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("RegistrationDateOdMarca", "Pred oddajo popravka - (oznaka vrste davčnega obračuna 5.1.b) je potrebno stornirati davčni obračun, ki je bil za obdobje oddan po obračunskem dnevu prenosa podjetja na podjetnika prevzemnika za čas do konca koledarskega leta!", ErrorType.NonCritical);

                        if (assessmentOfTaxStatus.CompanyTransferDetails.RegistrationDateOdMarca == null)
                            assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("RegistrationDateOdMarca", "Datum mora biti vpisan");
                        else
                        {
                            if (assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate < assessmentOfTaxStatus.CompanyTransferDetails.RegistrationDateOdMarca)
                                assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("RegistrationDateOdMarca", "Izbris podjetja iz Poslovnega registra ni možen pred obračunskim dnem prenosa podjetja na podjetnika prevzemnika");
                            if (assessmentOfTaxStatus.CompanyTransferDetails.RegistrationDateOdMarca != ddd.PeriodEnd)
                                assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("RegistrationDateOdMarca", "Zaključek obdobja obračuna mora biti skladen z obračunskim dnem prenosa podjetja na podjetnika prevzemnika.");

                            // For OdMarca the transfer start must fall after the same 31 March
                            // cutoff.
                            DateTime v = ddd.PeriodEnd.Value;
                            var leto1 = new DateTime(v.Year + 1, 3, 31);
                            if (!(assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate > leto1))
                                assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("RegistrationDateOdMarca", "Vpisani datumi za to izbiro niso pravilni. OVDO 5.1.b se označi le, kadar je izbris podjetnika zaradi prenosa podjetja na podjetnika prevzemika v PRS  po obračunskem dnevu prenosa podjetja izveden šele po 31.3. naslednjega davčnega leta in se za to obdobje oddaja popravek obračuna po 297. a členu ZDavP-2.");

                        }
                    }
                    // A null or empty tax number gets one summary error, and ValidateZGD is
                    // skipped, because that method reads TaxNumber.Length and needs a non-null
                    // value.
                    if (assessmentOfTaxStatus.CompanyTransferDetails.ZGDTransferData.TaxNumber == null || assessmentOfTaxStatus.CompanyTransferDetails.ZGDTransferData.TaxNumber == "")
                    {
                        assessmentOfTaxStatus.CompanyTransferDetails.ZGDTransferData.AddPropertyError("TaxNumber", "Obvezna je izpolnitev vseh polj za podjetnika prevzemnika", ErrorType.Critical);
                    }
                    else
                        this.ValidateZGD(assessmentOfTaxStatus.CompanyTransferDetails.ZGDTransferData, ErrorType.Critical);
                }
                // Natural-person recipients need at least one row, and each row is checked with
                // the full-name label and a five-character minimum; legal persons are checked with
                // the Naziv label and no length minimum.
                if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna)
                {
                    if (assessmentOfTaxStatus.CompanyTransferDetails.FizicnaTransferData.Count == 0)
                        assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("IsTransferFizicna", "Pri prenosu podjetja morajo biti vpisani podatki za vsaj za eno fizično osebo", ErrorType.Critical);
                    else
                        this.ValidateTable(assessmentOfTaxStatus.CompanyTransferDetails.FizicnaTransferData, ErrorType.Critical, true);
                }
                if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna)
                {
                    if (assessmentOfTaxStatus.CompanyTransferDetails.PravnaTransferData.Count == 0)
                        assessmentOfTaxStatus.CompanyTransferDetails.AddPropertyError("IsTransferPravna", "Pri prenosu podjetja morajo biti vpisani podatki za vsaj za eno pravno osebo", ErrorType.Critical);
                    else
                        this.ValidateTable(assessmentOfTaxStatus.CompanyTransferDetails.PravnaTransferData, ErrorType.Critical, false);
                }
            }
            if (assessmentOfTaxStatus.IsDebtEnforcement)
            {
                if (assessmentOfTaxStatus.DebtEnforcementDetails.DebtEnforcementStartDate == null)
                    assessmentOfTaxStatus.DebtEnforcementDetails.AddPropertyError("DebtEnforcementStartDate", "Obvezen podatek.");
                else
                {
                    // The enforcement start must be the day after the period end; for example, a
                    // period ending 9 March needs a start of 10 March.
                    if (assessmentOfTaxStatus.DebtEnforcementDetails.DebtEnforcementStartDate != ddd.PeriodEnd.Value.AddDays(1))
                        assessmentOfTaxStatus.DebtEnforcementDetails.AddPropertyError("DebtEnforcementStartDate", "Obračun ob začetem postopku prisilne poravnave se zaključi z dnem pred dnem začetka prisilne poravnave");
                }
                if (assessmentOfTaxStatus.DebtEnforcementDetails.DebtEnforcementStartDate != null)
                {
                    if (assessmentOfTaxStatus.DebtEnforcementDetails.DebtEnforcementStartDate > today)
                        assessmentOfTaxStatus.DebtEnforcementDetails.AddPropertyError("DebtEnforcementStartDate", "Datum ne more biti v prihodnosti!");
                }
            }

            // After-termination returns need a termination date that is not in the future and that
            // comes strictly before the period start; expense method N is also refused under this
            // reason.
            if (assessmentOfTaxStatus.IsAfterTermination)
            {
                if (assessmentOfTaxStatus.AfterTerminationDetails.AfterTerminationDate == null)
                    assessmentOfTaxStatus.AfterTerminationDetails.AddPropertyError("AfterTerminationDate", "Obvezen podatek.");
                else
                {
                    if (assessmentOfTaxStatus.AfterTerminationDetails.AfterTerminationDate > today)
                        assessmentOfTaxStatus.AfterTerminationDetails.AddPropertyError("AfterTerminationDate", "Datum ne more biti v prihodnosti!");

                    // The negated strict comparison means that a termination date equal to the
                    // period start fails, and so does a null PeriodStart.
                    if (!(assessmentOfTaxStatus.AfterTerminationDetails.AfterTerminationDate < ddd.PeriodStart))
                        assessmentOfTaxStatus.AfterTerminationDetails.AddPropertyError("AfterTerminationDate", "Izbrana vrsta obračuna se lahko odda samo za obdobje, ki se začne po zaključku opravljanja dejavnosti");
                }
                if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                {
                    assessmentOfTaxStatus.AddPropertyError("IsAfterTermination", "Izbrano vrsto obračuna je možno oddati le, kadar se šteje, da se po zaključku opravljanja dejavnosti ugotavlja normirane odhodke in je v delu I. Priloge 1. označeno N.");
                }
            }
        }

        /// <summary>
        /// Checks every transfer recipient in a table. isImePriimek picks the name label and turns
        /// on a five-character minimum for personal names.
        /// </summary>
        private void ValidateTable(DDD_DDD.TableTransferData table, ErrorType errorType, bool isImePriimek)
        {
            foreach (DDD_DDD.TransferData data in table)
            {
                var imeInPriimek = "Naziv";
                if (isImePriimek)
                    imeInPriimek = "Ime in priimek";

                // A null name gets a required message that starts with the label; only personal
                // names have a length minimum.
                if (data.Name == null)
                    data.AddPropertyError("Name", imeInPriimek + " obvezen podatek", errorType);
                else if (isImePriimek && data.Name.Length < 5)
                    data.AddPropertyError("Name", "V polju Ime in priimek mora biti vsaj 5 znakov", errorType);


                // The address is only checked for null; an empty string passes.
                if (data.Address == null)
                    data.AddPropertyError("Address", "obvezen podatek", errorType);
                if (data.TaxNumber == null)
                    data.AddPropertyError("TaxNumber", "obvezen podatek", errorType);
                else
                {
                    // Length, the ValidateDS checksum and the comparison with the filer's own tax
                    // number are checked separately, so one number can collect several messages.
                    if (data.TaxNumber.Length < 8)
                        data.AddPropertyError("TaxNumber", "Davčna številka ne sme biti krajša od 8 znakov", errorType);
                    if (!NumberValidator.ValidateDS(data.TaxNumber))
                        data.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna (po modulu 11)", errorType);
                    // The successor's tax number must differ from the filer's number returned by
                    // GetEdpTaxPayer.
                    if (data.TaxNumber == ((Root)Root).GetEdpTaxPayer().Item)
                        data.AddPropertyError("TaxNumber", "DŠ naslednika opravljanja dejavnosti ne more biti enaka DŠ prenosnika dejavnosti!", errorType);
                }
            }
        }

        /// <summary>
        /// Wraps one record in a new TableTransferData so that ValidateTable's rules can be reused
        /// for single recipients.
        /// </summary>
        private void ValidateTransferData(DDD_DDD.TransferData trData, ErrorType errorType, bool isImePriimek)
        {
            DDD_DDD.TableTransferData table = new DDD_DDD.TableTransferData();
            table.Add(trData);
            this.ValidateTable(table, errorType, isImePriimek);
        }
        /// <summary>
        /// Checks the ZGD recipient. The caller calls this only when TaxNumber is non-null and
        /// non-empty, and unlike ValidateTable this method always applies the personal-name rules.
        /// </summary>
        private void ValidateZGD(DDD_DDD.TransferData data, ErrorType errorType)
        {
            if (data.TaxNumber.Length < 8)
                data.AddPropertyError("TaxNumber", "Davčna številka ne sme biti krajša od 8 znakov", errorType);
            if (!NumberValidator.ValidateDS(data.TaxNumber))
                data.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna (po modulu 11)", errorType);
            if (data.TaxNumber == ((Root)Root).GetEdpTaxPayer().Item)
                data.AddPropertyError("TaxNumber", "DŠ prevzemnika ne more biti enaka DŠ prenosnika dejavnosti!", errorType);
            // The name rules are the same as in ValidateTable with isImePriimek true: null is
            // reported as missing and fewer than five characters as too short.
            if (data.Name == null)
                data.AddPropertyError("Name", "Ime in priimek je obvezen podatek", errorType);
            else if (data.Name.Length < 5)
                data.AddPropertyError("Name", "V polju Ime in priimek mora biti vsaj 5 znakov", errorType);
            if (data.Address == null)
                data.AddPropertyError("Address", "Naslov mora biti vpisan", errorType);
        }
    }
}
