/*
 * Runs every rule for one business income tax return and records what it finds as errors or
 * warnings on the form object the rule concerns. ValidateInternal casts the shared Root, takes the
 * return body and then works through it section by section. No rule stops the run, so all findings
 * pile up in one pass. A receive date is fixed once near the start and reused for the deadline
 * checks. The validation mode, the app type and the host process name decide which register-backed
 * checks run. The return-kind rules are in ValidateVrstaOddanegaObracuna, which calls
 * ValidateTable, ValidateTransferData and ValidateZGD to check the successor records.
 */
using System;
using System.Linq;
using System.Diagnostics;

using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddd.V009;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using Quataza.Validation.Common.Helpers;

namespace Quataza.Validation.Ddd.V009
{
    /// <summary>
    /// Validator for this form version. The base class supplies Root, ValidationMode,
    /// FormDescription and NullToZero, and the framework calls ValidateInternal.
    /// </summary>
    public class DddValidator : Validations.Common.Validator
    {
        /// <summary>
        /// Shared message for the amount checks below. Only values under zero raise it, so zero
        /// passes.
        /// </summary>
        const string _positive = "Vrednost polja mora biti pozitivna.";

        /// <summary>
        /// Adds findings to the model through AddPropertyError and AddObjectError instead of
        /// throwing them, so the caller reads the results off the model after the call. Sections
        /// run in a fixed order, but each one reads only model data and the receive date, and none
        /// depends on another section's result.
        /// </summary>
        public override void ValidateInternal()
        {
			#region Declaration

			// Root is held by the base class as a general type. The cast fixes this validator to
			// the form's own Root class.
			var root = (Root)this.Root;
			// Nearly every rule below reads or flags this body object. Header and metadata are
			// reached through root.
			var ddd = root.Envelope.Body.DDD_DDD;

			// The taxpayer header is checked by a shared helper before any form-specific rule
			// runs.
			TaxPayerValidator.ValidateTaxPayer(root.Envelope.Header.taxpayer);

            // The process name is read once. It is tested later to run some register checks and
            // severity choices only when the host process name contains the back-end name.
            string procPath = Process.GetCurrentProcess().ProcessName;
			
			#endregion

			#region Metadata
			// Reference date for all lateness and "not in the future" checks in this method.
			DateTime dateReceive;
			// Client apps always use today. The server uses the stored received timestamp cut to
			// midnight, so a return received at 17:45 counts as received at 00:00 that day. The
			// server also falls back to today when no timestamp is stored.
			if (Config.AppType != AppTypeEnum.BackEnd || root.MetaData.ReceivedOn == null)
				dateReceive = DateTime.Today;
			else { DateTime dtrec = (DateTime)root.MetaData.ReceivedOn; dateReceive = new DateTime(dtrec.Year, dtrec.Month, dtrec.Day); }
			#endregion

			#region Document Type
			// Document type rules are handed to a helper that also gets the period end and the
			// receive date.
			// It runs only when PeriodEnd is set. A missing date is reported below.
			if (ddd.PeriodEnd.HasValue)
				TypeOfDocumentHelper.ValidateTypeOfDocument(ddd, ddd.TypeOfDocument, ddd.PeriodEnd.Value, dateReceive);
			#endregion

			#region Dodatne kontrole
            // Only self-report returns (type "I") received after the year threshold get the two
            // interest warnings. Both are warnings, so saving is not blocked.
            if (dateReceive.Year > 2016 && ddd.TypeOfDocument == "I")
            {
                ddd.AddPropertyError("TypeOfDocument", "Zavezanec, ki oddaja davčni obračun kot samoprijavo, mora od premalo plačanega oziroma neplačanega davka obračunati in plačati obresti od poteka roka za plačilo do predložitve davčnega obračuna na podlagi samoprijave. Obrestna mera za izračun obresti znaša 3 % letno. Ta obrestna mera velja za vse primere, ko je davčni obračun predložen od 1. 1. 2017 dalje. Zavezanec izpolni prilogo 4 Pravilnika o izvajanju ZDavP-2.", ErrorType.NonCritical);
                ddd.AddPropertyError("TypeOfDocument", "Zavezanec, ki želi oddati obračun po 140.a členu ZDavP - 2, mora davčnemu obračunu oziroma popravku davčnega obračuna priložiti tudi obračun obresti na prilogi, ki je dosegljiva na spletni strani FURS http://www.fu.gov.si/davki_in_druge_dajatve/poslovanje_z_nami/davcni_postopek/obrazci/obrazec_samoprijava_1/, kjer sta objavljena nov obrazec in navodilo za njegovo izpolnjevanje. Obrestna mera za izračun obresti znaša 5%. Izpolnjen obrazec se priloži obračunu kot prilogo.", ErrorType.NonCritical);
            }
            #endregion

            // Start and end are checked one by one, so a return missing both gets two errors.
            if (ddd.PeriodStart == null)
                ddd.AddPropertyError("PeriodStart", "Obdobje obračuna mora biti vpisano", ErrorType.Critical);
            if (ddd.PeriodEnd == null)
                ddd.AddPropertyError("PeriodEnd", "Obdobje obračuna mora biti vpisano", ErrorType.Critical);

            // The remaining checks read both period dates.
            if (!ddd.PeriodStart.HasValue || !ddd.PeriodEnd.HasValue)
                return;

            // Returns for periods starting before the earliest year this form version accepts are
            // rejected. The error is put on PeriodEnd, not PeriodStart.
            if (((DateTime)ddd.PeriodStart).Year<2014)
                ddd.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je možna le oddaja obračunov od leta 2014 dalje", ErrorType.Critical);

			#region VrstaOdhodkov
			// The expense-method check asks the external norm register. It runs only when sending,
			// or always on the server, and never for returns of the after-termination kind.
			if (ValidationMode == Classes.Common.ValidationMode.BackEnd || Config.AppType == AppTypeEnum.BackEnd)
			{
				bool currentNorm;
				bool nextNorm;
                // After-termination returns skip the register lookup because they must always use
                // the flat-rate method, which is enforced just after this block.
                if(!ddd.AssessmentOfTaxStatus.IsAfterTermination)
				{
					// The two register answers are read together. nextNorm true means the whole
					// period is flat-rate. currentNorm true means the whole period uses actual
					// expenses. Both false means the period is mixed.
					currentNorm = Quataza.Common.ExternalDataControler.NormDataManager.IsRedni(root.GetEdpTaxPayer().Item , (DateTime)ddd.PeriodStart, (DateTime)ddd.PeriodEnd);
					nextNorm = Quataza.Common.ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item , (DateTime)ddd.PeriodStart, (DateTime)ddd.PeriodEnd);
					// Actual expenses clash with a fully flat-rate period. If the period is not
					// flat-rate but currentNorm is false, the period is mixed and the error says
					// part of it is flat-rate.
					if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
					{
						if (nextNorm) ddd.AddPropertyError("VrstaOdhodkov", "V celotnem obdobju, za katerega se oddaja obračun, se davčna osnova ugotavlja po normiranih odhodkih.", ErrorType.Critical);
						else if (!currentNorm) ddd.AddPropertyError("VrstaOdhodkov", "V delu obdobja, za katerega se oddaja obračun, se davčna osnova ugotavlja po normiranih odhodkih. Način ugotavljanja davčne osnove mora biti enak v celotnem davčnem obdobju obračuna.«", ErrorType.Critical);
					}
					// The mirror case: flat-rate clashes with a period that uses actual expenses
					// throughout, and a mixed period gets the partial-period error.
					if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
					{
						if (currentNorm) ddd.AddPropertyError("VrstaOdhodkov", "V celotnem obdobju, za katerega se oddaja obračun, se davčna osnova ugotavlja po dejanskih odhodkih.", ErrorType.Critical);
						else if (!nextNorm) ddd.AddPropertyError("VrstaOdhodkov", "V delu obdobja, za katerega se oddaja obračun, se davčna osnova ugotavlja po dejanskih odhodkih. Način ugotavljanja davčne osnove mora biti enak v celotnem davčnem obdobju obračuna.«", ErrorType.Critical);
					}
				}
			}

            // Runs in every mode. An after-termination return must declare flat-rate expenses, and
            // ValidateVrstaOddanegaObracuna reports the same conflict again on the status field.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski && ddd.AssessmentOfTaxStatus.IsAfterTermination)
                ddd.AddPropertyError("VrstaOdhodkov", "Označitev N je obvezna, če se oddaja obračun za kasneje prejeta plačila dohodkov, ki so bili ustvarjeni v času pred prenehanjem dejavnosti zavezanca, ko je davčno osnovo ugotavljal po normiranih odhodkih, saj se šteje, da je za obdobje obračuna normiranec.", ErrorType.Critical);
			#endregion

			#region MannerChange

			// Applying for flat-rate taxation next year is limited by last year's income in
			// Att01d.E10. A missing value counts as zero.
			if (ddd.MannerChange.IsNormNextYear)
			{
                // Above 100000 the application is refused. The one exception is when Att13a is
                // enclosed and the income per TableA member stays within the limit.
                if (NullToZero(ddd.Att01d.E10) > 100000)
                {
                    if (ddd.EnclosedAtt13a)
                    {
                        decimal vrednost = 0;
                        // The income is split evenly over the TableA rows. For example, 250000
                        // over 3 rows is about 83333, which passes. The same income over 2 rows is
                        // 125000, which fails. With no rows the full amount is compared.
                        if (ddd.Att13a.TableA.Count > 0) vrednost = NullToZero(ddd.Att01d.E10) / ddd.Att13a.TableA.Count;
                        else vrednost = NullToZero(ddd.Att01d.E10);
                        if (vrednost > 100000) ddd.MannerChange.AddPropertyError("IsNormNextYear", "Priglasitev ni dovoljena, ker izkazani prihodki po pravilih o računovodenju v preteklem davčnem obdobju, presegajo 100.000 evrov na člana kmečkega gospodinjstva, ki je obvezno kmečko zavarovan.", ErrorType.Critical);
                    }
                    else ddd.MannerChange.AddPropertyError("IsNormNextYear", "Priglasitev ni dovoljena, ker izkazani prihodki po pravilih o računovodenju v preteklem davčnem obdobju presegajo 100.000 evrov.", ErrorType.Critical);
                }

                // The 50000 to 100000 band is allowed only with a qualifying employee, which this
                // code cannot verify.
                if (NullToZero(ddd.Att01d.E10) > 50000 && NullToZero(ddd.Att01d.E10) <= 100000)
                {
                    // A period starting after the first of August is too short for the five-month
                    // employment condition, so it is an error. For example, a start on the 2nd of
                    // August fails, while a start on the 1st of August or earlier only gets the
                    // warning.
                    if (ddd.PeriodStart.Value.Month > 8 || (ddd.PeriodStart.Value.Month == 8 && ddd.PeriodStart.Value.Day > 1))
                        ddd.MannerChange.AddPropertyError("IsNormNextYear", "Priglasitev ni dovoljena, ker prihodki, izkazani po pravilih o računovodenju v preteklem davčnem obdobju presegajo 50.000 evrov, davčno obdobje pa je prekratko, da bi imeli ob tem vsaj 5 mesecev neprekinjeno zaposlenega vsaj enega delavca za polni delovni čas.", ErrorType.Critical);
                    else
                        ddd.MannerChange.AddPropertyError("IsNormNextYear", "Prihodki, izkazani po pravilih o računovodenju v preteklem davčnem obdobju presegajo 50.000 evrov. Priglasitev je dovoljena le, če je hkrati izpolnjen pogoj, da je bil vsaj 5 mesecev neprekinjeno zaposlen vsaj en delavec za polni delovni čas.", ErrorType.NonCritical);
                }

				// Any document type other than "O" gets a warning that a repeated application may
				// be refused by the filing service.
				if (ddd.TypeOfDocument != "O") ddd.MannerChange.AddPropertyError("IsNormNextYear", "Če ste priglasitev skozi sistem Edavki oddali že v originalnem predhodnem dokumentu, potem vam sistem eDavki ne bo dovolili ponovne oddaje priglasitve", ErrorType.NonCritical);
				// A return that is not the regular kind has no following period, so an application
				// for a change is an error.
				if (ddd.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular == false) ddd.MannerChange.AddPropertyError("IsNormNextYear", "Če oddajate obračun po zaključku opravljanja dejavnosti, ni naslednjega davčnega obdobja, v katerem bi spreminjali način obdavčitve.", ErrorType.Critical);
				// An application to move to flat-rate is pointless when the period already uses
				// flat-rate expenses.
				if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) ddd.MannerChange.AddPropertyError("IsNormNextYear", "Če se v obdobju obračuna že ugotavljajo normirani odhodki, priglasitev normiranosti za naslednje davčno obdobje ni možna.", ErrorType.Critical);
				// Late only when both hold: the receive date is past the filing deadline from
				// GetImportantData and also past the fixed cutoff date in the code.
				// RokOddaje.Value is read here and assumed to be set.
				if (dateReceive > root.GetImportantData().RokOddaje.Value && dateReceive > new DateTime(2014, 4, 22))
                    ddd.MannerChange.AddPropertyError("IsNormNextYear", "Sprememba obdavčitve za tekoče davčno leto je dovoljena le do zakonskega roka za oddajo obračuna za preteklo davčno leto. Prepozna vloga za spremembo (priglasitev oz. obvestilo) se pri davčnem organu zavrže.", ErrorType.Critical);
				
				// Register cross-checks run only in the back-end process, on send, and for returns
				// created by the taxpayer.
				if (procPath.Contains("Quataza.UI.Ddd.BackEnd") && ValidationMode == ValidationMode.BackEnd && root.MetaData.CreationOrgin == OrginEnum.Manual)
				{
					// Asks the register about the whole next calendar year. For example, a period
					// ending in year Y is checked from the 1st of January to the 31st of December
					// of Y+1.
					if (ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item , new DateTime(ddd.PeriodEnd.Value.Year + 1, 1, 01), new DateTime(ddd.PeriodEnd.Value.Year + 1, 12, 31)))
                        ddd.MannerChange.AddPropertyError("IsNormNextYear", "V evidenci normirancev že obstaja prijava za naslednje leto", ErrorType.Critical);
					// The outer condition already requires a taxpayer-created return, so inside
					// this block this warning is always added.
					if (root.MetaData.CreationOrgin == OrginEnum.Manual) ddd.MannerChange.AddPropertyError("IsNormNextYear", "Če je obračunu, ki ni prevzet preko eDavkov, priložena vloga, morate to vlogo ročno vnesti skozi RDZ.", ErrorType.NonCritical);
					// Any application already registered for the receive date blocks a second one.
					if (ExternalDataControler.NormDataManager.StVlog(root.GetEdpTaxPayer().Item , dateReceive) > 0)
                        ddd.MannerChange.AddPropertyError("IsNormNextYear", "Zavezanec že ima vpisano vlogo za obdobje priglasitve oz. obvestila.", ErrorType.Critical);
				}
			}

			// Leaving flat-rate taxation next year mirrors the joining rules above. Here, though,
			// a non-regular return gets only a warning, not an error.
			if (ddd.MannerChange.IsNotNormNextYear)
			{
				if (ddd.TypeOfDocument != "O") ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "Če ste obvestilo o izstopu skozi sistem Edavki oddali že v originalnem predhodnem dokumentu, potem vam sistem eDavki ne bo dovolili ponovne oddaje obvestila o izstopu", ErrorType.NonCritical);
				if (ddd.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular == false) ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "Če oddajate obračun po zaključku opravljanja dejavnosti, ni naslednjega davčnega obdobja, v katerem bi spreminjali način obdavčitve.", ErrorType.NonCritical);
				// Leaving flat-rate taxation only makes sense when this period uses flat-rate
				// expenses.
				if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski) ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "Če se v obdobju obračuna ne ugotavljajo normirani odhodki, obvestilo o prenehanju normiranosti za naslednje davčno obdobje ni logično.", ErrorType.Critical);
                if (dateReceive > root.GetImportantData().RokOddaje.Value && dateReceive > new DateTime(2014, 4, 22))
                    ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "Sprememba obdavčitve za tekoče davčno leto je dovoljena le do zakonskega roka za oddajo obračuna za preteklo davčno leto. Prepozna vloga za spremembo (priglasitev oz. obvestilo) se pri davčnem organu zavrže.", ErrorType.Critical);
				
				// Back-end only: the register must already hold a flat-rate entry for next year,
				// or leaving is impossible.
				if (procPath.Contains("Quataza.UI.Ddd.BackEnd") && ValidationMode == ValidationMode.BackEnd && root.MetaData.CreationOrgin == OrginEnum.Manual)
				{
					if (!ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item , new DateTime(ddd.PeriodEnd.Value.Year + 1, 1, 01), new DateTime(ddd.PeriodEnd.Value.Year + 1, 12, 31)))
                        ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "V evidenci normirancev ni prijave za naslednje leto, zato izstop ni možen", ErrorType.Critical);
					if (root.MetaData.CreationOrgin == OrginEnum.Manual) ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "Če je v obračunu, ki ni prevzet preko eDavkov, označeno obvestilo o izstopu iz normiranstva, morate ta podatek ročno vnesti skozi RDZ.", ErrorType.NonCritical);
					if (ExternalDataControler.NormDataManager.StVlog(root.GetEdpTaxPayer().Item , dateReceive) > 0)
                        ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "Zavezanec že ima vpisano vlogo za obdobje priglasitve oz. obvestila.", ErrorType.Critical);
				}
			}

			// Joining and leaving in the same return contradict each other. The error is put on
			// the leaving flag.
			if (ddd.MannerChange.IsNormNextYear && ddd.MannerChange.IsNotNormNextYear)
                ddd.MannerChange.AddPropertyError("IsNotNormNextYear", "Ne morete hkrati oddati priglasitve in izstopa iz obdavčitve po normiranih stroških", ErrorType.Critical);
			#endregion

			#region Naslov in telefon
			// Contact checks run only outside send mode, so they raise warnings while editing but
			// never on submission.
			if (ValidationMode != ValidationMode.BackEnd)
			{
				// The warning needs both e-mail and telephone to be missing or empty. Either one
				// alone is enough.
				if (ddd.TaxSubjectExt.Mail == null || ddd.TaxSubjectExt.Mail == "")
				{
					if (ddd.TaxSubjectExt.Telephone == null || ddd.TaxSubjectExt.Telephone == "")
                        ddd.TaxSubjectExt.AddPropertyError("Mail", "Podatek e-pošta in/ali telefon mora biti izpolnjen vsaj ob prvi oddaji in ob vsaki spremembi.", ErrorType.NonCritical);
				}

				// A non-null e-mail needs at least 4 characters and must contain "@" or the text
				// "(at)".
				if (ddd.TaxSubjectExt.Mail != null)
				{
					if (ddd.TaxSubjectExt.Mail.Length < 4)
                        ddd.TaxSubjectExt.AddPropertyError("Mail", "Vneseni tekst je prekratek, da bi lahko predstavljal elektronski naslov", ErrorType.NonCritical);
					else if (!ddd.TaxSubjectExt.Mail.Contains("@") && !ddd.TaxSubjectExt.Mail.Contains("(at)"))
                        ddd.TaxSubjectExt.AddPropertyError("Mail", "Vneseni e-naslov ni veljaven; izpuščeno je obvezno ločilo @ (at)!", ErrorType.NonCritical);
				}

				// A telephone number shorter than 7 characters gets a warning. A null number is
				// left alone.
				if (ddd.TaxSubjectExt.Telephone != null && ddd.TaxSubjectExt.Telephone.Length < 7)
					ddd.TaxSubjectExt.AddPropertyError("Telephone", "Vneseni tekst je prekratek, da bi lahko predstavljal telefonsko številko", ErrorType.NonCritical);
			}
			#endregion

			#region Dates

            // The period must fall within one calendar year. .Value is used here, so both dates
            // are assumed to be set.
            if (ddd.PeriodStart.Value.Year != ddd.PeriodEnd.Value.Year)
				ddd.AddPropertyError("PeriodEnd", "OD in DO obračuna morata biti v istem letu", ErrorType.Critical);
			// Lifted comparisons on nullable dates. Each check adds its error only when both sides
			// have values and the condition holds.
			if (ddd.PeriodStart > ddd.PeriodEnd)
				ddd.AddPropertyError("PeriodEnd", "Datum OD obračuna ne sme biti večji kot datum DO obračuna", ErrorType.Critical);
			// Compared with the real current date, not the receive date, so the period must not
			// end in the future even on the server.
			if (ddd.PeriodEnd > DateTime.Today)
				ddd.AddPropertyError("PeriodEnd", "Datum DO obračuna ne more biti večji od današnjega", ErrorType.Critical);

			// In send mode both the received and the first-received timestamps must be present and
			// plausible.
			if (ValidationMode == ValidationMode.BackEnd)
			{
				if (!root.MetaData.ReceivedOn.HasValue)
					root.MetaData.AddPropertyError("ReceivedOn", "Datum je obvezen", ErrorType.Critical);
				else
				{
					// Allows two hours ahead of the local clock. At 23:00 the limit moves to the
					// next day, so a timestamp dated tomorrow is still accepted.
					if (root.MetaData.ReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
						root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti večji od današnjega", ErrorType.Critical);
					// A return cannot be received before its period ends. The full timestamp is
					// compared with PeriodEnd.
					if (root.MetaData.ReceivedOn < ddd.PeriodEnd)
						root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna", ErrorType.Critical);
				}

				// The same two rules are applied to the first-received timestamp.
				if (!root.MetaData.FirstReceivedOn.HasValue)
					root.MetaData.AddPropertyError("FirstReceivedOn", "Datum je obvezen", ErrorType.Critical);
				else
				{
					if (root.MetaData.FirstReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
						root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti večji od današnjega", ErrorType.Critical);
					if (root.MetaData.FirstReceivedOn < ddd.PeriodEnd)
						root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna", ErrorType.Critical);
				}
			}
			#endregion

			#region Resident

			// A resident's country must be empty or one of the two codes listed here. Any other
			// code is an error.
			if (ddd.TaxSubjectExt.Resident == true)
			{
				if (ddd.TaxSubjectExt.CountryForNonResident != "705" && ddd.TaxSubjectExt.CountryForNonResident != "000" && ddd.TaxSubjectExt.CountryForNonResident != "" && ddd.TaxSubjectExt.CountryForNonResident != null)
                    ddd.TaxSubjectExt.AddPropertyError("CountryForNonResident", "Rezident ne more imeti izbrane tuje države", ErrorType.Critical);
			}
			else if (ddd.TaxSubjectExt.CountryForNonResident == null)
			{
                // A missing country for a non-resident is only a warning. A country code that is
                // set must exist in the country register for this form version.
                ddd.TaxSubjectExt.AddPropertyError("CountryForNonResident", "Ni vpisana država rezidentstva", ErrorType.NonCritical);
			}
			else if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(ddd.TaxSubjectExt.CountryForNonResident, FormDescription.VersionNumber, FormDescription.ApplicationType))
                ddd.TaxSubjectExt.AddPropertyError("CountryForNonResident", "Države rezidentstva ni v šifrantu držav", ErrorType.Critical);
			#endregion

			#region Registration numbers

			// Extra Slovenian activity rows are checked one by one, and a null registration number
			// skips the number checks for that row.
			foreach (var AC in ddd.ActivitySlo)
			{
				if (AC.RegistrationNumber != null)
				{
					// An extra activity row must not repeat the main activity's registration
					// number.
					if (AC.RegistrationNumber == ddd.TaxSubjectExt.RegistrationNumber)
                        AC.AddPropertyError("RegistrationNumber", "Vpišite le podatke o dejavnostih z drugo MŠ, kot je dodeljena osnovni dejavnosti!", ErrorType.Critical);

					// The rows are compared as objects, so a row is never matched against itself.
					// Each duplicate row is flagged once for every other row that shares its
					// number: with three equal rows, each row gets two errors.
					foreach (var AC2 in ddd.ActivitySlo)
					{
                        if (AC != AC2 && AC.RegistrationNumber == AC2.RegistrationNumber)
                            AC.AddPropertyError("RegistrationNumber", "Vsako MŠ vpišite le enkrat", ErrorType.Critical);
					}

					// Only numbers shorter than 7 characters are flagged. Longer values pass this
					// check.
					if (AC.RegistrationNumber.Length < 7)
                        AC.AddPropertyError("RegistrationNumber", "MŠ mora imeti 7 znakov", ErrorType.Critical);
				}

				// Every row needs an activity code that the activity loader accepts as valid.
				if (AC.ActivityCode == null)
                    AC.AddPropertyError("ActivityCode", "Šifra dejavnosti je obvezen podatek", ErrorType.Critical);
				else if (!ActivityNewLoader.IsNewActivityValid(AC.ActivityCode))
                    AC.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti", ErrorType.Critical);
			}

			// Foreign branch rows need a country that exists in the register and is not code
			// "705".
			foreach (var AC in ddd.ActivityForeign)
			{
				if (AC.Country == null)
                    AC.AddPropertyError("Country", "Ni vpisana država, v kateri je dodatni sedež poslovanja v tujini", ErrorType.Critical);
				else
				{
					if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(AC.Country, FormDescription.VersionNumber, FormDescription.ApplicationType))
                        AC.AddPropertyError("Country", "Napačna šifra države, v kateri je dodatni sedež poslovanja v tujini", ErrorType.Critical);
                    // This runs even when the register check above has already failed, so a row
                    // can get both errors.
                    if (AC.Country == "705") AC.AddPropertyError("Country", "Za dodatni sedež poslovanja v tujini ne more biti izbrana Slovenija", ErrorType.Critical);
				}
			}
			#endregion

			#region Activity Codes
			
			// An empty list gets an error on the list object itself. Otherwise each entry's code
			// is checked one by one.
			if(ddd.TaxSubjectExt.ActivityCodeList.Count == 0)
				ddd.TaxSubjectExt.ActivityCodeList.AddObjectError("Šifra dejavnosti je obvezen podatek", ErrorType.Critical);
			else
			{
				foreach(var x in ddd.TaxSubjectExt.ActivityCodeList)
				{
					if(!ActivityNewLoader.IsNewActivityValid(x.ActivityCode))
						x.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti", ErrorType.Critical);
				}
			}          
			#endregion

			#region Accounting Type
			// Only the three listed bookkeeping kinds are accepted, and any other enum value is an
			// error.
			if (ddd.AccountingType != DDD_DDD.AccountingTypeEnum.SingleEntry && ddd.AccountingType != DDD_DDD.AccountingTypeEnum.DoubleEntry && ddd.AccountingType != DDD_DDD.AccountingTypeEnum.Records)
				ddd.AddPropertyError("AccountingType", "Napačen podatek o vodenju poslovnih knjig", ErrorType.Critical);
			// Keeping only records, without books, is allowed just with flat-rate expenses.
			if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski && ddd.AccountingType == DDD_DDD.AccountingTypeEnum.Records)
				ddd.AddPropertyError("AccountingType", "Samo evidence laho vodijo le zavezanci, ki v obdobju obračuna ugotavljajo normirane odhodke.", ErrorType.Critical);
			#endregion

			#region Social Security Type
			// At least one of the four social security kinds must be ticked.
			if (ddd.SocialSecurityType1 == false && ddd.SocialSecurityType2 == false && ddd.SocialSecurityType3 == false && ddd.SocialSecurityType4 == false)
			{
				// In the back end, returns last changed by the taxpayer get only a warning. Every
				// other case gets an error.
				if (procPath.Contains("Quataza.UI.Ddd.BackEnd") && root.MetaData.ModificationOrgin == OrginEnum.Manual)
					ddd.AddPropertyError("SocialSecurityType1", "Vrsta obveznega socialnega zavarovanja ni izbrana.", ErrorType.NonCritical);
				else
					ddd.AddPropertyError("SocialSecurityType1", "Vrsta obveznega socialnega zavarovanja ni izbrana.", ErrorType.Critical);
			}
			if (ddd.SocialSecurityType1 == true)
			{
				// A ticked kind 1 needs an amount. Null is an error and a negative value gets
				// _positive. Zero passes.
				if ( ddd.SocialSecurityType1Amount == null ) 
					ddd.AddPropertyError("SocialSecurityType1Amount", "Ni vpisan znesek prispevkov iz naslova opravljanja dejavnosti", ErrorType.Critical);
				else if (NullToZero(ddd.SocialSecurityType1Amount) < 0)
					ddd.AddPropertyError("SocialSecurityType1Amount", _positive, ErrorType.Critical);
			}
			// Kind 3 means contributions paid abroad. It needs a valid register country other than
			// code "705", and an amount that is not negative.
			if (ddd.SocialSecurityType3 == true)
			{
				if (ddd.SocialSecurityType3Country == null) ddd.AddPropertyError("SocialSecurityType3Country", "Ni vpisana država, v kateri se plačujejo prispevki za socialno varnost", ErrorType.Critical);
				else
				{
					if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(ddd.SocialSecurityType3Country, FormDescription.VersionNumber, FormDescription.ApplicationType)) ddd.AddPropertyError("SocialSecurityType3Country", "Napačna šifra države, v kateri se plačujejo prispevki za socialno varnost", ErrorType.Critical);
					if (ddd.SocialSecurityType3Country == "705") ddd.AddPropertyError("SocialSecurityType3Country", "Za plačevanje prispevkov v tujini ne more biti izbrana država Slovenija", ErrorType.Critical);
				}

				if (ddd.SocialSecurityType3Amount == null) ddd.AddPropertyError("SocialSecurityType3Amount", "Ni vpisan znesek prispevkov v skladu z 2.odst.56.člena ZDoh-2", ErrorType.Critical);
				else if (NullToZero(ddd.SocialSecurityType3Amount) < 0) ddd.AddPropertyError("SocialSecurityType3Amount", _positive, ErrorType.Critical);
			}
			#endregion

			#region Benefits

			// At most one of the three benefits may be chosen. All three together give a single
			// error. Otherwise each chosen pair gives its own error, put on the first field of the
			// pair.
			if (ddd.BenefitType1 && ddd.BenefitType2 && ddd.BenefitType4)
				ddd.AddPropertyError("BenefitType1", "Izbrano je lahko le eno od prvih treh polj za uveljavljanje ugodnosti po ZDoh-2", ErrorType.Critical);
			else
			{
				if (ddd.BenefitType1 && ddd.BenefitType2)
					ddd.AddPropertyError("BenefitType1", "Izbrano je lahko le eno od treh polj za uveljavljanje ugodnosti po ZDoh-2", ErrorType.Critical);

				if (ddd.BenefitType1 && ddd.BenefitType4)
					ddd.AddPropertyError("BenefitType1", "Izbrano je lahko le eno od treh polj za uveljavljanje ugodnosti po ZDoh-2", ErrorType.Critical);

				if (ddd.BenefitType2 && ddd.BenefitType4)
					ddd.AddPropertyError("BenefitType2", "Izbrano je lahko le eno od treh polj za uveljavljanje ugodnosti po ZDoh-2", ErrorType.Critical);
			}

			// Flat-rate filers cannot claim any of the three benefits, so each ticked one is
			// flagged.
			if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
			{
				if (ddd.BenefitType1 == true)
					ddd.AddPropertyError("BenefitType1", "Zavezanci, ki v obdobju obračuna ugotavljajo normirane odhodke, ne morejo uveljavljati tudi ugodnosti po ZDoh-2 v okviru tega obračuna.", ErrorType.Critical);
				if (ddd.BenefitType2 == true)
					ddd.AddPropertyError("BenefitType2", "Zavezanci, ki v obdobju obračuna ugotavljajo normirane odhodke, ne morejo uveljavljati tudi ugodnosti po ZDoh-2 v okviru tega obračuna.", ErrorType.Critical);
				if (ddd.BenefitType4 == true)
					ddd.AddPropertyError("BenefitType4", "Zavezanci, ki v obdobju obračuna ugotavljajo normirane odhodke, ne morejo uveljavljati tudi ugodnosti po ZDoh-2 v okviru tega obračuna.", ErrorType.Critical);
			}

			// Each chosen benefit needs an occupation and a register entry, each at least 3
			// characters long. Null counts as missing.
			if (ddd.BenefitType1)
			{
				if (ddd.BenefitType1Occupation == null || ddd.BenefitType1Occupation.Length < 3) ddd.AddPropertyError("BenefitType1Occupation", "Ni vpisan poklic na področju kulturne dejavnosti (vsaj 3 znaki)", ErrorType.Critical);
				if (ddd.BenefitType1Evidence == null || ddd.BenefitType1Evidence.Length < 3) ddd.AddPropertyError("BenefitType1Evidence", "Ni naveden razvid samozaposlenih v kulturi (vsaj 3 znaki)", ErrorType.Critical);
			}
			if (ddd.BenefitType2)
			{
				if (ddd.BenefitType2Occupation == null || ddd.BenefitType2Occupation.Length < 3) ddd.AddPropertyError("BenefitType2Occupation", "Ni vpisan novinarski poklic (vsaj 3 znaki)", ErrorType.Critical);
				if (ddd.BenefitType2Evidence == null || ddd.BenefitType2Evidence.Length < 3) ddd.AddPropertyError("BenefitType2Evidence", "Ni naveden razvid samozaposlenih novinarjev (vsaj 3 znaki)", ErrorType.Critical);
			}
			if (ddd.BenefitType4)
			{
				if (ddd.BenefitType4Occupation == null || ddd.BenefitType4Occupation.Length < 3) ddd.AddPropertyError("BenefitType4Occupation", "Ni vpisan špotni poklic (vsaj 3 znaki)", ErrorType.Critical);
				if (ddd.BenefitType4Evidence == null || ddd.BenefitType4Evidence.Length < 3) ddd.AddPropertyError("BenefitType4Evidence", "Ni naveden razvid poklicnih športnikov (vsaj 3 znaki)", ErrorType.Critical);
			}

			// For non-residents the benefits are only warned about. The form can still be saved
			// and sent.
			if (ddd.TaxSubjectExt.Resident == false)
			{
				if (ddd.BenefitType1)
					ddd.AddPropertyError("BenefitType1", "Uveljavljanje ugodnosti po ZDoh-2 je dovoljeno samo rezidentom RS v skladu s 113. členom ZDoh-2", ErrorType.NonCritical);
				if (ddd.BenefitType2)
					ddd.AddPropertyError("BenefitType2", "Uveljavljanje ugodnosti po ZDoh-2 je dovoljeno samo rezidentom RS v skladu s 113. členom ZDoh-2", ErrorType.NonCritical);
				if (ddd.BenefitType4)
					ddd.AddPropertyError("BenefitType4", "Uveljavljanje ugodnosti po ZDoh-2 je dovoljeno samo rezidentom RS v skladu s 113. členom ZDoh-2", ErrorType.NonCritical);
			}
			#endregion

			#region Vrsta oddanega obračuna
			// The return kind and its dates are checked in a separate method.
			ValidateVrstaOddanegaObracuna(ddd);
			#endregion

			#region Dradetro statement
			// Sending the balance statement is refused for flat-rate filers. For everyone else it
			// is allowed only when the period ends on the 31st of December.
			if (ddd.StatementSendToDradetro == true)
			{
				if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
					ddd.AddPropertyError("StatementSendToDradetro", "Zavezanci, ki davčno osnovo od dohodka iz dejavnosti ugotavljajo na podlagi normiranih odhodkov, ne predlagajo bilančnih podatkov na DRADETRO.", ErrorType.Critical);
                else if (ddd.PeriodEnd.Value.Month != 12 || ddd.PeriodEnd.Value.Day != 31) ddd.AddPropertyError("StatementSendToDradetro", "Obdobje obračuna je krajše od koledarskega leta, zato podatkov ni v okviru letnih poročil za DRADETRO. Za obračunsko obdobje, ki je krajše od koledarskega leta, je obvezna predložitev Priloge 3 in Priloge 4. Predložiti ju morate v skladu z veljavnim obrazcem obračuna DohDej (Ur.l.RS št. 100/15) preko eDavkov kot prilogo k temu obračunu (lahko .pdf) na FURS.", ErrorType.Critical);
			}
			#endregion
		}

		/// <summary>
		/// Checks that exactly one of the seven return kinds is ticked, then applies the date and
		/// detail rules of each ticked kind. Each kind's block runs whenever its flag is set, even
		/// if the count check above has already failed.
		/// </summary>
		private void ValidateVrstaOddanegaObracuna(DDD_DDD ddd)
		{
			var asst = ddd.AssessmentOfTaxStatus;
			// Counts the ticked kinds. Zero and more than one get different messages, and exactly
			// one passes.
			int count = 0;
			if (asst.IsAssessmentOfTaxRegular) count++;
			if (asst.IsRegularTermination) count++;
			if (asst.IsExtraordinaryTermination) count++;
			if (asst.IsStatusChange) count++;
			if (asst.IsCompanyTransfer) count++;
			if (asst.IsDebtEnforcement) count++;
			if (asst.IsAfterTermination) count++;
			if (count == 0) ddd.AddPropertyError("AssessmentOfTaxStatus", "Označeno mora biti eno izmed polj od  1. do 7.", ErrorType.Critical);
			if (count > 1) ddd.AddPropertyError("AssessmentOfTaxStatus", "Označeno mora biti samo eno izmed polj od 1. do 7.", ErrorType.Critical);

			var root = (Root)this.Root;
			DateTime dateReceive;
			// Same choice as in ValidateInternal, except that the server keeps the time of day
			// from ReceivedOn. The result is then compared with dates that have no time part.
			if (Config.AppType != AppTypeEnum.BackEnd || root.MetaData.ReceivedOn == null)
				dateReceive = DateTime.Today;
			else dateReceive = (DateTime)root.MetaData.ReceivedOn;

			//Redni obračun
			if (asst.IsAssessmentOfTaxRegular)
			{
				// A regular return must end on the 31st of December. The start date is not checked
				// here.
				if (ddd.PeriodEnd.Value.Day != 31 || ddd.PeriodEnd.Value.Month != 12)
					asst.AddPropertyError("IsAssessmentOfTaxRegular", "Za redni obračun mora biti obdobje obračuna do 31.12.LLLL", ErrorType.Critical);
			}

			//Redna prekinitev
			if (asst.IsRegularTermination)
			{
				// For a regular closure the date the business was struck off the register is
				// required and must equal the period end.
				if (asst.RegularTerminationDetails.RegistryRemovalDate == null) asst.RegularTerminationDetails.AddPropertyError("RegistryRemovalDate", "Obvezen podatek.", ErrorType.Critical);
				else
				{
					if (asst.RegularTerminationDetails.RegistryRemovalDate != ddd.PeriodEnd) asst.RegularTerminationDetails.AddPropertyError("RegistryRemovalDate", "Datum mora biti enak datumu zaključka obdobja tega obračuna", ErrorType.Critical);
				}
			}

			//Izredna prekinitev poročila
			if (asst.IsExtraordinaryTermination)
			{
				// count is reused here. Exactly one of death or personal bankruptcy must be
				// ticked.
				count = 0;
				if (asst.ExtraordinaryTerminationDetails.IsDeath) count++;
				if (asst.ExtraordinaryTerminationDetails.IsPersonalBankruptcy) count++;
				if (count != 1) asst.AddPropertyError("IsExtraordinaryTermination", "Označeno mora biti eno in le eno od polj a. ali b.", ErrorType.Critical);

				// A ticked death needs its date. The else branch also runs when death is not
				// ticked, so any date that is entered is still checked against the receive date.
				if (asst.ExtraordinaryTerminationDetails.IsDeath && asst.ExtraordinaryTerminationDetails.DateOfDeath == null) asst.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Obvezen podatek.", ErrorType.Critical);
				else
				{
					if (asst.ExtraordinaryTerminationDetails.DateOfDeath != null)
					{
						if (asst.ExtraordinaryTerminationDetails.DateOfDeath > dateReceive) asst.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Datum ne more biti v prihodnosti!", ErrorType.Critical);
					}

                    // This part applies only when the period does not end on the date of death,
                    // which means it is the return for the period after death.
                    if (asst.ExtraordinaryTerminationDetails.IsDeath && ddd.PeriodEnd != asst.ExtraordinaryTerminationDetails.DateOfDeath)
                    {
                        // That later return must end on the 31st of December.
                        if(ddd.PeriodEnd.Value.Month != 12 || ddd.PeriodEnd.Value.Day!=31) asst.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Pri obračunu zaradi smrti zavezanca je lahko zaključek obdobja obračuna le datum smrti ali 31.12.", ErrorType.Critical);
                        // A full calendar-year return for the year of death is refused. That year
                        // must be split into one return ending on the date of death and a second
                        // one starting the next day.
                        if(ddd.PeriodStart.Value.Month == 1 && ddd.PeriodStart.Value.Day==1)
                        {
                            if(ddd.PeriodEnd.Value.Month==12 && ddd.PeriodEnd.Value.Day==31)
                            {
                                if(ddd.PeriodEnd.Value.Year == asst.ExtraordinaryTerminationDetails.DateOfDeath.Value.Year)
                                {
                                    asst.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Pri obračunu zaradi smrti zavezanca se v letu smrti odda en obračun do datuma smrti in drugi obračun od dneva po datumu smrti dalje", ErrorType.Critical);
                                }
                            }
                        }
                        
                        // The later return must start either the day after death or on the 1st of
                        // January. For example, a death on the 9th of a month allows a start on
                        // the 10th.
                        if (asst.ExtraordinaryTerminationDetails.DateOfDeath.Value.AddDays(1) != ddd.PeriodStart  )
                        {
                            if(ddd.PeriodStart.Value.Day!=1 || ddd.PeriodStart.Value.Month!=1)
                            {
                                asst.ExtraordinaryTerminationDetails.AddPropertyError("DateOfDeath", "Pri obračunu zaradi smrti zavezanca je lahko začetek obdobja obračuna le en dan po datumi smrti ali 01.01. v naslednjih letih", ErrorType.Critical);
                            }
                        }
                    }
				}

				// Bankruptcy must start the day after the period ends. For example, a period
				// ending on the 14th needs a bankruptcy date on the 15th. PeriodEnd.Value is
				// assumed to be set.
				if (asst.ExtraordinaryTerminationDetails.IsPersonalBankruptcy)
				{
					if (asst.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy == null) asst.ExtraordinaryTerminationDetails.AddPropertyError("DateOfPersonalBankruptcy", "Obvezen podatek.", ErrorType.Critical);
					else
					{
						if (asst.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy != ddd.PeriodEnd.Value.AddDays(1)) asst.ExtraordinaryTerminationDetails.AddPropertyError("DateOfPersonalBankruptcy", "Obračun ob začetem osebnem stečaju podjetnika se zaključi z dnem pred dnem začetka stečaja", ErrorType.Critical);
					}
				}

				// The future-date check runs whenever a bankruptcy date is entered, even if
				// bankruptcy is not ticked.
				if (asst.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy != null)
				{
					if (asst.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy > dateReceive) asst.ExtraordinaryTerminationDetails.AddPropertyError("DateOfPersonalBankruptcy", "Datum ne more biti v prihodnosti!", ErrorType.Critical);
				}
			}

			//Statusna sprememba
			if (asst.IsStatusChange)
			{
				// The date of entry in the court register is required, and it may not be before
				// the period end or after the receive date.
				if (asst.StatusChangeDetails.RegistrationDate == null) asst.StatusChangeDetails.AddPropertyError("RegistrationDate", "Obvezen podatek.", ErrorType.Critical);
				else
				{
					if (asst.StatusChangeDetails.RegistrationDate < ddd.PeriodEnd) asst.StatusChangeDetails.AddPropertyError("RegistrationDate", "Datum vpisa v Sodni register ne more biti pred datumom zaključka obdobja obračuna.", ErrorType.Critical);
				}
				if (asst.StatusChangeDetails.RegistrationDate != null)
				{
					if (asst.StatusChangeDetails.RegistrationDate > dateReceive) asst.StatusChangeDetails.AddPropertyError("RegistrationDate", "Datum ne more biti v prihodnosti!", ErrorType.Critical);
				}

				// Exactly one of the two status-change branches (4.1 or 4.2) must be ticked.
				count = 0;
				if (asst.StatusChangeDetails.IsGospodarskaDruzba) count++;
				if (asst.StatusChangeDetails.NiGospodarskaDruzba) count++;
				if (count != 1) asst.AddPropertyError("IsStatusChange", "Označeno mora biti eno in le eno od polj 4.1 ali 4.2", ErrorType.Critical);

				// Inside a branch, exactly one of its two successor options must be ticked. Only
				// the first ticked option's successor record is checked, with the general name
				// label and no minimum name length.
				if (asst.StatusChangeDetails.IsGospodarskaDruzba)
				{
					count = 0;
					if (asst.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapitalskaDruzba) count++;
					if (asst.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi) count++;
					if (count != 1) asst.StatusChangeDetails.AddPropertyError("IsGospodarskaDruzba", "Označeno mora biti eno in le eno od polj 4.1.1 ali 4.1.2.", ErrorType.Critical);

					if (asst.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapitalskaDruzba) ValidateTransferData(asst.StatusChangeDetails.GospodarskaDruzbaDetails.NovaKapitalskaDruzbaData, ErrorType.Critical, false);
					else if (asst.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi) ValidateTransferData(asst.StatusChangeDetails.GospodarskaDruzbaDetails.PripojitevKKapatalskiDruzbiData, ErrorType.Critical, false);
				}
				else if (asst.StatusChangeDetails.NiGospodarskaDruzba)
				{
					count = 0;
					if (asst.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba) count++;
					if (asst.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi) count++;
					if (count != 1) asst.StatusChangeDetails.AddPropertyError("NiGospodarskaDruzba", "Označeno mora biti eno in le eno od polj 4.2.1 ali 4.2.2.", ErrorType.Critical);

					if (asst.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba) ValidateTransferData(asst.StatusChangeDetails.NiGospodarskaDruzbaDetails.NovaPravnaOsebaData, ErrorType.Critical, false);
					else if (asst.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi) ValidateTransferData(asst.StatusChangeDetails.NiGospodarskaDruzbaDetails.PripojitevKPravniOsebiData, ErrorType.Critical, false);
				}

				// The status change must also be marked as exactly one of the two date variants, a
				// or b.
				count = 0;
				if (asst.StatusChangeDetails.DoMarca) count++;
				if (asst.StatusChangeDetails.OdMarca) count++;
				if (count != 1) asst.AddPropertyError("IsStatusChange", "Označeno mora biti eno in le eno od polj a. ali b.", ErrorType.Critical);

				if (asst.StatusChangeDetails.DoMarca)
				{
					// Variant a needs its accounting date. That date must equal the period end and
					// be on or before the court registration date.
					if (asst.StatusChangeDetails.RegistrationDateDoMarca == null) asst.StatusChangeDetails.AddPropertyError("RegistrationDateDoMarca", "Obvezen podatek.", ErrorType.Critical);
					else
					{
						if (asst.StatusChangeDetails.RegistrationDateDoMarca != null)
						{
							if (asst.StatusChangeDetails.RegistrationDateDoMarca > dateReceive) asst.StatusChangeDetails.AddPropertyError("RegistrationDateDoMarca", "Datum ne more biti v prihodnosti!", ErrorType.Critical);
						}
						if (asst.StatusChangeDetails.RegistrationDateDoMarca != ddd.PeriodEnd) asst.StatusChangeDetails.AddPropertyError("RegistrationDateDoMarca", "Zaključek obdobja obračuna mora biti skladen z obračunskim dnem statusnega preoblikovanja.", ErrorType.Critical);
						// A lifted comparison with a null RegistrationDate gives false, so the
						// negated test also reports here when the registration date is missing.
						if (!(asst.StatusChangeDetails.RegistrationDateDoMarca <= asst.StatusChangeDetails.RegistrationDate)) asst.StatusChangeDetails.AddPropertyError("RegistrationDateDoMarca", "Izbris zaradi statusne spremembe podjetja v Sodni register ne more biti vpisan pred obračunskim dnevom statusnega preoblikovanja.", ErrorType.Critical);
						// Variant a needs registration by the last day of March of the year after
						// the period. For example, with the period in year Y, a registration on
						// the 15th of April of Y+1 fails here but meets the rule for variant b.
						if (!(asst.StatusChangeDetails.RegistrationDate <= new DateTime(ddd.PeriodEnd.Value.Year + 1, 3, 31))) asst.StatusChangeDetails.AddPropertyError("RegistrationDate", "Vpisani datumi za to izbiro niso pravilni. OVDO 4.a se označi le, kadar je vpis statusnega preoblikovanja v Sodni register izveden po obračunskem dnevu statusnega preoblikovanja v istem davčnem letu ali najkasneje do 31.3. naslednjega davčnega leta.", ErrorType.Critical);
					}
				}
				else if (asst.StatusChangeDetails.OdMarca)
				{
					// Choosing variant b always gives this warning, whatever the dates are.
					asst.StatusChangeDetails.AddPropertyError("OdMarca", "Pred oddajo popravka - (oznaka vrste davčnega obračuna 4.b) je potrebno stornirati davčni obračun, ki je bil za obdobje oddan po obračunskem dnevu statusnega preoblikovanja za čas do konca koledarskega leta!", ErrorType.NonCritical);

					if (asst.StatusChangeDetails.RegistrationDateOdMarca == null) asst.StatusChangeDetails.AddPropertyError("RegistrationDateOdMarca", "Obvezen podatek.", ErrorType.Critical);
					else
					{
						if (asst.StatusChangeDetails.RegistrationDateOdMarca != null)
						{
							if (asst.StatusChangeDetails.RegistrationDateOdMarca > dateReceive) asst.StatusChangeDetails.AddPropertyError("RegistrationDateOdMarca", "Datum ne more biti v prihodnosti!", ErrorType.Critical);
						}
						if (asst.StatusChangeDetails.RegistrationDateOdMarca != ddd.PeriodEnd) asst.StatusChangeDetails.AddPropertyError("RegistrationDateOdMarca", "Zaključek obdobja obračuna mora biti skladen z obračunskim dnem statusnega preoblikovanja.", ErrorType.Critical);
						if (!(asst.StatusChangeDetails.RegistrationDateOdMarca <= asst.StatusChangeDetails.RegistrationDate)) asst.StatusChangeDetails.AddPropertyError("RegistrationDateOdMarca", "Izbris zaradi statusne spremembe podjetja v Sodni register ne more biti vpisan pred obračunskim dnevom statusnega preoblikovanja.", ErrorType.Critical);
						// The opposite of the variant-a limit: registration must fall after the
						// end of March of the next year. A null registration date also fails this
						// test.
						if (!(asst.StatusChangeDetails.RegistrationDate > new DateTime(ddd.PeriodEnd.Value.Year + 1, 3, 31))) asst.StatusChangeDetails.AddPropertyError("RegistrationDate", "Vpisani datumi za to izbiro niso pravilni. OVDO 4.b se označi le, kadar je vpis statusnega preoblikovanja v Sodni register  po obračunskem dnevu statusnega preoblikovanja izveden šele po 31.3. naslednjega davčnega leta in se za to obdobje oddaja popravek obračuna po 297. a členu ZDavP-2. ", ErrorType.Critical);
					}
				}
			}

			//Prenos podjetja
			if (asst.IsCompanyTransfer)
			{
				#region Transfer start
				// A transfer needs a start date. A company transfer (ZGD) may start on or after
				// the period end. The other transfer kinds must start exactly on the period end.
				if (asst.CompanyTransferDetails.TransferStartDate == null) asst.CompanyTransferDetails.AddPropertyError("TransferStartDate", "Obvezen podatek.", ErrorType.Critical);
				else if (asst.CompanyTransferDetails.IsTransferZGD)
				{
					if (asst.CompanyTransferDetails.TransferStartDate < ddd.PeriodEnd) asst.CompanyTransferDetails.AddPropertyError("TransferStartDate", "Datum izbrisa iz PRS ne more biti pred koncem obdobja obračuna", ErrorType.Critical);
				}
				else
				{
					if (asst.CompanyTransferDetails.TransferStartDate != ddd.PeriodEnd) asst.CompanyTransferDetails.AddPropertyError("TransferStartDate", "Obračun ob prenehanju in prenosu podjetja na eno ali več drugih fizičnih ali pravnih oseb se zaključi z dnem izbrisa podjetnika iz Poslovnega registra", ErrorType.Critical);
				}
				if (asst.CompanyTransferDetails.TransferStartDate != null)
				{
					if (asst.CompanyTransferDetails.TransferStartDate > dateReceive) asst.CompanyTransferDetails.AddPropertyError("TransferStartDate", "Datum ne more biti v prihodnosti!", ErrorType.Critical);
				}
				#endregion
				#region ZGD or fizicna or pravna
				// At least one of the three transfer kinds must be ticked. The company kind cannot
				// be combined with the others, but the natural-person and legal-person kinds may
				// be ticked together.
				count = 0;
				if (asst.CompanyTransferDetails.IsTransferZGD) count++;
				if (asst.CompanyTransferDetails.IsTransferFizicna) count++;
				if (asst.CompanyTransferDetails.IsTransferPravna) count++;
				if (count == 0) asst.CompanyTransferDetails.AddPropertyError("IsTransferZGD", "Označeno mora biti vsaj eno od polj 5.1 ali 5.2 ali 5.3", ErrorType.Critical);
				if (count > 1 && asst.CompanyTransferDetails.IsTransferZGD) asst.CompanyTransferDetails.AddPropertyError("IsTransferZGD", "Sočasna označitev polja 5.1. in polja 5.2 ali 5.3 ni možna.", ErrorType.Critical);
				#endregion

				if (asst.CompanyTransferDetails.IsTransferZGD)
				{
					count = 0;
					if (asst.CompanyTransferDetails.OdMarca) count++;
					if (asst.CompanyTransferDetails.DoMarca) count++;
					// A wrong a/b choice is flagged on both fields, so both are marked in the
					// form.
					if (count != 1)
					{
						asst.CompanyTransferDetails.AddPropertyError("OdMarca", "Označeno mora biti eno in le eno od polj a ali b", ErrorType.Critical);
						asst.CompanyTransferDetails.AddPropertyError("DoMarca", "Označeno mora biti eno in le eno od polj a ali b", ErrorType.Critical);
					}

					// For variant a the accounting date must equal the period end and must not be
					// later than the transfer start. The transfer start must be no later than the
					// end of March of the next year.
					if (asst.CompanyTransferDetails.DoMarca)
					{
						if (asst.CompanyTransferDetails.RegistrationDateDoMarca == null) asst.CompanyTransferDetails.AddPropertyError("RegistrationDateDoMarca", "Datum mora biti vpisan", ErrorType.Critical);
						else
						{
							if (asst.CompanyTransferDetails.TransferStartDate < asst.CompanyTransferDetails.RegistrationDateDoMarca) asst.CompanyTransferDetails.AddPropertyError("RegistrationDateDoMarca", "Izbris podjetja iz Poslovnega registra ni možen pred obračunskim dnem prenosa podjetja na podjetnika prevzemnika", ErrorType.Critical);
							if (asst.CompanyTransferDetails.RegistrationDateDoMarca != ddd.PeriodEnd) asst.CompanyTransferDetails.AddPropertyError("RegistrationDateDoMarca", "Zaključek obdobja obračuna mora biti skladen z obračunskim dnem prenosa podjetja na podjetnika prevzemnika.", ErrorType.Critical);
							if (!(asst.CompanyTransferDetails.TransferStartDate <= new DateTime(ddd.PeriodEnd.Value.Year + 1, 3, 31))) asst.CompanyTransferDetails.AddPropertyError("RegistrationDateDoMarca", "Vpisani datumi za to izbiro niso pravilni. OVDO 5.1.a se označi le, kadar je izbris podjetnika zaradi prenosa podjetja na podjetnika prevzemika v PRS izveden po obračunskem dnevu prenosa podjetja, a še vedno v istem davčnem letu ali najkasneje do 31.3. naslednjega davčnega leta.", ErrorType.Critical);
						}
					}
					// Variant b always gives the warning to cancel the earlier return first. Its
					// date rules mirror variant a, except that the transfer start must fall after
					// the end of March of the next year.
					if (asst.CompanyTransferDetails.OdMarca)
					{
						asst.CompanyTransferDetails.AddPropertyError("RegistrationDateOdMarca", "Pred oddajo popravka - (oznaka vrste davčnega obračuna 5.1.b) je potrebno stornirati davčni obračun, ki je bil za obdobje oddan po obračunskem dnevu prenosa podjetja na podjetnika prevzemnika za čas do konca koledarskega leta!", ErrorType.NonCritical);
						if (asst.CompanyTransferDetails.RegistrationDateOdMarca == null) asst.CompanyTransferDetails.AddPropertyError("RegistrationDateOdMarca", "Datum mora biti vpisan", ErrorType.Critical);
						else
						{
							if (asst.CompanyTransferDetails.TransferStartDate < asst.CompanyTransferDetails.RegistrationDateOdMarca) asst.CompanyTransferDetails.AddPropertyError("RegistrationDateOdMarca", "Izbris podjetja iz Poslovnega registra ni možen pred obračunskim dnem prenosa podjetja na podjetnika prevzemnika", ErrorType.Critical);
							if (asst.CompanyTransferDetails.RegistrationDateOdMarca != ddd.PeriodEnd) asst.CompanyTransferDetails.AddPropertyError("RegistrationDateOdMarca", "Zaključek obdobja obračuna mora biti skladen z obračunskim dnem prenosa podjetja na podjetnika prevzemnika.", ErrorType.Critical);
							if (!(asst.CompanyTransferDetails.TransferStartDate > new DateTime(ddd.PeriodEnd.Value.Year + 1, 3, 31))) asst.CompanyTransferDetails.AddPropertyError("RegistrationDateOdMarca", "Vpisani datumi za to izbiro niso pravilni. OVDO 5.1.b se označi le, kadar je izbris podjetnika zaradi prenosa podjetja na podjetnika prevzemika v PRS  po obračunskem dnevu prenosa podjetja izveden šele po 31.3. naslednjega davčnega leta in se za to obdobje oddaja popravek obračuna po 297. a členu ZDavP-2.", ErrorType.Critical);
						}
					}

					// A missing or empty successor tax number gives one error and skips
					// ValidateZGD, which needs the number's Length.
					if (asst.CompanyTransferDetails.ZGDTransferData.TaxNumber == null || asst.CompanyTransferDetails.ZGDTransferData.TaxNumber == "") asst.CompanyTransferDetails.ZGDTransferData.AddPropertyError("TaxNumber", "Obvezna je izpolnitev vseh polj za podjetnika prevzemnika", ErrorType.Critical);
					else
					{
						ValidateZGD(asst.CompanyTransferDetails.ZGDTransferData, ErrorType.Critical);
					}
				}
				if (asst.CompanyTransferDetails.IsTransferFizicna)
				{
					// Person successors need at least one row. Passing true requires full names of
					// at least 5 characters. Legal-person rows pass false, so only their presence
					// is checked.
					if (asst.CompanyTransferDetails.FizicnaTransferData.Count == 0) asst.CompanyTransferDetails.AddPropertyError("IsTransferFizicna", "Pri prenosu podjetja morajo biti vpisani podatki za vsaj za eno fizično osebo", ErrorType.Critical);
					else ValidateTable(asst.CompanyTransferDetails.FizicnaTransferData, ErrorType.Critical, true);
				}
				if (asst.CompanyTransferDetails.IsTransferPravna)
				{
					if (asst.CompanyTransferDetails.PravnaTransferData.Count == 0) asst.CompanyTransferDetails.AddPropertyError("IsTransferPravna", "Pri prenosu podjetja morajo biti vpisani podatki za vsaj za eno pravno osebo", ErrorType.Critical);
					else ValidateTable(asst.CompanyTransferDetails.PravnaTransferData, ErrorType.Critical, false);
				}
			}

			//Sodna izterjava
			if (asst.IsDebtEnforcement)
			{
				// Enforcement must start the day after the period ends, the same one-day rule used
				// for bankruptcy.
				if (asst.DebtEnforcementDetails.DebtEnforcementStartDate == null) asst.DebtEnforcementDetails.AddPropertyError("DebtEnforcementStartDate", "Obvezen podatek.", ErrorType.Critical);
				else
				{
					if (asst.DebtEnforcementDetails.DebtEnforcementStartDate != ddd.PeriodEnd.Value.AddDays(1)) asst.DebtEnforcementDetails.AddPropertyError("DebtEnforcementStartDate", "Obračun ob začetem postopku prisilne poravnave se zaključi z dnem pred dnem začetka prisilne poravnave", ErrorType.Critical);
				}
				if (asst.DebtEnforcementDetails.DebtEnforcementStartDate != null)
				{
					if (asst.DebtEnforcementDetails.DebtEnforcementStartDate > dateReceive) asst.DebtEnforcementDetails.AddPropertyError("DebtEnforcementStartDate", "Datum ne more biti v prihodnosti!", ErrorType.Critical);
				}
			}

			//Obračun za plačila po prenehanju
			if (asst.IsAfterTermination)
			{
				// The date the activity ended is required and must be strictly before the period
				// start, so a period starting on that same day fails.
				if (asst.AfterTerminationDetails.AfterTerminationDate == null) asst.AfterTerminationDetails.AddPropertyError("AfterTerminationDate", "Obvezen podatek.", ErrorType.Critical);
				else
				{
					if (asst.AfterTerminationDetails.AfterTerminationDate > dateReceive) asst.AfterTerminationDetails.AddPropertyError("AfterTerminationDate", "Datum ne more biti v prihodnosti!", ErrorType.Critical);
					// A null PeriodStart makes the lifted comparison false, so this error is also
					// added.
					if (!(asst.AfterTerminationDetails.AfterTerminationDate < ddd.PeriodStart)) asst.AfterTerminationDetails.AddPropertyError("AfterTerminationDate", "Izbrana vrsta obračuna se lahko odda samo za obdobje, ki se začne po zaključku opravljanja dejavnosti", ErrorType.Critical);
				}
				// This repeats the expense-method conflict flagged in ValidateInternal, here on
				// the return-kind field.
				if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
					asst.AddPropertyError("IsAfterTermination", "Izbrano vrsto obračuna je možno oddati le, kadar se šteje, da se po zaključku opravljanja dejavnosti ugotavlja normirane odhodke in je v delu I. Priloge 1. označeno N.", ErrorType.Critical);
			}

		}

		/// <summary>
		/// Checks each successor row in place and adds errors to the row itself. isImePriimek picks
		/// the name label and turns on the 5-character minimum.
		/// </summary>
		private void ValidateTable(DDD_DDD.TableTransferData table, ErrorType errorType, bool isImePriimek)
		{
			string naziv;
			foreach (var x in table)
			{
				// The label is reset for every row. It changes only the message of the
				// missing-name error.
				naziv = "Naziv";
				if (isImePriimek) naziv = "Ime in priimek";
				if (x.Name == null) x.AddPropertyError("Name", naziv + " obvezen podatek", errorType);
				else if (isImePriimek && x.Name.Length < 5) x.AddPropertyError("Name", "V polju Ime in priimek mora biti vsaj 5 znakov", errorType);
				// A missing address is flagged on its own, apart from the name and tax number
				// checks.
				if (x.Address == null) x.AddPropertyError("Address", "obvezen podatek", errorType);
				if (x.TaxNumber == null)
				{
					// Without a tax number, the length, checksum and self-transfer checks cannot
					// run, so they are skipped for this row.
					x.AddPropertyError("TaxNumber", "obvezen podatek", errorType);
					continue;
				}
				else
				{
					// The length and the checksum are tested separately, so a short number can get
					// both errors.
					if (x.TaxNumber.Length < 8) x.AddPropertyError("TaxNumber", "Davčna številka ne sme biti krajša od 8 znakov", errorType);
					// The checksum is tested by NumberValidator.ValidateDS.
					if (!NumberValidator.ValidateDS(x.TaxNumber)) x.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna (po modulu 11)", errorType);
					// A successor may not have the same tax number as the taxpayer filing the
					// return.
					if (x.TaxNumber == ((Root)this.Root).GetEdpTaxPayer().Item) x.AddPropertyError("TaxNumber", "DŠ naslednika opravljanja dejavnosti ne more biti enaka DŠ prenosnika dejavnosti!", errorType);
				}

			}
		}

		/// <summary>
		/// Wraps a single successor record in a new one-row table so it gets the same row rules as
		/// a list. Errors land on trData itself.
		/// </summary>
		private void ValidateTransferData(DDD_DDD.TransferData trData, ErrorType errorType, bool isImePriimek)
		{
			DDD_DDD.TableTransferData table = new DDD_DDD.TableTransferData();
			table.Add(trData);
			ValidateTable(table, errorType, isImePriimek);
		}

		/// <summary>
		/// Runs the company successor rules. The caller calls it only when TaxNumber is neither
		/// null nor empty. Unlike ValidateTable, it always requires a name of at least 5
		/// characters.
		/// </summary>
		private void ValidateZGD(DDD_DDD.TransferData data, ErrorType errorType)
		{
			if (data.TaxNumber.Length < 8) data.AddPropertyError("TaxNumber", "Davčna številka ne sme biti krajša od 8 znakov", errorType);
			if (!NumberValidator.ValidateDS(data.TaxNumber)) data.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna (po modulu 11)", errorType);
			// The successor's tax number must differ from the filing taxpayer's number taken from
			// GetEdpTaxPayer().
			if (data.TaxNumber == ((Root)this.Root).GetEdpTaxPayer().Item) data.AddPropertyError("TaxNumber", "DŠ prevzemnika ne more biti enaka DŠ prenosnika dejavnosti!", errorType);
			if (data.Name == null) data.AddPropertyError("Name", "Ime in priimek je obvezen podatek", errorType);
			else if (data.Name.Length < 5) data.AddPropertyError("Name", "V polju Ime in priimek mora biti vsaj 5 znakov", errorType);
			// The address is required. Unlike ValidateTable, its message names the field.
			if (data.Address == null) data.AddPropertyError("Address", "Naslov mora biti vpisan", errorType);
		}
	}
}
