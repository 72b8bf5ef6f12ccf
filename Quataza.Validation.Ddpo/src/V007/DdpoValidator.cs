#pragma warning disable 1591
namespace Quataza.Validation.Ddpo.V007
{
   
   using System;
   using Quataza.Common;
   using Quataza.Classes.Common;
   using Models = Quataza.Classes.Ddpo.V007;

	/// <summary>
	/// ValidateInternal is the only override. ValidateVrstaOddanegaObracuna is called from it and
	/// in turn calls ValidateTable, while PerForTwoYears computes a month-weighted rate from Root
	/// on its own.
	/// </summary>
	public class DdpoValidator : Quataza.Validations.Common.Validator
	{
	   /// <summary>
	   /// Shared text for every sign check on the amount lines. Those checks only test for a value
	   /// below 0, so 0 and an empty line both pass.
	   /// </summary>
	   private const string _positive = "Vrednost polja mora biti pozitivna.";

		/// <summary>
		/// Every check adds to the error list and carries on, so one call reports as many problems
		/// as it finds. The single early exit is the missing-period guard. Code after it reads
		/// PeriodStart.Value and PeriodEnd.Value freely, so any new check that needs the dates has
		/// to stay below that guard.
		/// </summary>
		public override void ValidateInternal()
		{
			#region Variables

			// The cast requires Root to hold this model version's Root type. ValidateTable and
			// PerForTwoYears repeat the same cast instead of receiving root as a parameter.
			Models.Root root = (Models.Root)Root;

			// Every later check reads and writes this one object. Envelope and Body are
			// dereferenced without null tests, so the model must contain both.
			Models.DOD_DDPO ddpo =
				 root.Envelope.Body.DOD_DDPO;

			#endregion

			// The taxpayer header is checked first and whether or not the period dates exist, so
			// its errors appear even when the method stops early.
			Quataza.Validation.Common.Helpers.TaxPayerValidator.ValidateTaxPayer(root.Envelope.Header.taxpayer);

			decimal allDecimalProblems;
			// Reference day for the document-type check, the change-of-taxation deadline and the
			// StVlog register count. It never holds a time of day, because both branches below
			// produce midnight.
			DateTime setReceivedOn;
			// Only the standalone application with a stored receipt date validates against that
			// date, with the time cut off. Everything else uses today, so time-dependent checks
			// can change between runs.
			if (Quataza.Common.Config.AppType == Quataza.Classes.Common.Enumerators.AppTypeEnum.BackEnd && root.MetaData.ReceivedOn != null)
				{
					DateTime r = (DateTime)root.MetaData.ReceivedOn;
					// Rebuilding the value from year, month and day drops the clock time. A
					// receipt at 22.4.2014 15:30 becomes 22.4.2014 00:00 and so does not count as
					// later than the 22.4.2014 cutoff used further down.
					setReceivedOn = new DateTime(r.Year, r.Month, r.Day);
				}
				else
					setReceivedOn = DateTime.Today;


			// The document type is checked only when PeriodEnd is present. A missing end date is
			// reported as a field error below.
			if (ddpo.PeriodEnd != null)
				Quataza.Validation.Common.Helpers.TypeOfDocumentHelper.ValidateTypeOfDocument(ddpo, ddpo.TypeOfDocument, (DateTime)ddpo.PeriodEnd, setReceivedOn);

			// Both missing-date errors are added before the return below, so a return without
			// either date reports both fields at once.
			if (ddpo.PeriodStart == null)
				ddpo.AddPropertyError("PeriodStart", "Obdobje obračuna mora biti vpisano");
			if (ddpo.PeriodEnd == null)
				ddpo.AddPropertyError("PeriodEnd", "Obdobje obračuna mora biti vpisano");
			// Returning here skips every remaining check, including residency, activity codes, the
			// return type and all amount lines. Such a return therefore shows at most the header,
			// document-type and missing-date errors.
			if (ddpo.PeriodStart == null || ddpo.PeriodEnd == null)
				return;
			// PeriodEnd.Value and, further down, PeriodStart.Value are read without a guard. Both
			// dates must be present for the rest of the method to run, so it stops above when
			// either is missing.
			if (ddpo.PeriodEnd.Value.Year < 2010)
				ddpo.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je možna le oddaja obračunov od leta 2010 dalje");
			// The lifted comparison lets equal dates pass, so a one-day period is accepted.
			// Validation continues after this error, and the later 12-month test cannot fire for a
			// reversed period, because the end minus 12 months is then earlier than the start.
			if (ddpo.PeriodStart != null && ddpo.PeriodEnd != null && ddpo.PeriodStart > ddpo.PeriodEnd)
            ddpo.AddPropertyError("PeriodEnd", "Datum OD obračuna ne sme biti večji kot datum DO obračuna");

         // The check keys on the start year, so a period starting in 2013 and ending in 2014 may
         // still declare an economic zone.
         if (ddpo.PeriodStart.Value.Year > 2013 && NullToZero(ddpo.EconomicZoneNo)>0)
            ddpo.AddPropertyError("EconomicZoneNo", "Od leta 2014 dalje ni več možno oddajati obračunov za poslovanje v ekonomski con");
			#region Normiranci

			// These flat-rate checks compare the declared expense type with the external register.
			// They run only in back-office mode or in the standalone application.
			if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == Models.DOD_DDPO.VrstaOdhodkovEnum.Normirani)
			{
				// Flat-rate returns must stay inside one calendar year. 1.7.2013 to 30.6.2014
				// spans two years and errors, while 1.3.2013 to 31.12.2013 passes this test.
				if (ddpo.PeriodStart.Value.Year != ddpo.PeriodEnd.Value.Year)
					ddpo.UgotavljanjeNorm.AddPropertyError("VrstaOdhodkov", "Obračun po normiranih stroških ni možen za poslovno leto, ki ni enako koledarskemu");

				// Taxpayers with the article 9 option cannot use flat-rate expenses. The same
				// exclusion is repeated below for the next-year entry flag.
				if (ddpo.IsTax9Article)
					ddpo.UgotavljanjeNorm.AddPropertyError("VrstaOdhodkov", "Zavezanci iz 9. člena ne morejo biti normiranci.");

            // Only regular returns are restricted here. A regular return must carry the
            // calendar-year detail, so any other detail value, None included, errors.
            // Status-change, enforcement and dissolution returns are not tested by this rule.
            if (ddpo.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular && ddpo.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails != Models.DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear)
					ddpo.UgotavljanjeNorm.AddPropertyError("VrstaOdhodkov", "Če je zavezanec normiranec, ima v primeru, da oddaja Redni obračun, lahko označeno le Za koledarsko leto");

				// Either the per-call ValidationMode or the process-wide AppType turns the
				// register lookups on, so with AppType BackEnd the register is consulted even
				// during front-end validation. The taxpayer is identified by
				// GetEdpTaxPayer().Item, and both period dates are passed.
				if (ValidationMode == Quataza.Classes.Common.ValidationMode.BackEnd || Quataza.Common.Config.AppType == Quataza.Classes.Common.Enumerators.AppTypeEnum.BackEnd)
				{
					// The register is consulted twice. If it shows actual expenses the return is
					// rejected outright. If it does not show flat-rate for the whole period, the
					// partial-coverage message is given.
					if (Quataza.Common.ExternalDataControler.NormDataManager.IsRedni(root.GetEdpTaxPayer().Item, (DateTime)ddpo.PeriodStart, (DateTime)ddpo.PeriodEnd))
						ddpo.UgotavljanjeNorm.AddPropertyError("VrstaOdhodkov", "Za obdobje obračuna ima zavezanec v evidenci obdavčitev po dejanskih odhodkih.");
					else
						if (!Quataza.Common.ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item, (DateTime)ddpo.PeriodStart, (DateTime)ddpo.PeriodEnd))
							ddpo.UgotavljanjeNorm.AddPropertyError("VrstaOdhodkov", "V evidenci zavezancev je le za del obdobja tega obračuna podatek, da je zavezanec normiranec.");
				}
			}

			// Mirror of the flat-rate block for actual expenses, without the calendar-year and
			// article 9 rules. If VrstaOdhodkov holds neither value, both blocks are skipped and
			// no register lookup happens.
			if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == Models.DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
			{
				if (ValidationMode == Quataza.Classes.Common.ValidationMode.BackEnd || (Quataza.Common.Config.AppType == Quataza.Classes.Common.Enumerators.AppTypeEnum.BackEnd))
				{
					// The lookups run in the opposite order to the flat-rate block. IsNorm being
					// true rejects the return outright, and otherwise IsRedni being false gives
					// the partial-period message.
					if (Quataza.Common.ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item, (DateTime)ddpo.PeriodStart, (DateTime)ddpo.PeriodEnd))
						ddpo.UgotavljanjeNorm.AddPropertyError("VrstaOdhodkov", "Za obdobje obračuna ima zavezanec v evidenci obdavčitev po normiranih odhodkih.");
					else
						if (!Quataza.Common.ExternalDataControler.NormDataManager.IsRedni(root.GetEdpTaxPayer().Item, (DateTime)ddpo.PeriodStart, (DateTime)ddpo.PeriodEnd))
							ddpo.UgotavljanjeNorm.AddPropertyError("VrstaOdhodkov", "V evidenci zavezancev je za del obdobja tega obračuna podatek, da je zavezanec normiranec.");

				}
			}

			// The rules for entering flat-rate next year and for leaving it mirror each other.
			// Both share the deadline and the duplicate-application checks, and declaring both at
			// once is rejected below.
			if (ddpo.UgotavljanjeNorm.IsNormNextYear)
			{
            // TypeOfDocument is compared with the literal "O" using ordinal string equality. Any
            // other value, null included, gets this warning, which does not block the return.
            if (ddpo.TypeOfDocument != "O")
               ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear", "Če ste priglasitev skozi sistem Edavki oddali že v originalnem predhodnem dokumentu, potem vam sistem eDavki ne bo dovolil ponovne oddaje priglasitve", Quataza.Common.ErrorType.NonCritical);

				if (NullToZero(ddpo.E10) > 50000)
					ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear", "Zavezanec lahko priglasi ugotavljanje davčne osnove z upoštevanjem normiranih odhodkov za naslednje davčno obdobje le, če njegovi prihodki v tem davčnem obdobju, ugotovljeni po pravilih o računovodenju, ne presegajo 50.000 evrov.");

				// Same article 9 exclusion as for the current period, but attached to the
				// next-year flag so that it shows next to that option.
				if (ddpo.IsTax9Article)
					ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear", "Zavezanci iz 9. člena ne morejo biti normiranci.");

				// The late-filing rule is enforced only after 22.4.2014. Before that, a receipt
				// after RokOddaje passes.
				if (setReceivedOn > (DateTime)root.GetImportantData().RokOddaje && setReceivedOn > new DateTime(2014, 4, 22))
					ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear", "Sprememba obdavčitve za tekoče davčno leto je dovoljena le do zakonskega roka za oddajo obračuna za preteklo davčno leto. Prepozna vloga za spremembo (priglasitev oz. obvestilo) se pri davčnem organu zavrže.");

				// Entry can be applied for only by a taxpayer who is not already on flat-rate
				// expenses in this period. Exit below requires the opposite.
				if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == Models.DOD_DDPO.VrstaOdhodkovEnum.Normirani)
					ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear", "Če se v obdobju obračuna že ugotavljajo normirani odhodki, priglasitev normiranosti za naslednje davčno obdobje ni možna.");

				// Register lookups for the following year run only in the back-end process, in
				// back mode, for returns created externally. The process-name check means other
				// hosts skip them.
				if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.Contains("Quataza.UI.Ddpo.BackEnd") && ValidationMode == Quataza.Classes.Common.ValidationMode.BackEnd && root.MetaData.CreationOrgin == Quataza.Classes.Common.Enumerators.OrginEnum.Manual)
				{
					// The following year is always taken as the calendar year after PeriodEnd's
					// year, from 1.1 to 31.12.
					if (Quataza.Common.ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item, new DateTime(ddpo.PeriodEnd.Value.Year + 1, 1, 1), new DateTime(ddpo.PeriodEnd.Value.Year + 1, 12, 31)))
						ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear", "V evidenci normirancev že obstaja prijava za naslednje leto");

					// A return that was also modified by hand gets a non-critical reminder only.
					// It does not block the return.
					if (root.MetaData.ModificationOrgin == Quataza.Classes.Common.Enumerators.OrginEnum.Manual)
						ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear", "Če je obračunu, ki ni prevzet preko eDavkov, priložena vloga, morate to vlogo ročno vnesti skozi RDZ.", Quataza.Common.ErrorType.NonCritical);
               // StVlog counts applications recorded for the taxpayer as of setReceivedOn. Any
               // count above 0 is treated as an existing application and errors.
               if (Quataza.Common.ExternalDataControler.NormDataManager.StVlog(root.GetEdpTaxPayer().Item, setReceivedOn) > 0 )
                  ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear", "Zavezanec že ima vpisano vlogo za obdobje priglasitve oz. obvestila.");
				}
			}

			// The exit checks mirror the entry checks above. When both flags are set, both blocks
			// run and the conflict error below is added on top.
			if (ddpo.UgotavljanjeNorm.IsNotNormNextYear)
			{
            // Same literal "O" test and non-critical warning as for entry.
            if (ddpo.TypeOfDocument != "O")
               ddpo.UgotavljanjeNorm.AddPropertyError("IsNotNormNextYear", "Če ste obvestilo o izstopu skozi sistem Edavki oddali že v originalnem predhodnem dokumentu, potem vam sistem eDavki ne bo dovolil ponovne oddaje obvestila o izstopu", Quataza.Common.ErrorType.NonCritical);

				// Exit is possible only from flat-rate expenses in this period. Dejanski or any
				// other expense type errors.
				if (ddpo.UgotavljanjeNorm.VrstaOdhodkov != Models.DOD_DDPO.VrstaOdhodkovEnum.Normirani)
					ddpo.UgotavljanjeNorm.AddPropertyError("IsNotNormNextYear", "Iz normiranosti lahko v naslednjem davčnem obdobju izstopi le zavezanec, ki za obdobje tega obračuna oddaja obračun kot normiranec.");


				// Same deadline rule as for entry. The reference day must not be later than
				// RokOddaje, and the test stays inactive for reference days up to and including
				// 22.4.2014.
				if (setReceivedOn > (DateTime)root.GetImportantData().RokOddaje && setReceivedOn > new DateTime(2014, 4, 22))
					ddpo.UgotavljanjeNorm.AddPropertyError("IsNotNormNextYear", "Sprememba obdavčitve za tekoče davčno leto je dovoljena le do zakonskega roka za oddajo obračuna za preteklo davčno leto. Prepozna vloga za spremembo (priglasitev oz. obvestilo) se pri davčnem organu zavrže.");

				// Same host, mode and origin gate as for entry, so other hosts never reach these
				// register checks.
				if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.Contains("Quataza.UI.Ddpo.BackEnd") && ValidationMode == Quataza.Classes.Common.ValidationMode.BackEnd && root.MetaData.CreationOrgin == Quataza.Classes.Common.Enumerators.OrginEnum.Manual)
				{
					// Inverse of the entry check. Exit needs IsNorm to be true for 1.1 to 31.12 of
					// the year after PeriodEnd's year, so a false result errors.
					if (!Quataza.Common.ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item, new DateTime(ddpo.PeriodEnd.Value.Year + 1, 1, 1), new DateTime(ddpo.PeriodEnd.Value.Year + 1, 12, 31)))
						ddpo.UgotavljanjeNorm.AddPropertyError("IsNotNormNextYear", "V evidenci normirancev ni prijave za naslednje leto, zato izstop ni možen");

					// Same non-critical reminder as for entry when the return was modified by
					// hand.
					if (root.MetaData.ModificationOrgin == Quataza.Classes.Common.Enumerators.OrginEnum.Manual)
						ddpo.UgotavljanjeNorm.AddPropertyError("IsNotNormNextYear", "Če je v obračunu, ki ni prevzet preko eDavkov, označeno obvestilo o izstopu iz normiranstva, morate ta podatek ročno vnesti skozi RDZ.", Quataza.Common.ErrorType.NonCritical);
					// Same count of existing applications as for entry, so a recorded application
					// blocks exit as well.
					if (Quataza.Common.ExternalDataControler.NormDataManager.StVlog(root.GetEdpTaxPayer().Item, setReceivedOn) > 0)
						ddpo.UgotavljanjeNorm.AddPropertyError("IsNotNormNextYear", "Zavezanec že ima vpisano vlogo za obdobje priglasitve oz. obvestila.");
				}

			}
			// The conflict is reported only on IsNotNormNextYear. The separate checks of both
			// blocks above have already run, so each flag can carry several messages.
			if (ddpo.UgotavljanjeNorm.IsNormNextYear && ddpo.UgotavljanjeNorm.IsNotNormNextYear)
			{
				ddpo.UgotavljanjeNorm.AddPropertyError("IsNotNormNextYear", "Ne morete hkrati oddati priglasitve in izstopa iz obdavčitve po normiranih stroških");
			}
			#endregion


			#region Date Validations - end date cannot be from the future and time period cannot be longer then 1 year
			// PeriodEnd is present here, so this compares it with today. An end date equal to
			// today fails too.
			if (!(ddpo.PeriodEnd < DateTime.Today))
			{
				ddpo.AddPropertyError("PeriodEnd", "Datum DO obračuna  mora biti manjši od današnjega");
			}

			// The period may span at most 12 months. 1.1.2013 to 1.1.2014 passes because the end
			// minus 12 months is not after the start, while 1.1.2013 to 2.1.2014 fails.
			if (ddpo.PeriodStart != null && ddpo.PeriodEnd != null && ddpo.PeriodEnd.Value.AddMonths(-12) > ddpo.PeriodStart)
			{
				ddpo.AddPropertyError("PeriodEnd", "Obdobje obračuna ne sme biti daljše od 12 mesecev.");
			}
			#endregion

			#region Resident

			// Exactly one residency flag is expected. None gets an error on all three flags, and a
			// resident flag combined with the non-resident flag gets an error on each flag that is
			// set.
			int numberOfTrue = 0;
			// Each of the three residency flags adds 1. The counter feeds only the none-selected
			// test below.
			if (ddpo.TaxSubjectExt.Resident)
				numberOfTrue++;
			if (ddpo.ForResidentManagmementSlo)
				numberOfTrue++;
			if (ddpo.ForNotResident)
				numberOfTrue++;
			
			if (numberOfTrue == 0)
			{
				ddpo.TaxSubjectExt.AddPropertyError("Resident", "Ni izbrana nobena oznaka o rezidentstvu");
				ddpo.AddPropertyError("ForResidentManagmementSlo", "Ni izbrana nobena oznaka o rezidentstvu");
				ddpo.AddPropertyError("ForNotResident", "Ni izbrana nobena oznaka o rezidentstvu");
			}

			// Only a combination that includes ForNotResident is rejected. Resident together with
			// ForResidentManagmementSlo, without ForNotResident, is accepted here.
			if ((ddpo.TaxSubjectExt.Resident || ddpo.ForResidentManagmementSlo) && ddpo.ForNotResident)
			{
				if (ddpo.TaxSubjectExt.Resident)
					ddpo.TaxSubjectExt.AddPropertyError("Resident", "Zavezanec ne more imeti hkrati označeno, da je rezident in nerezident");
				if (ddpo.ForResidentManagmementSlo)
						ddpo.AddPropertyError("ForResidentManagmementSlo", "Zavezanec ne more imeti hkrati označeno, da je rezident in nerezident");
				// ForNotResident carries the message in every case of this branch, since it is one
				// side of each conflict tested.
				ddpo.AddPropertyError("ForNotResident", "Zavezanec ne more imeti hkrati označeno, da je rezident in nerezident");

			}

			#endregion



			

			#region 9. and 61.

			// Choosing the article 9 option always adds this eligibility note as a non-critical
			// warning, so on its own it never blocks the return.
			if (ddpo.IsTax9Article)
				ddpo.AddPropertyError("IsTax9Article", "To opcijo lahko izbere le zavezanec, ki je kot zavod, društvo, ustanova, verska skupnost, politična stranka, zbornica ali reprezentativni sindikat s posebnim zakonom ustanovljen za opravljanje nepridobitne dejavnosti in ki dejansko posluje skladno z namenom ustanovitve in delovanja. Navedeni zavezanci pri uveljavljanju oprostitve davka od nepridobitne dejavnosti upoštevajo Pravilnik o opredelitvi pridobitne in nepridobitne dejavnosti (Ur. l. RS, št. 109/07 in 68/09).", Quataza.Common.ErrorType.NonCritical);

			// Article 9 excludes every article 61 option. Only None passes.
			if (ddpo.IsTax9Article && ddpo.Tax61Article != Models.DOD_DDPO.Tax61ArticleEnum.None)
				ddpo.AddPropertyError("IsTax9Article", "Izbiri \"po 9. členu\" in \"po 61. členu\" se med seboj izključujeta");

			// Article 9 also excludes both tonnage options, with None the only value that passes.
			if (ddpo.IsTax9Article && ddpo.TonnageTax != Models.DOD_DDPO.TonnageTaxEnum.None)
				ddpo.AddPropertyError("IsTax9Article", "Izbiri \"po 9. členu\" in \"ugotavljanje davčne osnove tudi po sistemu davka na tonažo\" se med seboj izključujeta");


			// Each article 61 option gets its own eligibility warning. At most one applies,
			// because Tax61Article holds a single value.
			if (ddpo.Tax61Article == Models.DOD_DDPO.Tax61ArticleEnum.InvestmenetFund)
				ddpo.AddPropertyError("Tax61Article", "To opcijo lahko izbere le zavezanec, ki je investicijski sklad, ustanovljen po zakonu, ki ureja investicijske sklade in družbe za upravljanje, in izpolnjuje pogoj iz prvega odstavka 61. člena ZDDPO-2.", Quataza.Common.ErrorType.NonCritical);
			if (ddpo.Tax61Article == Models.DOD_DDPO.Tax61ArticleEnum.PensionFund)
				ddpo.AddPropertyError("Tax61Article", "To opcijo lahko izbere le zavezanec, ki je pokojninski sklad, ustanovljen po zakonu, ki ureja pokojninsko in invalidsko zavarovanje.", Quataza.Common.ErrorType.NonCritical);
			if (ddpo.Tax61Article == Models.DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme)
				ddpo.AddPropertyError("Tax61Article", "To opcijo lahko izbere zavarovalnica, ki izvaja pokojninski načrt v skladu z zakonom, ki ureja pokojninsko in invalidsko zavarovanje, ob oddaji davčnega obračuna za ta pokojninski načrt. Poleg tega obračuna zavarovalnica odda tudi davčni obračun za svoje ostalo poslovanje.", Quataza.Common.ErrorType.NonCritical);
			if (ddpo.Tax61Article == Models.DOD_DDPO.Tax61ArticleEnum.RiskCapital)
				ddpo.AddPropertyError("Tax61Article", "To opcijo lahko izbere le zavezanec, ki je družba tveganega kapitala, ustanovljena v skladu z zakonom, ki ureja družbe tveganega kapitala, ob oddaji davčnega obračuna od dejavnosti izvajanja dopustnih naložb tveganega kapitala. Poleg tega obračuna družba tveganega kapitala odda tudi davčni obračun za svoje ostalo poslovanje.", Quataza.Common.ErrorType.NonCritical);

			// The activity code is compared with exact string literals, so any other format, or a
			// null code, differs and warns. These mismatches are non-critical, unlike the register
			// checks on the same code further down.
			if (ddpo.Tax61Article == Models.DOD_DDPO.Tax61ArticleEnum.InvestmenetFund && ddpo.TaxSubjectExt.ActivitySkdCode != "64300")
				ddpo.AddPropertyError("Tax61Article", "Za obračun investicijskega sklada bi morala biti šifra dejavnosti 66.300", Quataza.Common.ErrorType.NonCritical);
			// Pension funds accept either of two codes, and any third value warns.
			if (ddpo.Tax61Article == Models.DOD_DDPO.Tax61ArticleEnum.PensionFund && ((ddpo.TaxSubjectExt.ActivitySkdCode != "65110") && (ddpo.TaxSubjectExt.ActivitySkdCode != "65120")))
				ddpo.AddPropertyError("Tax61Article", "Za obračun pokojninskega sklada bi morala biti šifra dejavnosti 65.110 ali 65.120", Quataza.Common.ErrorType.NonCritical);
			if (ddpo.Tax61Article == Models.DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme && ddpo.TaxSubjectExt.ActivitySkdCode != "65300")
				ddpo.AddPropertyError("Tax61Article", "Za obračun zavarovalnice za dejavnost izvajanja pokojninskega načrta bi morala biti šifra dejavnosti 65.300", Quataza.Common.ErrorType.NonCritical);
			if (ddpo.Tax61Article == Models.DOD_DDPO.Tax61ArticleEnum.RiskCapital && ((ddpo.TaxSubjectExt.ActivitySkdCode != "64200") && (ddpo.TaxSubjectExt.ActivitySkdCode != "64990")))
				ddpo.AddPropertyError("Tax61Article", "Za obračun družbe tveganega kapitala za dejavnost izvajanja dopustnih naložb tveganega kapitala bi morala biti šifra dejavnosti 64.200 ali 64.990", Quataza.Common.ErrorType.NonCritical);

			// Both tonnage options get this shared eligibility note. Each then gets its own
			// payment note below, so a return with either option carries two warnings on
			// TonnageTax.
			if (ddpo.TonnageTax == Models.DOD_DDPO.TonnageTaxEnum.TonnageZDDPO || ddpo.TonnageTax == Models.DOD_DDPO.TonnageTaxEnum.TonnageZDT)
				ddpo.AddPropertyError("TonnageTax", "To opcijo lahko izbere le zavezanec, ki je pristopil k sistemu davka na tonažo ter predlaga obračun davka  in plačuje davek na tonažo v skladu z Zakonom o davku na tonažo – ZDTon-UPB1 (Ur.l. RS, št. 97/09).", Quataza.Common.ErrorType.NonCritical);
			if (ddpo.TonnageTax == Models.DOD_DDPO.TonnageTaxEnum.TonnageZDDPO)
				ddpo.AddPropertyError("TonnageTax", "Obveznost, ugotovljeno v obračunu DDPO za dejavnosti, obdavčene po ZDDPO-2 se plača v skladu z ZDavP-2.", Quataza.Common.ErrorType.NonCritical);

			if (ddpo.TonnageTax == Models.DOD_DDPO.TonnageTaxEnum.TonnageZDT)
				ddpo.AddPropertyError("TonnageTax", "Obveznost, ugotovljena v obračunu DDPO za dejavnosti, obdavčene po Zakonu o davku na tonažo, se ne plača, razen v določenih primerih, ki so opredeljeni v v Zakonu o davku na tonažo - ZDTon-UPB1 (Ur.l. RS, št. 97/09).", Quataza.Common.ErrorType.NonCritical);



			#endregion
         #region Economic zone
         // Zone details are required only when the zone flag is set. Without the flag these fields
         // are not checked here, although a zone number still matters for the 2014 rule near the
         // top.
         if (ddpo.IsTaxPayerUserOfEconomicZone)
         {
            // A provision date is required but is not compared with the period.
            if (ddpo.EconomicZoneProvisionDate == null)
               ddpo.AddPropertyError("EconomicZoneProvisionDate", "Za poslovanje v ekonomski coni mora biti vpisan datum izdaje odločbe");
            // A null number gets the required message, and a shorter one, for example 4
            // characters, gets the length message. An empty string counts as too short, not as
            // missing.
            if (ddpo.EconomicZoneProvisionNumber == null)
               ddpo.AddPropertyError("EconomicZoneProvisionNumber", "Za poslovanje v ekonomski coni je obvezna številka odločbe");
            else if (ddpo.EconomicZoneProvisionNumber.Length < 5)
               ddpo.AddPropertyError("EconomicZoneProvisionNumber", "Za poslovanje v ekonomski coni je obvezna številka odločbe - vsaj 5 znakov");
            // A null office gets the required message. Any other value, empty included, is passed
            // to the register lookup and errors if the register rejects it.
            if (ddpo.EconomicZoneTaxOffice == null)
               ddpo.AddPropertyError("EconomicZoneTaxOffice", "Za poslovanje v ekonomski coni mora biti vpisana šifra DU, ki je izdal odločbo");
            else if (!Quataza.Common.Registers.Registers.IsTaxOfficeCodeValid(ddpo.EconomicZoneTaxOffice))
               ddpo.AddPropertyError("EconomicZoneTaxOffice", "Napačna šifra DU, ki je izdal odločbo za poslovanje v ekonomski coni");
            // EconomicZoneNo may be null, which compares unequal to 1, 2 and 3 and so produces
            // this error.
            if (ddpo.EconomicZoneNo != 1 && ddpo.EconomicZoneNo != 2 && ddpo.EconomicZoneNo != 3)
               ddpo.AddPropertyError("EconomicZoneNo", "Oznake za način poslovanja v ekonomski coni so lahko 1, 2 ali 3");
         }
         #endregion
			#region Activity codes
			// Only null is treated as missing, so an empty string goes to the register lookup. The
			// register is chosen by PeriodEnd's year: a period ending in 2007 uses the older list,
			// one ending in 2008 or later the newer one.
			if (ddpo.TaxSubjectExt.ActivitySkdCode == null)
				ddpo.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Šifra dejavnosti je obvezen podatek");
			else
				if (ddpo.PeriodEnd.Value.Year < 2008)
				{
					if (!Quataza.Common.Registers.Registers.IsActivityCodeValid(ddpo.TaxSubjectExt.ActivitySkdCode))
						ddpo.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Napačna šifra dejavnosti");
				}
				else
				{
					if (!Quataza.Common.Registers.ActivityNewLoader.IsNewActivityValid(ddpo.TaxSubjectExt.ActivitySkdCode))
						ddpo.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Napačna šifra dejavnosti");
				}

			// Same rules as for the activity code, applied to the predominant activity.
			if (ddpo.TaxSubjectExt.PredominantActivityCode == null)
				ddpo.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Šifra pretežne dejavnosti je obvezen podatek");
			else
				if (ddpo.PeriodEnd.Value.Year < 2008)
				{
					if (!Quataza.Common.Registers.Registers.IsActivityCodeValid(ddpo.TaxSubjectExt.PredominantActivityCode))
						ddpo.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Napačna šifra pretežne dejavnosti");
				}
				else
				{
					if (!Quataza.Common.Registers.ActivityNewLoader.IsNewActivityValid(ddpo.TaxSubjectExt.PredominantActivityCode))
						ddpo.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Napačna šifra pretežne dejavnosti");
				}
			#endregion

			#region Dates Received and FirsReceived
			// Receipt metadata is checked only in BackEnd validation mode, so front-end validation
			// ignores both dates.
			if (ValidationMode == Quataza.Classes.Common.ValidationMode.BackEnd)
			{
				// ReceivedOn is required here even though the reference day and the rate lookups
				// fall back to today or now when it is missing.
				if (root.MetaData.ReceivedOn == null)
					root.MetaData.AddPropertyError("ReceivedOn", "Datum je obvezen");
				else
				{
					// Adding two hours lets dates up to the date two hours from now pass. After
					// 22:00, tomorrow's date is accepted.
					if (root.MetaData.ReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
						root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti večji od današnjega");

					// A receipt on the end date itself passes, because only strictly earlier times
					// are rejected.
					if (root.MetaData.ReceivedOn < ddpo.PeriodEnd)
						root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti manjši od datuma zaključka obdobja obračuna");
				}

				// FirstReceivedOn gets the same two checks, independently of ReceivedOn.
				if (root.MetaData.FirstReceivedOn == null)
					root.MetaData.AddPropertyError("FirstReceivedOn", "Datum je obvezen");
				else
				{
					if (root.MetaData.FirstReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
						root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti večji od današnjega");

					// The comparison includes the time of day, so a first receipt on the end date
					// itself passes, as it does for ReceivedOn.
					if (root.MetaData.FirstReceivedOn < ddpo.PeriodEnd)
						root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti manjši od datuma zaključka obdobja obračuna");
				}
			}
			#endregion

			#region Priloga 15 and 16
			// Related-party flags without the matching enclosure only warn and never block filing.
			if (ddpo.Loan16Article || ddpo.Loan17Article)
				if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt15)
					ddpo.Att15.AddObjectError("Za prejeta ali dana posojila nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 15.", Quataza.Common.ErrorType.NonCritical);

			// The warning goes on the Att16 object rather than on the flag, so it is shown with
			// the enclosure.
			if (ddpo.IsTax16Article && (!root.Envelope.Body.DOD_DDPO.EnclosedAtt16))
				ddpo.Att16.AddObjectError("Ob transakciji nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 16.", Quataza.Common.ErrorType.NonCritical);

			// Either article 17 flag requires enclosure 17. Both flags set still give a single
			// warning.
			if ((ddpo.IsTax17Article || ddpo.IsTax17Article6Item) && (!root.Envelope.Body.DOD_DDPO.EnclosedAtt17))
				ddpo.Att17.AddObjectError("Ob transakciji nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 17.", Quataza.Common.ErrorType.NonCritical);

			// Unlike the enclosure warnings, this dependency is an error. The sixth-item flag is
			// valid only together with the base article 17 flag.
			if (ddpo.IsTax17Article6Item && !ddpo.IsTax17Article)
				ddpo.AddPropertyError("IsTax17Article", "Če je izbrana vrstica \"Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo:\", mora biti tudi \"Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2:\".");
			#endregion


			// Runs after the date guard, which matters because the return-type rules read
			// PeriodStart.Value and PeriodEnd.Value without checks. It adds its own errors and may
			// continue into ValidateTable.
			ValidateVrstaOddanegaObracuna(ddpo);


			#region Validate E
			// Messages shared by every exclusion test below, where only the field name changes.
			string typeOne = "Za obračun po dejanskih odhodkih vrstica ne sme biti izpolnjena";
			string typeTwo = "Za obračun po normiranih stroških vrstica ne sme biti izpolnjena";
			// The two expense types exclude each other's lines: actual expenses must leave 6.x
			// flat-rate lines empty, and flat-rate returns must leave all itemised adjustment
			// lines at 0.
			if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == Models.DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
			{
				// For actual expenses only E182 and E682 must be empty. Null and 0 both pass, and
				// any other value, negative included, errors.
				if (NullToZero(ddpo.E182) != 0)
					ddpo.AddPropertyError("E182", typeOne);
				if (NullToZero(ddpo.E682) != 0)
					ddpo.AddPropertyError("E682", typeOne);
			}

			if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == Models.DOD_DDPO.VrstaOdhodkovEnum.Normirani)
			{
				// Each line in this list is tested the same way: null counts as 0 and any nonzero
				// value errors. Every line here also has a sign check further down, so a negative
				// value gets both this message and the sign message.
				if (NullToZero(ddpo.E40) != 0)
					ddpo.AddPropertyError("E40", typeTwo);
				if (NullToZero(ddpo.E190) != 0)
					ddpo.AddPropertyError("E190", typeTwo);
				if (NullToZero(ddpo.E200) != 0)
					ddpo.AddPropertyError("E200", typeTwo);
				if (NullToZero(ddpo.E210) != 0)
					ddpo.AddPropertyError("E210", typeTwo);
				if (NullToZero(ddpo.E220) != 0)
					ddpo.AddPropertyError("E220", typeTwo);
				if (NullToZero(ddpo.E230) != 0)
					ddpo.AddPropertyError("E230", typeTwo);
				if (NullToZero(ddpo.E233) != 0)
					ddpo.AddPropertyError("E233", typeTwo);
				if (NullToZero(ddpo.E236) != 0)
					ddpo.AddPropertyError("E236", typeTwo);
				if (NullToZero(ddpo.E260) != 0)
					ddpo.AddPropertyError("E260", typeTwo);
				if (NullToZero(ddpo.E263) != 0)
					ddpo.AddPropertyError("E263", typeTwo);
				if (NullToZero(ddpo.E266) != 0)
					ddpo.AddPropertyError("E266", typeTwo);
				if (NullToZero(ddpo.E273) != 0)
					ddpo.AddPropertyError("E273", typeTwo);
				if (NullToZero(ddpo.E280) != 0)
					ddpo.AddPropertyError("E280", typeTwo);
				if (NullToZero(ddpo.E300) != 0)
					ddpo.AddPropertyError("E300", typeTwo);
				if (NullToZero(ddpo.E310) != 0)
					ddpo.AddPropertyError("E310", typeTwo);
				if (NullToZero(ddpo.E330) != 0)
					ddpo.AddPropertyError("E330", typeTwo);
				if (NullToZero(ddpo.E340) != 0)
					ddpo.AddPropertyError("E340", typeTwo);
				if (NullToZero(ddpo.E350) != 0)
					ddpo.AddPropertyError("E350", typeTwo);
				if (NullToZero(ddpo.E370) != 0)
					ddpo.AddPropertyError("E370", typeTwo);
				if (NullToZero(ddpo.E380) != 0)
					ddpo.AddPropertyError("E380", typeTwo);
				if (NullToZero(ddpo.E390) != 0)
					ddpo.AddPropertyError("E390", typeTwo);
				if (NullToZero(ddpo.E400) != 0)
					ddpo.AddPropertyError("E400", typeTwo);
				if (NullToZero(ddpo.E410) != 0)
					ddpo.AddPropertyError("E410", typeTwo);
				if (NullToZero(ddpo.E430) != 0)
					ddpo.AddPropertyError("E430", typeTwo);
				if (NullToZero(ddpo.E420) != 0)
					ddpo.AddPropertyError("E420", typeTwo);
				if (NullToZero(ddpo.E423) != 0)
					ddpo.AddPropertyError("E423", typeTwo);
				if (NullToZero(ddpo.E440) != 0)
					ddpo.AddPropertyError("E440", typeTwo);
				if (NullToZero(ddpo.E450) != 0)
					ddpo.AddPropertyError("E450", typeTwo);
				if (NullToZero(ddpo.E460) != 0)
					ddpo.AddPropertyError("E460", typeTwo);
				if (NullToZero(ddpo.E480) != 0)
					ddpo.AddPropertyError("E480", typeTwo);
				if (NullToZero(ddpo.E490) != 0)
					ddpo.AddPropertyError("E490", typeTwo);
				if (NullToZero(ddpo.E510) != 0)
					ddpo.AddPropertyError("E510", typeTwo);
				if (NullToZero(ddpo.E570) != 0)
					ddpo.AddPropertyError("E570", typeTwo);
				if (NullToZero(ddpo.E515) != 0)
					ddpo.AddPropertyError("E515", typeTwo);
				if (NullToZero(ddpo.E520) != 0)
					ddpo.AddPropertyError("E520", typeTwo);
				if (NullToZero(ddpo.E530) != 0)
					ddpo.AddPropertyError("E530", typeTwo);
				if (NullToZero(ddpo.E535) != 0)
					ddpo.AddPropertyError("E535", typeTwo);
				if (NullToZero(ddpo.E540) != 0)
					ddpo.AddPropertyError("E540", typeTwo);
				if (NullToZero(ddpo.E545) != 0)
					ddpo.AddPropertyError("E545", typeTwo);
				if (NullToZero(ddpo.E550) != 0)
					ddpo.AddPropertyError("E550", typeTwo);
				if (NullToZero(ddpo.E555) != 0)
					ddpo.AddPropertyError("E555", typeTwo);
				if (NullToZero(ddpo.E567) != 0)
					ddpo.AddPropertyError("E567", typeTwo);
				if (NullToZero(ddpo.E569) != 0)
					ddpo.AddPropertyError("E569", typeTwo);
				if (NullToZero(ddpo.E571) != 0)
					ddpo.AddPropertyError("E571", typeTwo);
				if (NullToZero(ddpo.E573) != 0)
					ddpo.AddPropertyError("E573", typeTwo);
				if (NullToZero(ddpo.E578) != 0)
					ddpo.AddPropertyError("E578", typeTwo);
				if (NullToZero(ddpo.E579) != 0)
					ddpo.AddPropertyError("E579", typeTwo);
				if (NullToZero(ddpo.E580) != 0)
					ddpo.AddPropertyError("E580", typeTwo);
				if (NullToZero(ddpo.E590) != 0)
					ddpo.AddPropertyError("E590", typeTwo);
				if (NullToZero(ddpo.E600) != 0)
					ddpo.AddPropertyError("E600", typeTwo);
				if (NullToZero(ddpo.E605) != 0)
					ddpo.AddPropertyError("E605", typeTwo);
				if (NullToZero(ddpo.E615) != 0)
					ddpo.AddPropertyError("E615", typeTwo);
				if (NullToZero(ddpo.E625) != 0)
					ddpo.AddPropertyError("E625", typeTwo);
				if (NullToZero(ddpo.E630) != 0)
					ddpo.AddPropertyError("E630", typeTwo);
				if (NullToZero(ddpo.E620) != 0)
					ddpo.AddPropertyError("E620", typeTwo);
				if (NullToZero(ddpo.E640) != 0)
					ddpo.AddPropertyError("E640", typeTwo);
				if (NullToZero(ddpo.E645) != 0)
					ddpo.AddPropertyError("E645", typeTwo);
				if (NullToZero(ddpo.E646) != 0)
					ddpo.AddPropertyError("E646", typeTwo);
				if (NullToZero(ddpo.E647) != 0)
					ddpo.AddPropertyError("E647", typeTwo);
				if (NullToZero(ddpo.E648) != 0)
					ddpo.AddPropertyError("E648", typeTwo);
				if (NullToZero(ddpo.E700) != 0)
					ddpo.AddPropertyError("E700", typeTwo);
				if (NullToZero(ddpo.E720) != 0)
					ddpo.AddPropertyError("E720", typeTwo);
				if (NullToZero(ddpo.E732) != 0)
					ddpo.AddPropertyError("E732", typeTwo);
				if (NullToZero(ddpo.E800) != 0)
					ddpo.AddPropertyError("E800", typeTwo);
				if (NullToZero(ddpo.E810) != 0)
					ddpo.AddPropertyError("E810", typeTwo);
				if (NullToZero(ddpo.E820) != 0)
					ddpo.AddPropertyError("E820", typeTwo);
				if (NullToZero(ddpo.E830) != 0)
					ddpo.AddPropertyError("E830", typeTwo);
				if (NullToZero(ddpo.E850) != 0)
					ddpo.AddPropertyError("E850", typeTwo);
				if (NullToZero(ddpo.E843) != 0)
					ddpo.AddPropertyError("E843", typeTwo);
				if (NullToZero(ddpo.E846) != 0)
					ddpo.AddPropertyError("E846", typeTwo);
				if (NullToZero(ddpo.E853) != 0)
					ddpo.AddPropertyError("E853", typeTwo);
				if (NullToZero(ddpo.E870) != 0)
					ddpo.AddPropertyError("E870", typeTwo);
				if (NullToZero(ddpo.E880) != 0)
					ddpo.AddPropertyError("E880", typeTwo);
				if (NullToZero(ddpo.E860) != 0)
					ddpo.AddPropertyError("E860", typeTwo);

				if (NullToZero(ddpo.E890) != 0)
					ddpo.AddPropertyError("E890", typeTwo);
				if (NullToZero(ddpo.E900) != 0)
					ddpo.AddPropertyError("E900", typeTwo);
				if (NullToZero(ddpo.E903) != 0)
					ddpo.AddPropertyError("E903", typeTwo);
				if (NullToZero(ddpo.E910) != 0)
					ddpo.AddPropertyError("E910", typeTwo);
				if (NullToZero(ddpo.E920) != 0)
					ddpo.AddPropertyError("E920", typeTwo);
				if (NullToZero(ddpo.E930) != 0)
					ddpo.AddPropertyError("E930", typeTwo);
				if (NullToZero(ddpo.E932) != 0)
					ddpo.AddPropertyError("E932", typeTwo);
				if (NullToZero(ddpo.E934) != 0)
					ddpo.AddPropertyError("E934", typeTwo);
				if (NullToZero(ddpo.E936) != 0)
					ddpo.AddPropertyError("E936", typeTwo);
			}



			// These comparisons on nullable values are false for null, so empty lines pass.
			// Required lines are checked separately below.
			if (ddpo.E10 < 0) ddpo.AddPropertyError("E10", _positive );
			if (ddpo.E20 < 0) ddpo.AddPropertyError("E20", _positive);
			if (ddpo.E30 < 0) ddpo.AddPropertyError("E30", _positive);
			if (ddpo.E40 < 0) ddpo.AddPropertyError("E40", _positive);
			if (ddpo.E50 < 0) ddpo.AddPropertyError("E50", _positive);
			if (ddpo.E60 < 0) ddpo.AddPropertyError("E60", _positive);
			if (ddpo.E70 < 0) ddpo.AddPropertyError("E70", _positive);
			if (ddpo.E75 < 0) ddpo.AddPropertyError("E75", _positive);
			if (ddpo.E80 < 0) ddpo.AddPropertyError("E80", _positive);
			if (ddpo.E83 < 0) ddpo.AddPropertyError("E83", _positive);
			if (ddpo.E86 < 0) ddpo.AddPropertyError("E86", _positive);
			if (ddpo.E90 < 0) ddpo.AddPropertyError("E90", _positive);
			if (ddpo.E95 < 0) ddpo.AddPropertyError("E95", _positive);
			if (ddpo.E105 < 0) ddpo.AddPropertyError("E105", _positive);
			if (ddpo.E110 < 0) ddpo.AddPropertyError("E110", _positive);
			if (ddpo.E115 < 0) ddpo.AddPropertyError("E115", _positive);
			if (ddpo.E117 < 0) ddpo.AddPropertyError("E117", _positive);
			if (ddpo.E120 < 0) ddpo.AddPropertyError("E120", _positive);
			if (ddpo.E130 < 0) ddpo.AddPropertyError("E130", _positive);
			if (ddpo.E140 < 0) ddpo.AddPropertyError("E140", _positive);
			if (ddpo.E150 < 0) ddpo.AddPropertyError("E150", _positive);
			if (ddpo.E155 < 0) ddpo.AddPropertyError("E155", _positive);
			if (ddpo.E157 < 0) ddpo.AddPropertyError("E157", _positive);
			if (ddpo.E158 < 0) ddpo.AddPropertyError("E158", _positive);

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
			if (ddpo.E535 < 0) ddpo.AddPropertyError("E535", _positive);
			if (ddpo.E540 < 0) ddpo.AddPropertyError("E540", _positive);
			if (ddpo.E545 < 0) ddpo.AddPropertyError("E545", _positive);
			if (ddpo.E550 < 0) ddpo.AddPropertyError("E550", _positive);
			if (ddpo.E555 < 0) ddpo.AddPropertyError("E555", _positive);
			if (ddpo.E567 < 0) ddpo.AddPropertyError("E567", _positive);
			if (ddpo.E569 < 0) ddpo.AddPropertyError("E569", _positive);
			if (ddpo.E571 < 0) ddpo.AddPropertyError("E571", _positive);
			if (ddpo.E573 < 0) ddpo.AddPropertyError("E573", _positive);
			if (ddpo.E578 < 0) ddpo.AddPropertyError("E578", _positive);
			if (ddpo.E579 < 0) ddpo.AddPropertyError("E579", _positive);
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
			if (ddpo.E646 < 0) ddpo.AddPropertyError("E646", _positive);
			if (ddpo.E647 < 0) ddpo.AddPropertyError("E647", _positive);
			if (ddpo.E648 < 0) ddpo.AddPropertyError("E648", _positive);

			if (ddpo.E660 < 0) ddpo.AddPropertyError("E660", _positive);
			if (ddpo.E670 < 0) ddpo.AddPropertyError("E670", _positive);
			// E680 is required to be non-negative only for flat-rate returns. For actual expenses
			// it may be negative.
			if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == Models.DOD_DDPO.VrstaOdhodkovEnum.Normirani && NullToZero(ddpo.E680) < 0) ddpo.AddPropertyError("E680", _positive);
			if (ddpo.E690 < 0) ddpo.AddPropertyError("E690", _positive);
			if (ddpo.E700 < 0) ddpo.AddPropertyError("E700", _positive);
			if (ddpo.E710 < 0) ddpo.AddPropertyError("E710", _positive);
			if (ddpo.E720 < 0) ddpo.AddPropertyError("E720", _positive);
			if (ddpo.E730 < 0) ddpo.AddPropertyError("E730", _positive);
			if (ddpo.E732 < 0) ddpo.AddPropertyError("E732", _positive);
			if (ddpo.E740 < 0) ddpo.AddPropertyError("E740", _positive);
			if (ddpo.E750 < 0) ddpo.AddPropertyError("E750", _positive);
			if (ddpo.E760 < 0) ddpo.AddPropertyError("E760", _positive);
			if (ddpo.E743 < 0) ddpo.AddPropertyError("E743", _positive);
			if (ddpo.E746 < 0) ddpo.AddPropertyError("E746", _positive);
			if (ddpo.E753 < 0) ddpo.AddPropertyError("E753", _positive);
			if (ddpo.E756 < 0) ddpo.AddPropertyError("E756", _positive);
			if (ddpo.E763 < 0) ddpo.AddPropertyError("E763", _positive);
			if (ddpo.E766 < 0) ddpo.AddPropertyError("E766", _positive);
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
			if (ddpo.E932 < 0) ddpo.AddPropertyError("E932", _positive);
			if (ddpo.E934 < 0) ddpo.AddPropertyError("E934", _positive);
			if (ddpo.E936 < 0) ddpo.AddPropertyError("E936", _positive);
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

			if (ddpo.E10 == null)
				ddpo.AddPropertyError("E10", "Vnos v vrstico 1 je obvezen.");

			if (NullToZero(ddpo.E20) > NullToZero(ddpo.E10))
				ddpo.AddPropertyError("E20", "Polje 1.1 mora biti manjše ali enako polju 1.");

			// 2 >= 1
			if (NullToZero(ddpo.E30) > NullToZero(ddpo.E10))
			{
				// Line 2 may exceed line 1 only by the total of 2.5, 2.9, 2.11 and 2.14. Within
				// that margin a warning is raised, beyond it an error. If the margin is zero, any
				// excess is an error.
				allDecimalProblems = NullToZero(ddpo.E75) + NullToZero(ddpo.E90) + NullToZero(ddpo.E105) + NullToZero(ddpo.E117);
				// With no margin, the else branch below errors on any excess, for example E10 =
				// 100 and E30 = 101. A negative margin takes the same path.
				if (allDecimalProblems > 0)
				{
					// For example, E10 = 100, E30 = 130 and a margin of 20 gives a difference of
					// 30, which exceeds 20 and is an error. A margin of 40 only warns.
					decimal razlika1 = NullToZero(ddpo.E30) - NullToZero(ddpo.E10);
					// A difference equal to the margin still takes the warning branch. E10 = 100,
					// E30 = 120 and a margin of 20 only warns.
					if (razlika1 > allDecimalProblems)
						ddpo.AddPropertyError("E30", "Polje 2 je lahko večje od polja 1 le za vsoto vrednosti iz zap. 2.5, 2.9, 2.11 in 2.14.");
					else
						ddpo.AddPropertyError("E30", "Zmanjšanje prihodkov na raven davčno priznanih prihodkov (zap. št. 2) je lahko večje od prihodkov, ugotovljenih v izkazu poslovnega izida (zap. št. 1) le, če v zap. št. 2.5, 2.9, 2.11 in/ali 2.14 izvzemate (tudi) prihodke, ki niso vključeni pod prihodki v zap. št. 1.", Quataza.Common.ErrorType.NonCritical);
				}
				else

					ddpo.AddPropertyError("E30", "Polje 2 mora biti manjše ali enako polju 1.");
			}


			// 4 must be smaller than 1 + 3
			if (ddpo.E170 < 0)
			{
				// A negative line 4 is allowed only when line 2 exceeds the sum of lines 1 and 3.
				// For example, 1 = 100 and 3 = 10 require line 2 to be above 110.
				decimal plus = NullToZero(ddpo.E10) + NullToZero(ddpo.E120);

				if (!(NullToZero(ddpo.E30) > plus))
               ddpo.AddPropertyError("E170", "Podatek v polju 4 je lahko negativen le, če je vrednost v vrstici 2 večja od seštevka vrstic 1 in 3");
			}

			// 2.1
			if (!ddpo.IsTax9Article && NullToZero(ddpo.E40) > 0)
				ddpo.AddPropertyError("E40", "Vrednost v 2.1 je lahko večja od 0 le za zavezanca iz 9. člena ZDDPO-2");

			// 6.1
			if (!ddpo.IsTax9Article && NullToZero(ddpo.E200) > 0)
				ddpo.AddPropertyError("E200", "Vrednost v 6.1 je lahko večja od 0 le za zavezanca iz 9. člena ZDDPO-2");

			// 2.5 & 12.3
			if (NullToZero(ddpo.E75)>0)
				{
					// Line 12.3 must hold exactly 5% of 2.5 after EURRoundUp. For example, 2.5 =
					// 1234 gives 61.70.
					allDecimalProblems = NullToZero(ddpo.E75) * 5 / 100;
					// The rounded value must equal E743 exactly, so even a one-cent difference
					// errors. An empty E743 counts as 0.
					allDecimalProblems = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(allDecimalProblems);
					// When 2.5 is empty, 0 or negative, the else branch below requires 12.3 to be
					// empty or 0 instead.
					if(NullToZero(ddpo.E743)!=allDecimalProblems)
						ddpo.AddPropertyError("E743", "Če je polje 2.5 večje od 0, mora biti v 12.3 5% zneska iz zap. 2.5.");
				}
			else if (NullToZero(ddpo.E743)!=0)
					ddpo.AddPropertyError("E743", "Če je polje 2.5 enako 0, v 12.3 ne sme biti podatka.");
					

			// (2.6 + 2.7 + 2.8) & 12.4
			if (NullToZero(ddpo.E80)>0 || NullToZero(ddpo.E83)>0 || NullToZero(ddpo.E86) >0)
				{
					// Line 12.4 must hold 5% of the sum of 2.6, 2.7 and 2.8. For example, 1000 +
					// 500 + 0 gives 75.
					allDecimalProblems = (NullToZero(ddpo.E80) + NullToZero(ddpo.E83) + NullToZero(ddpo.E86)) * 5 / 100;
					// Same rule as for 12.3, applied to the sum of 2.6, 2.7 and 2.8. Any one of
					// them being positive triggers it, and a negative value among the others still
					// enters the sum.
					allDecimalProblems=Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(allDecimalProblems);
					if (NullToZero(ddpo.E746)!=allDecimalProblems)
						ddpo.AddPropertyError("E746", "Če je polje 2.6, 2.7 ali 2.8 večje od 0, mora biti v 12.4 5% zneska iz (2.6 + 2.7 + 2.8)");
				}
			else if (NullToZero(ddpo.E746)!=0)
					{
						ddpo.AddPropertyError("E746", "Če so polja 2.6, 2.7 in 2.8 enaka 0, v 12.4 ne sme biti podatka.");
					}


			// 3.1 & 6.2
			if (NullToZero(ddpo.E130) != 0 || NullToZero(ddpo.E210) != 0)
				if (!ddpo.IsTax16Article)
					ddpo.AddPropertyError("IsTax16Article", "Če ima zavezanec podatek v 3.1 in/ali v 6.2, potem mora imeti označeno Poslovanje med povezanimi osebami po 16. členu ZDDPO-2");

			// 3.2 & 6.3
			if (NullToZero(ddpo.E140) != 0 || NullToZero(ddpo.E220) != 0)
				if (!ddpo.IsTax17Article6Item)
					ddpo.AddPropertyError("IsTax17Article6Item", "Če ima zavezanec podatek v 3.2 in/ali v 6.3, potem mora imeti označeno Poslovanje med povezanimi osebami po 17. členu (v skladu s šestim odstavkom) ZDDPO-2.");

			// 3.3 & 6.4
			if (NullToZero(ddpo.E150) != 0 || NullToZero(ddpo.E230) != 0)
				if (!ddpo.Loan16Article)
					ddpo.AddPropertyError("Loan16Article", "Če ima zavezanec podatek v 3.3 in/ali v 6.4, potem mora imeti označeno, da prejema ali daje posojila po 16.členu ZDDPO-2.");

			// 3.4 & 6.5
			if (NullToZero(ddpo.E155) != 0 || NullToZero(ddpo.E233) != 0)
				if (!ddpo.Loan17Article)
					ddpo.AddPropertyError("Loan17Article", "Če ima zavezanec podatek v 3.4 in/ali v 6.5, potem mora imeti označeno, da prejema ali daje posojila po 17.členu ZDDPO-2.");

			// 3.5 & 7.9
			if (NullToZero(ddpo.E157) != 0 || NullToZero(ddpo.E645) != 0)
				if (!ddpo.ForNotResident)
					ddpo.AddPropertyError("ForNotResident", "Vrstici 3.5 in 7.9 sta lahko vpisani le za davčni obračun nerezidenta.");

			// 6.11 positive with 2.9 empty, 0 or negative only warns.
			if (NullToZero(ddpo.E280)>0 && !(NullToZero(ddpo.E90)>0))
				ddpo.AddPropertyError("E90", "Če je izpolnjena 6.11, mora biti praviloma tudi 2.9", Quataza.Common.ErrorType.NonCritical);

			// A positive 2.9 always draws the evidence note, so a return with both 6.11 and 2.9
			// filled gets one note on each line.
			if (NullToZero(ddpo.E90) > 0)
				ddpo.AddPropertyError("E90", "Če je polje 2.9 večje od 0, je potrebno priložiti ustrezna dokazila.", Quataza.Common.ErrorType.NonCritical);

			if (NullToZero(ddpo.E280) > 0)
				ddpo.AddPropertyError("E280", "Če je polje 6.11 večje od 0, je potrebno priložiti ustrezna dokazila.", Quataza.Common.ErrorType.NonCritical);

			// Line 2.10 is accepted only for periods starting on or before 15.1.2008.
			if (ddpo.E95 > 0)
				if (ddpo.PeriodStart.Value.Year > 2008 || (ddpo.PeriodStart.Value.Year == 2008 && (ddpo.PeriodStart.Value.Month > 1 || ddpo.PeriodStart.Value.Day > 15)))
					ddpo.AddPropertyError("E95", "2.10 ne more biti izpolnjena (je prazna) v obračunu za davčno obdobje, ki sledi davčnemu obdobju, ki zajema obdobje do 15.1.2008");

			// Repeats the earlier 3.1 and 6.2 test, with a value above 0 instead of any nonzero
			// value. A positive value without the flag therefore gets two errors on
			// IsTax16Article, one from each test, and a negative value only the earlier one.
			if (NullToZero(ddpo.E130) > 0 || NullToZero(ddpo.E210) > 0)
				if (!ddpo.IsTax16Article)
					ddpo.AddPropertyError("IsTax16Article", "Če je izpolnjen podatek v 3.1 in/ali v 6.2, potem mora biti poslovanje med povezanimi osebami po 16. členu ZDDPO-2 označeno z DA");

			// This pair checks IsTax17Article, while the earlier 3.2 and 6.3 test checked
			// IsTax17Article6Item. A positive 3.2 therefore needs both flags set to pass.
			if (NullToZero(ddpo.E140) > 0 || NullToZero(ddpo.E220) > 0)
				if (!ddpo.IsTax17Article)
					ddpo.AddPropertyError("IsTax17Article", "Če je izpolnjen podatek v 3.2 in/ali v 6.3, potem mora biti poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2 označeno z DA");

			// Same doubling as above, here for the article 16 loan flag.
			if (NullToZero(ddpo.E150) > 0 || NullToZero(ddpo.E230) > 0)
				if (!ddpo.Loan16Article)
					ddpo.AddPropertyError("Loan16Article", "Če je izpolnjen podatek v 3.3 in/ali v 6.4, potem mora biti \"Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2:\" označeno z DA");

			// Same doubling, here for the article 17 loan flag.
			if (NullToZero(ddpo.E155) > 0 || NullToZero(ddpo.E233) > 0)
				if (!ddpo.Loan17Article)
					ddpo.AddPropertyError("Loan17Article", "Če je izpolnjen podatek v 3.4 in/ali v 6.5, potem mora biti \"Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo:\" označeno z DA");

			// Same doubling for the non-resident flag. A positive 3.5 or 7.9 without it gets two
			// errors on ForNotResident.
			if (NullToZero(ddpo.E157) > 0 || NullToZero(ddpo.E645) > 0)
				if (!ddpo.ForNotResident)
					ddpo.AddPropertyError("ForNotResident", "Če je izpolnjen podatek v 3.5 in/ali v 7.9, potem mora biti \"Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote:\" označeno z DA");




			// 5
			if (ddpo.E180 == null)
				ddpo.AddPropertyError("E180", "Vnos v vrstico 5 je obvezen.");

			// 6 must be smaller than 5
			if (NullToZero(ddpo.E190) > NullToZero(ddpo.E180))
			{
				// This is the same rule as for line 2, applied to line 6 against line 5 with the
				// 6.11, 6.29, 6.39, 6.40 and 6.41 margin, except that staying within the margin
				// gives no message at all.
				allDecimalProblems = NullToZero(ddpo.E280) + NullToZero(ddpo.E570) + NullToZero(ddpo.E569) + NullToZero(ddpo.E571) + NullToZero(ddpo.E573);
				if (allDecimalProblems > 0)
				{
					decimal razlika1 = NullToZero(ddpo.E190) - NullToZero(ddpo.E180);
					// A difference equal to the margin passes. E180 = 100 and E190 = 130 with a
					// margin of 30 give no message, while a margin of 29 errors.
					if (razlika1 > allDecimalProblems)
						ddpo.AddPropertyError("E190", "Polje 6 je lahko večje od polja 5 le za vsoto vrednosti iz zap. 6.11, 6.29, 6.39, 6.40 in 6.41.");
				}
				else
					ddpo.AddPropertyError("E190", "Vrednost v polju 6 ne sme biti večja od vrednosti v polju 5.");
			}

			// The bank-only lines compare the activity code with one literal. A null code also
			// differs, so the line warns.
			if ((NullToZero(ddpo.E266) != 0) && ddpo.TaxSubjectExt.ActivitySkdCode != "64190")
				ddpo.AddPropertyError("E266", "Podatek v 6.9 imajo lahko banke.",Quataza.Common.ErrorType.NonCritical);
			if ((NullToZero(ddpo.E515) != 0) && ddpo.TaxSubjectExt.ActivitySkdCode != "64190")
				ddpo.AddPropertyError("E515", "Podatek v 6.30 imajo lahko banke.",Quataza.Common.ErrorType.NonCritical);
			if ((NullToZero(ddpo.E520) != 0) && ddpo.TaxSubjectExt.ActivitySkdCode != "66120")
				ddpo.AddPropertyError("E520", "Podatek v 6.31 imajo lahko le borzno posredniške hiše.", Quataza.Common.ErrorType.NonCritical);
			if ((NullToZero(ddpo.E530) != 0) && (ddpo.TaxSubjectExt.ActivitySkdCode != "65110") && (ddpo.TaxSubjectExt.ActivitySkdCode != "65120") && (ddpo.TaxSubjectExt.ActivitySkdCode != "65200"))
				ddpo.AddPropertyError("E530", "Podatek v 6.32 imajo lahko le zavarovalnice.", Quataza.Common.ErrorType.NonCritical);


			// In front mode a taxpayer outside PDU gets an error. Elsewhere it is only a warning,
			// since competence for the period has to be checked by hand.
			if ((NullToZero(ddpo.E266) != 0) && !ValidationExtraData.IsPDU)
            if (ValidationMode == Classes.Common.ValidationMode.FrontEnd)
				   ddpo.AddPropertyError("E266", "Podatek v 6.9 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada");
            else
               ddpo.AddPropertyError("E266", "Podatek v 6.9 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada - preverite pristojnost v obdobju obračuna", Quataza.Common.ErrorType.NonCritical);

			// Same IsPDU rule as for 6.9: FrontEnd mode errors and any other mode warns. A
			// taxpayer outside IsPDU who also has the wrong activity code gets both messages on
			// the line.
			if ((NullToZero(ddpo.E515) != 0) && !ValidationExtraData.IsPDU)
            if (ValidationMode == Classes.Common.ValidationMode.FrontEnd)
   				ddpo.AddPropertyError("E515", "Podatek v 6.30 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada");
            else
               ddpo.AddPropertyError("E515", "Podatek v 6.30 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada - preverite pristojnost v obdobju obračuna", Quataza.Common.ErrorType.NonCritical);

			if ((NullToZero(ddpo.E520) != 0) && !ValidationExtraData.IsPDU)
            if (ValidationMode == Classes.Common.ValidationMode.FrontEnd)
   				ddpo.AddPropertyError("E520", "Podatek v 6.31 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada");
            else
               ddpo.AddPropertyError("E520", "Podatek v 6.31 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada - preverite pristojnost v obdobju obračuna", Quataza.Common.ErrorType.NonCritical);
			// Same IsPDU pattern for 6.32, with the same split between FrontEnd and other modes.
			if ((NullToZero(ddpo.E530) != 0) && !ValidationExtraData.IsPDU)
            if (ValidationMode == Classes.Common.ValidationMode.FrontEnd)
   				ddpo.AddPropertyError("E530", "Podatek v 6.32 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada");
            else
               ddpo.AddPropertyError("E530", "Podatek v 6.32 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada - preverite pristojnost v obdobju obračuna", Quataza.Common.ErrorType.NonCritical);

			if (NullToZero(ddpo.E578) != 0)
				ddpo.AddPropertyError("E578", "Podatek v 6.42 imajo lahko izpolnjen lahko le zavezanci, ki imajo pogodbo o udeležbi vpisano v poseben register pri Ministrstvu za gospodarstvo", Quataza.Common.ErrorType.NonCritical);
			if (NullToZero(ddpo.E579) != 0)
				ddpo.AddPropertyError("E579", "Podatek v 6.43 imajo lahko izpolnjen lahko le zavezanci, ki imajo pogodbo o udeležbi vpisano v poseben register pri Ministrstvu za gospodarstvo", Quataza.Common.ErrorType.NonCritical);
			if (NullToZero(ddpo.E648) != 0)
			{
				ddpo.AddPropertyError("E648", "Podatek v 7.12 imajo lahko izpolnjeni le zavezanci, ki imajo pogodbo o udeležbi vpisano v poseben register pri Ministrstvu za gospodarstvo.", Quataza.Common.ErrorType.NonCritical);
				// On top of the warning, 7.12 is a hard error for periods ending before 2009, so
				// both messages can appear together.
				if (ddpo.PeriodEnd.Value.Year < 2009)
					ddpo.AddPropertyError("E648", "V 7.12 lahko vpisujete podatke šele od leta 2009 dalje.");
			}

			// 11.1 + 11.2
			if (ddpo.PeriodStart.Value.Year > 2008 && NullToZero(ddpo.E690) > 0 && NullToZero(ddpo.E700) > 0)
			{
				// The exclusion applies only when the start year is after 2008, so a period
				// starting in 2008 and ending in 2009 may fill both lines. When it applies, both
				// lines get the error.
				ddpo.AddPropertyError("E690", "Pri obračunih s celotnim obdobjem v letu 2009 ali kasneje ne moreta biti hkrati izpolnjena 11.1 in 11.2");
				ddpo.AddPropertyError("E700", "Pri obračunih s celotnim obdobjem v letu 2009 ali kasneje ne moreta biti hkrati izpolnjena 11.1 in 11.2");
			}

			// 11.1 + 11.2 = informativno (od 2009 dalje)
			if (ddpo.PeriodStart.Value.Year > 2008)
			{
				// From 2009 on, each positive line also gets an informational note. A return with
				// both lines filled therefore gets an error and a note on each.
				if (NullToZero(ddpo.E690) > 0)
					ddpo.AddPropertyError("E690", "Zavezanec poveča davčno osnovo pod zap.št. 11.1 v primerih prehoda na spremenjen način sestavljanja računovodskih poročil.", Quataza.Common.ErrorType.NonCritical);
				if (NullToZero(ddpo.E700) > 0)
					ddpo.AddPropertyError("E700", "Zavezanec poveča davčno osnovo pod zap.št. 11.2 v primerih prehoda na spremenjen način sestavljanja računovodskih poročil.", Quataza.Common.ErrorType.NonCritical);
			}

			if (NullToZero(ddpo.E800) > NullToZero(ddpo.E780))
				ddpo.AddPropertyError("E800", "Vrednost v polju 15 ne sme biti večja od vrednosti v polju 13.");

			// 15.2
			if (NullToZero(ddpo.E815) > 0)
				ddpo.AddPropertyError("E815", "Polje 15.2 mora biti prazno.");

			// The half-of-base cap applies only to periods starting in 2013 or later. For earlier
			// start years any positive E820 passes.
			if (NullToZero(ddpo.E820) > 0)
			{
				if (ddpo.PeriodStart.Value.Year > 2012)
				{
					// From 2013 the loss covered may be at most half of line 13, rounded up. For
					// example, E780 = 1001 gives 500.50.
					decimal fid = NullToZero(ddpo.E780) / 2;
					fid = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(fid);
					if (NullToZero(ddpo.E820) > fid)
						ddpo.AddPropertyError("E820", "V davčnih obdobjih, ki se začnejo 1.1.2013 ali kasneje, lahko pokrivate davčno izgubo največ v višini 50% davčne osnove.");

				}

			}

			// 15.4
			if (NullToZero(ddpo.E830) > 0)
				ddpo.AddPropertyError("E830", "Koriščenje olajšave v 15.4 ni več možno.");

			// 15.5
			if (NullToZero(ddpo.E850) > 0)
				ddpo.AddPropertyError("E850", "Koriščenje olajšave v 15.5 ni več možno.");

			// 15.9
			if (NullToZero(ddpo.E870) > 0)
				if (ddpo.PeriodEnd.Value.Year < 2010)
					ddpo.AddPropertyError("E870", "Podatek v 15.9 ne more biti izpolnjen pred obdobjem, ki zajema leto 2010");

			// 15.11
			if (NullToZero(ddpo.E846) > 0)
			{
				// A missing community or one not in the register maps to region "00", which always
				// yields relief 0 and therefore the message.
				string regionCode;
				// A missing community code and an unknown one both end at region "00", so the
				// relief lookup is skipped in both cases.
				if (string.IsNullOrEmpty(ValidationExtraData.CommunityCode))
					regionCode = "00";
				else
				{
					// The community register maps the code to its region. A null result falls back
					// to "00".
					Quataza.Common.Registers.Community community = Quataza.Common.Registers.CommunityLoader.GetCommunityByCode(ValidationExtraData.CommunityCode);
					if (community != null)
						regionCode = community.RegionCode;
					else
						regionCode = "00";

				}
				decimal regionRelief;
				if (regionCode == null || regionCode == "00") //Za odpravo warninga - regionCode ne sme biti null
					regionRelief = 0;
				else
					regionRelief = Quataza.Common.Registers.RegionReliefLoader.GetRegionReliefByYearCode(((DateTime)ddpo.PeriodEnd).Year, regionCode);
				
				// Severity comes from WarningForBackEndAndErrorForOther, inherited from the base
				// validator, rather than from a fixed ErrorType. The region shown is the one
				// resolved above, so "00" appears for a missing or unknown community.
				if (regionRelief == 0)
					ddpo.AddPropertyError("E846", string.Format("Za regijo {0} regijska olajšava ni dovoljena", regionCode), WarningForBackEndAndErrorForOther);
			}
							
			// 15.13, 15.14 & 15.15
			if (NullToZero(ddpo.E170) < 0)
				allDecimalProblems = 0;
			else
			{
				// The 15.13 cap is 0.3% of line 4. For example, 100000 gives 300.
				allDecimalProblems = NullToZero(ddpo.E170) * 0.3M / 100;
				allDecimalProblems = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(allDecimalProblems);
			}

			// 15.13
			if (NullToZero(ddpo.E900) > allDecimalProblems)
				ddpo.AddPropertyError("E900", "Znesek v 15.13 ne sme biti večji od 0,3% zneska v 4");

			// Stevilo iz 15.13 proti stevilu iz 6.20
			if (NullToZero(ddpo.E900) > NullToZero(ddpo.E430))
				ddpo.AddPropertyError("E900", "Zap. 15.13 (razen v izjemnih primerih) ne sme biti večja kot je 6.20", Quataza.Common.ErrorType.NonCritical);

			// Vsota 15.13 + 15.15 proti 6.20
			decimal resultECheck_15_13_15_15_6_20 = NullToZero(ddpo.E900) + NullToZero(ddpo.E910);
			// Exceeding 6.20 only warns, because exceptions are allowed. Exceeding the percentage
			// caps is an error.
			if (resultECheck_15_13_15_15_6_20 > NullToZero(ddpo.E430))
			{
				ddpo.AddPropertyError("E900", "Vsota 15.13 in 15.15 (razen v izjemnih primerih) ne sme biti večja kot je 6.20", Quataza.Common.ErrorType.NonCritical);
				ddpo.AddPropertyError("E910", "Vsota 15.13 in 15.15 (razen v izjemnih primerih) ne sme biti večja kot je 6.20", Quataza.Common.ErrorType.NonCritical);
			}

			// 15.14
			if (NullToZero(ddpo.E170) < 0)
				allDecimalProblems = 0;
			else
			{
				// allDecimalProblems is reused here as the 0.5% cap for the sum of 15.13 and
				// 15.14. For example, 100000 gives 500.
				allDecimalProblems = NullToZero(ddpo.E170) * 0.5M / 100;
				allDecimalProblems = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(allDecimalProblems);
			}




			// 15.13 + 15.14
			decimal resultE_15_13_14 = NullToZero(ddpo.E900) + NullToZero(ddpo.E903);

			// Exceeding the 0.5% cap errors on both lines. E170 = 100000 gives 500, so E900 = 300
			// with E903 = 250 (sum 550) fails, while 300 with 200 passes.
			if (resultE_15_13_14 > allDecimalProblems)
			{
				ddpo.AddPropertyError("E900", "Vsota 15.13. in 15.14 ne sme biti večja od 0,5% zneska v 4");
				ddpo.AddPropertyError("E903", "Vsota 15.13. in 15.14 ne sme biti večja od 0,5% zneska v 4");
			}

			// 15.16 & 15.17
         if ((NullToZero(ddpo.E920) > 0 || NullToZero(ddpo.E930) > 0) && !(ddpo.IsTaxPayerUserOfEconomicZone && (ddpo.EconomicZoneNo == 1 || ddpo.EconomicZoneNo == 3)))
				ddpo.AddPropertyError("E920", "Le uporabniki ekonomske cone za obračun z oznako 1 ali 3 imajo lahko zneska v 15.16 in 15.17 večja od 0.");

			// 18
			if (NullToZero(ddpo.E960) > NullToZero(ddpo.E950))
				ddpo.AddPropertyError("E960", "Odbitek tujega davka ne sme biti večji od davka");

			// Any positive 18 draws the evidence note, in addition to the deduction cap error
			// above when that applies.
			if (NullToZero(ddpo.E960) > 0)
				ddpo.AddPropertyError("E960", "Če je polje 18 večje od 0, je potrebno priložiti ustrezna dokazila", Quataza.Common.ErrorType.NonCritical);

			// 21
			if (NullToZero(ddpo.E990) > 0 && !(NullToZero(ddpo.E990) < NullToZero(ddpo.E20)))
				ddpo.AddPropertyError("E990", "Vrednost v 21 mora biti manjša od vrednosti v polju 1.1.");

			// 22
			if (ddpo.E1000 == null)
				ddpo.AddPropertyError("E1000", "Vnos v vrstico 22 je obvezen");

			// Validacija za izjavo DRADETRO DRADETRO
			if (ddpo.StatementSendToDradetro)
			{
				// The statement date is required only when the DRADETRO statement flag is set.
				if (ddpo.SubmitedToDRADETROOnDate == null)
				{
					ddpo.AddPropertyError("SubmitedToDRADETROOnDate", "Datum na izjavi mora biti vpisan");
				}
				else
					if (ValidationMode == Quataza.Classes.Common.ValidationMode.BackEnd)
					{
						// BackEnd mode compares with the receipt date. If ReceivedOn is null, the
						// lifted comparison is false and no error is added, and equal dates pass.
						if (ddpo.SubmitedToDRADETROOnDate > root.MetaData.ReceivedOn)
						{
							ddpo.AddPropertyError("SubmitedToDRADETROOnDate", "Datum na izjavi ne more biti večji od datuma oddaje obračuna");
						}
					}
					else
					{
						// Other modes compare with today's date at midnight.
						if (ddpo.SubmitedToDRADETROOnDate > DateTime.Today)
						{
							ddpo.AddPropertyError("SubmitedToDRADETROOnDate", "Datum na izjavi ne more biti večji od današnjega datuma");
						}
					}
			}



			// Rates are looked up as of the receipt date when there is one, otherwise as of the
			// current moment, so a draft can be checked against a different rate than the filed
			// return.
			DateTime oddaja = root.MetaData.ReceivedOn == null ? DateTime.Now : (DateTime)root.MetaData.ReceivedOn;
			// Assigned on both paths below before any use.
			decimal taxRateCurrentAndPrevious = 0;
         decimal taxRateAccountsAndAfter;
			// A period inside one calendar year takes that year's rate. A period spanning two
			// years gets a rate weighted by month, from the helper.
			if (ddpo.PeriodEnd.Value.Year == ddpo.PeriodStart.Value.Year)
				taxRateCurrentAndPrevious = Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodStart.Value.Year, oddaja).TaxRate;
			else
				taxRateCurrentAndPrevious = Quataza.Validation.Common.Helpers.TaxDDPOHelper.PerForTwoYears(ddpo.PeriodStart.Value, ddpo.PeriodEnd.Value, oddaja);


			// This is true only when PeriodEnd is 31 December. For example, 31.12.2013 gives
			// 1.1.2014 and 31.12.2014, which fall in the same year, so a single yearly rate
			// applies to the advance period. An end of 30.6.2013 gives 1.7.2013 and 30.6.2014, so
			// a rate blended over two years is used instead.
			if ((ddpo.PeriodEnd.Value.AddDays(1).Year) == (ddpo.PeriodEnd.Value.AddYears(1).Year))
				taxRateAccountsAndAfter = Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodEnd.Value.AddYears(1).Year, oddaja).TaxRate;
			else
				taxRateAccountsAndAfter = Quataza.Validation.Common.Helpers.TaxDDPOHelper.PerForTwoYears(ddpo.PeriodEnd.Value.AddDays(1), ddpo.PeriodEnd.Value.AddYears(1), oddaja);

			// 17
			if (ddpo.Tax61Article == Models.DOD_DDPO.Tax61ArticleEnum.None && !ddpo.IsTaxPayerUserOfEconomicZone)
			{
				// Ordinary returns outside a zone must declare exactly the register rate. Any
				// difference errors, and the message shows the expected rate.
				if (ddpo.E950Per != taxRateCurrentAndPrevious)
					ddpo.AddPropertyError("E950Per", string.Format("Stopnja davka mora biti {0}", taxRateCurrentAndPrevious));

				// The advance rate must equal taxRateAccountsAndAfter exactly, with the expected
				// value in the message.
				if (ddpo.E1040Per != taxRateAccountsAndAfter)
					ddpo.AddPropertyError("E1040Per", string.Format("Stopnja za izračun akontacije mora biti {0}", taxRateAccountsAndAfter));
			}
            else if (ddpo.IsTaxPayerUserOfEconomicZone && ddpo.Tax61Article == Models.DOD_DDPO.Tax61ArticleEnum.None)
            {
               // Zones 1 and 3 share these rules. A zone user with any other number except 2, null
               // included, passes this rate section without checks, and the economic-zone block
               // above has already errored on such a number.
               if (ddpo.EconomicZoneNo == 1 || ddpo.EconomicZoneNo == 3)
               {
                  // In zones 1 and 3, a positive base requires the full rate. With no base, either
                  // 0 or the full rate is accepted.
                  if (NullToZero(ddpo.E940) > 0)
                  {
                     if (ddpo.E950Per != taxRateCurrentAndPrevious)
                     {
                        // test holds the zone-specific message prefix and test1 the expected rate,
                        // joined into one message.
                        string test;
                        string test1;
                        if (ddpo.EconomicZoneNo==1)
                           test = "Stopnja davka za obračun v ekonomski coni z oznako 1 mora biti ";
                        else
                           test = "Stopnja davka za obračun v ekonomski coni z oznako 3 mora biti ";
                        // decimal.ToString() follows the current culture, so the decimal separator
                        // in this message depends on the host's settings.
                        test1 = taxRateCurrentAndPrevious.ToString();
                        ddpo.AddPropertyError("E950Per", test+test1);
                     }
                  }
                  else
                  {
                     if (ddpo.E950Per != taxRateCurrentAndPrevious && ddpo.E950Per != 0)
                     {
                        string test;
                        string test1;
                        if (ddpo.EconomicZoneNo==1)
                           test = "Če ni davčne osnove, mora biti za obračun v ekonomski coni z oznako 1 stopnja davka 0 ali ";
                        else
                           test = "Če ni davčne osnove, mora biti za obračun v ekonomski coni z oznako 3 stopnja davka 0 ali ";
                        test1 = taxRateCurrentAndPrevious.ToString();
                        ddpo.AddPropertyError("E950Per", test+test1);
                     }
                  }
                  // The advance-rate rule mirrors the tax-rate rule but is keyed on the declared
                  // advance E1040 being positive. With a positive advance the rate must match, and
                  // otherwise 0 is accepted as well.
                  if (NullToZero(ddpo.E1040) > 0)
                  {
                     if (ddpo.E1040Per != taxRateAccountsAndAfter)
                     {
                        string test;
                        string test1;
                        if (ddpo.EconomicZoneNo==1)
                           test = "Stopnja davka za akontacije za obračun v ekonomski coni z oznako 1 mora biti ";
                        else
                           test = "Stopnja davka za akontacije obračun v ekonomski coni z oznako 3 mora biti ";
                        test1 = taxRateAccountsAndAfter.ToString();
                        ddpo.AddPropertyError("E1040Per", test+test1);
                     }
                  }
                  else
                  {
                     if (ddpo.E1040Per != taxRateAccountsAndAfter && ddpo.E1040Per != 0 )
                     {
                        string test;
                        string test1;
                        if (ddpo.EconomicZoneNo==1)
                           test = "Če ni davčne osnove, mora biti za obračun v ekonomski coni z oznako 1 stopnja davka za akontacije 0 ali ";
                        else
                           test = "Če ni davčne osnove, mora biti za obračun v ekonomski coni z oznako 3 stopnja davka za akontacije 0 ali ";
                        test1 = taxRateAccountsAndAfter.ToString();
                        ddpo.AddPropertyError("E1040Per", test+test1);
                     }
                  }
               

               }
               else if (ddpo.EconomicZoneNo == 2)
               {
                  // Zone 2 is strict for both rates regardless of the base, like an ordinary
                  // return.
                  if (ddpo.E950Per!=taxRateCurrentAndPrevious)
                  {
                     string test = "Stopnja davka za obračun v ekonomski coni z oznako 2 mora biti ";
                     string test1 = taxRateCurrentAndPrevious.ToString();
                     ddpo.AddPropertyError("E950Per", test+test1);
                  }
                  if (ddpo.E1040Per != taxRateAccountsAndAfter)
                  {
                     string test = "Stopnja davka za akontacije za obračun v ekonomski coni z oznako 2 mora biti ";
                     string test1 = taxRateAccountsAndAfter.ToString();
                     ddpo.AddPropertyError("E1040Per", test+test1);
                  }

               }
            }
			else
			{
				// For article 61 taxpayers, any rate from 0 up to the register rate is accepted.
				// The warnings further down still flag any rate above 0.
				if (ddpo.E950Per < 0 || ddpo.E950Per > taxRateCurrentAndPrevious)
				{
					// This branch also covers zone users with an article 61 option, since the two
					// branches above both require Tax61Article to be None.
					string test = "Stopnja davka mora biti med 0 in ";
					string test1 = taxRateCurrentAndPrevious.ToString();
					ddpo.AddPropertyError("E950Per", test + test1);
				}

				// The advance rate gets the same range from 0 up to the register rate, here
				// against the advance-period rate.
				if (ddpo.E1040Per < 0 || ddpo.E1040Per > taxRateAccountsAndAfter)
				{
					string test = "Stopnja davka za izračun akontacije mora biti med 0 in ";
					string test1 = taxRateAccountsAndAfter.ToString();
					ddpo.AddPropertyError("E1040Per", test + test1);


				}

			}

         // Zone 2 returns fall into the else branch below, so their tax is recomputed at the
         // register rate just like ordinary returns.
         if (ddpo.IsTaxPayerUserOfEconomicZone && ddpo.EconomicZoneNo != 2) // Validation if E950 is correct - for economic zone other than 2
         {
            // When the zone number is neither 1 nor 3 (2 goes to the else branch), neither block
            // below runs and the declared tax is not recomputed.
            decimal exists;
            if (ddpo.EconomicZoneNo == 1)
            {

               // In zone 1 the tax is base times the declared rate. For example, E940 = 1000 at 19
               // gives 190, after EURRoundUp.
               exists = NullToZero(ddpo.E940) * NullToZero(ddpo.E950Per) / 100;
               exists = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(exists);
					// The zone 1 advance is recomputed from the advance base E1030 and the
					// declared E1040Per, with the same rounding.
					decimal exists2 = NullToZero(ddpo.E1030) * NullToZero(ddpo.E1040Per) / 100;
					exists2 = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(exists2);
					// The tax is compared with the declared E950 exactly, so a one-cent difference
					// errors and the message shows the expected value.
					if(exists!=ddpo.E950)
                  ddpo.AddPropertyError("E950", string.Format("Napačno izračunan davek. Pravilna vrednost je {0}", exists));
					if (exists2 != ddpo.E1040)
                  ddpo.AddPropertyError("E1040", string.Format("Napačna akontacija davka. Pravilna vrednost je {0}", exists2));
            }
            if (ddpo.EconomicZoneNo == 3)
            {
               decimal tempStopnja;
               tempStopnja = NullToZero(ddpo.E950Per);
               if (NullToZero(ddpo.E940)>0)
               {
                  // In zone 3 the rate is derived back from the declared tax and must equal the
                  // declared rate. For example, E950 = 190 on E940 = 1000 gives 19. A zero base
                  // forces the expected rate to 0.
                  tempStopnja = NullToZero(ddpo.E950) * 100 / NullToZero(ddpo.E940);
                  // For example, E950 = 190.10 on E940 = 1000 derives 19.01 before rounding, and
                  // the rounded value must then equal E950Per exactly.
                  tempStopnja=Quataza.Common.Helpers.CurrencyHelper.TaxDegreeRoundUp(tempStopnja);
               }
               else
               {
                  // With no positive base the expected rate is 0, so a declared rate of 19 with an
                  // empty or zero base errors, even though the rate section above accepted it.
                  tempStopnja = 0;
               }
               if (tempStopnja != ddpo.E950Per)
                  ddpo.AddPropertyError("E950Per", string.Format("Napačno izračunana stopnja davka. Pravilna vrednost je {0}", tempStopnja));

            }    
         }
         else
         {
            // Article 61 returns recompute tax and advance from their own declared rates, which
            // the range check above limited to between 0 and the register rate.
            if (ddpo.Tax61Article != Models.DOD_DDPO.Tax61ArticleEnum.None)
            {

               decimal exists = NullToZero(ddpo.E940) * NullToZero(ddpo.E950Per) / 100;
               exists = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(exists);

               if (exists != ddpo.E950)
               {
                  ddpo.AddPropertyError("E950",
                      string.Format("Napačno izračunan davek. Pravilna vrednost je {0}", exists));
               }
               // The same variable is reused for the advance, computed from the base E1030 and
               // E1040Per.
               exists = NullToZero(ddpo.E1030) * NullToZero(ddpo.E1040Per) / 100;
               exists = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(exists);
               if (exists != ddpo.E1040)
                  ddpo.AddPropertyError("E1040",
                                        string.Format("Napačno izračunana akontacija davka. Pravilna vrednost je {0}", exists));

            }
            else
            {
               // Ordinary returns compute the tax from the register rate, not the declared
               // E950Per. The advance, however, uses the declared E1040Per, which was checked
               // against the register above.
               decimal izracunDavek = NullToZero(ddpo.E940) * taxRateCurrentAndPrevious / 100;
               izracunDavek = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(izracunDavek);
					decimal izracunAkontacije = NullToZero(ddpo.E1030) * NullToZero(ddpo.E1040Per) / 100;
					izracunAkontacije = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(izracunAkontacije);
					// For example, E940 = 1000 at a register rate of 17 gives 170. A declared E950
					// of 171 errors, and the message shows 170.
					if (izracunDavek != ddpo.E950)
					{
						ddpo.AddPropertyError("E950", string.Format("Napačen davek. Pravilna vrednost je {0}", izracunDavek));
					}
					if (izracunAkontacije != ddpo.E1040)
					{
						ddpo.AddPropertyError("E1040", string.Format("Napačna akontacija davka. Pravilna vrednost je {0}", izracunAkontacije));
					}


            }

        
         }
			// These warnings apply even when the rate passed the range check above, because for
			// article 61 only a rate of 0 is considered normal.
			if (ddpo.Tax61Article != Models.DOD_DDPO.Tax61ArticleEnum.None && NullToZero(ddpo.E950Per) > 0)
				ddpo.AddPropertyError("E950Per", "Preverite stopnjo v vrstici 17 - za zavezance po 61.členu je lahko 0", Quataza.Common.ErrorType.NonCritical);
			// Same note for the advance rate of article 61 returns.
			if (ddpo.Tax61Article != Models.DOD_DDPO.Tax61ArticleEnum.None && NullToZero(ddpo.E1040Per) > 0)
				ddpo.AddPropertyError("E1040Per", "Preverite stopnjo v vrstici 26 - za zavezance po 61.členu je lahko 0", Quataza.Common.ErrorType.NonCritical);

#endregion
		}

		/// <summary>
		/// Exactly one return type must be set. Each type then has its own required details, and
		/// the status-change table must be filled only for status changes.
		/// </summary>
		private void ValidateVrstaOddanegaObracuna(Models.DOD_DDPO ddpo)
		{
			// vrsta and ddpo.AssessmentOfTaxStatus are the same object. The code reads through the
			// alias and writes errors through the full path.
			Models.DOD_DDPO.AssessmentOfTaxStatusData vrsta = ddpo.AssessmentOfTaxStatus;

			// Counts the four return-type flags for the none and several tests below.
			int numberOfTrue = 0;
			if (vrsta.IsAssessmentOfTaxRegular)
				numberOfTrue++;
			if (vrsta.IsStatusChange)
				numberOfTrue++;
			if (vrsta.IsDebtEnforcement)
				numberOfTrue++;
			if (vrsta.IsDissolvingCorporation)
				numberOfTrue++;

         // Both messages go on the status object. Each selected type's own detail checks below
         // still run even when several types are selected.
         if (numberOfTrue == 0)
         {
            ddpo.AssessmentOfTaxStatus.AddObjectError("Izbrana mora biti vrsta oddanega obračuna");
         }

         if (numberOfTrue > 1)
         {
            ddpo.AssessmentOfTaxStatus.AddObjectError("Izbrana mora biti le ena vrsta oddanega obračuna");
         }

			if (vrsta.IsAssessmentOfTaxRegular)
			{
				// A regular return without a period kind errors. The three detail blocks below
				// then match nothing.
				if (vrsta.AssessmentOfTaxRegularDetails == Models.DOD_DDPO.AssessmentOfTaxRegularEnum.None)
				{
					ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "Če je izbran redni obračun, mora biti izbrano tudi obdobje");
				}

				if (vrsta.AssessmentOfTaxRegularDetails == Models.DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear)
				{
					// For a calendar-year return, a wrong end date is an error. A wrong start with
					// a correct 31.12 end only warns, which allows newly founded companies.
					if (ddpo.PeriodStart.Value.Day != 1 || ddpo.PeriodStart.Value.Month != 1 || ddpo.PeriodEnd.Value.Day != 31 || ddpo.PeriodEnd.Value.Month != 12 || ddpo.PeriodStart.Value.Year != ddpo.PeriodEnd.Value.Year)
							{
								// Picks the message. A wrong 31.12 end errors, and otherwise only
								// the start is off and the code just warns. For example, 15.3.2013
								// to 31.12.2013 only warns.
								if (ddpo.PeriodEnd.Value.Day != 31 || ddpo.PeriodEnd.Value.Month != 12 )
									ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "Za Redni davčni obračun za koledarsko leto mora biti konec obdobja 31.12.");
								else
									ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "'Obdobje od', ki je različno od 1.1.LLLL lahko vpišejo le zavezanci, ki so bili v letu LLLL novoustanovljeni. V polje »obdobje od« se vpiše datum registracije pravne osebe v primarnem registru ali evidenci.", Quataza.Common.ErrorType.NonCritical);
							}
				}

				if (vrsta.AssessmentOfTaxRegularDetails == Models.DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear)
				{
					// A business-year return may not be exactly one calendar year, so 1.1.2013 to
					// 31.12.2013 errors.
					if (ddpo.PeriodStart.Value.Day == 1 && ddpo.PeriodStart.Value.Month == 1 && ddpo.PeriodEnd.Value.Day == 31 && ddpo.PeriodEnd.Value.Month == 12 && ddpo.PeriodStart.Value.Year == ddpo.PeriodEnd.Value.Year)
					{
						ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "Za obračun za poslovno leto obdobje obračuna ne sme biti 1.1.LLLL - 31.12.LLLL");
					}

					// Rebuilding both dates at midnight keeps time-of-day parts out of the
					// comparison below.
					DateTime start = new DateTime(ddpo.PeriodStart.Value.Year, ddpo.PeriodStart.Value.Month, ddpo.PeriodStart.Value.Day);
					DateTime end = new DateTime(ddpo.PeriodEnd.Value.Year, ddpo.PeriodEnd.Value.Month, ddpo.PeriodEnd.Value.Day);

					// A business-year period must span exactly one year less one day. For example,
					// 1.7.2013 has to end on 30.6.2014, and anything else only warns.
					if (start.AddYears(1).AddDays(-1) != end)
					{
						ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "'Obdobje od', ki je različno od začetka poslovnega leta, ki ni enako koledarskemu letu, lahko vpišejo le zavezanci, ki so novoustanovljeni in so ob ustanovitvi pisno obvestili davčni organ o poslovnem obdobju, ki je različno od koledarskega. V polje »obdobje od« se tedaj vpiše datum registracije pravne osebe v primarnem registru ali evidenci.", Quataza.Common.ErrorType.NonCritical);
					}
				}


				if (vrsta.AssessmentOfTaxRegularDetails == Models.DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod)
				{
					// Same midnight rebuild as for the business year, for the same reason.
					DateTime start = new DateTime(ddpo.PeriodStart.Value.Year, ddpo.PeriodStart.Value.Month, ddpo.PeriodStart.Value.Day);
					DateTime end = new DateTime(ddpo.PeriodEnd.Value.Year, ddpo.PeriodEnd.Value.Month, ddpo.PeriodEnd.Value.Day);

					// A transitional period must be shorter than a year. 1.7.2013 to 30.6.2014 is
					// already too long.
					if (start.AddYears(1).AddDays(-1) <= end)
					{
						ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "Za obračun za prehodno obdobje mora obdobje biti obračuna krajše od enega leta");
					}
				}
			}

			if (vrsta.IsStatusChange)
			{
				// Both status-change enums must be set. None on either errors on its own field.
				if (vrsta.StatusChangeDetails.StatusChangeType1 == Models.DOD_DDPO.StatusChangeTypeEnum1.None)
				{
					ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1",
					  "Če je izbran obračun v primeru statusnih sprememb, mora biti izbrana vrsta spremembe");
				}
				if (vrsta.StatusChangeDetails.StatusChangeType2 == Models.DOD_DDPO.StatusChangeTypeEnum2.None)
				{
					ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType2",
					  "Če je izbran obračun v primeru statusnih sprememb, mora biti izbrano tudi, za katero družbo je");
				}
				// A missing accounting day errors. The equality test with PeriodEnd, the
				// registration-order test and the merger warning are then all skipped.
				if (vrsta.StatusChangeDetails.AssessmentDate == null)
				{
					ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("AssessmentDate",
					  "V primeru statusnih sprememb mora biti vpisan obračunski dan");
				}
				else
				{
					// The accounting day must equal PeriodEnd. The exception is a removal, change
					// of law or spin-off filed for the previous company.
					if (ddpo.PeriodEnd.Value.Year != vrsta.StatusChangeDetails.AssessmentDate.Value.Year ||
						ddpo.PeriodEnd.Value.Month != vrsta.StatusChangeDetails.AssessmentDate.Value.Month ||
						ddpo.PeriodEnd.Value.Day != vrsta.StatusChangeDetails.AssessmentDate.Value.Day)
					{
						// For example, with PeriodEnd 31.12.2013 and an accounting day of
						// 30.6.2013, SpinOff with Transmission passes, while Join with
						// Transmission errors.
						if (!((ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.SpinOut ||
							ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.PropertyTransfer ||
							ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.SpinOff) &&
							ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == Models.DOD_DDPO.StatusChangeTypeEnum2.Transmission))
						{
							ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("AssessmentDate", "V primeru statusnih sprememb mora biti obračunski dan enak datumu konca obdobja obračuna.");
						}
					}

				}
				if (vrsta.StatusChangeDetails.RegistrationDate == null)
				{
					ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDate",
					  "V primeru statusnih sprememb mora biti vpisan datum vpisa spremembe v register.");
				}
				else
				{
					// The registration date may equal the accounting day but not precede it. With
					// no accounting day this test is skipped.
					if (vrsta.StatusChangeDetails.AssessmentDate != null && vrsta.StatusChangeDetails.AssessmentDate > vrsta.StatusChangeDetails.RegistrationDate)
					{
						ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDate",
						  "Datum vpisa spremembe v register ne sme biti pred obračunskim dnem");
					}
				}

				if (vrsta.StatusChangeDetails.AssessmentDate != null && vrsta.StatusChangeDetails.StatusChangeType1 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.Join)
				{
					// This warns when the merger day is 31 December or the period is a full year.
					if ((vrsta.StatusChangeDetails.AssessmentDate.Value.Month == 12 && vrsta.StatusChangeDetails.AssessmentDate.Value.Day == 31) || (ddpo.PeriodStart.Value.AddYears(1).AddDays(-1) == ddpo.PeriodEnd))
					{
						ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("AssessmentDate",
						  "Zavezanec, ki oddaja davčni obračun, ki je sestavljen na obračunski dan združitve in je ta dan enak zadnjemu dnevu davčnega obdobja je moral oz. mora oddati za to obdobje tudi davčni obračun po 358. členu ZDavP-2 (redni davčni obračun).", Quataza.Common.ErrorType.NonCritical);
					}

				}


				// Every merger return gets both notes, whether or not other checks failed.
				if (vrsta.StatusChangeDetails.StatusChangeType1 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.Join)
				{
					ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1",
					  "Obračun pri združitvi: Zavezanec mora v tem obračunu razkriti skrite rezerve. Zavezanec razkrije skrite rezerve tako, da izpolni Prilogo 3a. Če zavezanec davčnemu organu ni predložil priglasitve posebne davčne obravnave, potem mora za izkazane skrite rezerve povečati davčno osnovo v zap. št. 12.7.", Quataza.Common.ErrorType.NonCritical);
					ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1",
							"Obračun pri združitvi: Zavezanec  - prevzeta družba mora kot prilogo k temu obračunu priložiti pogodbo o združitvi. Prav tako mora pogodbo o združitvi priložiti k svojemu prvemu rednemu obračunu tudi prevzemna družba", Quataza.Common.ErrorType.NonCritical);

					// A merger return must be filed by the transmitting company, so any other
					// StatusChangeType2 errors. None has already errored above and therefore gets
					// two messages.
					if (vrsta.StatusChangeDetails.StatusChangeType2 != Models.DOD_DDPO.StatusChangeTypeEnum2.Transmission)
					{
						ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType2",
							"Za davčni obračun pri združitvah mora biti izbran Davčni obračun prevzete (prenosne) družbe");
					}

				}

				if (vrsta.StatusChangeDetails.StatusChangeType1 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.Divide)
				{
					ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1",
						 "Obračun pri razdelitvah: Zavezanec mora v tem obračunu razkriti skrite rezerve. Zavezanec razkrije skrite rezerve tako, da izpolni Prilogi 3a (posebej za preneseno premoženje in posebej za preostalo premoženje). Če zavezanec davčnemu organu ni predložil priglasitve posebne davčne obravnave, potem mora za izkazane skrite rezerve za preneseno premoženje povečati davčno osnovo v zap. št. 12.7.", Quataza.Common.ErrorType.NonCritical);



				}

				// A second Divide block adds the Transmission requirement and one more note, so a
				// division return always carries two notes on the status-change fields.
				if (vrsta.StatusChangeDetails.StatusChangeType1 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.Divide)
				{
					if (vrsta.StatusChangeDetails.StatusChangeType2 != Models.DOD_DDPO.StatusChangeTypeEnum2.Transmission)
					{
						ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType2",
							"Za davčni obračun pri razdelitvah mora biti izbran Davčni obračun prevzete (prenosne) družbe");
					}
					ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType2",
							 "Obračun pri razdelitvah: Zavezanec  - prevzeta družba mora kot prilogo k temu obračunu priložiti delitveni načrt oziroma pogodbo o delitvi in prevzemu. Prav tako mora(-jo) delitveni načrt oziroma pogodbo o delitvi in prevzemu priložiti k svojemu prvemu rednemu obračunu tudi prevzemna(-e) oziroma nova(-e) družba(-e).", Quataza.Common.ErrorType.NonCritical);

				}

            // Null and empty are told apart only to choose where the error goes: on the status
            // object when the collection is null, and on the collection itself when it is empty.
            if (ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails == null || ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails.Count == 0)
				{
					if (ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails == null)
						ddpo.AssessmentOfTaxStatus.AddObjectError("Za obračun v primeru statusnih sprememb mora biti vpisana vsaj ena vrstica v tabelo prevzetih in prevzemnih/novoustanovljenih družb.");
					else
						ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails.
							AddObjectError("Za obračun v primeru statusnih sprememb mora biti vpisana vsaj ena vrstica v tabelo prevzetih in prevzemnih/novoustanovljenih družb.");
				}
				else
				{
					// ValidateTable runs only with at least one row, which keeps it from iterating
					// a null collection.
					ValidateTable(ddpo);
				}
			}
			else
			{
				// Rows in the company table without a status-change return are an error on the
				// status object. A null or empty table passes.
				if (ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails != null && ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails.Count > 0)
				{
					ddpo.AssessmentOfTaxStatus.AddObjectError("Če ne oddajate obračuna v primeru statusnih, mora biti tabela prevzetih in prevzemnih/novoustanovljenih družb prazna.");
				}
			}

			if (vrsta.IsDissolvingCorporation)
			{
				// numberOfTrue is reused here to require exactly one dissolution cause.
				numberOfTrue = 0;
				// Bankruptcy and Liquidation count when they are not None, and the two booleans
				// count when they are true.
				if (vrsta.DissolvingCorporationDetails.Bankruptcy != Quataza.Classes.Ddpo.V007.DOD_DDPO.BankruptcyEnum.None)
					numberOfTrue++;
				if (vrsta.DissolvingCorporationDetails.Liquidation != Quataza.Classes.Ddpo.V007.DOD_DDPO.LiquidationEnum.None)
					numberOfTrue++;
				if (vrsta.DissolvingCorporationDetails.ReductionProcess)
					numberOfTrue++;
				if (vrsta.DissolvingCorporationDetails.OtherTermination)
					numberOfTrue++;

				// No cause errors here. More than one cause errors below with a different message.
				if (numberOfTrue == 0)
				{
					ddpo.AssessmentOfTaxStatus.AddPropertyError("IsDissolvingCorporation", "Vpisani morajo biti vsi dodatni podatki o prenehanju");
				}

				if (numberOfTrue > 1)
				{
					ddpo.AssessmentOfTaxStatus.AddPropertyError("IsDissolvingCorporation", "Izbran je lahko le en vzrok prenehanja");
				}

            // The notes below are added for the selected causes regardless of the count errors
            // above.
            if (vrsta.DissolvingCorporationDetails.Bankruptcy == Quataza.Classes.Ddpo.V007.DOD_DDPO.BankruptcyEnum.During)
            {
					ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("Bankruptcy",
					  "Obračun v času stečajnega postopka: Zavezanec mora davčnemu obračunu priložiti tudi poročila upravitelja s prilogami. Če je le-te predložil DRADETRO-u mu navedenih podatkov ni potrebno prilagati.", Quataza.Common.ErrorType.NonCritical);
            }

            if (vrsta.DissolvingCorporationDetails.Liquidation == Quataza.Classes.Ddpo.V007.DOD_DDPO.LiquidationEnum.Before)
            {
					ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("Liquidation",
					  "Obračun na dan pred začetkom likvidacije: Zavezanec mora v primeru, da na dan sestavitve tega obračuna izkazuje skrite rezerve, sestaviti in predložiti davčnemu organu obračun davčnega odtegljaja (ODO-1 obrazec) v skladu s 70. in 74. členom ZDDPO-2.", Quataza.Common.ErrorType.NonCritical);
            }

            if (vrsta.DissolvingCorporationDetails.Liquidation == Quataza.Classes.Ddpo.V007.DOD_DDPO.LiquidationEnum.After)
				{
					ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("Liquidation",
					  "Obračun ob zaključku likvidacije: Zavezanec mora v primeru, da na dan sestavitve tega obračuna izkazuje skrite rezerve, sestaviti in predložiti davčnemu organu obračun davčnega odtegljaja (ODO-1 obrazec) v skladu s 70. in 74. členom ZDDPO-2.", Quataza.Common.ErrorType.NonCritical);
				}

            if (vrsta.DissolvingCorporationDetails.ReductionProcess)
				{
                // Only a positive E1020 adds the refund note. The three notes after it come with
                // every shortened-procedure return.
                if (NullToZero(ddpo.E1020)>0)
						ddpo.AddPropertyError("E1020", "Obračun v primeru prenehanja po skrajšanem postopku: Obračunu morate priložiti zahtevek za vračilo preveč plačanih akontacij, v katerem morate navesti razmerje oziroma deleže, v katerih se izvede vračilo preveč plačanih akontacij posameznim družbenikom oziroma delničarjem",Quataza.Common.ErrorType.NonCritical);
					ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("ReductionProcess",
						"Obračun v primeru prenehanja po skrajšanem postopku: Zavezanec mora kot sestavni del tega davčnega obračuna priložiti notarsko overjene izjave družbenikov oziroma delničarjev o prevzemu obveznosti plačila morebitnih preostalih obveznosti družbe.", Quataza.Common.ErrorType.NonCritical);

					ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("ReductionProcess",
						"Obračun v primeru prenehanja po skrajšanem postopku: Zavezanec mora v primeru, da na dan sestavitve tega obračuna izkazuje skrite rezerve, sestaviti in predložiti davčnemu organu obračun davčnega odtegljaja (ODO-1 obrazec) v skladu s 70. in 74. členom ZDDPO-2.", Quataza.Common.ErrorType.NonCritical);

					ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("ReductionProcess",
						"Obračun v primeru prenehanja po skrajšanem postopku: Zavezanec mora za zavarovanje plačila davka po tem davčnem obračunu in za plačilo davčnega odtegljaja za morebitne skrite rezerve, predložiti davčnemu organu bančno garancijo.", Quataza.Common.ErrorType.NonCritical);
				}
			}
		}

		/// <summary>
		/// Checks each row of the status-change company table, then checks the row counts against
		/// the return's change type. It is called only with a non-empty table, and errors go on the
		/// rows and on the collection.
		/// </summary>
		private void ValidateTable(Models.DOD_DDPO ddpo)
		{
			// Root is cast again here to reach the filing taxpayer's own number.
			Models.Root root = (Models.Root)Root;

			// Alias for the status-change details. Its company collection is non-null and
			// non-empty here, as the caller ensures.
			Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeData kittyCat = ddpo.AssessmentOfTaxStatus.StatusChangeDetails;
			// Counts of rows flagged as acquired and as acquiring or new. They are filled during
			// the loop and checked after it against StatusChangeType1 and StatusChangeType2.
			int numberOfAcquired = 0;
			int numberOfAcquiringOrNew = 0;

			// Each row is compared with every row, itself included, so a count above 1 means a
			// duplicate. Two rows with a null tax number count as equal and are both flagged.
			foreach (Quataza.Classes.Ddpo.V007.DOD_DDPO.CompaniesData company in kittyCat.StatusChangeCompaniesDetails)
			{
				// A row may not carry the filing taxpayer's own number from GetEdpTaxPayer().Item.
				if (company.TaxNumber == root.GetEdpTaxPayer().Item)
				{
					company.AddPropertyError("TaxNumber", "Davčna številka v tabeli ne sme biti enaka davčni številki zavezanca, za katerega se oddaja obračun");
				}

				int numberOfTaxId = 0;
				foreach (Quataza.Classes.Ddpo.V007.DOD_DDPO.CompaniesData check in kittyCat.StatusChangeCompaniesDetails)
				{
					if (company.TaxNumber == check.TaxNumber)
					{
						numberOfTaxId++;
					}
				}
				// For example, three rows with the same number each count 3, so all three are
				// flagged. A unique row counts only itself.
				if (numberOfTaxId > 1)
				{
					company.AddPropertyError("TaxNumber", "Ista davčna številka je vpisana v več kot eni vrstici");
				}
				// A row flagged both ways counts in both totals, so it affects the count rules
				// below as well as getting its own errors.
				if (company.IsAcquired)
					numberOfAcquired++;
				if (company.IsAcquiringOrNew)
					numberOfAcquiringOrNew++;
				if (company.IsAcquired && company.IsAcquiringOrNew)
				{
					company.AddPropertyError("IsAcquired", "Družba ne more biti hkrati prevzeta in prevzemna/novoustanovljena");
					company.AddPropertyError("IsAcquiringOrNew", "Družba ne more biti hkrati prevzeta in prevzemna/novoustanovljena");
				}

				// A row with neither flag errors on both fields and counts in neither total.
				if (!company.IsAcquired && !company.IsAcquiringOrNew)
				{
					company.AddPropertyError("IsAcquired", "Potrebno je označiti, ali gre za prevzeto ali prevzemno/novoustanovljeno družbo");
					company.AddPropertyError("IsAcquiringOrNew", "Potrebno je označiti, ali gre za prevzeto ali prevzemno/novoustanovljeno družbo");
				}

				// Per-row check for a merger filed by the acquiring company: every acquiring or
				// new row errors, in line with the count rule after the loop.
				if (kittyCat.StatusChangeType1 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.Join)
				{
					if (kittyCat.StatusChangeType2 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum2.Acquiring)
					{
						if (company.IsAcquiringOrNew)
							company.AddPropertyError("IsAcquiringOrNew", "Ker oddajate davčni obračun pri združitvah in ste označili, da gre za obračun prevzemne družbe, morate v tej tabeli vpisati prevzete družbe");
					}

				}

				// Per-row check for other changes filed by the transmitting company: every
				// acquired row errors.
				if (kittyCat.StatusChangeType1 != Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.Join)
				{
					if (kittyCat.StatusChangeType2 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum2.Transmission)
					{
						if (company.IsAcquired)
							company.AddPropertyError("IsAcquired", "Ker oddajate davčni obračun za statusno spremembo, ki ni združitev in ste označili, da gre za obračun prevzete (prenosne) družbe, morate v tej tabeli vpisati prevzemne družbe");
					}
				}

				// Names and tax numbers shorter than 5 characters count as missing. Only
				// 8-character numbers get the checksum test, and any other length only warns.
				if (company.Name == null || company.Name.Length < 5)
					company.AddPropertyError("Name", "Naziv družbe mora biti vpisan");
				if (company.TaxNumber == null || company.TaxNumber.Length < 5)
					company.AddPropertyError("TaxNumber", "Davčna številka mora biti vpisana");
				else
					if (company.TaxNumber.Length == 8)
					{
						// ValidateDS runs only on 8-character numbers, and a failure only warns,
						// so a foreign number of that length is not blocked.
						if (!Quataza.Validations.Common.NumberValidator.ValidateDS(company.TaxNumber))
							company.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna po modulu 11 za slovensko davčno številko. Če gre za vpis družbe, ki je rezident RS, se mora vnesti slovenska DŠ, če gre za vpis nerezidenta RS, še enkrat preverite pravilnost vpisa tuje davčne številke.", Quataza.Common.ErrorType.NonCritical);
					}
					else
					{
						// Any length from 5 up other than 8 gets the non-critical format note.
						company.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna za slovensko davčno številko. Če gre za vpis družbe, ki je rezident RS, se mora vnesti slovenska DŠ, če gre za vpis nerezidenta RS, še enkrat preverite pravilnost vpisa tuje davčne številke.", Quataza.Common.ErrorType.NonCritical);
					}
			}

			// For a merger, the previous company must list exactly one acquiring or new company.
			// The acquiring company must list at least one acquired company and no acquiring ones.
			if (kittyCat.StatusChangeType1 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.Join)
			{
				// With StatusChangeType2 None, neither count rule runs. The caller has already
				// errored on that case.
				if (kittyCat.StatusChangeType2 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum2.Transmission)
				{
					// Zero or two acquiring rows both error. For example, one acquired row plus
					// two acquiring rows fails.
					if (numberOfAcquiringOrNew != 1)
						kittyCat.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun pri združitvah in ste označili, da gre za obračun prevzete družbe, mora biti v tabeli vpisana natanko ena prevzemna/novoustanovljena družba v transakciji");
				}

				if (kittyCat.StatusChangeType2 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum2.Acquiring)
				{
					// A table of only acquiring rows fails both of the rules here.
					if (numberOfAcquired == 0)
						kittyCat.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun pri združitvah in ste označili, da gre za obračun prevzemne družbe, mora biti v tabeli vpisana vsaj ena prevzeta družba v transakciji");

					if (numberOfAcquiringOrNew != 0)
						kittyCat.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun pri združitvah in ste označili, da gre za obračun prevzemne družbe, v tabeli ne sme biti vpisana nobena prevzemna/novoustanovljena družba v transakciji");
				}
			}

			// For other changes, the previous company must list only acquiring companies, at least
			// one of them. The acquiring company must list exactly one acquired company.
			if (kittyCat.StatusChangeType1 != Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.Join)
			{
				if (kittyCat.StatusChangeType2 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum2.Transmission)
				{
					// A table mixing acquired and acquiring rows fails this rule even when the
					// acquiring count is fine.
					if (numberOfAcquired != 0)
						kittyCat.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun za statusno spremembo, ki ni združitev in ste označili, da gre za obračun prevzete družbe, v tabeli ne sme biti vpisana nobena prevzeta družba v transakciji");
					if (numberOfAcquiringOrNew == 0)
						kittyCat.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun za statusno spremembo, ki ni združitev in ste označili, da gre za obračun prevzete družbe, mora biti v tabeli vpisana vsaj ena prevzemna/novoustanovljena družba v transakciji");
				}
				if (kittyCat.StatusChangeType2 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum2.Acquiring)
				{
					// Zero or two acquired rows both error.
					if (numberOfAcquired != 1)
						kittyCat.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun za statusno spremembo, ki ni združitev in ste označili, da gre za obračun prevzemne družbe, mora biti v tabeli vpisana natanko ena prevzeta družba v transakciji");
				}
			}
		}

		/// <summary>
		/// Returns a rate weighted by the months the period spends in each of two years, read from
		/// the register and rounded with TaxDegreeRoundUp. Partial months are kept or dropped by
		/// the day rules below.
		/// </summary>
		private decimal PerForTwoYears(DateTime periodStart, DateTime periodEnd)
		{
			// Root is read only for the receipt date used in the register lookups.
			Models.Root root = (Models.Root)Root;

			// The month split assumes the period crosses exactly one year boundary. For 1.7.2012
			// to 30.6.2013: total 12+6-7+1 = 12 months, of which 6 fall in the old year and 6 in
			// the new one.
			int numberOfMonths = 12 + periodEnd.Month - periodStart.Month + 1;
			// Months from the start month through December, both included. A 1.7 start gives 6.
			int monthInOldYear = 12 - periodStart.Month + 1;
			// Months from January through the end month, both included. A 30.6 end gives 6.
			int monthInNewYear = periodEnd.Month;

			// A start after the 15th does not count its month. A 20.3 start drops March from both
			// the total and the old-year share.
			if (periodStart.Day > 15)
			{
				numberOfMonths--;
				monthInOldYear--;
			}
			// An end before the 16th does not count its month. For 20.3.2012 to 10.3.2013 this
			// gives 11 months in total: 9 in the old year and 2 in the new one.
			if (periodEnd.Day < 16)
			{
				numberOfMonths--;
				monthInNewYear--;
			}
			// This keeps the divisor at 1 or more, so the weighted rate below never divides by
			// zero.
			if (numberOfMonths < 1)
				numberOfMonths = 1;

			// When the parts no longer add up to the total, one side absorbs the difference. The
			// day test picks which side: the new year when the end day outweighs what remains of
			// the start month, otherwise the old year.
			if (numberOfMonths != (monthInOldYear + monthInNewYear))
			{
				// The counts above drop in pairs, so the parts match the total unless the clamp
				// raised it. For 20.12.2012 to 10.1.2013 the total falls to 0 and becomes 1 while
				// both parts are 0. The end day 10 is not above 30 - 20 = 10, so the old year
				// takes the whole month and its rate applies alone.
				if (numberOfMonths < (monthInOldYear + monthInNewYear))
				{
					if (periodEnd.Day > 30 - periodStart.Day)
						 monthInOldYear = numberOfMonths - monthInNewYear;
					else
						monthInNewYear = numberOfMonths - monthInOldYear;
				}
				else
				{
					if (periodEnd.Day > 30 - periodStart.Day)
						monthInNewYear = numberOfMonths - monthInOldYear;
					else
						monthInOldYear = numberOfMonths - monthInNewYear;
				}
			}


			       
			// Rates are looked up as of the receipt date, or as of now when the return has none,
			// so the same period can yield different rates depending on when it was filed.
			DateTime? setReceivedOn;
			// Either branch sets a value, so both register lookups always receive a date.
			if (root.MetaData.ReceivedOn == null)
				setReceivedOn = DateTime.Now;
			else
				setReceivedOn = (DateTime)root.MetaData.ReceivedOn;



			decimal stopnja;

			// The result is the old-year rate weighted by its month share plus the new-year rate
			// weighted by the rest. With 6 of 12 months at rates a and b, the result is a/2 + b/2,
			// before TaxDegreeRoundUp is applied.
			stopnja = ((decimal)monthInOldYear / (decimal)numberOfMonths) * Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYearDate(periodStart.Year, setReceivedOn).TaxRate +
				(1.0m - ((decimal)monthInOldYear / (decimal)numberOfMonths)) * Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYearDate(periodEnd.Year, setReceivedOn).TaxRate;

			// The weighted result is rounded once at the end, not part by part.
			stopnja = Quataza.Common.Helpers.CurrencyHelper.TaxDegreeRoundUp(stopnja);

			return stopnja;
		}
	}
}
#pragma warning restore 1591
