/*
 * Checks an annual corporate income tax return held in the Root model and records every finding on
 * the model itself, as critical errors or non-critical warnings attached to the return, its
 * sections or its table rows, instead of throwing. ValidateInternal works in a fixed order: the
 * taxpayer header, the period dates, the costing method and register lookups, next-year notices,
 * residency and article options, activity codes, receipt dates and attachments. It then hands the
 * kind of return to ValidateVrstaOddanegaObracuna, which passes a non-empty companies table on to
 * ValidateTable. After that come the rows each costing method allows, the sign checks, the
 * cross-field limits, and finally the tax rates and the tax and advance amounts, compared with
 * rates TaxDdpoLoader returns for a year and a receipt-or-now date. Only a missing period bound
 * ends the run early, so one pass can report many findings. PerForTwoYears blends two yearly rates
 * by month counts for a period that crosses a year end.
 */
#region Using directives

using System;
using System.Linq;

using Quataza.Classes.Ddpo.V008;
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Validation.Common.Helpers;
using Quataza.Validations.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Validation;

#endregion

namespace Quataza.Validation.Ddpo.V008
{
    /// <summary>
    /// The class keeps no per-run fields. Each run reads the return through Root and writes its
    /// findings back onto that same object graph, with ErrorType.Critical for problems that block
    /// the return and ErrorType.NonCritical for warnings and reminders.
    /// </summary>
    public class DdpoValidator : Validator
    {
        #region Common data
        /// <summary>
        /// Shared text for every sign check in the block of "less than zero" tests. Zero passes
        /// those checks, because they test only for values below zero.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";
        #endregion
        /// <summary>
        /// Derived rows such as E30, E190, E580, E800 and E940 are read as stored and are not
        /// recomputed here. The checks on them therefore judge whatever values the return carries
        /// when validation runs.
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast throws InvalidCastException if the base Root holds some other form type.
            // ValidateTable and PerForTwoYears repeat the same cast.
            Root root = (Root)Root;
            // Every check below reads and annotates this one body object. Errors on nested parts
            // go through that part's own AddPropertyError or AddObjectError, so each message
            // attaches where the field lives.
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
            // This runs before any period test, so header findings are still reported when the
            // method returns early for a missing period.
            TaxPayerValidator.ValidateTaxPayer(root.Envelope.Header.taxpayer);
            // Scratch value reused for several unrelated quantities in turn: an allowed excess, a
            // 5% amount, a loss cap, two donation caps, the expected tax rate and finally the
            // expected tax. Each use assigns it before reading it, except the ordinary-case tax
            // near the end, which reads the expected rate still held in it.
            decimal resultProfit;
            // Expected advance rate for the twelve months after PeriodEnd. It is set once from the
            // rate tables and then compared with E1040Per in the rate checks.
            decimal advanceRate;
            // Advance amount recomputed from E1030 and the filer's own advance rate in the amount
            // checks near the end, then compared with E1040.
            decimal advance;
            // Reference day for the next-year deadline checks and the register count of
            // applications. Several later checks read DateTime.Today or DateTime.Now directly
            // instead, so they do not follow the receipt date.
            DateTime today;
            // In the eDavki application the receipt date stands in for "today", with the time part
            // removed. Deadline checks are then judged as of the day the return arrived, not the
            // day it is checked.
            if (Config.AppType == AppTypeEnum.EDavki && root.MetaData.ReceivedOn.HasValue)
            {
                // HasValue was tested in the condition just above, so reading Value here cannot
                // throw.
                today = root.MetaData.ReceivedOn.Value;
                // Rebuilding the date from year, month and day drops the time of day, so a
                // deadline comparison treats the whole receipt day alike.
                today = new DateTime(today.Year, today.Month, today.Day);
            }
            else
            {
                // DateTime.Today is already at midnight, which matches the shape of the value
                // built in the receipt branch.
                today = DateTime.Today;
            }

            // This relies on PeriodEnd having a value, so it runs only when the end date is given.
            // The null checks on the period come later.
            if (ddpo.PeriodEnd != null)
                TypeOfDocumentHelper.ValidateTypeOfDocument(ddpo, ddpo.TypeOfDocument, ddpo.PeriodEnd.Value, today);
           
            // Both bounds are tested before returning, so a return that lacks both gets a separate
            // error on each field.
            if (ddpo.PeriodStart == null)
                ddpo.AddPropertyError("PeriodStart", "Obdobje obračuna mora biti vpisano", ErrorType.Critical);
            if (ddpo.PeriodEnd == null)
                ddpo.AddPropertyError("PeriodEnd", "Obdobje obračuna mora biti vpisano", ErrorType.Critical);
            // This stops the whole run, including the return-kind checks and ValidateTable. Every
            // later PeriodStart.Value or PeriodEnd.Value would otherwise throw
            // InvalidOperationException.
            if (ddpo.PeriodStart == null || ddpo.PeriodEnd == null)
                return;
            // This dereferences PeriodEnd. Validation stops above when a period date is missing,
            // so from here on both period dates have values.
            if (ddpo.PeriodEnd.Value.Year < 2010)
                ddpo.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je možna le oddaja obračunov od leta 2014 dalje", ErrorType.Critical);
            // If either date is null, the lifted comparison is false, so no error is added.
            if (ddpo.PeriodStart > ddpo.PeriodEnd)
                ddpo.AddPropertyError("PeriodEnd", "Datum OD obračuna ne sme biti večji kot datum DO obračuna", ErrorType.Critical);
            // Economic zone returns are rejected for periods starting in 2014 or later. A null
            // zone number counts as 0.
            if (ddpo.PeriodStart.Value.Year > 2013 && NullToZero(ddpo.EconomicZoneNo) > 0)
                ddpo.AddPropertyError("EconomicZoneNo", "Za obdobja od 1.1.2014 dalje ni več možno oddajati obračunov za poslovanje v ekonomski coni", ErrorType.Critical);
            // Filers on fixed costs must use a calendar period, cannot be article 9 filers, and
            // with a regular return may mark only the calendar-year option.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                // Fixed costs need start and end in the same calendar year. A business year from
                // 1.7.2014 to 30.6.2015 fails here.
                if (ddpo.PeriodStart.Value.Year != ddpo.PeriodEnd.Value.Year)
                    ddpo.UgotavljanjeNorm.AddPropertyError("VrstaOdhodkov", "Obračun po normiranih stroških ni možen za poslovno leto, ki ni enako koledarskemu", ErrorType.Critical);
                // The article 9 rule also appears in the next-year notice block, so a filer who
                // sets both options gets the message under each of the two fields.
                if (ddpo.IsTax9Article)
                    ddpo.UgotavljanjeNorm.AddPropertyError("VrstaOdhodkov", "Zavezanci iz 9. člena ne morejo biti normiranci.", ErrorType.Critical);
                // Only a regular return is restricted here. The other return kinds pass whatever
                // detail value they hold.
                if (ddpo.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular && ddpo.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails != DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear)
                    ddpo.UgotavljanjeNorm.AddPropertyError("VrstaOdhodkov", "Če je zavezanec normiranec, ima v primeru, da oddaja Redni obračun, lahko označeno le Za koledarsko leto", ErrorType.Critical);
                // The taxpayer register is consulted only on the server or in the eDavki
                // application. The outer if has no braces, so the if/else pair below is its whole
                // body.
                if (ValidationMode == ValidationMode.BackEnd || Config.AppType == AppTypeEnum.EDavki)
                    if (ExternalDataControler.NormDataManager.IsRedni(root.GetEdpTaxPayer().Item, ddpo.PeriodStart.Value, ddpo.PeriodEnd.Value))
                        ddpo.UgotavljanjeNorm.AddPropertyError("VrstaOdhodkov", "Za obdobje obračuna ima zavezanec v evidenci obdavčitev po dejanskih odhodkih.", ErrorType.Critical);
                    else if (!ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item, ddpo.PeriodStart.Value, ddpo.PeriodEnd.Value))
                        ddpo.UgotavljanjeNorm.AddPropertyError("VrstaOdhodkov", "V evidenci zavezancev je le za del obdobja tega obračuna podatek, da je zavezanec normiranec.", ErrorType.Critical);
            }
            // This mirrors the fixed-cost check: a filer on actual costs must appear in the
            // register as such for the whole period.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
            {
                // As in the fixed-cost block, the inner if/else is the whole body of this unbraced
                // if. Because of the else, at most one register message is added: a period found
                // under fixed costs is reported as such, and the partial-period check is skipped.
                if (ValidationMode == ValidationMode.BackEnd || Config.AppType == AppTypeEnum.EDavki)
                    if (ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item, ddpo.PeriodStart.Value, ddpo.PeriodEnd.Value))
                        ddpo.UgotavljanjeNorm.AddPropertyError("VrstaOdhodkov", "Za obdobje obračuna ima zavezanec v evidenci obdavčitev po normiranih odhodkih.", ErrorType.Critical);
                    else if (!ExternalDataControler.NormDataManager.IsRedni(root.GetEdpTaxPayer().Item, ddpo.PeriodStart.Value, ddpo.PeriodEnd.Value))
                        ddpo.UgotavljanjeNorm.AddPropertyError("VrstaOdhodkov", "V evidenci zavezancev je za del obdobja tega obračuna podatek, da je zavezanec normiranec.", ErrorType.Critical);
            }

            // Rules for a notice to switch to fixed costs next year. They depend on revenue in
            // E10, article 9 status, the filing deadline, the current costing method and, on the
            // server, the register.
            if (ddpo.UgotavljanjeNorm.IsNormNextYear)
            {
                // Any document type other than "O" gets this warning. It is non-critical, so it
                // does not block the notice.
                if (ddpo.TypeOfDocument != "O")
                    ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear", "Če ste priglasitev skozi sistem Edavki oddali že v originalnem predhodnem dokumentu, potem vam sistem eDavki ne bo dovolil ponovne oddaje priglasitve", ErrorType.NonCritical);
                // Revenue is read from E10, with null counted as 0. Exactly 100000 passes this
                // limit and falls into the 50000 to 100000 band below.
                if (NullToZero(ddpo.E10) > 100000)
                    ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear", "Zavezanec lahko priglasi ugotavljanje davčne osnove z upoštevanjem normiranih odhodkov za naslednje davčno obdobje le, če njegovi prihodki v tem davčnem obdobju, ugotovljeni po pravilih o računovodenju, ne presegajo 100.000 evrov.", ErrorType.Critical);
                // For revenue over 50000 up to 100000, the filer needs an insured full-time worker
                // for five months in a row. If CalcStMes counts fewer than 5 months, that is an
                // error. Otherwise a warning still reminds the filer of the rule.
                if (NullToZero(ddpo.E10) > 50000 && NullToZero(ddpo.E10) <= 100000)
                {
                    // These names are local to this check. Only the first count is read after the
                    // call.
                    int Men_array = 0;
                    int Men_skupaj = 0;
                    int Men_active_num = 0;
                    // This is the same helper the calculator calls, with the same argument order.
                    // The first ref argument receives the count the calculator names
                    // stMesDejMirovanje.
                    HelpCalculator.CalcStMes(ddpo, ref Men_array, ref Men_skupaj, ref Men_active_num);
                    // Below 5 months the five-month condition cannot be met within this period, so
                    // the error is critical. Five or more gives only the reminder.
                    if (Men_array < 5)
                        ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear", "Pri prihodkih med 50.000 in 100.000 evri je priglasitev ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov za naslednje davčno obdobje možna le, če je bila v obdobju tega obračuna v skladu s predpisi, ki urejajo pokojninsko in invalidsko zavarovanje, pri zavezancu obvezno zavarovana vsaj ena oseba za polni delovni čas neprekinjeno najmanj pet mesecev. V obdobju tega obračuna ni možno imeti 5 mesecev obvezno zavarovane osebe.", ErrorType.Critical);
                    else
                        ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear", "Pri prihodkih med 50.000 in 100.000 evri je priglasitev ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov za naslednje davčno obdobje možna le, če je bila v obdobju tega obračuna v skladu s predpisi, ki urejajo pokojninsko in invalidsko zavarovanje, pri zavezancu obvezno zavarovana vsaj ena oseba za polni delovni čas neprekinjeno najmanj pet mesecev.", ErrorType.NonCritical);
                }
                // Article 9 filers are refused a next-year notice just as they are refused fixed
                // costs for the current period.
                if (ddpo.IsTax9Article)
                    ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear", "Zavezanci iz 9. člena ne morejo biti normiranci.", ErrorType.Critical); 
                // A late notice is refused only after the statutory deadline has passed and only
                // after the fixed cut-off date here.
                if (today > root.GetImportantData().RokOddaje.Value && today > new DateTime(2014, 4, 22))
                    ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear", "Sprememba obdavčitve za tekoče davčno leto je dovoljena le do zakonskega roka za oddajo obračuna za preteklo davčno leto. Prepozna vloga za spremembo (priglasitev oz. obvestilo) se pri davčnem organu zavrže.", ErrorType.Critical);
                // A filer already on fixed costs in this period cannot sign up again. Leaving the
                // scheme goes through IsNotNormNextYear instead.
                if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
                    ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear", "Če se v obdobju obračuna že ugotavljajo normirani odhodki, priglasitev normiranosti za naslednje davčno obdobje ni možna.", ErrorType.Critical);
                // The register checks for the next year run only inside the back-end process, in
                // server mode, and for returns created through eDavki.
                var processName1 = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
                // ProcessName is the executable name without its extension, and Contains accepts
                // any process whose name includes the back-end UI name. All three conditions must
                // hold before the register is queried.
                if (processName1.Contains("Quataza.UI.Ddpo.BackEnd") && ValidationMode == ValidationMode.BackEnd && root.MetaData.CreationOrgin == OrginEnum.Manual)
                {
                    // The next year is taken as 1.1 to 31.12 of the year after PeriodEnd.
                    if (ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item, new DateTime(ddpo.PeriodEnd.Value.Year + 1, 1, 1), new DateTime(ddpo.PeriodEnd.Value.Year + 1, 12, 31)))
                        ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear", "V evidenci normirancev že obstaja prijava za naslednje leto", ErrorType.Critical);
                    // Inside this block the creation origin is already Manual. If the last
                    // modification was Manual too, a reminder to enter the application by hand is
                    // added.
                    if (root.MetaData.ModificationOrgin == OrginEnum.Manual)
                        ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear", "Če je obračunu, ki ni prevzet preko eDavkov, priložena vloga, morate to vlogo ročno vnesti skozi RDZ.", ErrorType.NonCritical);
                    // StVlog is queried with the fixed today date. Any count above 0 blocks the
                    // notice.
                    if (ExternalDataControler.NormDataManager.StVlog(root.GetEdpTaxPayer().Item, today) > 0)
                        ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear", "Zavezanec že ima vpisano vlogo za obdobje priglasitve oz. obvestila.", ErrorType.Critical);
                }
            }
            // Rules for leaving fixed costs next year. Only a filer on fixed costs now may leave,
            // the same deadline applies, and on the server the register must already list a
            // next-year entry.
            if (ddpo.UgotavljanjeNorm.IsNotNormNextYear)
            {
                // Same warning as for the notice, given for any document type other than "O".
                if (ddpo.TypeOfDocument != "O")
                    ddpo.UgotavljanjeNorm.AddPropertyError("IsNotNormNextYear", "Če ste obvestilo o izstopu skozi sistem Edavki oddali že v originalnem predhodnem dokumentu, potem vam sistem eDavki ne bo dovolil ponovne oddaje obvestila o izstopu", ErrorType.NonCritical);
                if (ddpo.UgotavljanjeNorm.VrstaOdhodkov != DOD_DDPO.VrstaOdhodkovEnum.Normirani)
                    ddpo.UgotavljanjeNorm.AddPropertyError("IsNotNormNextYear", "Iz normiranosti lahko v naslednjem davčnem obdobju izstopi le zavezanec, ki za obdobje tega obračuna oddaja obračun kot normiranec.", ErrorType.Critical);
                // Same deadline rule as for the notice, with the same today date. If RokOddaje
                // holds no value, reading Value throws InvalidOperationException.
                if (today > root.GetImportantData().RokOddaje.Value && today > new DateTime(2014, 4, 22))
                    ddpo.UgotavljanjeNorm.AddPropertyError("IsNotNormNextYear", "Sprememba obdavčitve za tekoče davčno leto je dovoljena le do zakonskega roka za oddajo obračuna za preteklo davčno leto. Prepozna vloga za spremembo (priglasitev oz. obvestilo) se pri davčnem organu zavrže.", ErrorType.Critical);

                // The process name is read again here instead of being shared with the notice
                // block. Both reads give the same result within one run.
                var processName2 = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
                if (processName2.Contains("Quataza.UI.Ddpo.BackEnd") && ValidationMode == ValidationMode.BackEnd && root.MetaData.CreationOrgin == OrginEnum.Manual)
                {
                    // This is the reverse of the notice check: leaving is refused unless the
                    // register already lists fixed costs for the whole next calendar year, 1.1 to
                    // 31.12 of the year after PeriodEnd.
                    if (!ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item, new DateTime(ddpo.PeriodEnd.Value.Year + 1, 1, 1), new DateTime(ddpo.PeriodEnd.Value.Year + 1, 12, 31)))
                        ddpo.UgotavljanjeNorm.AddPropertyError("IsNotNormNextYear", "V evidenci normirancev ni prijave za naslednje leto, zato izstop ni možen", ErrorType.Critical);
                    // Same manual-entry reminder as for the notice, worded for leaving the scheme.
                    if (root.MetaData.ModificationOrgin == OrginEnum.Manual)
                        ddpo.UgotavljanjeNorm.AddPropertyError("IsNotNormNextYear", "Če je v obračunu, ki ni prevzet preko eDavkov, označeno obvestilo o izstopu iz normiranstva, morate ta podatek ročno vnesti skozi RDZ.", ErrorType.NonCritical);
                    // An existing application for the same period blocks the exit notice as well,
                    // with the count again taken as of the fixed today date.
                    if (ExternalDataControler.NormDataManager.StVlog(root.GetEdpTaxPayer().Item, today) > 0)
                        ddpo.UgotavljanjeNorm.AddPropertyError("IsNotNormNextYear", "Zavezanec že ima vpisano vlogo za obdobje priglasitve oz. obvestila.", ErrorType.Critical);

                }
            }
            // Signing up for and leaving the fixed-cost scheme in the same return are mutually
            // exclusive.
            if (ddpo.UgotavljanjeNorm.IsNormNextYear && ddpo.UgotavljanjeNorm.IsNotNormNextYear)
                ddpo.UgotavljanjeNorm.AddPropertyError("IsNotNormNextYear", "Ne morete hkrati oddati priglasitve in izstopa iz obdavčitve po normiranih stroških", ErrorType.Critical);
            // This uses the real current date, not the receipt-adjusted date above, so a return
            // ending today or later always fails.
            if (!(ddpo.PeriodEnd < DateTime.Today))
                ddpo.AddPropertyError("PeriodEnd", "Datum DO obračuna  mora biti manjši od današnjega", ErrorType.Critical);
            if (ddpo.PeriodStart != null && ddpo.PeriodEnd != null)
            {
                // The period may last at most 12 months. Example: 1.1.2014 to 31.12.2014 passes,
                // because 31.12.2013 is not later than the start.
                if (ddpo.PeriodEnd.Value.AddMonths(-12) > ddpo.PeriodStart.Value)
                    ddpo.AddPropertyError("PeriodEnd", "Obdobje obračuna ne sme biti daljše od 12 mesecev.", ErrorType.Critical);
            }

            // Exactly one residency flag must be set: none gives an error on all three, and
            // resident together with non-resident gives an error as well.
            int residentCount = 0;
            // Counts the three residency flags. Only the zero case is reported from this count;
            // the conflict case is decided by the flags themselves below.
            if (ddpo.TaxSubjectExt.Resident)
                residentCount++;
            if (ddpo.ForResidentManagmementSlo)
                residentCount++;
            if (ddpo.ForNotResident)
                residentCount++;
            // All three fields get the same message, so each one shows its own marker.
            if (residentCount == 0)
            {
                ddpo.TaxSubjectExt.AddPropertyError("Resident", "Ni izbrana nobena oznaka o rezidentstvu", ErrorType.Critical);
                ddpo.AddPropertyError("ForResidentManagmementSlo", "Ni izbrana nobena oznaka o rezidentstvu", ErrorType.Critical);
                ddpo.AddPropertyError("ForNotResident", "Ni izbrana nobena oznaka o rezidentstvu", ErrorType.Critical);
            }
            // Resident and management-in-Slovenia may both be set without error. Only a
            // combination with ForNotResident is reported.
            if (ddpo.TaxSubjectExt.Resident || ddpo.ForResidentManagmementSlo)
            {
                if (ddpo.ForNotResident)
                {
                    // Errors go only to the resident flags that are actually set, and always to
                    // ForNotResident.
                    if (ddpo.TaxSubjectExt.Resident)
                        ddpo.TaxSubjectExt.AddPropertyError("Resident", "Zavezanec ne more imeti hkrati označeno, da je rezident in nerezident", ErrorType.Critical);
                    if (ddpo.ForResidentManagmementSlo)
                        ddpo.AddPropertyError("ForResidentManagmementSlo", "Zavezanec ne more imeti hkrati označeno, da je rezident in nerezident", ErrorType.Critical);
                    ddpo.AddPropertyError("ForNotResident", "Zavezanec ne more imeti hkrati označeno, da je rezident in nerezident", ErrorType.Critical);
                }
            }
            // This is a reminder only. Setting article 9 always produces this warning, even for a
            // filer who qualifies.
            if (ddpo.IsTax9Article)
                ddpo.AddPropertyError("IsTax9Article", "To opcijo lahko izbere le zavezanec, ki je kot zavod, društvo, ustanova, verska skupnost, politična stranka, zbornica ali reprezentativni sindikat s posebnim zakonom ustanovljen za opravljanje nepridobitne dejavnosti in ki dejansko posluje skladno z namenom ustanovitve in delovanja. Navedeni zavezanci pri uveljavljanju oprostitve davka od nepridobitne dejavnosti upoštevajo Pravilnik o opredelitvi pridobitne in nepridobitne dejavnosti (Ur. l. RS, št. 109/07 in 68/09).", ErrorType.NonCritical);
            // Article 9 excludes both article 61 and the tonnage options. Each clash adds its own
            // critical error on IsTax9Article.
            if (ddpo.IsTax9Article && ddpo.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None)
                ddpo.AddPropertyError("IsTax9Article", "Izbiri \"po 9. členu\" in \"po 61. členu\" se med seboj izključujeta", ErrorType.Critical);
            if (ddpo.IsTax9Article && ddpo.TonnageTax != Classes.Ddpo.V008.DOD_DDPO.TonnageTaxEnum.None)
                ddpo.AddPropertyError("IsTax9Article", "Izbiri \"po 9. členu\" in \"ugotavljanje davčne osnove tudi po sistemu davka na tonažo\" se med seboj izključujeta", ErrorType.Critical);
            // Each article 61 choice raises a warning saying who may choose it. None of these
            // three blocks the return by itself.
            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InvestmenetFund)
                ddpo.AddPropertyError("Tax61Article", "To opcijo lahko izbere le zavezanec, ki je investicijski sklad, ustanovljen po zakonu, ki ureja investicijske sklade in družbe za upravljanje, in izpolnjuje pogoj iz prvega odstavka 61. člena ZDDPO-2.", ErrorType.NonCritical);
            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.PensionFund)
                ddpo.AddPropertyError("Tax61Article", "To opcijo lahko izbere le zavezanec, ki je pokojninski sklad, ustanovljen po zakonu, ki ureja pokojninsko in invalidsko zavarovanje.", ErrorType.NonCritical);
            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme)
                ddpo.AddPropertyError("Tax61Article", "To opcijo lahko izbere zavarovalnica, ki izvaja pokojninski načrt v skladu z zakonom, ki ureja pokojninsko in invalidsko zavarovanje, ob oddaji davčnega obračuna za ta pokojninski načrt. Poleg tega obračuna zavarovalnica odda tudi davčni obračun za svoje ostalo poslovanje.", ErrorType.NonCritical);
            // Risk capital is judged by the start year of the period. From 2016 on it is refused
            // outright, and for earlier years it gets only the eligibility warning.
            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.RiskCapital)
            {
                if (ddpo.PeriodStart.Value.Year > 2015)
                {
                    ddpo.AddPropertyError("Tax61Article", "Od leta 2016 dalje ni več možno izbrati opcije 'Obračun družbe tveganega kapitala za izvajanje dopustnih naložb tveganega kapitala (četrti odstavek 61. člena)'", ErrorType.Critical);
                }
                else
                {
                    ddpo.AddPropertyError("Tax61Article", "To opcijo lahko izbere le zavezanec, ki je družba tveganega kapitala, ustanovljena v skladu z zakonom, ki ureja družbe tveganega kapitala, ob oddaji davčnega obračuna od dejavnosti izvajanja dopustnih naložb tveganega kapitala. Poleg tega obračuna družba tveganega kapitala odda tudi davčni obračun za svoje ostalo poslovanje.", ErrorType.NonCritical);
                }
            }

            // The expected activity codes differ from the ones named in the messages. The code
            // strings are what is actually compared.
            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InvestmenetFund && ddpo.TaxSubjectExt.ActivitySkdCode != "64300")
                ddpo.AddPropertyError("Tax61Article", "Za obračun investicijskega sklada bi morala biti šifra dejavnosti 66.300",ErrorType.NonCritical);
            // Activity code literals are compared as exact strings, so a code written with dots or
            // spaces does not match.
            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.PensionFund && !(ddpo.TaxSubjectExt.ActivitySkdCode == "65110" || ddpo.TaxSubjectExt.ActivitySkdCode == "65120"))
                ddpo.AddPropertyError("Tax61Article", "Za obračun pokojninskega sklada bi morala biti šifra dejavnosti 65.110 ali 65.120", ErrorType.NonCritical);
            // Same exact-string test for the insurer option, against a single code.
            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme && ddpo.TaxSubjectExt.ActivitySkdCode != "65300")
                ddpo.AddPropertyError("Tax61Article", "Za obračun zavarovalnice za dejavnost izvajanja pokojninskega načrta bi morala biti šifra dejavnosti 65.300", ErrorType.NonCritical);
            // Before 2016 this rule applies only as a warning. From 2016 the option itself is
            // rejected above.
            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.RiskCapital && !(ddpo.TaxSubjectExt.ActivitySkdCode == "64200" || ddpo.TaxSubjectExt.ActivitySkdCode == "64990"))
                if (ddpo.PeriodStart.Value.Year < 2016)
                    ddpo.AddPropertyError("Tax61Article", "Za obračun družbe tveganega kapitala za dejavnost izvajanja dopustnih naložb tveganega kapitala bi morala biti šifra dejavnosti 64.200 ali 64.990", ErrorType.NonCritical);

            // Either tonnage option adds the general warning, and each adds its own payment note
            // after it. A tonnage return therefore always carries two warnings on TonnageTax.
            if (ddpo.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDDPO || ddpo.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDT)
                ddpo.AddPropertyError("TonnageTax", "To opcijo lahko izbere le zavezanec, ki je pristopil k sistemu davka na tonažo ter predlaga obračun davka  in plačuje davek na tonažo v skladu z Zakonom o davku na tonažo – ZDTon-UPB1 (Ur.l. RS, št. 97/09).", ErrorType.NonCritical);
            if (ddpo.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDDPO)
                ddpo.AddPropertyError("TonnageTax", "Obveznost, ugotovljeno v obračunu DDPO za dejavnosti, obdavčene po ZDDPO-2 se plača v skladu z ZDavP-2.", ErrorType.NonCritical);
            if (ddpo.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDT)
                ddpo.AddPropertyError("TonnageTax", "Obveznost, ugotovljena v obračunu DDPO za dejavnosti, obdavčene po Zakonu o davku na tonažo, se ne plača, razen v določenih primerih, ki so opredeljeni v v Zakonu o davku na tonažo - ZDTon-UPB1 (Ur.l. RS, št. 97/09).", ErrorType.NonCritical);

            // Zone users must give a provision date, a provision number, the issuing tax office
            // and a zone number from 1 to 3.
            if (ddpo.IsTaxPayerUserOfEconomicZone)
            {
                // The provision date is only tested for presence. Its value is not compared with
                // the period.
                if (ddpo.EconomicZoneProvisionDate == null)
                    ddpo.AddPropertyError("EconomicZoneProvisionDate", "Za poslovanje v ekonomski coni mora biti vpisan datum izdaje odločbe", ErrorType.Critical);
                // A missing number and a short number give different messages. Null is tested
                // first, so Length is never read on null.
                if (ddpo.EconomicZoneProvisionNumber == null)
                    ddpo.AddPropertyError("EconomicZoneProvisionNumber", "Za poslovanje v ekonomski coni je obvezna številka odločbe", ErrorType.Critical);
                else if (ddpo.EconomicZoneProvisionNumber.Length < 5)
                    ddpo.AddPropertyError("EconomicZoneProvisionNumber", "Za poslovanje v ekonomski coni je obvezna številka odločbe - vsaj 5 znakov", ErrorType.Critical);
                // Null is tested first, so IsTaxOfficeCodeValid is only called with a value.
                if (ddpo.EconomicZoneTaxOffice == null)
                    ddpo.AddPropertyError("EconomicZoneTaxOffice", "Za poslovanje v ekonomski coni mora biti vpisana šifra DU, ki je izdal odločbo", ErrorType.Critical);
                else if (!Registers.IsTaxOfficeCodeValid(ddpo.EconomicZoneTaxOffice))
                    ddpo.AddPropertyError("EconomicZoneTaxOffice", "Napačna šifra DU, ki je izdal odločbo za poslovanje v ekonomski coni", ErrorType.Critical);
                // A null zone number also fails, because null is not equal to 1, 2 or 3.
                if (ddpo.EconomicZoneNo != 1 && ddpo.EconomicZoneNo != 2 && ddpo.EconomicZoneNo != 3)
                    ddpo.AddPropertyError("EconomicZoneNo", "Oznake za način poslovanja v ekonomski coni so lahko 1, 2 ali 3", ErrorType.Critical);
            }

            // A missing activity code gets one error, and the register lookup is skipped.
            if (ddpo.TaxSubjectExt.ActivitySkdCode == null)
                ddpo.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Šifra dejavnosti je obvezen podatek", ErrorType.Critical);
            else
            {
                // Periods ending before 2008 are checked against the old activity list, and later
                // periods against the new one.
                if (ddpo.PeriodEnd.Value.Year < 2008)
                {
                    // Old activity register, used for periods ending before 2008.
                    if (!Registers.IsActivityCodeValid(ddpo.TaxSubjectExt.ActivitySkdCode))
                        ddpo.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Napačna šifra dejavnosti", ErrorType.Critical);
                }
                else
                {
                    // New activity list through ActivityNewLoader, used for periods ending in 2008
                    // or later.
                    if (!ActivityNewLoader.IsNewActivityValid(ddpo.TaxSubjectExt.ActivitySkdCode))
                        ddpo.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Napačna šifra dejavnosti", ErrorType.Critical);
                }     
            }
			
			// Same split as for the activity code, applied to the predominant activity code and
			// decided by the same PeriodEnd year.
			if (ddpo.TaxSubjectExt.PredominantActivityCode == null)
                ddpo.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Šifra pretežne dejavnosti je obvezen podatek", ErrorType.Critical);
            else
            {
                if (ddpo.PeriodEnd.Value.Year < 2008)
                {
                    if (!Registers.IsActivityCodeValid(ddpo.TaxSubjectExt.PredominantActivityCode))
                        ddpo.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Napačna šifra pretežne dejavnosti", ErrorType.Critical);
                }
                else
                {
                    if (!ActivityNewLoader.IsNewActivityValid(ddpo.TaxSubjectExt.PredominantActivityCode))
                        ddpo.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Napačna šifra pretežne dejavnosti", ErrorType.Critical);
                }
            }

            // Receipt-date checks run only in server validation. The front end skips them even
            // when the dates are filled.
            if (ValidationMode == ValidationMode.BackEnd)
            {
                // Later steps read the receipt date: the statement-date comparison and the rate
                // lookups. Without it, the first is skipped and the lookups fall back to the
                // clock.
                if (root.MetaData.ReceivedOn == null)
                    root.MetaData.AddPropertyError("ReceivedOn", "Datum je obvezen", ErrorType.Critical);
                else
                {
                    // Adding two hours before taking the date allows a receipt date up to the next
                    // day when the server clock is less than two hours before midnight.
                    if (root.MetaData.ReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti večji od današnjega", ErrorType.Critical);
                    // This comparison includes the time of day on both sides, unlike the date-only
                    // test just above it.
                    if (root.MetaData.ReceivedOn < ddpo.PeriodEnd)
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti manjši od datuma zaključka obdobja obračuna", ErrorType.Critical);
                }

                // FirstReceivedOn follows the same two date rules as ReceivedOn. This method reads
                // it nowhere else.
                if (root.MetaData.FirstReceivedOn == null)
                    root.MetaData.AddPropertyError("FirstReceivedOn", "Datum je obvezen", ErrorType.Critical);
                else
                {
                    if (root.MetaData.FirstReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti večji od današnjega", ErrorType.Critical);
                    if (root.MetaData.FirstReceivedOn < ddpo.PeriodEnd)
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti manjši od datuma zaključka obdobja obračuna", ErrorType.Critical);
                }
            }

            // A missing attachment is only a warning, so the return can still be sent.
            if (ddpo.Loan16Article || ddpo.Loan17Article)
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt15)
                    ddpo.Att15.AddObjectError("Za prejeta ali dana posojila nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 15.", ErrorType.NonCritical);
            // The article 16 flag alone decides this. The amount threshold named in the message is
            // not tested here.
            if (ddpo.IsTax16Article)
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt16)
                    ddpo.Att16.AddObjectError("Ob transakciji nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 16.", ErrorType.NonCritical);
            // Either article 17 flag asks for attachment 17. The flag is read through
            // root.Envelope.Body.DOD_DDPO, which is the same object as ddpo.
            if (ddpo.IsTax17Article || ddpo.IsTax17Article6Item)
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt17)
                    ddpo.Att17.AddObjectError("Ob transakciji nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 17.", ErrorType.NonCritical);

            // The sixth-paragraph flag requires the general article 17 flag. The error goes on the
            // general flag, since that is the one to set.
            if (ddpo.IsTax17Article6Item && !ddpo.IsTax17Article)
                ddpo.AddPropertyError("IsTax17Article", "Če je izbrana vrstica \"Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo:\", mora biti tudi \"Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2:\".", ErrorType.Critical);

		 	// This runs after the early return, so both period dates have values and the method
		 	// reads PeriodStart.Value and PeriodEnd.Value freely.
		 	ValidateVrstaOddanegaObracuna(ddpo);

            #region Kontrole izpolnjevanja posameznih polj
            // Message for rows that only fixed-cost returns may fill. It is used when the filer
            // chose actual costs.
            string odhodki = "Za obračun po dejanskih odhodkih vrstica ne sme biti izpolnjena";
            // Message for rows that only actual-cost returns may fill. It is used when the filer
            // chose fixed costs.
            string norme = "Za obračun po normiranih stroških vrstica ne sme biti izpolnjena";

            // Each costing method rules out the rows of the other. A row that is null or zero
            // counts as empty.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
            {
                // The calculator sets E182 and E682 to 0 for every filer not on fixed costs, so
                // values produced by that calculation pass. These checks fail only on values
                // entered or kept without it.
                if (NullToZero(ddpo.E182) != 0) { ddpo.AddPropertyError("E182", odhodki, ErrorType.Critical); }
                if (NullToZero(ddpo.E682) != 0) { ddpo.AddPropertyError("E682", odhodki, ErrorType.Critical); }
            }
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                // Row 2.1 is also limited to article 9 filers further down, so a filled E40 on a
                // fixed-cost return can collect both messages.
                if (NullToZero(ddpo.E40) != 0) { ddpo.AddPropertyError("E40", norme, ErrorType.Critical); }
                // In the calculator E190 is the sum of rows 200 through 579. One filled detail row
                // on a fixed-cost return therefore usually shows up twice, on the row and on E190.
                if (NullToZero(ddpo.E190) != 0) { ddpo.AddPropertyError("E190", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E200) != 0) { ddpo.AddPropertyError("E200", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E210) != 0) { ddpo.AddPropertyError("E210", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E220) != 0) { ddpo.AddPropertyError("E220", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E230) != 0) { ddpo.AddPropertyError("E230", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E233) != 0) { ddpo.AddPropertyError("E233", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E236) != 0) { ddpo.AddPropertyError("E236", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E260) != 0) { ddpo.AddPropertyError("E260", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E263) != 0) { ddpo.AddPropertyError("E263", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E266) != 0) { ddpo.AddPropertyError("E266", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E273) != 0) { ddpo.AddPropertyError("E273", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E280) != 0) { ddpo.AddPropertyError("E280", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E300) != 0) { ddpo.AddPropertyError("E300", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E310) != 0) { ddpo.AddPropertyError("E310", norme, ErrorType.Critical); }
                // E330 is the calculator's sum of E340 and E350, so a value in either of those
                // also appears on E330.
                if (NullToZero(ddpo.E330) != 0) { ddpo.AddPropertyError("E330", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E340) != 0) { ddpo.AddPropertyError("E340", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E350) != 0) { ddpo.AddPropertyError("E350", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E370) != 0) { ddpo.AddPropertyError("E370", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E380) != 0) { ddpo.AddPropertyError("E380", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E390) != 0) { ddpo.AddPropertyError("E390", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E400) != 0) { ddpo.AddPropertyError("E400", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E410) != 0) { ddpo.AddPropertyError("E410", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E430) != 0) { ddpo.AddPropertyError("E430", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E420) != 0) { ddpo.AddPropertyError("E420", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E423) != 0) { ddpo.AddPropertyError("E423", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E440) != 0) { ddpo.AddPropertyError("E440", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E450) != 0) { ddpo.AddPropertyError("E450", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E460) != 0) { ddpo.AddPropertyError("E460", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E480) != 0) { ddpo.AddPropertyError("E480", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E490) != 0) { ddpo.AddPropertyError("E490", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E510) != 0) { ddpo.AddPropertyError("E510", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E570) != 0) { ddpo.AddPropertyError("E570", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E515) != 0) { ddpo.AddPropertyError("E515", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E520) != 0) { ddpo.AddPropertyError("E520", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E530) != 0) { ddpo.AddPropertyError("E530", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E535) != 0) { ddpo.AddPropertyError("E535", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E540) != 0) { ddpo.AddPropertyError("E540", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E545) != 0) { ddpo.AddPropertyError("E545", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E550) != 0) { ddpo.AddPropertyError("E550", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E555) != 0) { ddpo.AddPropertyError("E555", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E567) != 0) { ddpo.AddPropertyError("E567", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E569) != 0) { ddpo.AddPropertyError("E569", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E571) != 0) { ddpo.AddPropertyError("E571", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E573) != 0) { ddpo.AddPropertyError("E573", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E578) != 0) { ddpo.AddPropertyError("E578", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E579) != 0) { ddpo.AddPropertyError("E579", norme, ErrorType.Critical); }
                // E580 is the calculator's sum of rows 590 through 648, so each filled row there
                // is also reported on E580.
                if (NullToZero(ddpo.E580) != 0) { ddpo.AddPropertyError("E580", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E590) != 0) { ddpo.AddPropertyError("E590", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E600) != 0) { ddpo.AddPropertyError("E600", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E605) != 0) { ddpo.AddPropertyError("E605", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E615) != 0) { ddpo.AddPropertyError("E615", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E625) != 0) { ddpo.AddPropertyError("E625", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E630) != 0) { ddpo.AddPropertyError("E630", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E620) != 0) { ddpo.AddPropertyError("E620", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E640) != 0) { ddpo.AddPropertyError("E640", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E645) != 0) { ddpo.AddPropertyError("E645", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E646) != 0) { ddpo.AddPropertyError("E646", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E647) != 0) { ddpo.AddPropertyError("E647", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E648) != 0) { ddpo.AddPropertyError("E648", norme, ErrorType.Critical); }
                // E700, E720 and E732 are the rows the actual-cost formula for E680 subtracts. The
                // fixed-cost formula uses only E690, E710 and E730.
                if (NullToZero(ddpo.E700) != 0) { ddpo.AddPropertyError("E700", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E720) != 0) { ddpo.AddPropertyError("E720", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E732) != 0) { ddpo.AddPropertyError("E732", norme, ErrorType.Critical); }
                // E800 is the calculator's sum of rows 810 through 936, E815 included. E815 is not
                // in this list, so a filled E815 alone is reported here only through E800, and it
                // is refused separately further down.
                if (NullToZero(ddpo.E800) != 0) { ddpo.AddPropertyError("E800", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E810) != 0) { ddpo.AddPropertyError("E810", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E820) != 0) { ddpo.AddPropertyError("E820", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E830) != 0) { ddpo.AddPropertyError("E830", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E850) != 0) { ddpo.AddPropertyError("E850", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E843) != 0) { ddpo.AddPropertyError("E843", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E846) != 0) { ddpo.AddPropertyError("E846", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E853) != 0) { ddpo.AddPropertyError("E853", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E870) != 0) { ddpo.AddPropertyError("E870", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E880) != 0) { ddpo.AddPropertyError("E880", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E860) != 0) { ddpo.AddPropertyError("E860", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E890) != 0) { ddpo.AddPropertyError("E890", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E900) != 0) { ddpo.AddPropertyError("E900", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E903) != 0) { ddpo.AddPropertyError("E903", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E910) != 0) { ddpo.AddPropertyError("E910", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E920) != 0) { ddpo.AddPropertyError("E920", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E930) != 0) { ddpo.AddPropertyError("E930", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E932) != 0) { ddpo.AddPropertyError("E932", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E934) != 0) { ddpo.AddPropertyError("E934", norme, ErrorType.Critical); }
                if (NullToZero(ddpo.E936) != 0) { ddpo.AddPropertyError("E936", norme, ErrorType.Critical); }
            }
            // The lifted comparison is false for null, so empty rows pass the sign check.
            if (ddpo.E10 < 0) { ddpo.AddPropertyError("E10", _positive, ErrorType.Critical); }
            if (ddpo.E20 < 0) { ddpo.AddPropertyError("E20", _positive, ErrorType.Critical); }
            // When E30 is the calculator's sum of rows 40 through 117, each of which is
            // sign-checked here too, a negative E30 implies that at least one part is negative.
            if (ddpo.E30 < 0) { ddpo.AddPropertyError("E30", _positive, ErrorType.Critical); }
            if (ddpo.E40 < 0) { ddpo.AddPropertyError("E40", _positive, ErrorType.Critical); }
            if (ddpo.E50 < 0) { ddpo.AddPropertyError("E50", _positive, ErrorType.Critical); }
            if (ddpo.E60 < 0) { ddpo.AddPropertyError("E60", _positive, ErrorType.Critical); }
            if (ddpo.E70 < 0) { ddpo.AddPropertyError("E70", _positive, ErrorType.Critical); }
            if (ddpo.E75 < 0) { ddpo.AddPropertyError("E75", _positive, ErrorType.Critical); }
            if (ddpo.E80 < 0) { ddpo.AddPropertyError("E80", _positive, ErrorType.Critical); }
            if (ddpo.E83 < 0) { ddpo.AddPropertyError("E83", _positive, ErrorType.Critical); }
            if (ddpo.E86 < 0) { ddpo.AddPropertyError("E86", _positive, ErrorType.Critical); }
            if (ddpo.E90 < 0) { ddpo.AddPropertyError("E90", _positive, ErrorType.Critical); }
            if (ddpo.E95 < 0) { ddpo.AddPropertyError("E95", _positive, ErrorType.Critical); }
            if (ddpo.E105 < 0) { ddpo.AddPropertyError("E105", _positive, ErrorType.Critical); }
            if (ddpo.E110 < 0) { ddpo.AddPropertyError("E110", _positive, ErrorType.Critical); }
            if (ddpo.E115 < 0) { ddpo.AddPropertyError("E115", _positive, ErrorType.Critical); }
            if (ddpo.E117 < 0) { ddpo.AddPropertyError("E117", _positive, ErrorType.Critical); }
            // E120 is the calculator's sum of rows 130 through 158 and follows the same reasoning
            // as E30.
            if (ddpo.E120 < 0) { ddpo.AddPropertyError("E120", _positive, ErrorType.Critical); }
            if (ddpo.E130 < 0) { ddpo.AddPropertyError("E130", _positive, ErrorType.Critical); }
            if (ddpo.E140 < 0) { ddpo.AddPropertyError("E140", _positive, ErrorType.Critical); }
            if (ddpo.E150 < 0) { ddpo.AddPropertyError("E150", _positive, ErrorType.Critical); }
            if (ddpo.E155 < 0) { ddpo.AddPropertyError("E155", _positive, ErrorType.Critical); }
            if (ddpo.E157 < 0) { ddpo.AddPropertyError("E157", _positive, ErrorType.Critical); }
            if (ddpo.E158 < 0) { ddpo.AddPropertyError("E158", _positive, ErrorType.Critical); }
            // E180 is an input row. Its presence is required further down, and here only its sign
            // is tested.
            if (ddpo.E180 < 0) { ddpo.AddPropertyError("E180", _positive, ErrorType.Critical); }
            if (ddpo.E190 < 0) { ddpo.AddPropertyError("E190", _positive, ErrorType.Critical); }
            if (ddpo.E200 < 0) { ddpo.AddPropertyError("E200", _positive, ErrorType.Critical); }
            if (ddpo.E210 < 0) { ddpo.AddPropertyError("E210", _positive, ErrorType.Critical); }
            if (ddpo.E220 < 0) { ddpo.AddPropertyError("E220", _positive, ErrorType.Critical); }
            if (ddpo.E230 < 0) { ddpo.AddPropertyError("E230", _positive, ErrorType.Critical); }
            if (ddpo.E233 < 0) { ddpo.AddPropertyError("E233", _positive, ErrorType.Critical); }
            if (ddpo.E236 < 0) { ddpo.AddPropertyError("E236", _positive, ErrorType.Critical); }
            if (ddpo.E260 < 0) { ddpo.AddPropertyError("E260", _positive, ErrorType.Critical); }
            if (ddpo.E263 < 0) { ddpo.AddPropertyError("E263", _positive, ErrorType.Critical); }
            if (ddpo.E266 < 0) { ddpo.AddPropertyError("E266", _positive, ErrorType.Critical); }
            if (ddpo.E273 < 0) { ddpo.AddPropertyError("E273", _positive, ErrorType.Critical); }
            if (ddpo.E280 < 0) { ddpo.AddPropertyError("E280", _positive, ErrorType.Critical); }
            if (ddpo.E300 < 0) { ddpo.AddPropertyError("E300", _positive, ErrorType.Critical); }
            if (ddpo.E310 < 0) { ddpo.AddPropertyError("E310", _positive, ErrorType.Critical); }
            if (ddpo.E330 < 0) { ddpo.AddPropertyError("E330", _positive, ErrorType.Critical); }
            if (ddpo.E340 < 0) { ddpo.AddPropertyError("E340", _positive, ErrorType.Critical); }
            if (ddpo.E350 < 0) { ddpo.AddPropertyError("E350", _positive, ErrorType.Critical); }
            if (ddpo.E370 < 0) { ddpo.AddPropertyError("E370", _positive, ErrorType.Critical); }
            if (ddpo.E380 < 0) { ddpo.AddPropertyError("E380", _positive, ErrorType.Critical); }
            if (ddpo.E390 < 0) { ddpo.AddPropertyError("E390", _positive, ErrorType.Critical); }
            if (ddpo.E400 < 0) { ddpo.AddPropertyError("E400", _positive, ErrorType.Critical); }
            if (ddpo.E410 < 0) { ddpo.AddPropertyError("E410", _positive, ErrorType.Critical); }
            if (ddpo.E430 < 0) { ddpo.AddPropertyError("E430", _positive, ErrorType.Critical); }
            if (ddpo.E420 < 0) { ddpo.AddPropertyError("E420", _positive, ErrorType.Critical); }
            if (ddpo.E423 < 0) { ddpo.AddPropertyError("E423", _positive, ErrorType.Critical); }
            if (ddpo.E440 < 0) { ddpo.AddPropertyError("E440", _positive, ErrorType.Critical); }
            if (ddpo.E450 < 0) { ddpo.AddPropertyError("E450", _positive, ErrorType.Critical); }
            if (ddpo.E460 < 0) { ddpo.AddPropertyError("E460", _positive, ErrorType.Critical); }
            if (ddpo.E480 < 0) { ddpo.AddPropertyError("E480", _positive, ErrorType.Critical); }
            if (ddpo.E490 < 0) { ddpo.AddPropertyError("E490", _positive, ErrorType.Critical); }
            if (ddpo.E510 < 0) { ddpo.AddPropertyError("E510", _positive, ErrorType.Critical); }
            if (ddpo.E570 < 0) { ddpo.AddPropertyError("E570", _positive, ErrorType.Critical); }
            if (ddpo.E515 < 0) { ddpo.AddPropertyError("E515", _positive, ErrorType.Critical); }
            if (ddpo.E520 < 0) { ddpo.AddPropertyError("E520", _positive, ErrorType.Critical); }
            if (ddpo.E530 < 0) { ddpo.AddPropertyError("E530", _positive, ErrorType.Critical); }
            if (ddpo.E535 < 0) { ddpo.AddPropertyError("E535", _positive, ErrorType.Critical); }
            if (ddpo.E540 < 0) { ddpo.AddPropertyError("E540", _positive, ErrorType.Critical); }
            if (ddpo.E545 < 0) { ddpo.AddPropertyError("E545", _positive, ErrorType.Critical); }
            if (ddpo.E550 < 0) { ddpo.AddPropertyError("E550", _positive, ErrorType.Critical); }
            if (ddpo.E555 < 0) { ddpo.AddPropertyError("E555", _positive, ErrorType.Critical); }
            if (ddpo.E567 < 0) { ddpo.AddPropertyError("E567", _positive, ErrorType.Critical); }
            if (ddpo.E569 < 0) { ddpo.AddPropertyError("E569", _positive, ErrorType.Critical); }
            if (ddpo.E571 < 0) { ddpo.AddPropertyError("E571", _positive, ErrorType.Critical); }
            if (ddpo.E573 < 0) { ddpo.AddPropertyError("E573", _positive, ErrorType.Critical); }
            if (ddpo.E578 < 0) { ddpo.AddPropertyError("E578", _positive, ErrorType.Critical); }
            if (ddpo.E579 < 0) { ddpo.AddPropertyError("E579", _positive, ErrorType.Critical); }
            if (ddpo.E580 < 0) { ddpo.AddPropertyError("E580", _positive, ErrorType.Critical); }
            if (ddpo.E590 < 0) { ddpo.AddPropertyError("E590", _positive, ErrorType.Critical); }
            if (ddpo.E600 < 0) { ddpo.AddPropertyError("E600", _positive, ErrorType.Critical); }
            if (ddpo.E605 < 0) { ddpo.AddPropertyError("E605", _positive, ErrorType.Critical); }
            if (ddpo.E615 < 0) { ddpo.AddPropertyError("E615", _positive, ErrorType.Critical); }
            if (ddpo.E625 < 0) { ddpo.AddPropertyError("E625", _positive, ErrorType.Critical); }
            if (ddpo.E630 < 0) { ddpo.AddPropertyError("E630", _positive, ErrorType.Critical); }
            if (ddpo.E620 < 0) { ddpo.AddPropertyError("E620", _positive, ErrorType.Critical); }
            if (ddpo.E640 < 0) { ddpo.AddPropertyError("E640", _positive, ErrorType.Critical); }
            if (ddpo.E645 < 0) { ddpo.AddPropertyError("E645", _positive, ErrorType.Critical); }
            if (ddpo.E646 < 0) { ddpo.AddPropertyError("E646", _positive, ErrorType.Critical); }
            if (ddpo.E647 < 0) { ddpo.AddPropertyError("E647", _positive, ErrorType.Critical); }
            if (ddpo.E648 < 0) { ddpo.AddPropertyError("E648", _positive, ErrorType.Critical); }
            // E660 and E670 come from splitting one difference by sign in the calculator, so
            // neither is negative after a calculation.
            if (ddpo.E660 < 0) { ddpo.AddPropertyError("E660", _positive, ErrorType.Critical); }
            if (ddpo.E670 < 0) { ddpo.AddPropertyError("E670", _positive, ErrorType.Critical); }
            // Row 680 must be non-negative only for fixed-cost filers. Actual-cost filers may
            // enter a negative value.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani && NullToZero(ddpo.E680) < 0) { ddpo.AddPropertyError("E680", _positive, ErrorType.Critical); }
            if (ddpo.E690 < 0) { ddpo.AddPropertyError("E690", _positive, ErrorType.Critical); }
            if (ddpo.E700 < 0) { ddpo.AddPropertyError("E700", _positive, ErrorType.Critical); }
            if (ddpo.E710 < 0) { ddpo.AddPropertyError("E710", _positive, ErrorType.Critical); }
            if (ddpo.E720 < 0) { ddpo.AddPropertyError("E720", _positive, ErrorType.Critical); }
            if (ddpo.E730 < 0) { ddpo.AddPropertyError("E730", _positive, ErrorType.Critical); }
            if (ddpo.E732 < 0) { ddpo.AddPropertyError("E732", _positive, ErrorType.Critical); }
            if (ddpo.E740 < 0) { ddpo.AddPropertyError("E740", _positive, ErrorType.Critical); }
            if (ddpo.E750 < 0) { ddpo.AddPropertyError("E750", _positive, ErrorType.Critical); }
            if (ddpo.E760 < 0) { ddpo.AddPropertyError("E760", _positive, ErrorType.Critical); }
            if (ddpo.E743 < 0) { ddpo.AddPropertyError("E743", _positive, ErrorType.Critical); }
            if (ddpo.E746 < 0) { ddpo.AddPropertyError("E746", _positive, ErrorType.Critical); }
            if (ddpo.E753 < 0) { ddpo.AddPropertyError("E753", _positive, ErrorType.Critical); }
            if (ddpo.E756 < 0) { ddpo.AddPropertyError("E756", _positive, ErrorType.Critical); }
            if (ddpo.E763 < 0) { ddpo.AddPropertyError("E763", _positive, ErrorType.Critical); }
            if (ddpo.E766 < 0) { ddpo.AddPropertyError("E766", _positive, ErrorType.Critical); }
            // On the actual-cost path the calculator splits the result into E780 and E790 by sign
            // as well, so these fail only on values supplied another way.
            if (ddpo.E780 < 0) { ddpo.AddPropertyError("E780", _positive, ErrorType.Critical); }
            if (ddpo.E790 < 0) { ddpo.AddPropertyError("E790", _positive, ErrorType.Critical); }
            if (ddpo.E800 < 0) { ddpo.AddPropertyError("E800", _positive, ErrorType.Critical); }
            if (ddpo.E810 < 0) { ddpo.AddPropertyError("E810", _positive, ErrorType.Critical); }
            if (ddpo.E815 < 0) { ddpo.AddPropertyError("E815", _positive, ErrorType.Critical); }
            if (ddpo.E820 < 0) { ddpo.AddPropertyError("E820", _positive, ErrorType.Critical); }
            if (ddpo.E830 < 0) { ddpo.AddPropertyError("E830", _positive, ErrorType.Critical); }
            if (ddpo.E850 < 0) { ddpo.AddPropertyError("E850", _positive, ErrorType.Critical); }
            if (ddpo.E843 < 0) { ddpo.AddPropertyError("E843", _positive, ErrorType.Critical); }
            if (ddpo.E846 < 0) { ddpo.AddPropertyError("E846", _positive, ErrorType.Critical); }
            if (ddpo.E853 < 0) { ddpo.AddPropertyError("E853", _positive, ErrorType.Critical); }
            if (ddpo.E870 < 0) { ddpo.AddPropertyError("E870", _positive, ErrorType.Critical); }
            if (ddpo.E880 < 0) { ddpo.AddPropertyError("E880", _positive, ErrorType.Critical); }
            if (ddpo.E860 < 0) { ddpo.AddPropertyError("E860", _positive, ErrorType.Critical); }
            if (ddpo.E890 < 0) { ddpo.AddPropertyError("E890", _positive, ErrorType.Critical); }
            if (ddpo.E900 < 0) { ddpo.AddPropertyError("E900", _positive, ErrorType.Critical); }
            if (ddpo.E903 < 0) { ddpo.AddPropertyError("E903", _positive, ErrorType.Critical); }
            if (ddpo.E910 < 0) { ddpo.AddPropertyError("E910", _positive, ErrorType.Critical); }
            if (ddpo.E920 < 0) { ddpo.AddPropertyError("E920", _positive, ErrorType.Critical); }
            if (ddpo.E930 < 0) { ddpo.AddPropertyError("E930", _positive, ErrorType.Critical); }
            if (ddpo.E932 < 0) { ddpo.AddPropertyError("E932", _positive, ErrorType.Critical); }
            if (ddpo.E934 < 0) { ddpo.AddPropertyError("E934", _positive, ErrorType.Critical); }
            if (ddpo.E936 < 0) { ddpo.AddPropertyError("E936", _positive, ErrorType.Critical); }
            // The calculator sets E940 to E780 minus E800. This therefore fires in the same cases
            // as the later check that E800 not exceed E780, putting one error on each row.
            if (ddpo.E940 < 0) { ddpo.AddPropertyError("E940", _positive, ErrorType.Critical); }
            if (ddpo.E950 < 0) { ddpo.AddPropertyError("E950", _positive, ErrorType.Critical); }
            if (ddpo.E960 < 0) { ddpo.AddPropertyError("E960", _positive, ErrorType.Critical); }
            if (ddpo.E990 < 0) { ddpo.AddPropertyError("E990", _positive, ErrorType.Critical); }
            if (ddpo.E1000 < 0) { ddpo.AddPropertyError("E1000", _positive, ErrorType.Critical); }
            // E1010 and E1020 are a sign split in the calculator, like E660 and E670.
            if (ddpo.E1010 < 0) { ddpo.AddPropertyError("E1010", _positive, ErrorType.Critical); }
            if (ddpo.E1020 < 0) { ddpo.AddPropertyError("E1020", _positive, ErrorType.Critical); }
            // E1030 is E940 scaled to a full year, so it is negative only when E940 is.
            if (ddpo.E1030 < 0) { ddpo.AddPropertyError("E1030", _positive, ErrorType.Critical); }
            if (ddpo.E1040 < 0) { ddpo.AddPropertyError("E1040", _positive, ErrorType.Critical); }
            // E1050 and E1060 are E1040 divided by 12 or by 4, so each can be negative only when
            // E1040 is.
            if (ddpo.E1050 < 0) { ddpo.AddPropertyError("E1050", _positive, ErrorType.Critical); }
            if (ddpo.E1060 < 0) { ddpo.AddPropertyError("E1060", _positive, ErrorType.Critical); }


            // Only null is refused. Zero is an accepted entry for row 1.
            if (ddpo.E10 == null) { ddpo.AddPropertyError("E10", "Vnos v vrstico 1 je obvezen.", ErrorType.Critical); }
            // Both sides treat null as 0, so an empty E20 always passes, and a filled E20 fails
            // against an empty E10.
            if (NullToZero(ddpo.E20) > NullToZero(ddpo.E10))
            {
                ddpo.AddPropertyError("E20", "Polje 1.1 mora biti manjše ali enako polju 1.", ErrorType.Critical);
            }
            if (NullToZero(ddpo.E30) > NullToZero(ddpo.E10))
            {
                // Field 2 may exceed field 1 by at most the sum of 2.5, 2.9, 2.11 and 2.14.
                // Example: field 1 = 100, field 2 = 130 and the sum = 50 gives only a warning. The
                // same sum of 20 would be an error.
                resultProfit = NullToZero(ddpo.E75) + NullToZero(ddpo.E90) + NullToZero(ddpo.E105) + NullToZero(ddpo.E117);
                // A sum of 0 or less allows no excess at all, and the plain error in the else
                // branch applies.
                if (resultProfit > 0)
                {
                    if ((NullToZero(ddpo.E30) - NullToZero(ddpo.E10)) > resultProfit)
                    {
                        ddpo.AddPropertyError("E30", "Polje 2 je lahko večje od polja 1 le za vsoto vrednosti iz zap. 2.5, 2.9, 2.11 in 2.14.", ErrorType.Critical);
                    }
                    else
                    {
                        ddpo.AddPropertyError("E30", "Zmanjšanje prihodkov na raven davčno priznanih prihodkov (zap. št. 2) je lahko večje od prihodkov, ugotovljenih v izkazu poslovnega izida (zap. št. 1) le, če v zap. št. 2.5, 2.9, 2.11 in/ali 2.14 izvzemate (tudi) prihodke, ki niso vključeni pod prihodki v zap. št. 1.", ErrorType.NonCritical);
                    }
                }
                else
                {
                    ddpo.AddPropertyError("E30", "Polje 2 mora biti manjše ali enako polju 1.", ErrorType.Critical);
                }
            }
            // When E170 comes from the calculator as E10 - E30 + E120, it is negative exactly when
            // E30 exceeds E10 + E120, so this error fires only on a stored value that disagrees
            // with its rows. Example: E10 = 100, E30 = 150, E120 = 20 gives E170 = -30, and 120 >=
            // 150 is false, so no error.
            if (ddpo.E170 < 0)
            {
                // Field 4 may be negative only when field 2 is greater than field 1 plus field 3.
                if ((NullToZero(ddpo.E10) + NullToZero(ddpo.E120)) >= NullToZero(ddpo.E30))
                    ddpo.AddPropertyError("E170", "Podatek v polju 4 je lahko negativen le, če je vrednost v vrstici 2 večja od seštevka vrstic 1 in 3", ErrorType.Critical);
            }

            // Both 2.1 and 6.1 may hold positive values only for article 9 filers. Null, zero or
            // negative values pass this rule; a negative value is caught by the sign check.
            if (ddpo.IsTax9Article == false && NullToZero(ddpo.E40) > 0)
            {
                ddpo.AddPropertyError("E40", "Vrednost v 2.1 je lahko večja od 0 le za zavezanca iz 9. člena ZDDPO-2", ErrorType.Critical);
            }
            if (ddpo.IsTax9Article == false && NullToZero(ddpo.E200) > 0)
            {
                ddpo.AddPropertyError("E200", "Vrednost v 6.1 je lahko večja od 0 le za zavezanca iz 9. člena ZDDPO-2", ErrorType.Critical);
            }
            if (NullToZero(ddpo.E75) > 0)
            {
                // 5% of field 2.5, rounded up to currency, must appear in 12.3. Example: 2.5 =
                // 1000 gives 12.3 = 50.
                resultProfit = NullToZero(ddpo.E75) * 5 / 100;
                // Equality is tested against the rounded figure, so E743 must match the rounded 5%
                // exactly, not the raw product.
                resultProfit = CurrencyHelper.EURRoundUp(resultProfit);
                // A null E743 counts as 0, so a positive 2.5 with an empty 12.3 fails.
                if (NullToZero(ddpo.E743) != resultProfit)
                {
                    ddpo.AddPropertyError("E743", "Če je polje 2.5 večje od 0, mora biti v 12.3 5% zneska iz zap. 2.5.", ErrorType.Critical);
                }
            }
            else
            {
                // With no positive 2.5, any non-zero 12.3, positive or negative, is an error.
                if (NullToZero(ddpo.E743) != 0)
                {
                    ddpo.AddPropertyError("E743", "Če je polje 2.5 enako 0, v 12.3 ne sme biti podatka.", ErrorType.Critical);
                }
            }
            if (NullToZero(ddpo.E80) > 0 || NullToZero(ddpo.E83) > 0 || NullToZero(ddpo.E86) > 0)
            {
                // 5% of the sum of 2.6, 2.7 and 2.8 must appear in 12.4. Example: 400 + 300 + 300
                // gives 50.
                resultProfit = (NullToZero(ddpo.E80) + NullToZero(ddpo.E83) + NullToZero(ddpo.E86)) * 5 / 100;
                resultProfit = CurrencyHelper.EURRoundUp(resultProfit);
                // Same exact-match rule as for 12.3, applied to the rounded 5% of the three rows
                // together.
                if (NullToZero(ddpo.E746) != resultProfit)
                {
                    ddpo.AddPropertyError("E746", "Če je polje 2.6, 2.7 ali 2.8 večje od 0, mora biti v 12.4 5% zneska iz (2.6 + 2.7 + 2.8)", ErrorType.Critical);
                }
            }
            else
            {
                if (NullToZero(ddpo.E746) != 0)
                {
                    ddpo.AddPropertyError("E746", "Če so polja 2.6, 2.7 in 2.8 enaka 0, v 12.4 ne sme biti podatka.", ErrorType.Critical);
                }
            }

            // This and the block at line 645 overlap. A negative value is caught only here, and a
            // positive value can raise both messages.
            if (NullToZero(ddpo.E130) != 0 || NullToZero(ddpo.E210) != 0)
            {
                if (ddpo.IsTax16Article == false) { ddpo.AddPropertyError("IsTax16Article", "Če ima zavezanec podatek v 3.1 in/ali v 6.2, potem mora imeti označeno Poslovanje med povezanimi osebami po 16. členu ZDDPO-2", ErrorType.Critical); }
            }
            if (NullToZero(ddpo.E140) != 0 || NullToZero(ddpo.E220) != 0)
            {
                // This rule needs IsTax17Article6Item, while the positive-value rule further down
                // needs IsTax17Article. A positive 3.2 or 6.3 must therefore satisfy both flags.
                if (ddpo.IsTax17Article6Item == false) { ddpo.AddPropertyError("IsTax17Article6Item", "Če ima zavezanec podatek v 3.2 in/ali v 6.3, potem mora imeti označeno Poslovanje med povezanimi osebami po 17. členu (v skladu s šestim odstavkom) ZDDPO-2.", ErrorType.Critical); }
            }
            if (NullToZero(ddpo.E150) != 0 || NullToZero(ddpo.E230) != 0)
            {
                // Rows 3.3 and 6.4 require the article 16 loan flag. A positive value here is
                // reported again by the later block on the same field.
                if (ddpo.Loan16Article == false) { ddpo.AddPropertyError("Loan16Article", "Če ima zavezanec podatek v 3.3 in/ali v 6.4, potem mora imeti označeno, da prejema ali daje posojila po 16.členu ZDDPO-2.", ErrorType.Critical); }
            }
            if (NullToZero(ddpo.E155) != 0 || NullToZero(ddpo.E233) != 0)
            {
                if (ddpo.Loan17Article == false) { ddpo.AddPropertyError("Loan17Article", "Če ima zavezanec podatek v 3.4 in/ali v 6.5, potem mora imeti označeno, da prejema ali daje posojila po 17.členu ZDDPO-2.", ErrorType.Critical); }
            }
            if (NullToZero(ddpo.E157) != 0 || NullToZero(ddpo.E645) != 0)
            {
                // Rows 3.5 and 7.9 belong only on a non-resident return. A positive value adds a
                // second message on ForNotResident further down.
                if (ddpo.ForNotResident == false) { ddpo.AddPropertyError("ForNotResident", "Vrstici 3.5 in 7.9 sta lahko vpisani le za davčni obračun nerezidenta.", ErrorType.Critical); }
            }
            // Non-critical pairing hint: row 6.11 is filled while row 2.9 is empty or not
            // positive.
            if (NullToZero(ddpo.E280) > 0 && NullToZero(ddpo.E90) <= 0)
            {
                ddpo.AddPropertyError("E90", "Če je izpolnjena 6.11, mora biti praviloma tudi 2.9", ErrorType.NonCritical);
            }
            // Any positive 2.9 produces this reminder about evidence, even when the amount is
            // correct.
            if (NullToZero(ddpo.E90) > 0)
            {
                ddpo.AddPropertyError("E90", "Če je polje 2.9 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);
            }
            // Same evidence reminder for any positive 6.11.
            if (NullToZero(ddpo.E280) > 0)
            {
                ddpo.AddPropertyError("E280", "Če je polje 6.11 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);
            }
            // 2.10 is allowed only for periods starting on or before 15.1.2008.
            if (ddpo.E95 > 0)
            {
                // Example: a period starting 15.1.2008 passes, while one starting 16.1.2008 or
                // 1.2.2008 fails. A null E95 skips the whole block through the lifted comparison.
                if (ddpo.PeriodStart.Value.Year > 2008 || (ddpo.PeriodStart.Value.Year == 2008 && ddpo.PeriodStart.Value.Month > 1) || (ddpo.PeriodStart.Value.Year == 2008 && ddpo.PeriodStart.Value.Month == 1 && ddpo.PeriodStart.Value.Day > 15))
                {
                    ddpo.AddPropertyError("E95", "2.10 ne more biti izpolnjena (je prazna) v obračunu za davčno obdobje, ki sledi davčnemu obdobju, ki zajema obdobje do 15.1.2008", ErrorType.Critical);
                }
            }
            // Only positive values reach these checks. Negative values are handled by the non-zero
            // block above, so the flag gets one message for those and two for positive values.
            if (NullToZero(ddpo.E130) > 0 || NullToZero(ddpo.E210) > 0)
            {
                if (ddpo.IsTax16Article == false)
                {
                    ddpo.AddPropertyError("IsTax16Article", "Če je izpolnjen podatek v 3.1 in/ali v 6.2, potem mora biti poslovanje med povezanimi osebami po 16. členu ZDDPO-2 označeno z DA", ErrorType.Critical);
                }
            }
            if (NullToZero(ddpo.E140) > 0 || NullToZero(ddpo.E220) > 0)
            {
                if (ddpo.IsTax17Article == false)
                {
                    ddpo.AddPropertyError("IsTax17Article", "Če je izpolnjen podatek v 3.2 in/ali v 6.3, potem mora biti poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2 označeno z DA", ErrorType.Critical);
                }
            }
            if (NullToZero(ddpo.E150) > 0 || NullToZero(ddpo.E230) > 0)
            {
                if (ddpo.Loan16Article == false)
                {
                    ddpo.AddPropertyError("Loan16Article", "Če je izpolnjen podatek v 3.3 in/ali v 6.4, potem mora biti \"Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2:\" označeno z DA", ErrorType.Critical);
                }
            }
            if (NullToZero(ddpo.E155) > 0 || NullToZero(ddpo.E233) > 0)
            {
                if (ddpo.Loan17Article == false)
                {
                    ddpo.AddPropertyError("Loan17Article", "Če je izpolnjen podatek v 3.4 in/ali v 6.5, potem mora biti \"Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo:\" označeno z DA", ErrorType.Critical);
                }
            }
            if (NullToZero(ddpo.E157) > 0 || NullToZero(ddpo.E645) > 0)
            {
                if (ddpo.ForNotResident == false)
                {
                    ddpo.AddPropertyError("ForNotResident", "Če je izpolnjen podatek v 3.5 in/ali v 7.9, potem mora biti \"Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote:\" označeno z DA", ErrorType.Critical);
                }
            }
            // Only null is refused for row 5. Zero is accepted.
            if (ddpo.E180 == null) { ddpo.AddPropertyError("E180", "Vnos v vrstico 5 je obvezen.", ErrorType.Critical); }
            if (NullToZero(ddpo.E190) > NullToZero(ddpo.E180))
            {
                // Field 6 may exceed field 5 only by the sum of 6.11, 6.29, 6.39, 6.40 and 6.41.
                // Unlike the field 1 and 2 check above, being within that sum gives no warning.
                resultProfit = NullToZero(ddpo.E280) + NullToZero(ddpo.E570) + NullToZero(ddpo.E569) + NullToZero(ddpo.E571) + NullToZero(ddpo.E573);
                // The allowance is built from five rows. A sum of 0 or less allows no excess and
                // falls to the plain error.
                if (resultProfit > 0)
                {
                    if ((NullToZero(ddpo.E190) - NullToZero(ddpo.E180)) > resultProfit)
                    {
                        ddpo.AddPropertyError("E190", "Polje 6 je lahko večje od polja 5 le za vsoto vrednosti iz zap. 6.11, 6.29, 6.39, 6.40 in 6.41.", ErrorType.Critical);
                    }
                }
                else
                {
                    ddpo.AddPropertyError("E190", "Vrednost v polju 6 ne sme biti večja od vrednosti v polju 5.", ErrorType.Critical);
                }
            }
            // These activity-code rules are warnings only, so another code may still keep a value
            // in 6.9.
            if (NullToZero(ddpo.E266) != 0 && ddpo.TaxSubjectExt.ActivitySkdCode != "64190")
            {
                ddpo.AddPropertyError("E266", "Podatek v 6.9 imajo lahko banke.", ErrorType.NonCritical);
            }
            if (NullToZero(ddpo.E515) != 0 && ddpo.TaxSubjectExt.ActivitySkdCode != "64190")
            {
                ddpo.AddPropertyError("E515", "Podatek v 6.30 imajo lahko banke.", ErrorType.NonCritical);
            }
            if (NullToZero(ddpo.E520) != 0 && ddpo.TaxSubjectExt.ActivitySkdCode != "66120")
            {
                ddpo.AddPropertyError("E520", "Podatek v 6.31 imajo lahko le borzno posredniške hiše.", ErrorType.NonCritical);
            }
            // Any of three insurance codes passes for row 6.32.
            if (NullToZero(ddpo.E530) != 0 && ddpo.TaxSubjectExt.ActivitySkdCode != "65110" && ddpo.TaxSubjectExt.ActivitySkdCode != "65120" && ddpo.TaxSubjectExt.ActivitySkdCode != "65200")
            {
                ddpo.AddPropertyError("E530", "Podatek v 6.32 imajo lahko le zavarovalnice.", ErrorType.NonCritical);
            }
            // IsPDU comes from ValidationExtraData. On the front end the rule is critical; on the
            // server it is only a warning asking to check competence for the period. The blocks
            // for 6.30, 6.31 and 6.32 below follow the same pattern.
            if (NullToZero(ddpo.E266) != 0 && !ValidationExtraData.IsPDU)
            {
                if (ValidationMode == ValidationMode.FrontEnd)
                {
                    ddpo.AddPropertyError("E266", "Podatek v 6.9 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada", ErrorType.Critical);
                }
                else
                {
                    ddpo.AddPropertyError("E266", "Podatek v 6.9 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada - preverite pristojnost v obdobju obračuna", ErrorType.NonCritical);
                }
            }
            if (NullToZero(ddpo.E515) != 0 && !ValidationExtraData.IsPDU)
            {
                if (ValidationMode == ValidationMode.FrontEnd)
                {
                    ddpo.AddPropertyError("E515", "Podatek v 6.30 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada", ErrorType.Critical);
                }
                else
                {
                    ddpo.AddPropertyError("E515", "Podatek v 6.30 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada - preverite pristojnost v obdobju obračuna", ErrorType.NonCritical);
                }
            }
            if (NullToZero(ddpo.E520) != 0 && !ValidationExtraData.IsPDU)
            {
                if (ValidationMode == ValidationMode.FrontEnd)
                {
                    ddpo.AddPropertyError("E520", "Podatek v 6.31 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada", ErrorType.Critical);
                }
                else
                {
                    ddpo.AddPropertyError("E520", "Podatek v 6.31 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada - preverite pristojnost v obdobju obračuna", ErrorType.NonCritical);
                }
            }
            if (NullToZero(ddpo.E530) != 0 && !ValidationExtraData.IsPDU)
            {
                if (ValidationMode == ValidationMode.FrontEnd)
                {
                    ddpo.AddPropertyError("E530", "Podatek v 6.32 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada", ErrorType.Critical);
                }
                else
                {
                    ddpo.AddPropertyError("E530", "Podatek v 6.32 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada - preverite pristojnost v obdobju obračuna", ErrorType.NonCritical);
                }
            }
            // Rows 6.42, 6.43 and 7.12 draw a warning whenever they are non-zero, because
            // eligibility depends on a register outside the return.
            if (NullToZero(ddpo.E578) != 0)
            {
                ddpo.AddPropertyError("E578", "Podatek v 6.42 imajo lahko izpolnjen lahko le zavezanci, ki imajo pogodbo o udeležbi vpisano v poseben register pri Ministrstvu za gospodarstvo", ErrorType.NonCritical);
            }
            if (NullToZero(ddpo.E579) != 0)
            {
                ddpo.AddPropertyError("E579", "Podatek v 6.43 imajo lahko izpolnjen lahko le zavezanci, ki imajo pogodbo o udeležbi vpisano v poseben register pri Ministrstvu za gospodarstvo", ErrorType.NonCritical);
            }
            if (NullToZero(ddpo.E648) != 0)
            {
                ddpo.AddPropertyError("E648", "Podatek v 7.12 imajo lahko izpolnjeni le zavezanci, ki imajo pogodbo o udeležbi vpisano v poseben register pri Ministrstvu za gospodarstvo.", ErrorType.NonCritical);
                // Row 7.12 before 2009 is also critical, judged by the year of PeriodEnd.
                if (ddpo.PeriodEnd.Value.Year < 2009)
                {
                    ddpo.AddPropertyError("E648", "V 7.12 lahko vpisujete podatke šele od leta 2009 dalje.", ErrorType.Critical);
                }
            }
            // The start year must be 2009 or later, as the message says.
            if (ddpo.PeriodStart.Value.Year > 2008 && NullToZero(ddpo.E690) > 0 && NullToZero(ddpo.E700) > 0)
            {
                // Both rows get the error, so each one is marked on the form.
                ddpo.AddPropertyError("E690", "Pri obračunih s celotnim obdobjem v letu 2009 ali kasneje ne moreta biti hkrati izpolnjena 11.1 in 11.2", ErrorType.Critical);
                ddpo.AddPropertyError("E700", "Pri obračunih s celotnim obdobjem v letu 2009 ali kasneje ne moreta biti hkrati izpolnjena 11.1 in 11.2", ErrorType.Critical);
            }

            // From 2009 on, any positive 11.1 or 11.2 also gets an explanatory warning, on top of
            // the clash error above when both are filled.
            if (ddpo.PeriodStart.Value.Year > 2008)
            {
                if (NullToZero(ddpo.E690) > 0)
                    ddpo.AddPropertyError("E690", "Zavezanec poveča davčno osnovo pod zap.št. 11.1 v primerih prehoda na spremenjen način sestavljanja računovodskih poročil.", ErrorType.NonCritical);
                if (NullToZero(ddpo.E700) > 0)
                    ddpo.AddPropertyError("E700", "Zavezanec poveča davčno osnovo pod zap.št. 11.2 v primerih prehoda na spremenjen način sestavljanja računovodskih poročil.", ErrorType.NonCritical);
            }

            // These warnings appear for any positive value, whatever year the period covers.
            if (NullToZero(ddpo.E730) > 0)
                ddpo.AddPropertyError("E730", "Povečanje davčne osnove za delež zneska odprave rezervacij, pripoznanih v drugem vseobsegajočem donosu, ki je zmanjševal davčno osnovo ob oblikovanju, je možno za davčna obdobja, ki se začnejo od vključno 1. januarja 2015 dalje.", ErrorType.NonCritical);
            if (NullToZero(ddpo.E732) > 0)
                ddpo.AddPropertyError("E732", "Zmanjšanje davčne osnove za 50 odstotkov zneska oblikovanih rezervacij, pripoznanih v drugem vseobsegajočem donosu, oziroma za delež zneska porabljenih rezervacij, pripoznanih v drugem vseobsegajočem donosu, ki ob oblikovanju ni zmanjševal davčne osnove, je možno za davčna obdobja, ki se začnejo od vključno 1. januarja 2015 dalje.", ErrorType.NonCritical);

            // Both sides count null as 0, so a filled row 15 with an empty row 13 fails.
            if (NullToZero(ddpo.E800) > NullToZero(ddpo.E780))
            {
                ddpo.AddPropertyError("E800", "Vrednost v polju 15 ne sme biti večja od vrednosti v polju 13.", ErrorType.Critical);
            }
            // Any positive 15.2 is refused. A negative value has already been reported by the sign
            // check.
            if (NullToZero(ddpo.E815) > 0)
            {
                ddpo.AddPropertyError("E815", "Polje 15.2 mora biti prazno.", ErrorType.Critical);
            }
            if (NullToZero(ddpo.E820) > 0)
            {
                // The cap applies from a period start year of 2013. Earlier periods have no cap on
                // 15.3 here.
                if (ddpo.PeriodStart.Value.Year > 2012)
                {
                    // For periods from 2013 onward, the loss covered in 15.3 may be at most half
                    // of field 13, rounded up. Example: 13 = 10001 gives a cap of 5000.5 before
                    // rounding.
                    resultProfit = NullToZero(ddpo.E780) / 2;
                    // E820 is compared with the rounded cap, so the filer may claim up to that
                    // rounded figure.
                    resultProfit = CurrencyHelper.EURRoundUp(resultProfit);
                    if (NullToZero(ddpo.E820) > resultProfit)
                    {
                        ddpo.AddPropertyError("E820", "V davčnih obdobjih, ki se začnejo 1.1.2013 ali kasneje, lahko pokrivate davčno izgubo največ v višini 50% davčne osnove.", ErrorType.Critical);
                    }
                }
            }

            // Any positive 15.4 is refused, regardless of the period.
            if (NullToZero(ddpo.E830) > 0)
            {
                ddpo.AddPropertyError("E830", "Koriščenje olajšave v 15.4 ni več možno.", ErrorType.Critical);
            }
            // Any positive 15.5 is refused, regardless of the period.
            if (NullToZero(ddpo.E850) > 0)
            {
                ddpo.AddPropertyError("E850", "Koriščenje olajšave v 15.5 ni več možno.", ErrorType.Critical);
            }
            if (NullToZero(ddpo.E870) > 0)
            {
                // Row 15.9 needs a period ending in 2010 or later.
                if (ddpo.PeriodEnd.Value.Year < 2010)
                {
                    ddpo.AddPropertyError("E870", "Podatek v 15.9 ne more biti izpolnjen pred obdobjem, ki zajema leto 2010", ErrorType.Critical);
                }
            }

            // A negative field 4 gives a cap of 0, so any positive 15.13 fails. Otherwise the cap
            // is 0.3% of field 4. Example: 100000 gives 300.
            if (NullToZero(ddpo.E170) < 0)
            {
                resultProfit = 0;
            }
            else
            {
                // The 0.3M literal keeps the arithmetic in decimal, and the cap is rounded before
                // the comparison.
                resultProfit = NullToZero(ddpo.E170) * 0.3M / 100;
                resultProfit = CurrencyHelper.EURRoundUp(resultProfit);
            }
            if (NullToZero(ddpo.E900) > resultProfit)
            {
                ddpo.AddPropertyError("E900", "Znesek v 15.13 ne sme biti večji od 0,3% zneska v 4", ErrorType.Critical);
            }
            // A second, non-critical limit: 15.13 should not exceed 6.20. Both null values count
            // as 0.
            if (NullToZero(ddpo.E900) > NullToZero(ddpo.E430))
            {
                ddpo.AddPropertyError("E900", "Zap. 15.13 (razen v izjemnih primerih) ne sme biti večja kot je 6.20",ErrorType.NonCritical);
            }

            // Before 2015 the sum of 15.13 and 15.15 is compared with 6.20. This is only a
            // warning, because exceptions exist.
            if (ddpo.PeriodStart.Value.Year < 2015)
            {
            // This is only checked for periods starting before 2015.
            resultProfit = NullToZero(ddpo.E900) + NullToZero(ddpo.E910);
            // When the sum exceeds 6.20, both rows are marked.
            if (resultProfit > NullToZero(ddpo.E430))
            {
                ddpo.AddPropertyError("E900", "Vsota 15.13 in 15.15 (razen v izjemnih primerih) ne sme biti večja kot je 6.20",ErrorType.NonCritical);
                ddpo.AddPropertyError("E910", "Vsota 15.13 in 15.15 (razen v izjemnih primerih) ne sme biti večja kot je 6.20", ErrorType.NonCritical);
            }

            }


            // The combined cap for 15.13 and 15.14 is 0.5% of field 4. Example: 100000 gives 500.
            if (NullToZero(ddpo.E170) < 0)
            {
                resultProfit = 0;
            }
            else
            {
                // Same decimal arithmetic and rounding as the 0.3% cap above.
                resultProfit = NullToZero(ddpo.E170) * 0.5M / 100;
                resultProfit = CurrencyHelper.EURRoundUp(resultProfit);
            }
            // Null rows count as 0 in the sum.
            decimal resultProfit2 = NullToZero(ddpo.E900) + NullToZero(ddpo.E903);
            // With a negative field 4 the cap is 0, so any positive 15.13 or 15.14 fails and both
            // rows are marked.
            if (resultProfit2 > resultProfit)
            {
                ddpo.AddPropertyError("E900", "Vsota 15.13. in 15.14 ne sme biti večja od 0,5% zneska v 4", ErrorType.Critical);
                ddpo.AddPropertyError("E903", "Vsota 15.13. in 15.14 ne sme biti večja od 0,5% zneska v 4", ErrorType.Critical);
            }
            // From 2016, row 15.15 must be empty. Before that it meets only the non-critical
            // comparison with 6.20.
            if (ddpo.PeriodStart.Value.Year > 2015 && NullToZero(ddpo.E910) > 0)
            {
                ddpo.AddPropertyError("E910", "Za obračune od leta 2016 dalje polje 15.15. ne sme biti izpolnjeno", ErrorType.Critical);
            }

            // Only positive 15.16 or 15.17 values reach the zone-law checks.
            if (NullToZero(ddpo.E920) > 0 || NullToZero(ddpo.E930) > 0)
            {
                // From 2014 on, only the first field that is filled gets the error: E930 is
                // flagged only when E920 is empty.
                if (ddpo.PeriodStart.Value.Year > 2013)
                {
                    if (NullToZero(ddpo.E920) > 0)
                    {
                        ddpo.AddPropertyError("E920", "Zakon o ekonomskih conah je veljal le do leta 2013; zneska v 15.16 in 15.17 sta lahko večja od 0 le za obračune, kjer je odbobje od pred 31.12.2013.", ErrorType.Critical);
                    }
                    else if (NullToZero(ddpo.E930) > 0)
                    {
                        ddpo.AddPropertyError("E930", "Zakon o ekonomskih conah je veljal le do leta 2013; zneska v 15.16 in 15.17 sta lahko večja od 0 le za obračune, kjer je odbobje od pred 31.12.2013.", ErrorType.Critical);
                    }
                }
                else
                {
                    // An empty branch keeps zones 1 and 3 free of the error, while all other
                    // filers get it on E920.
                    if ((ddpo.IsTaxPayerUserOfEconomicZone && ddpo.EconomicZoneNo == 1) || (ddpo.IsTaxPayerUserOfEconomicZone && ddpo.EconomicZoneNo == 3)) { }
                    else ddpo.AddPropertyError("E920", "Le uporabniki ekonomske cone za obračun z oznako 1 ali 3 imajo lahko zneska v 15.16 in 15.17 večja od 0.", ErrorType.Critical);
                }
            }
            // The foreign tax credit in 18 may not exceed the tax in 17. Both count null as 0.
            if (NullToZero(ddpo.E960) > NullToZero(ddpo.E950))
            {
                ddpo.AddPropertyError("E960", "Odbitek tujega davka ne sme biti večji od davka",ErrorType.Critical);
            }
            // Any positive 18 also draws a reminder to attach evidence.
            if (NullToZero(ddpo.E960) > 0)
            {
                ddpo.AddPropertyError("E960", "Če je polje 18 večje od 0, je potrebno priložiti ustrezna dokazila", ErrorType.NonCritical);
            }
            // A positive 21 must be strictly less than 1.1, so equal values also fail.
            if (NullToZero(ddpo.E990) > 0 && NullToZero(ddpo.E990) >= NullToZero(ddpo.E20))
            {
                ddpo.AddPropertyError("E990", "Vrednost v 21 mora biti manjša od vrednosti v polju 1.1.", ErrorType.Critical);
            }

            // Only null is refused for row 22. Zero is accepted.
            if (ddpo.E1000 == null)
                ddpo.AddPropertyError("E1000", "Vnos v vrstico 22 je obvezen", ErrorType.Critical);

            // On the server the statement date is compared with the receipt date. If the receipt
            // date is null, the lifted comparison is false and the check is skipped.
            if (ddpo.StatementSendToDradetro)
            {
                // Once the statement flag is set, its date is required.
                if (ddpo.SubmitedToDRADETROOnDate == null)
                    ddpo.AddPropertyError("SubmitedToDRADETROOnDate", "Datum na izjavi mora biti vpisan", ErrorType.Critical);
                else
                {
                    // On the server the statement date is compared with the receipt date;
                    // elsewhere it is compared with the clock.
                    if (ValidationMode == ValidationMode.BackEnd)
                    {
                        if (ddpo.SubmitedToDRADETROOnDate > root.MetaData.ReceivedOn)
                            ddpo.AddPropertyError("SubmitedToDRADETROOnDate", "Datum na izjavi ne more biti večji od datuma oddaje obračuna", ErrorType.Critical);
                    }
                    else
                    {
                        // Any time after midnight today counts as later than today, so a date with
                        // a time part on the current day fails this comparison.
                        if (ddpo.SubmitedToDRADETROOnDate > DateTime.Today)
                            ddpo.AddPropertyError("SubmitedToDRADETROOnDate", "Datum na izjavi ne more biti večji od današnjega datuma", ErrorType.Critical);
                    }
                }
            }

            // The receipt date picks which version of the rate table applies. Without it the
            // current time is used, so the result depends on when the check runs.
            DateTime mnDate;
            if (root.MetaData.ReceivedOn == null)
                mnDate = DateTime.Now;
            else
                mnDate = root.MetaData.ReceivedOn.Value;
           
            // Picks the rate of the return's own year, or a month-weighted mix when the period
            // crosses a year boundary. The rate is chosen by the rule in force on the receipt
            // date.
            if (ddpo.PeriodEnd.Value.Year == ddpo.PeriodStart.Value.Year)
                resultProfit = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodEnd.Value.Year, mnDate).TaxRate;
            else
                resultProfit = TaxDDPOHelper.PerForTwoYears(ddpo.PeriodStart.Value, ddpo.PeriodEnd.Value, mnDate);

            // Checks whether the twelve months after PeriodEnd fall in one calendar year. For a
            // calendar-year return, 31.12 plus one day is 1.1 of the next year and so is 31.12
            // plus one year, so a single rate is used. A business year ending 30.6 spans two years
            // and gets a blended rate.
            if (ddpo.PeriodEnd.Value.AddDays(1).Year == ddpo.PeriodEnd.Value.AddYears(1).Year)
                advanceRate = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodEnd.Value.AddYears(1).Year, mnDate).TaxRate;
            else
                advanceRate = TaxDDPOHelper.PerForTwoYears(ddpo.PeriodEnd.Value.AddDays(1), ddpo.PeriodEnd.Value.AddYears(1), mnDate);


            // These rate rules apply in three tiers. The ordinary case needs the exact expected
            // rate. Zone users have rules by zone number. Article 61 filers need a rate between 0
            // and the expected value.
            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.None && !ddpo.IsTaxPayerUserOfEconomicZone)
            {
                // The null test is needed because a null nullable compares as not equal to a
                // value, and it states the rule outright.
                if (ddpo.E950Per != resultProfit || ddpo.E950Per == null)
                    ddpo.AddPropertyError("E950Per", String.Format("Stopnja davka mora biti {0}", resultProfit), ErrorType.Critical);
                // Same null handling as for E950Per above, checked against the expected advance
                // rate.
                if (ddpo.E1040Per != advanceRate || ddpo.E1040Per == null)
                    ddpo.AddPropertyError("E1040Per", String.Format("Stopnja za izračun akontacije mora biti {0}", advanceRate), ErrorType.Critical);
            }
            else if (ddpo.IsTaxPayerUserOfEconomicZone && ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.None)
            {
                // Zones 1 and 3 get rules that depend on whether there is a base, and zone 2 needs
                // the exact rates. Any other zone number reaches neither branch; it has already
                // been reported as an invalid zone number.
                if (ddpo.EconomicZoneNo == 1 || ddpo.EconomicZoneNo == 3)
                {
                    // With a positive base, the exact expected rate is required.
                    if (NullToZero(ddpo.E940) > 0)
                    {
                        if (ddpo.E950Per != resultProfit || ddpo.E950Per == null)
                        {
                            string n;
                            // Only the zone number in the message text differs between the two
                            // strings.
                            if (ddpo.EconomicZoneNo == 1)
                                n = "Stopnja davka za obračun v ekonomski coni z oznako 1 mora biti ";
                            else
                                n = "Stopnja davka za obračun v ekonomski coni z oznako 3 mora biti ";
                            // ToString uses the current culture, so the decimal separator in the
                            // message follows the machine's settings.
                            string p = resultProfit.ToString();

                            ddpo.AddPropertyError("E950Per", n + p, ErrorType.Critical);
                        }

                    }
                    else
                    {
                        // With no tax base, zone 1 and 3 filers may give either rate 0 or the
                        // expected rate.
                        if (ddpo.E950Per != resultProfit || !ddpo.E950Per.HasValue)
                        {
                            // This is reached only when E950Per differs from the expected rate or
                            // is null. It then passes only if it holds 0.
                            if (ddpo.E950Per != 0 || !ddpo.E950Per.HasValue)
                            {
                                string l;
                                if (ddpo.EconomicZoneNo == 1)
                                    l = "Če ni davčne osnove, mora biti za obračun v ekonomski coni z oznako 1 stopnja davka 0 ali ";
                                else
                                    l = "Če ni davčne osnove, mora biti za obračun v ekonomski coni z oznako 3 stopnja davka 0 ali ";
                                string p = resultProfit.ToString();
                                ddpo.AddPropertyError("E950Per", l + p, ErrorType.Critical);
                            }
                        }

                    }
                    // The advance rules branch on the amount in E1040, not on the annual base in
                    // E1030.
                    if (NullToZero(ddpo.E1040) > 0)
                    {
                        // There is no separate null test, but a null E1040Per is not equal to the
                        // rate, so it fails too.
                        if (ddpo.E1040Per != advanceRate)
                        {
                            string g;
                            if (ddpo.EconomicZoneNo == 1)
                                g = "Stopnja davka za akontacije za obračun v ekonomski coni z oznako 1 mora biti ";
                            else
                                g = "Stopnja davka za akontacije obračun v ekonomski coni z oznako 3 mora biti ";
                            string p = advanceRate.ToString();
                            ddpo.AddPropertyError("E1040Per", g + p, ErrorType.Critical);
                        }

                    }
                    else
                    {
                        // A missing rate always fails here, because null is not equal to the rate
                        // and the HasValue test is false.
                        if (ddpo.E1040Per != advanceRate && (ddpo.E1040Per != 0 || !ddpo.E1040Per.HasValue))
                        {
                            string r;
                            if (ddpo.EconomicZoneNo == 1)
                                r = "Če ni davčne osnove, mora biti za obračun v ekonomski coni z oznako 1 stopnja davka za akontacije 0 ali ";
                            else
                                r = "Če ni davčne osnove, mora biti za obračun v ekonomski coni z oznako 3 stopnja davka za akontacije 0 ali ";
                            string p = advanceRate.ToString();
                            ddpo.AddPropertyError("E1040Per", r + p, ErrorType.Critical);
                        }

                    }
                }
                else if (ddpo.EconomicZoneNo == 2)
                {
                    // Zone 2 needs the exact expected rates for both tax and advance, whatever the
                    // base.
                    if (ddpo.E950Per != resultProfit || ddpo.E950Per == null)
                    {
                        string l;
                        l = "Stopnja davka za obračun v ekonomski coni z oznako 2 mora biti ";

                        string p = resultProfit.ToString();
                        ddpo.AddPropertyError("E950Per", l + p, ErrorType.Critical);
                    }
                    if (ddpo.E1040Per != advanceRate || ddpo.E1040Per == null)
                    {
                        string l;
                        l = "Stopnja davka za akontacije za obračun v ekonomski coni z oznako 2 mora biti ";

                        string p = advanceRate.ToString();
                        ddpo.AddPropertyError("E1040Per", l + p, ErrorType.Critical);
                    }
                }
            }
            else
            {
                // A missing rate counts as 0 here and so passes the range check.
                if (NullToZero(ddpo.E950Per) < 0 || NullToZero(ddpo.E950Per) > resultProfit)
                    ddpo.AddPropertyError("E950Per", "Stopnja davka mora biti med 0 in " + resultProfit, ErrorType.Critical);

                // This branch is reached whenever an article 61 option is set, for zone users and
                // others alike. Any rate from 0 up to the expected one is accepted.
                if ((NullToZero(ddpo.E1040Per) < 0 || NullToZero(ddpo.E1040Per) > advanceRate))
                    ddpo.AddPropertyError("E1040Per", "Stopnja davka za izračun akontacije mora biti med 0 in " + advanceRate, ErrorType.Critical);
            }
            // The amount checks split three ways: zones 1 and 3, then article 61, then everyone
            // else, including zone 2 filers. A zone user with any other zone number enters this
            // branch but matches neither inner case, so no amount is checked for them.
            if (ddpo.IsTaxPayerUserOfEconomicZone && ddpo.EconomicZoneNo != 2)
            {
                if (ddpo.EconomicZoneNo == 1)
                {
                    // In zone 1 the tax and the advance are recomputed from the filer's own rates,
                    // rounded to currency, and must match exactly.
                    resultProfit = NullToZero(ddpo.E940) * NullToZero(ddpo.E950Per) / 100;
                    resultProfit = CurrencyHelper.EURRoundUp(resultProfit);
                    advance = NullToZero(ddpo.E1030) * NullToZero(ddpo.E1040Per) / 100;
                    advance = CurrencyHelper.EURRoundUp(advance);
                    // A null E950 never equals the computed amount, so an empty tax row fails.
                    if (resultProfit != ddpo.E950)
                    {
                        ddpo.AddPropertyError("E950", String.Format("Napačno izračunan davek. Pravilna vrednost je {0}", resultProfit), ErrorType.Critical);
                    }
                    // The advance is computed from E1030, the annualised base, not from E940.
                    if (advance != ddpo.E1040)
                    {
                        ddpo.AddPropertyError("E1040", String.Format("Napačna akontacija davka. Pravilna vrednost je {0}", advance), ErrorType.Critical);
                    }
                }
                if (ddpo.EconomicZoneNo == 3)
                {
                    // This value is always overwritten by one of the branches below.
                    resultProfit = NullToZero(ddpo.E950Per);
                    // The guard keeps the division from using a zero or negative base.
                    if (NullToZero(ddpo.E940) > 0)
                    {
                        // In zone 3 the rate is worked backwards from the entered tax and base.
                        // Example: a tax of 850 on a base of 10000 gives 8.5 after rate rounding.
                        // With no positive base the expected rate is 0.
                        resultProfit = NullToZero(ddpo.E950) * 100 / NullToZero(ddpo.E940);
                        resultProfit = CurrencyHelper.TaxDegreeRoundUp(resultProfit);
                    }
                    else
                    {
                        resultProfit = 0;
                    }
                    // A null E950Per never equals the computed rate, so it fails even when the
                    // expected rate is 0.
                    if (resultProfit != ddpo.E950Per)
                    {
                        ddpo.AddPropertyError("E950Per", String.Format("Napačno izračunana stopnja davka. Pravilna vrednost je {0}", resultProfit), ErrorType.Critical);
                    }
                }
            }
            else if (ddpo.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None)
            {
                // Under article 61 the filer may choose a rate, so the tax is checked only against
                // the filer's own rate, not the expected one.
                resultProfit = NullToZero(ddpo.E940) * NullToZero(ddpo.E950Per) / 100;
                // The filer's own rate is used here. Its range was checked above, against 0 and
                // the expected rate.
                resultProfit = CurrencyHelper.EURRoundUp(resultProfit);
                if (resultProfit != ddpo.E950)
                {
                    ddpo.AddPropertyError("E950", String.Format("Napačno izračunan davek. Pravilna vrednost je {0}", resultProfit), ErrorType.Critical);
                }
                // The advance is recomputed from the annual base and the filer's own advance rate.
                advance = NullToZero(ddpo.E1030) * NullToZero(ddpo.E1040Per) / 100;
                advance = CurrencyHelper.EURRoundUp(advance);
                if (advance != ddpo.E1040)
                {
                    ddpo.AddPropertyError("E1040", String.Format("Napačno izračunana akontacija davka. Pravilna vrednost je {0}", advance), ErrorType.Critical);
                }
            }
            else
            {
                // In the ordinary case the tax is worked out from the expected rate, not from the
                // rate the filer entered. Example: a base of 10000 at rate 17 gives 1700.
                resultProfit = NullToZero(ddpo.E940) * resultProfit / 100;
                // resultProfit still holds the expected tax rate from the rate tables, since no
                // branch since then has reassigned it, so this multiplies the base by that rate.
                resultProfit = CurrencyHelper.EURRoundUp(resultProfit);
                // The advance uses the filer's E1040Per, which the rate check above requires to
                // equal advanceRate.
                advance = NullToZero(ddpo.E1030) * NullToZero(ddpo.E1040Per) / 100;
                advance = CurrencyHelper.EURRoundUp(advance);
                if (resultProfit != ddpo.E950)
                {
                    ddpo.AddPropertyError("E950", String.Format("Napačen davek. Pravilna vrednost je {0}", resultProfit), ErrorType.Critical);
                }
                if (advance != ddpo.E1040)
                {
                    ddpo.AddPropertyError("E1040", String.Format("Napačna akontacija davka. Pravilna vrednost je {0}", advance), ErrorType.Critical);
                }
            }

            // The 61 in this and the next message refers to article 61, which allows a zero rate.
            // A positive rate is only a warning.
            if (ddpo.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None && NullToZero(ddpo.E950Per) > 0)
                ddpo.AddPropertyError("E950Per", "Preverite stopnjo v vrstici 17 - za zavezance po 61.členu je lahko 0", ErrorType.NonCritical);
            // Warnings only: an article 61 filer gets a prompt when either rate is above 0.
            if (ddpo.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None && NullToZero(ddpo.E1040Per) > 0)
                ddpo.AddPropertyError("E1040Per", "Preverite stopnjo v vrstici 26 - za zavezance po 61.členu je lahko 0", ErrorType.NonCritical);

            #endregion

        }

        /// <summary>
        /// Exactly one kind of return must be chosen: regular, status change, debt enforcement or
        /// dissolution. Each kind then checks its own details.
        /// </summary>
        private void ValidateVrstaOddanegaObracuna(DOD_DDPO ddpo)
        {
            // This alias and ddpo.AssessmentOfTaxStatus are the same object, so reads go through
            // one name and errors through the other.
            DOD_DDPO.AssessmentOfTaxStatusData assessmentOfTaxStatus = ddpo.AssessmentOfTaxStatus;
            // Counts the four kind flags. Zero and more than one each get their own error, and the
            // detail checks below still run for every flag that is set.
            int assessmentType = 0;
            if (assessmentOfTaxStatus.IsAssessmentOfTaxRegular)
                assessmentType++;
            if (assessmentOfTaxStatus.IsStatusChange)
                assessmentType++;
            if (assessmentOfTaxStatus.IsDebtEnforcement)
                assessmentType++;
            if (assessmentOfTaxStatus.IsDissolvingCorporation)
                assessmentType++;
            if (assessmentType == 0)
                ddpo.AssessmentOfTaxStatus.AddObjectError("Izbrana mora biti vrsta oddanega obračuna",ErrorType.Critical);
            if (assessmentType > 1)
                ddpo.AssessmentOfTaxStatus.AddObjectError("Izbrana mora biti le ena vrsta oddanega obračuna", ErrorType.Critical);
            // Redni DO
            if (assessmentOfTaxStatus.IsAssessmentOfTaxRegular)
            {
                // A regular return without a period choice is critical. The later detail checks
                // then match none of their values.
                if (assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.None)
                    ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "Če je izbran redni obračun, mora biti izbrano tudi obdobje",ErrorType.Critical);
                //1.1.LLLL - 31.12.LLLL
                if (assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear)
                    if (ddpo.PeriodStart.Value.Day != 1 || ddpo.PeriodStart.Value.Month != 1 || ddpo.PeriodEnd.Value.Day != 31 || ddpo.PeriodEnd.Value.Month != 12 || ddpo.PeriodStart.Value.Year != ddpo.PeriodEnd.Value.Year)
                        //Za LLLL pa mora biti konec obdobja 31.12.
                        if (ddpo.PeriodEnd.Value.Day != 31 || ddpo.PeriodEnd.Value.Month != 12)
                            ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "Za Redni davčni obračun za koledarsko leto mora biti konec obdobja 31.12.",ErrorType.Critical);
                        else
                            ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "'Obdobje od', ki je različno od 1.1.LLLL lahko vpišejo le zavezanci, ki so bili v letu LLLL novoustanovljeni. V polje »obdobje od« se vpiše datum registracije pravne osebe v primarnem registru ali evidenci.", ErrorType.NonCritical);
                //Če za obračun za poslovno leto obdobje obračuna ne sme biti 1.1.LLLL - 31.12.LLLL
                if (assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear)
                    if (ddpo.PeriodStart.Value.Day == 1 && ddpo.PeriodStart.Value.Month == 1 && ddpo.PeriodEnd.Value.Day == 31 && ddpo.PeriodEnd.Value.Month == 12 && ddpo.PeriodStart.Value.Year == ddpo.PeriodEnd.Value.Year)
                        ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "Za obračun za poslovno leto obdobje obračuna ne sme biti 1.1.LLLL - 31.12.LLLL", ErrorType.Critical); 
                //Obdobje obračuna za poslovno leto mora trajati natanko eno leto
                if (assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear)
                {
                    // Rebuilding both dates from their parts drops any time of day before the
                    // one-year comparison.
                    DateTime startDateMonthDay = new DateTime(ddpo.PeriodStart.Value.Year, ddpo.PeriodStart.Value.Month, ddpo.PeriodStart.Value.Day);
                    DateTime endDateMonthDay = new DateTime(ddpo.PeriodEnd.Value.Year, ddpo.PeriodEnd.Value.Month, ddpo.PeriodEnd.Value.Day);
                    // A business year must run exactly one year. Example: 1.7.2014 gives
                    // 30.6.2015, and a start on 29.2 gives 28.2 of the next year.
                    if (startDateMonthDay.AddYears(1).AddDays(-1) != endDateMonthDay)
                        ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "'Obdobje od', ki je različno od začetka poslovnega leta, ki ni enako koledarskemu letu, lahko vpišejo le zavezanci, ki so novoustanovljeni in so ob ustanovitvi pisno obvestili davčni organ o poslovnem obdobju, ki je različno od koledarskega. V polje »obdobje od« se tedaj vpiše datum registracije pravne osebe v primarnem registru ali evidenci.", ErrorType.NonCritical);


                }
                //•	Če izberete opcijo "obračun za prehodno obdobje", potem mora biti obdobje obračuna krajše od enega leta, sicer se od vas zahteva pojasnilo: "Za obračun za prehodno obdobje mora obdobje obračuna biti krajše od enega leta" 
                if (assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod)
                {
                    // Same date rebuilding as for the business year, so the comparison looks at
                    // days only.
                    DateTime startDateMonthDay = new DateTime(ddpo.PeriodStart.Value.Year, ddpo.PeriodStart.Value.Month, ddpo.PeriodStart.Value.Day);
                    DateTime endDateMonthDay = new DateTime(ddpo.PeriodEnd.Value.Year, ddpo.PeriodEnd.Value.Month, ddpo.PeriodEnd.Value.Day);
                    // A transition period must be strictly shorter than the one-year span, and
                    // equal counts as too long.
                    if (startDateMonthDay.AddYears(1).AddDays(-1) <= endDateMonthDay)
                        ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "Za obračun za prehodno obdobje mora obdobje biti obračuna krajše od enega leta", ErrorType.Critical);
                }
            }
            //DAVČNI OBRAČUN V PRIMERU STATUSNIH SPREMEMB, POD katerimi se šteje zlasti:
			if (assessmentOfTaxStatus.IsStatusChange)
			{
				//. v primeru sprememb lastništva (DZU: 8014),
				//b. v primeru združitev (DZU: 80141),
				//c. v primeru delitev (DZU: 80142),
				//č. v primeru oddelitev (DZU: 80143) in
				//d. v primeru izčlenitev (DZU: 80144)
				if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.None)
					ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1", "Če je izbran obračun v primeru statusnih sprememb, mora biti izbrana vrsta spremembe",ErrorType.Critical);
                
				// Both change-type fields are required. The second one says which company the
				// return is for.
				if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.None)
					ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType2", "Če je izbran obračun v primeru statusnih sprememb, mora biti izbrano tudi, za katero družbo je",ErrorType.Critical);
				//Obdobje izdelave tega obračuna (obračunski dan) v primeru statusnih sprememb se določi na podlagi četrtega odstavka 345. člena  v povezavi s prvim odstavkom 402. člena ZDavP-2.  
				if (assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate == null)
					ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("AssessmentDate", "V primeru statusnih sprememb mora biti vpisan obračunski dan", ErrorType.Critical);
				else if (ddpo.PeriodEnd.Value.Year != assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate.Value.Year ||
					ddpo.PeriodEnd.Value.Month != assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate.Value.Month ||
					ddpo.PeriodEnd.Value.Day != assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate.Value.Day)
				{
					// && binds tighter than ||, so an acquired-company return never gets this
					// error. Any other kind of return needs the assessment day to equal PeriodEnd,
					// unless its change type is one of the three listed.
					if (ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.SpinOff &&
						ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.SpinOut &&
						ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.PropertyTransfer ||
						ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 != DOD_DDPO.StatusChangeTypeEnum2.Transmission)
					ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("AssessmentDate", "V primeru statusnih sprememb mora biti obračunski dan enak datumu konca obdobja obračuna.", ErrorType.Critical);
				}
				// Datum vpisa statusne spremembe v register se določi na podlagi 402. člena ZDavP-2. 
				if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate == null)
					ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDate", "V primeru statusnih sprememb mora biti vpisan datum vpisa spremembe v register.",ErrorType.Critical);
				else
				{
					// The dates are compared only when both exist. A registration date equal to
					// the assessment day passes.
					if (assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate != null && assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate > assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate)
						ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDate", "Datum vpisa spremembe v register ne sme biti pred obračunskim dnem",ErrorType.Critical);
				}
				// Zavezanec, ki oddaja davčni obračun, ki je sestavljen na obračunski dan združitve in je ta dan enak zadnjemu dnevu davčnega obdobja je moral oz. mora oddati za to obdobje tudi davčni obračun po 358. členu ZDavP-2 (redni davčni obračun).
				if (assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate != null && assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join)
					if ((assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate.Value.Month == 12 && assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate.Value.Day == 31) ||  
						(ddpo.PeriodStart.Value.AddYears(1).AddDays(-1) == ddpo.PeriodEnd.Value) )
							ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("AssessmentDate", "Zavezanec, ki oddaja davčni obračun, ki je sestavljen na obračunski dan združitve in je ta dan enak zadnjemu dnevu davčnega obdobja je moral oz. mora oddati za to obdobje tudi davčni obračun po 358. členu ZDavP-2 (redni davčni obračun).", ErrorType.NonCritical); 
				//Združitev
				if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join)
				{
					// A merger return always carries these two reminders, whatever else is filled.
					ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1", "Obračun pri združitvi: Zavezanec mora v tem obračunu razkriti skrite rezerve. Zavezanec razkrije skrite rezerve tako, da izpolni Prilogo 3a. Če zavezanec davčnemu organu ni predložil priglasitve posebne davčne obravnave, potem mora za izkazane skrite rezerve povečati davčno osnovo v zap. št. 12.7.", ErrorType.NonCritical);
					ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1", "Obračun pri združitvi: Zavezanec  - prevzeta družba mora kot prilogo k temu obračunu priložiti pogodbo o združitvi. Prav tako mora pogodbo o združitvi priložiti k svojemu prvemu rednemu obračunu tudi prevzemna družba", ErrorType.NonCritical);
					// A merger return must be filed for the acquired (transferring) company; any
					// other choice is critical.
					if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 != DOD_DDPO.StatusChangeTypeEnum2.Transmission)
						ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType2", "Za davčni obračun pri združitvah mora biti izbran Davčni obračun prevzete (prenosne) družbe",ErrorType.Critical);
				}
				//Delitev
				if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Divide)
				{
					// First reminder for a division. The following Divide block adds the side
					// check and a second reminder.
					ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1", "Obračun pri razdelitvah: Zavezanec mora v tem obračunu razkriti skrite rezerve. Zavezanec razkrije skrite rezerve tako, da izpolni Prilogi 3a (posebej za preneseno premoženje in posebej za preostalo premoženje). Če zavezanec davčnemu organu ni predložil priglasitve posebne davčne obravnave, potem mora za izkazane skrite rezerve za preneseno premoženje povečati davčno osnovo v zap. št. 12.7.", ErrorType.NonCritical);
				}
				// A second Divide block adds the critical side check, then a further attachment
				// reminder after the first one.
				if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Divide)
				{
					if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 != DOD_DDPO.StatusChangeTypeEnum2.Transmission)
						ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType2", "Za davčni obračun pri razdelitvah mora biti izbran Davčni obračun prevzete (prenosne) družbe", ErrorType.Critical);
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1", "Obračun pri razdelitvah: Zavezanec  - prevzeta družba mora kot prilogo k temu obračunu priložiti delitveni načrt oziroma pogodbo o delitvi in prevzemu. Prilogo dodajte vloženemu obračunu na portalu eDavki. Prav tako mora(-jo) delitveni načrt oziroma pogodbo o delitvi in prevzemu priložiti k svojemu prvemu rednemu obračunu tudi prevzemna(-e) oziroma nova(-e) družba(-e).", ErrorType.NonCritical);
				}
				//Oddelitev
				if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOff)
				{
					// Spin-off follows the same pattern: the side must be the transferring
					// company, and an attachment reminder is always added.
					if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 != DOD_DDPO.StatusChangeTypeEnum2.Transmission)
						ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType2", "Za davčni obračun pri oddelitvah mora biti izbran Davčni obračun prevzete (prenosne) družbe",ErrorType.Critical);
					ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1", "Obračun pri oddelitvah: Zavezanec  - prevzeta družba mora kot prilogo k temu obračunu priložiti delitveni načrt oziroma pogodbo o delitvi in prevzemu. Prilogo dodajte vloženemu obračunu na portalu eDavki. Prav tako mora(-jo) delitveni načrt oziroma pogodbo o delitvi in prevzemu priložiti k svojemu prvemu rednemu obračunu tudi prevzemna(-e) oziroma nova(-e) družba(-e).", ErrorType.NonCritical);
				}
				//Izčlenitev
				if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOut)
				{
					// Spin-out follows the same pattern as spin-off.
					if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 != DOD_DDPO.StatusChangeTypeEnum2.Transmission)
						ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType2", "Za davčni obračun pri izčlenitvah mora biti izbran Davčni obračun prevzete (prenosne) družbe", ErrorType.Critical);
					ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1", "Obračun pri izčlenitvah: Zavezanec  - prevzeta družba mora kot prilogo k temu obračunu priložiti delitveni načrt oziroma pogodbo o delitvi in prevzemu. Prilogo dodajte vloženemu obračunu na portalu eDavki. Prav tako mora(-jo) delitveni načrt oziroma pogodbo o delitvi in prevzemu priložiti k svojemu prvemu rednemu obračunu tudi prevzemna(-e) oziroma nova(-e) družba(-e).", ErrorType.NonCritical);
				}

                // When the table is null the error is added on the status change details. A
                // non-empty table is checked row by row.
                if (ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails == null)
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeCompaniesDetails", "Za obračun v primeru statusnih sprememb mora biti vpisana vsaj ena vrstica v tabelo prevzetih in prevzemnih/novoustanovljenih družb.", ErrorType.Critical);
                else if (ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails.Count == 0)
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails.AddObjectError("Za obračun v primeru statusnih sprememb mora biti vpisana vsaj ena vrstica v tabelo prevzetih in prevzemnih/novoustanovljenih družb.", ErrorType.Critical);
                else
                    ValidateTable(ddpo);

            }
			else if (ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails != null && ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails.Count>0)
				ddpo.AssessmentOfTaxStatus.AddObjectError("Če ne oddajate obračuna v primeru statusnih, mora biti tabela prevzetih in prevzemnih/novoustanovljenih družb prazna.", ErrorType.Critical);

            // Exactly one cause of dissolution must be chosen.
            if (assessmentOfTaxStatus.IsDissolvingCorporation)
            {
                // Counts the dissolution causes. Zero and more than one are both critical.
                int dp = 0;
                if (assessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy != DOD_DDPO.BankruptcyEnum.None)
                    dp++;
                if (assessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation != DOD_DDPO.LiquidationEnum.None)
                    dp++;
                if (assessmentOfTaxStatus.DissolvingCorporationDetails.ReductionProcess)
                    dp++;
                if (assessmentOfTaxStatus.DissolvingCorporationDetails.OtherTermination)
                    dp++;
                if (dp == 0)
                    ddpo.AssessmentOfTaxStatus.AddPropertyError("IsDissolvingCorporation", "Vpisani morajo biti vsi dodatni podatki o prenehanju",ErrorType.Critical);
                if (dp > 1)
                    ddpo.AssessmentOfTaxStatus.AddPropertyError("IsDissolvingCorporation", "Izbran je lahko le en vzrok prenehanja",ErrorType.Critical);
                // The bankruptcy reminder applies only while the procedure is running.
                if (assessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.During)
                {
                    ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("Bankruptcy", "Obračun v času stečajnega postopka: Zavezanec mora davčnemu obračunu priložiti tudi poročila upravitelja s prilogami. Če je le-te predložil DRADETRO-u mu navedenih podatkov ni potrebno prilagati.", ErrorType.NonCritical);
                    
                }
                // Both liquidation choices, before and after, draw a reminder about the
                // withholding return.
                if (assessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.Before)
                    ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("Liquidation", "Obračun na dan pred začetkom likvidacije: Zavezanec mora v primeru, da na dan sestavitve tega obračuna izkazuje skrite rezerve, sestaviti in predložiti davčnemu organu obračun davčnega odtegljaja (ODO-1 obrazec) v skladu s 70. in 74. členom ZDDPO-2.", ErrorType.NonCritical);
                if (assessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.After)
                    ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("Liquidation", "Obračun ob zaključku likvidacije: Zavezanec mora v primeru, da na dan sestavitve tega obračuna izkazuje skrite rezerve, sestaviti in predložiti davčnemu organu obračun davčnega odtegljaja (ODO-1 obrazec) v skladu s 70. in 74. členom ZDDPO-2.", ErrorType.NonCritical);
                if (assessmentOfTaxStatus.DissolvingCorporationDetails.ReductionProcess)
                {
                    // E1020 is where the calculator stores a negative balance as a positive
                    // amount. A positive value in the shortened procedure asks for a refund claim.
                    if (NullToZero(ddpo.E1020) > 0)
                        ddpo.AddPropertyError("E1020", "Obračun v primeru prenehanja po skrajšanem postopku: Obračunu morate priložiti zahtevek za vračilo preveč plačanih akontacij, v katerem morate navesti razmerje oziroma deleže, v katerih se izvede vračilo preveč plačanih akontacij posameznim družbenikom oziroma delničarjem", ErrorType.NonCritical);
                    // These three reminders are always added when the shortened procedure is
                    // chosen.
                    ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("ReductionProcess", "Obračun v primeru prenehanja po skrajšanem postopku: Zavezanec mora kot sestavni del tega davčnega obračuna priložiti notarsko overjene izjave družbenikov oziroma delničarjev o prevzemu obveznosti plačila morebitnih preostalih obveznosti družbe.", ErrorType.NonCritical);
                    ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("ReductionProcess", "Obračun v primeru prenehanja po skrajšanem postopku: Zavezanec mora v primeru, da na dan sestavitve tega obračuna izkazuje skrite rezerve, sestaviti in predložiti davčnemu organu obračun davčnega odtegljaja (ODO-1 obrazec) v skladu s 70. in 74. členom ZDDPO-2.", ErrorType.NonCritical);
                    ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("ReductionProcess", "Obračun v primeru prenehanja po skrajšanem postopku: Zavezanec mora za zavarovanje plačila davka po tem davčnem obračunu in za plačilo davčnega odtegljaja za morebitne skrite rezerve, predložiti davčnemu organu bančno garancijo.", ErrorType.NonCritical);
                }
            }
               
        }

        /// <summary>
        /// Checks each row of the companies table, then checks how many acquired and acquiring
        /// companies the change type allows. A merger from the acquired side needs exactly one
        /// acquiring company. The acquiring side lists only acquired companies.
        /// </summary>
        private void ValidateTable(DOD_DDPO ddpo)
        {
            // root is read for the filer's own tax number, which no row may repeat.
            Root root = (Root)Root;
            // This alias is used for row access and for the table-level errors after the loop.
            DOD_DDPO.StatusChangeData statusChangeDetails = ddpo.AssessmentOfTaxStatus.StatusChangeDetails;
            // Counters of acquired and acquiring/new rows. They are tallied in the loop and
            // checked against the change type after it.
            int countAquired = 0;
            int countNew = 0;
            // Each row is checked on its own, and its errors go on that row.
            foreach (DOD_DDPO.CompaniesData row in statusChangeDetails.StatusChangeCompaniesDetails)
            {
                // Davčna številka vrstice enaka davčni zavezanca
                if (row.TaxNumber == root.GetEdpTaxPayer().Item)
                    row.AddPropertyError("TaxNumber", "Davčna številka v tabeli ne sme biti enaka davčni številki zavezanca, za katerega se oddaja obračun", ErrorType.Critical);
                // Podvojen davčni številki v tabeli
                int istaDSV = 0;
                // A row always matches itself, so a count above 1 means a duplicate. Each
                // duplicate row is flagged. The cost grows with the square of the row count.
                foreach (DOD_DDPO.CompaniesData row2 in statusChangeDetails.StatusChangeCompaniesDetails)
                {
                    // C# string equality is ordinal and treats two nulls as equal, so rows with no
                    // tax number count as duplicates of each other too.
                    if (row.TaxNumber == row2.TaxNumber)
                        istaDSV++;
                }
                // Every row of a duplicated group gets the error, not just the later ones.
                if (istaDSV > 1)
                    row.AddPropertyError("TaxNumber", "Ista davčna številka je vpisana v več kot eni vrstici", ErrorType.Critical);
                // A row marked both ways counts in both tallies, which can affect the count checks
                // after the loop.
                if (row.IsAcquired) { countAquired++; }
                if (row.IsAcquiringOrNew) { countNew++; }
                // Nihče ne sme imeti obenokrat označeno
                if (row.IsAcquired && row.IsAcquiringOrNew)
                {
                    row.AddPropertyError("IsAcquired", "Družba ne more biti hkrati prevzeta in prevzemna/novoustanovljena",ErrorType.Critical);
                    row.AddPropertyError("IsAcquiringOrNew", "Družba ne more biti hkrati prevzeta in prevzemna/novoustanovljena", ErrorType.Critical);
                }
                //Nekdo mora imeti označen prevzeto ali prevzemno/novoustanovljeno
                if (!row.IsAcquired && !row.IsAcquiringOrNew)
                {
                    row.AddPropertyError("IsAcquired", "Potrebno je označiti, ali gre za prevzeto ali prevzemno/novoustanovljeno družbo",ErrorType.Critical);
                    row.AddPropertyError("IsAcquiringOrNew", "Potrebno je označiti, ali gre za prevzeto ali prevzemno/novoustanovljeno družbo", ErrorType.Critical);
                }
                // On the acquiring side of a merger the table lists acquired companies only.
                if (statusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join && statusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Acquiring && row.IsAcquiringOrNew)
                    row.AddPropertyError("IsAcquiringOrNew", "Ker oddajate davčni obračun pri združitvah in ste označili, da gre za obračun prevzemne družbe, morate v tej tabeli vpisati prevzete družbe",ErrorType.Critical);
                // For other changes filed by the transferring side, the rows must be acquiring or
                // new companies.
                if (statusChangeDetails.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.Join && statusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission && row.IsAcquired)
                    row.AddPropertyError("IsAcquired", "Ker oddajate davčni obračun za statusno spremembo, ki ni združitev in ste označili, da gre za obračun prevzete (prenosne) družbe, morate v tej tabeli vpisati prevzemne družbe",ErrorType.Critical);
				//Če so v tabeli prazni podatki o nazivu ali davčni številki.
				if (row.Name == null || row.Name.Length < 5)
					row.AddPropertyError("Name", "Naziv družbe mora biti vpisan",ErrorType.Critical);
				// Names and tax numbers shorter than 5 characters count as missing. An 8-character
				// number gets the mod-11 check. Any other length is only a warning, since it may
				// be a foreign number.
				if (row.TaxNumber == null || row.TaxNumber.Length < 5)
					row.AddPropertyError("TaxNumber", "Davčna številka mora biti vpisana",ErrorType.Critical);
                else if (row.TaxNumber.Length == 8)
                {
                    // The mod-11 result is only a warning, because a foreign tax number may also
                    // have 8 characters.
                    if (!Validations.Common.NumberValidator.ValidateDS(row.TaxNumber))
                        row.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna po modulu 11 za slovensko davčno številko. Če gre za vpis družbe, ki je rezident RS, se mora vnesti slovenska DŠ, če gre za vpis nerezidenta RS, še enkrat preverite pravilnost vpisa tuje davčne številke.",ErrorType.NonCritical);
                   }
                    else
                {
                    // Lengths from 5 to 7, and any length above 8, end up here as a warning.
                    row.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna za slovensko davčno številko. Če gre za vpis družbe, ki je rezident RS, se mora vnesti slovenska DŠ, če gre za vpis nerezidenta RS, še enkrat preverite pravilnost vpisa tuje davčne številke.", ErrorType.NonCritical);
                    }                
            }
            //Potrebna je kontrola za vsako posamezno transakcijo v tabeli:
            if (statusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join)
            {
                // Ali je vnesena natanko ena prevzemna/novoustanovljena družba
                if (statusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission && countNew != 1)
                    statusChangeDetails.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun pri združitvah in ste označili, da gre za obračun prevzete družbe, mora biti v tabeli vpisana natanko ena prevzemna/novoustanovljena družba v transakciji", ErrorType.Critical);
                // Ali je vnesena vsaj ena prevzeta družba
                if (statusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Acquiring)
                {
                    // On the acquiring side of a merger at least one acquired company is required.
                    if (countAquired == 0)
                        statusChangeDetails.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun pri združitvah in ste označili, da gre za obračun prevzemne družbe, mora biti v tabeli vpisana vsaj ena prevzeta družba v transakciji", ErrorType.Critical);
                    if (countNew != 0)
                        statusChangeDetails.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun pri združitvah in ste označili, da gre za obračun prevzemne družbe, v tabeli ne sme biti vpisana nobena prevzemna/novoustanovljena družba v transakciji", ErrorType.Critical);
                }
            }
            if (statusChangeDetails.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.Join)
            {
                // Ali je vnesena ena na prevzetje in vnesena vsaj ena na prevzemanje
                if (statusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission)
                {
                    // For non-merger changes on the transferring side, no acquired rows are
                    // allowed and at least one acquiring row is required.
                    if (countAquired != 0)
                        statusChangeDetails.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun za statusno spremembo, ki ni združitev in ste označili, da gre za obračun prevzete družbe, v tabeli ne sme biti vpisana nobena prevzeta družba v transakciji", ErrorType.Critical);
                    if (countNew == 0)
                        statusChangeDetails.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun za statusno spremembo, ki ni združitev in ste označili, da gre za obračun prevzete družbe, mora biti v tabeli vpisana vsaj ena prevzemna/novoustanovljena družba v transakciji", ErrorType.Critical);
                }
                // Ali je vnesena vsaj ena na prevzetje in vnesena ena na prevzemanje
                if (statusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Acquiring && countAquired != 1)
                    statusChangeDetails.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun za statusno spremembo, ki ni združitev in ste označili, da gre za obračun prevzemne družbe, mora biti v tabeli vpisana natanko ena prevzeta družba v transakciji", ErrorType.Critical);
            }
        }

        /// <summary>
        /// Blends two yearly rates by how many months of the period fall in each calendar year. A
        /// month counts only if the period covers more than half of it: a start after the 15th
        /// drops the first month and an end before the 16th drops the last. Example: 1.7.2013 to
        /// 30.6.2014 gives lh = 12, lhs = 6, lhd = 6, so each year's rate weighs half.
        /// </summary>
        private decimal PerForTwoYears(DateTime periodStart, DateTime periodEnd)
        {
            // root is read only to pick the date used for the rate lookups.
            Root root = (Root)Root;

            // Assumes the period spans exactly two adjacent calendar years, so it adds 12. A
            // period inside a single year would give the wrong count, which is why callers use the
            // single-year rate in that case.
            int lh = 12 + periodEnd.Month - periodStart.Month + 1; //meseci v obdobju
            // Months of the first year from the start month on, counting that month fully. A start
            // in July gives 12 - 7 + 1 = 6.
            int lhs = 12 - periodStart.Month + 1;                  //meseci izven OD prvega leta
            // Months of the second year up to and including the end month. An end in June gives 6.
            int lhd = periodEnd.Month;                             //meseci izven DO drugega leta

            // A start after the 15th drops the first month from both the total and the first-year
            // count, so the two stay in step.
            if (periodStart.Day > 15)
            {
                lh--;
                lhs--;
            }
            // An end before the 16th drops the last month from both the total and the second-year
            // count.
            if (periodEnd.Day < 16)
            {
                lh--;
                lhd--;
            }
            // Keeps lh at least 1 so the division below can never be by zero. Example: 20.12 to
            // 10.1 drops both edge months and would otherwise leave lh = 0.
            if (lh < 1)
                lh = 1;

            // The two partial counts must add up to the whole. Any difference is settled on one
            // side, chosen by comparing the end day with 30 minus the start day.
            if (lh != (lhs + lhd))
            {
                // Since each adjustment above changes lh together with one part, the counts can
                // differ only after the lh clamp. Which side absorbs the difference depends on
                // whether the end day is greater than 30 minus the start day.
                if (lh < (lhs + lhd))
                {
                    if (periodEnd.Day > 30 - periodStart.Day)
                        lhs = lh - lhd;
                    else
                        lhd = lh - lhs;
                }
                else
                {
                    // Example: 20.12 to 10.1 leaves lhs = 0, lhd = 0 and lh clamped to 1. The end
                    // day of 10 is not greater than 30 - 20 = 10, so lhs becomes 1 and the first
                    // year's rate gets the full weight.
                    if (periodEnd.Day > 30 - periodStart.Day)
                        lhd = lh - lhs;
                    else
                        lhs = lh - lhd;
                }
            }

            // A missing receipt date falls back to the current time, so the rate lookup can change
            // with the day a draft is checked.
            DateTime? mnDate;
            if (root.MetaData.ReceivedOn == null)
                mnDate = DateTime.Now;
            else
                mnDate = root.MetaData.ReceivedOn.Value;


            // The second year's weight is 1 minus the first, so the two weights always add up to
            // 1. The rate is rounded to rate precision, not to currency.
            decimal result = (decimal)lhs / (decimal)lh * TaxDdpoLoader.GetTaxClassesDdpoByYearDate(periodStart.Year, mnDate).TaxRate +
                             (1 - (decimal)lhs / (decimal)lh) * TaxDdpoLoader.GetTaxClassesDdpoByYearDate(periodEnd.Year, mnDate).TaxRate;
            // The result is rounded with the rate-precision helper, the same one the calculator
            // applies to its blended advance rate. Example: rates of 17 and 18 with 6 of 12 months
            // give 17.5 before rounding.
            result = CurrencyHelper.TaxDegreeRoundUp(result);
            // The caller receives a rate, not an amount. It still has to be multiplied by a base
            // and rounded to currency.
            return result;
        }        
    }
}
