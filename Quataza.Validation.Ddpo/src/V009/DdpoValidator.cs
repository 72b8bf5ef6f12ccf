/*
 * Checks one DOD_DDPO corporate income tax return and records each finding on the object or field
 * it concerns, either as a blocking Critical error or as a NonCritical notice. ValidateInternal
 * goes from the period dates through the expense method, residency, tax options, activity codes,
 * receipt dates and line relations to the tax rates and amounts. Along the way it calls
 * ValidateVrstaOddanegaObracuna for the submission-type block, and that method calls ValidateTable
 * for the status-change company rows. Register and rate lookups go through static loaders and
 * ExternalDataControler, keyed by the period and by a reference date taken from the receipt date
 * or the clock. ValidateInternal returns early only when a period date is missing.
 */
using System;
using System.Diagnostics;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Validation.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
    /// <summary>
    /// Validator for the DOD_DDPO annual return. Every problem is recorded on the field it concerns
    /// through AddPropertyError or AddObjectError. ErrorType.Critical marks a blocking error and
    /// ErrorType.NonCritical marks a notice. No check returns early, so one run reports every problem
    /// it finds rather than only the first.
    /// </summary>
    public class DdpoValidator : Validator
    {
        /// <summary>
        /// Shared message for the non-negativity checks below. Zero passes those checks; only
        /// values below zero are reported.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";

        /// <summary>
        /// Runs all checks on the return in a fixed order: period, standard-rate expense choice,
        /// residency, tax options, activity codes, receipt dates, attachments, submission type,
        /// field sign and relations, then rates and tax amounts. Later sections read PeriodStart
        /// and PeriodEnd through .Value without testing for null, so validation stops after the
        /// "must be filled" errors when either date is missing.
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast throws InvalidCastException when Root is not the V009 Root, so this
            // validator can only run on returns of this form version.
            Root root = (Root) Root;
            // ddpo is the same object as root.Envelope.Body.DOD_DDPO, which some checks below
            // still spell out in full. Errors added through either path land on the same object.
            var ddpo = root.Envelope.Body.DOD_DDPO;
            // The taxpayer header is checked by a shared helper before any return field. Its
            // findings are therefore reported even when the method returns early because a period
            // date is missing.
            Quataza.Validation.Common.Helpers.TaxPayerValidator.ValidateTaxPayer(root.Envelope.Header.taxpayer);

            // Scratch value reused by several unrelated checks. Each check assigns it before
            // reading it, so nothing carries over from one check to the next.
            decimal tax = 0;

            //datum prejema
            DateTime fromDate;
            // Reference date for rule and rate lookups. On the back end it is the receipt date
            // with the time removed, so a return received late in the day is judged by that
            // calendar day. Everywhere else it is today.
            if (Config.AppType == AppTypeEnum.BackEnd)
            {
                // Only the back-end application takes its reference date from the receipt date. A
                // back-end run without ReceivedOn uses today, like the front end, so the deadline
                // checks against RokOddaje below depend on which application runs them.
                if (root.MetaData.ReceivedOn != null && root.MetaData.ReceivedOn != null)
                {
                    // The cast cannot throw here, because the condition has just confirmed that
                    // ReceivedOn holds a value.
                    var receivedDate = (DateTime) root.MetaData.ReceivedOn;
                    // Rebuilding the DateTime from year, month and day drops the time of day.
                    // Later comparisons with deadlines therefore work on whole days.
                    fromDate = new DateTime(receivedDate.Year, receivedDate.Month, receivedDate.Day);
                }
                else
                    fromDate = DateTime.Today;
            }
            else
                fromDate = DateTime.Today;

            // Document-type rules depend on both the period end and the reference date, so they
            // are checked before the period fields themselves, only when PeriodEnd is set.
            if (ddpo.PeriodEnd != null)
                TypeOfDocumentHelper.ValidateTypeOfDocument(ddpo, ddpo.TypeOfDocument, (DateTime) ddpo.PeriodEnd, fromDate);


            #region obdobje obračuna


            // Missing period dates are reported here, and the method stops after them, since the
            // checks that follow read these values.
            if (ddpo.PeriodStart == null)
            {
                // Each missing date gets its own error, so a return with neither date shows two
                // messages, one on each field.
                ddpo.AddPropertyError("PeriodStart", "Obdobje obračuna mora biti vpisano", ErrorType.Critical);
            }


            // This is tested separately from PeriodStart, so both missing dates are reported
            // before the return below.
            if (ddpo.PeriodEnd == null)
            {
                ddpo.AddPropertyError("PeriodEnd", "Obdobje obračuna mora biti vpisano", ErrorType.Critical);
            }

            // This is the only early return in ValidateInternal. The taxpayer and document-type
            // checks above have already run, so their errors stay in the result even when
            // validation stops here.
            if (ddpo.PeriodStart == null || ddpo.PeriodEnd == null)
                return;

            // Only the year of PeriodEnd is tested. A period ending 31.12.2009 is blocked, while
            // one ending 1.1.2010 passes whatever its start date.
            if (ddpo.PeriodEnd.Value.Year < 2010)
            {
                ddpo.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je možna le oddaja obračunov od leta 2014 dalje", ErrorType.Critical);
            }

            // Comparing two nullable DateTime values is false when either is null, so this error
            // only appears when both dates are present.
            if (ddpo.PeriodStart > ddpo.PeriodEnd)
            {
                // A start equal to the end, which is a one-day period, passes. The error goes on
                // PeriodEnd rather than on PeriodStart.
                ddpo.AddPropertyError("PeriodEnd", "Datum OD obračuna ne sme biti večji kot datum DO obračuna", ErrorType.Critical);
            }


            // From the 2014 period start onward, any positive economic zone number is rejected. A
            // null zone number counts as zero and passes.
            if (ddpo.PeriodStart.Value.Year >= 2014 && NullToZero(ddpo.EconomicZoneNo) > 0)
            {
                // Periods starting in 2013 or earlier may keep a zone number. The zone-specific
                // rate and amount checks near the end of this method still read EconomicZoneNo for
                // them.
                ddpo.AddPropertyError("EconomicZoneNo", "Za obdobja od 1.1.2014 dalje ni več možno oddajati obračunov za poslovanje v ekonomski coni", ErrorType.Critical);
            }

            // Standard-rate (Normirani) expenses require a period that lies within one calendar
            // year and excludes article 9 taxpayers.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                // Only the calendar years are compared. For example, 1.3.2019–31.12.2019 passes,
                // while 1.7.2019–30.6.2020 fails. The 12-month length limit further down is a
                // separate check.
                if (ddpo.PeriodStart.Value.Year != ddpo.PeriodEnd.Value.Year)
                {
                    ddpo.UgotavljanjeNorm.AddPropertyError("VrstaOdhodkov", "Obračun po normiranih stroških ni možen za poslovno leto, ki ni enako koledarskemu", ErrorType.Critical);
                }

                // The same article 9 exclusion is repeated for IsNormNextYear further down. Both
                // errors go on UgotavljanjeNorm, but on different properties.
                if (ddpo.IsTax9Article)
                {
                    ddpo.UgotavljanjeNorm.AddPropertyError("VrstaOdhodkov", "Zavezanci iz 9. člena ne morejo biti normiranci.", ErrorType.Critical);
                }

                // A standard-rate regular return may only be marked as a calendar-year return.
                if (ddpo.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular && ddpo.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails !=
                    DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear)
                {
                    // Returns that are not regular, such as status-change or dissolution returns,
                    // are not limited by this rule. A regular return marked as business year or
                    // transitional period is blocked.
                    ddpo.UgotavljanjeNorm.AddPropertyError("VrstaOdhodkov", "Če je zavezanec normiranec, ima v primeru, da oddaja Redni obračun, lahko označeno le Za koledarsko leto", ErrorType.Critical);
                }

                // The register lookups only run on the back end, because they need the taxpayer
                // registers. IsRedni is checked first, so a taxpayer recorded as regular gets only
                // that message and not the partial-period one as well.
                if (ValidationMode == ValidationMode.BackEnd || Config.AppType == AppTypeEnum.BackEnd)
                {
                    // IsRedni and IsNorm both take the taxpayer identifier from
                    // GetEdpTaxPayer().Item and the whole period. The casts to DateTime cannot
                    // fail here, because both dates were confirmed before the early return above.
                    if (
                        ExternalDataControler.NormDataManager.IsRedni(root.GetEdpTaxPayer().Item, (DateTime) ddpo.PeriodStart, (DateTime) ddpo.PeriodEnd))
                    {
                        ddpo.UgotavljanjeNorm.AddPropertyError("VrstaOdhodkov", "Za obdobje obračuna ima zavezanec v evidenci obdavčitev po dejanskih odhodkih.", ErrorType.Critical);
                    }
                    else if (!ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item, (DateTime) ddpo.PeriodStart, (DateTime) ddpo.PeriodEnd))
                    {
                        // Reaching this branch means the register shows neither regular taxation
                        // nor standard-rate taxation for the full period. The message reports this
                        // as standard-rate data covering only part of the period.
                        ddpo.UgotavljanjeNorm.AddPropertyError("VrstaOdhodkov", "V evidenci zavezancev je le za del obdobja tega obračuna podatek, da je zavezanec normiranec.", ErrorType.Critical);
                    }
                }
            }

            // The reverse check for actual expenses (Realni): the register must not show
            // standard-rate taxation for this period. If it does not show regular taxation for the
            // whole period either, the register covers only part of the period.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
            {
                // Either condition is enough: a back-end validation mode, or the back-end
                // application running in any mode. The same gate is used in the standard-rate
                // block above.
                if (ValidationMode == ValidationMode.BackEnd || Config.AppType == AppTypeEnum.BackEnd)
                {
                    if (
                        ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item, (DateTime) ddpo.PeriodStart, (DateTime) ddpo.PeriodEnd))
                    {
                        // This mirrors the standard-rate block with IsNorm and IsRedni swapped. A
                        // register entry for standard-rate expenses contradicts a return filed on
                        // actual expenses.
                        ddpo.UgotavljanjeNorm.AddPropertyError("VrstaOdhodkov", "Za obdobje obračuna ima zavezanec v evidenci obdavčitev po normiranih odhodkih.", ErrorType.Critical);
                    }
                    else if (!ExternalDataControler.NormDataManager.IsRedni(root.GetEdpTaxPayer().Item, (DateTime) ddpo.PeriodStart, (DateTime) ddpo.PeriodEnd))
                    {
                        // Reached when the register shows no standard-rate taxation for the whole
                        // period, yet no regular taxation for the whole period either.
                        ddpo.UgotavljanjeNorm.AddPropertyError("VrstaOdhodkov", "V evidenci zavezancev je za del obdobja tega obračuna podatek, da je zavezanec normiranec.", ErrorType.Critical);
                    }
                }
            }

            //validacija normiranosti
            if (ddpo.UgotavljanjeNorm.IsNormNextYear)
            {
                // Any document type other than "O" only produces a warning. The registration may
                // already have been filed with an earlier document.
                if (ddpo.TypeOfDocument != "O")
                {
                    // This notice fires for every document type other than "O". A corrected return
                    // that repeats the registration always carries it, even when nothing else is
                    // wrong.
                    ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear",
                        "Če ste priglasitev skozi sistem Edavki oddali že v originalnem predhodnem dokumentu, potem vam sistem eDavki ne bo dovolil ponovne oddaje priglasitve",
                        ErrorType.NonCritical);
                }

                // The limit is strict. E10 of exactly 100000 passes this check and falls into the
                // middle band below, where the insured-person rule applies.
                if (NullToZero(ddpo.E10) > 100000)
                {
                    ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear",
                        "Zavezanec lahko priglasi ugotavljanje davčne osnove z upoštevanjem normiranih odhodkov za naslednje davčno obdobje le, če njegovi prihodki v tem davčnem obdobju, ugotovljeni po pravilih o računovodenju, ne presegajo 100.000 evrov."
                        , ErrorType.Critical);
                }

                // Middle band. For example, E10 = 75000 falls here, while E10 = 50000 does not.
                if (NullToZero(ddpo.E10) > 50000 && NullToZero(ddpo.E10) <= 100000)
                {
                    // The three counters start at zero and are written by CalcStMes through ref.
                    // Only the first one is read afterwards.
                    int numberOfMonthInsuranceEmployees = 0;
                    int numberOfMonthInsuranceParent = 0;
                    int totalNumberOfMonthInsuranceEmployees = 0;
                    // CalcStMes fills the three counters through ref. Only the employee month
                    // count is used here. Fewer than 5 months is a blocking error; 5 or more still
                    // gives a reminder warning, because the requirement itself cannot be verified.
                    HelpCalculator.CalcStMes(ddpo, ref numberOfMonthInsuranceEmployees, ref numberOfMonthInsuranceParent, ref totalNumberOfMonthInsuranceEmployees);
                    // In DdpoCalculator the first ref argument of CalcStMes is stMes, the divisor
                    // that scales E940 to twelve months for E1030. The value compared with 5 is
                    // therefore that same month count. A count of 4 is blocking, and a count of 5
                    // or more falls through to the notice.
                    if (numberOfMonthInsuranceEmployees < 5)
                    {
                        ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear",
                            "Pri prihodkih med 50.000 in 100.000 evri je priglasitev ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov za naslednje davčno obdobje možna le, če je bila v obdobju tega obračuna v skladu s predpisi, ki urejajo pokojninsko in invalidsko zavarovanje, pri zavezancu obvezno zavarovana vsaj ena oseba za polni delovni čas neprekinjeno najmanj pet mesecev. V obdobju tega obračuna ni možno imeti 5 mesecev obvezno zavarovane osebe."
                            , ErrorType.Critical);
                    }
                    else
                    {
                        ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear",
                            "Pri prihodkih med 50.000 in 100.000 evri je priglasitev ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov za naslednje davčno obdobje možna le, če je bila v obdobju tega obračuna v skladu s predpisi, ki urejajo pokojninsko in invalidsko zavarovanje, pri zavezancu obvezno zavarovana vsaj ena oseba za polni delovni čas neprekinjeno najmanj pet mesecev."
                            , ErrorType.NonCritical);
                    }
                }

                // This repeats the article 9 check made on VrstaOdhodkov above, but targets the
                // registration flag. An article 9 taxpayer on standard-rate expenses who also
                // registers gets the message on both fields.
                if (ddpo.IsTax9Article)
                {
                    ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear", "Zavezanci iz 9. člena ne morejo biti normiranci.", ErrorType.Critical);
                }

                // Late registrations are blocked only when the reference date is after both the
                // statutory filing deadline and the fixed date 22.4.2014. Returns dated on or
                // before that fixed date are never blocked by this rule.
                if (fromDate > root.GetImportantData().RokOddaje.Value && fromDate > new DateTime(2014, 04, 22))
                {
                    // RokOddaje is read through .Value, so GetImportantData must supply a
                    // deadline; an empty one throws InvalidOperationException. fromDate carries no
                    // time of day, so a return received on the deadline day itself is never late
                    // under this rule.
                    ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear",
                        "Sprememba obdavčitve za tekoče davčno leto je dovoljena le do zakonskega roka za oddajo obračuna za preteklo davčno leto. Prepozna vloga za spremembo (priglasitev oz. obvestilo) se pri davčnem organu zavrže.",
                        ErrorType.Critical);
                }

                // A taxpayer already on standard-rate expenses in this period cannot register for
                // them again for the next period.
                if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
                {
                    // The withdrawal block below requires Normirani, so registration and
                    // withdrawal each depend on the opposite current expense method.
                    ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear",
                            "Če se v obdobju obračuna že ugotavljajo normirani odhodki, priglasitev normiranosti za naslednje davčno obdobje ni možna."
                            , ErrorType.Critical);
                }

                // These register checks run only inside the back-end process whose name contains
                // "Quataza.UI.Ddpo.BackEnd", in back-end validation mode, and only for returns
                // created through Edp. All three conditions must hold.
                string procName = Process.GetCurrentProcess().ProcessName;
                // ProcessName is the executable name without its extension, and Contains accepts
                // any process whose name includes the given text. All three tests are joined with
                // &&, so failing any one skips the register checks in this block.
                if (procName.Contains("Quataza.UI.Ddpo.BackEnd")
                    && ValidationMode == Classes.Common.ValidationMode.BackEnd && root.MetaData.CreationOrgin == OrginEnum.Manual)
                {
                    // The next period is taken as the whole calendar year after PeriodEnd. For
                    // example, PeriodEnd 30.6.2019 gives 1.1.2020–31.12.2020.
                    if (ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item, new DateTime(((DateTime) ddpo.PeriodEnd).Year + 1, 1, 1), new DateTime(((DateTime) ddpo.PeriodEnd).Year + 1, 12, 31))
                        )
                    {
                        // IsNorm returning true for the whole next calendar year means the
                        // register already holds a standard-rate entry for that year, so a second
                        // registration is blocked.
                        ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear", "V evidenci normirancev že obstaja prijava za naslednje leto",
                            ErrorType.Critical);
                    }

                    // This notice depends on ModificationOrgin, while the enclosing block depends
                    // on CreationOrgin. Both conditions must hold for the notice to appear.
                    if (root.MetaData.ModificationOrgin == OrginEnum.Manual)
                    {
                        ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear",
                            "Če je obračunu, ki ni prevzet preko eDavkov, priložena vloga, morate to vlogo ročno vnesti skozi RDZ.",
                            ErrorType.NonCritical);
                    }

                    // A count above zero means an application is already recorded for the period
                    // containing the reference date.
                    if (ExternalDataControler.NormDataManager.StVlog(root.GetEdpTaxPayer().Item, fromDate) > 0)
                    {
                        // The same StVlog count is tested again in the withdrawal block. One
                        // recorded application therefore blocks both a registration and a
                        // withdrawal.
                        ddpo.UgotavljanjeNorm.AddPropertyError("IsNormNextYear", "Zavezanec že ima vpisano vlogo za obdobje priglasitve oz. obvestila.",
                           ErrorType.Critical);
                    }
                }
            }

            // Rules for withdrawing from standard-rate taxation for the next year. A withdrawal
            // requires that the current return itself uses standard-rate expenses.
            if (ddpo.UgotavljanjeNorm.IsNotNormNextYear)
            {
                // This is the same document-type notice as for registration, placed on the
                // withdrawal flag instead.
                if (ddpo.TypeOfDocument != "O")
                {
                    ddpo.UgotavljanjeNorm.AddPropertyError("IsNotNormNextYear",
                        "Če ste obvestilo o izstopu skozi sistem Edavki oddali že v originalnem predhodnem dokumentu, potem vam sistem eDavki ne bo dovolil ponovne oddaje obvestila o izstopu",
                        ErrorType.NonCritical);
                }

                // A return on actual expenses cannot withdraw. Together with the registration rule
                // above, a Normirani return can only withdraw and a Dejanski return can only
                // register.
                if (ddpo.UgotavljanjeNorm.VrstaOdhodkov != DOD_DDPO.VrstaOdhodkovEnum.Normirani)
                {
                    ddpo.UgotavljanjeNorm.AddPropertyError("IsNotNormNextYear",
                        "Iz normiranosti lahko v naslednjem davčnem obdobju izstopi le zavezanec, ki za obdobje tega obračuna oddaja obračun kot normiranec."
                        , ErrorType.Critical);
                }

                // This is the same deadline rule as for registration, with the same fixed date. A
                // late return gets this error on whichever of the two flags is set, or on both.
                if (fromDate > root.GetImportantData().RokOddaje.Value && fromDate > new DateTime(2014, 04, 22))
                {
                    ddpo.UgotavljanjeNorm.AddPropertyError("IsNotNormNextYear",
                        "Sprememba obdavčitve za tekoče davčno leto je dovoljena le do zakonskega roka za oddajo obračuna za preteklo davčno leto. Prepozna vloga za spremembo (priglasitev oz. obvestilo) se pri davčnem organu zavrže.",
                        ErrorType.Critical);
                }
                // procName can be declared again because the earlier declaration lives only inside
                // the registration block. The two blocks are sibling scopes.
                string procName = Process.GetCurrentProcess().ProcessName;
                // The same three conditions as for registration gate the withdrawal register
                // checks.
                if (procName.Contains("Quataza.UI.Ddpo.BackEnd")
                    && ValidationMode == Classes.Common.ValidationMode.BackEnd && root.MetaData.CreationOrgin == OrginEnum.Manual)
                {
                    // Withdrawal is the mirror of registration: it is blocked when the register
                    // has no standard-rate entry for the following calendar year.
                    if (!ExternalDataControler.NormDataManager.IsNorm(root.GetEdpTaxPayer().Item, new DateTime(((DateTime) ddpo.PeriodEnd).Year + 1, 1, 1), new DateTime(((DateTime) ddpo.PeriodEnd).Year + 1, 12, 31))
                        )
                    {
                        ddpo.UgotavljanjeNorm.AddPropertyError("IsNotNormNextYear", "V evidenci normirancev ni prijave za naslednje leto, zato izstop ni možen",
                            ErrorType.Critical);
                    }

                    if (root.MetaData.ModificationOrgin == OrginEnum.Manual)
                        ddpo.UgotavljanjeNorm.AddPropertyError("IsNotNormNextYear",
                            "Če je v obračunu, ki ni prevzet preko eDavkov, označeno obvestilo o izstopu iz normiranstva, morate ta podatek ročno vnesti skozi RDZ.",
                            ErrorType.NonCritical);

                    // One recorded application for the reference date blocks both a registration
                    // and a withdrawal, since each block tests the same StVlog count.
                    if (ExternalDataControler.NormDataManager.StVlog(root.GetEdpTaxPayer().Item, fromDate) > 0)
                    {
                        ddpo.UgotavljanjeNorm.AddPropertyError("IsNotNormNextYear", "Zavezanec že ima vpisano vlogo za obdobje priglasitve oz. obvestila.",
                         ErrorType.Critical);
                    }
                }
            }

            // Registration and withdrawal for the same year exclude each other. The error is
            // attached only to the withdrawal field.
            if (ddpo.UgotavljanjeNorm.IsNormNextYear && ddpo.UgotavljanjeNorm.IsNotNormNextYear)
            {
                // This error comes on top of whatever each block above has already reported. A
                // return with both flags can therefore collect several messages on
                // IsNotNormNextYear.
                ddpo.UgotavljanjeNorm.AddPropertyError("IsNotNormNextYear", "Ne morete hkrati oddati priglasitve in izstopa iz obdavčitve po normiranih stroških", ErrorType.Critical);
            }

            // PeriodEnd must be strictly before today, so a period ending today is rejected. A
            // null PeriodEnd also fails this check, because a lifted comparison with null is
            // false.
            if (!(ddpo.PeriodEnd < DateTime.Today))
                ddpo.AddPropertyError("PeriodEnd", "Datum DO obračuna  mora biti manjši od današnjega", ErrorType.Critical);

            // After the early return both dates are set, so this guard is always satisfied at this
            // point and the 12-month rule always runs.
            if (ddpo.PeriodStart != null && ddpo.PeriodEnd != null)
            {
                // The period may be at most 12 months. For example, end 30.6.2020 minus 12 months
                // gives 30.6.2019. That is later than a start of 1.6.2019, so the period is
                // reported. A start of 1.7.2019 is accepted.
                if (((DateTime) ddpo.PeriodEnd).AddMonths(-12) > (DateTime) ddpo.PeriodStart)
                {
                    // AddMonths keeps the day where the target month allows it. An end of
                    // 29.2.2020 gives 28.2.2019, so a start of 28.2.2019 is accepted and a start
                    // of 27.2.2019 is reported.
                    ddpo.AddPropertyError("PeriodEnd", "Obdobje obračuna ne sme biti daljše od 12 mesecev.", ErrorType.Critical);
                }
            }

            #endregion

            #region davčni zavezanec

            // Count the three residency flags. None set is an error on all three fields. Resident
            // or managed-in-Slovenia combined with the non-resident flag is reported below as a
            // conflict.
            int referenceCount = 0;
            // Resident is read from TaxSubjectExt, while the other two flags are on ddpo. The
            // residency errors below therefore land on two different objects.
            if (ddpo.TaxSubjectExt.Resident)
                referenceCount = referenceCount + 1;
            if (ddpo.ForResidentManagmementSlo)
                referenceCount = referenceCount + 1;
            if (ddpo.ForNotResident)
                referenceCount = referenceCount + 1;

            // The count is only compared with zero. Two or three set flags are handled by the
            // conflict check below instead.
            if (referenceCount == 0)
            {
                ddpo.TaxSubjectExt.AddPropertyError("Resident", "Ni izbrana nobena oznaka o rezidentstvu", ErrorType.Critical);
                ddpo.AddPropertyError("ForResidentManagmementSlo", "Ni izbrana nobena oznaka o rezidentstvu", ErrorType.Critical);
                ddpo.AddPropertyError("ForNotResident", "Ni izbrana nobena oznaka o rezidentstvu", ErrorType.Critical);
            }

            // The two resident flags may appear together; only a combination with ForNotResident
            // is rejected. The conflict message goes on every flag that is set.
            if (ddpo.TaxSubjectExt.Resident || ddpo.ForResidentManagmementSlo)
            {
                // Resident and ForResidentManagmementSlo together are allowed. A conflict needs
                // ForNotResident plus at least one of them.
                if (ddpo.ForNotResident)
                {
                    if (ddpo.TaxSubjectExt.Resident)
                        ddpo.TaxSubjectExt.AddPropertyError("Resident", "Zavezanec ne more imeti hkrati označeno, da je rezident in nerezident", ErrorType.Critical);
                    if (ddpo.ForResidentManagmementSlo)
                        ddpo.AddPropertyError("ForResidentManagmementSlo", "Zavezanec ne more imeti hkrati označeno, da je rezident in nerezident", ErrorType.Critical);
                    // ForNotResident always gets the conflict message here, because reaching this
                    // line requires it to be set.
                    ddpo.AddPropertyError("ForNotResident", "Zavezanec ne more imeti hkrati označeno, da je rezident in nerezident", ErrorType.Critical);
                }
            }


            #endregion

            #region izbiri davkov

            // Selecting article 9 always produces an informational warning, even when it is valid.
            // The exclusions with article 61 and tonnage tax that follow are blocking errors.
            if (ddpo.IsTax9Article)
            {
                // The notice is added on every return with article 9 selected. Even a fully valid
                // article 9 return carries it.
                ddpo.AddPropertyError("IsTax9Article",
                    "To opcijo lahko izbere le zavezanec, ki je kot zavod, društvo, ustanova, verska skupnost, politična stranka, zbornica ali reprezentativni sindikat s posebnim zakonom ustanovljen za opravljanje nepridobitne dejavnosti in ki dejansko posluje skladno z namenom ustanovitve in delovanja. Navedeni zavezanci pri uveljavljanju oprostitve davka od nepridobitne dejavnosti upoštevajo Pravilnik o opredelitvi pridobitne in nepridobitne dejavnosti (Ur. l. RS, št. 109/07 in 68/09).",
                    ErrorType.NonCritical);
            }

            // The two exclusions are checked separately. Article 9 combined with both an article
            // 61 option and a tonnage option gets two errors on IsTax9Article.
            if (ddpo.IsTax9Article && ddpo.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None)
            {
                ddpo.AddPropertyError("IsTax9Article", "Izbiri \"po 9. členu\" in \"po 61. členu\" se med seboj izključujeta", ErrorType.Critical);
            }

            if (ddpo.IsTax9Article && ddpo.TonnageTax != DOD_DDPO.TonnageTaxEnum.None)
            {
                ddpo.AddPropertyError("IsTax9Article", "Izbiri \"po 9. členu\" in \"ugotavljanje davčne osnove tudi po sistemu davka na tonažo\" se med seboj izključujeta", ErrorType.Critical);
            }

            // Each article 61 option adds a notice describing who may choose it. InvestmenetFund,
            // PensionFund and InsuranceBenefitsScheme are not blocked in this method; only
            // RiskCapital can be, by period.
            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InvestmenetFund)
            {
                ddpo.AddPropertyError("Tax61Article", "To opcijo lahko izbere le zavezanec, ki je investicijski sklad, ustanovljen po zakonu, ki ureja investicijske sklade in družbe za upravljanje, in izpolnjuje pogoj iz prvega odstavka 61. člena ZDDPO-2.", ErrorType.NonCritical);
            }

            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.PensionFund)
            {
                ddpo.AddPropertyError("Tax61Article", "To opcijo lahko izbere le zavezanec, ki je pokojninski sklad, ustanovljen po zakonu, ki ureja pokojninsko in invalidsko zavarovanje.", ErrorType.NonCritical);
            }

            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme)
            {
                ddpo.AddPropertyError("Tax61Article", "To opcijo lahko izbere zavarovalnica, ki izvaja pokojninski načrt v skladu z zakonom, ki ureja pokojninsko in invalidsko zavarovanje, ob oddaji davčnega obračuna za ta pokojninski načrt. Poleg tega obračuna zavarovalnica odda tudi davčni obračun za svoje ostalo poslovanje.", ErrorType.NonCritical);
            }

            // The venture capital option is blocked for periods starting after 2015. For earlier
            // periods it only produces the informational warning.
            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.RiskCapital)
            {
                // Year > 2015 means a period starting 1.1.2016 or later. A period starting in 2015
                // and ending in 2016 still gets only the notice.
                if (ddpo.PeriodStart.Value.Year > 2015)
                {
                    ddpo.AddPropertyError("Tax61Article", "Od leta 2016 dalje ni več možno izbrati opcije 'Obračun družbe tveganega kapitala za izvajanje dopustnih naložb tveganega kapitala (četrti odstavek 61. člena)'", ErrorType.Critical);
                }
                else
                {
                    ddpo.AddPropertyError("Tax61Article", "To opcijo lahko izbere le zavezanec, ki je družba tveganega kapitala, ustanovljena v skladu z zakonom, ki ureja družbe tveganega kapitala, ob oddaji davčnega obračuna od dejavnosti izvajanja dopustnih naložb tveganega kapitala. Poleg tega obračuna družba tveganega kapitala odda tudi davčni obračun za svoje ostalo poslovanje.", ErrorType.NonCritical);
                }
            }
            // The code is compared as an exact string. A null activity code also triggers this
            // notice, in addition to the missing-code error below.
            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InvestmenetFund && ddpo.TaxSubjectExt.ActivitySkdCode != "64300")
            {
                ddpo.AddPropertyError("Tax61Article", "Za obračun investicijskega sklada bi morala biti šifra dejavnosti 66.300", ErrorType.NonCritical);
            }
            // Either of the two codes is accepted. Anything else, null included, gets the notice.
            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.PensionFund && ddpo.TaxSubjectExt.ActivitySkdCode != "65110" && ddpo.TaxSubjectExt.ActivitySkdCode != "65120")
            {
                ddpo.AddPropertyError("Tax61Article", "Za obračun pokojninskega sklada bi morala biti šifra dejavnosti 65.110 ali 65.120", ErrorType.NonCritical);
            }
            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme && ddpo.TaxSubjectExt.ActivitySkdCode != "65300")
            {
                ddpo.AddPropertyError("Tax61Article", "Za obračun zavarovalnice za dejavnost izvajanja pokojninskega načrta bi morala biti šifra dejavnosti 65.300", ErrorType.NonCritical);
            }
            // The start-year test stops this code notice for periods starting in 2016 or later,
            // where the option itself is already blocked above.
            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.RiskCapital && ddpo.TaxSubjectExt.ActivitySkdCode != "64200" && ddpo.TaxSubjectExt.ActivitySkdCode != "64990" &&
                ddpo.PeriodStart.Value.Year < 2016)
            {
                ddpo.AddPropertyError("Tax61Article", "Za obračun družbe tveganega kapitala za dejavnost izvajanja dopustnih naložb tveganega kapitala bi morala biti šifra dejavnosti 64.200 ali 64.990", ErrorType.NonCritical);
            }

            // Tonnage tax options produce warnings only. Profit and Net each add a second,
            // option-specific notice.
            if (ddpo.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDDPO || ddpo.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDT)
            {
                // Each tonnage option gets two notices: this shared one and its own one below.
                ddpo.AddPropertyError("TonnageTax", "To opcijo lahko izbere le zavezanec, ki je pristopil k sistemu davka na tonažo ter predlaga obračun davka  in plačuje davek na tonažo v skladu z Zakonom o davku na tonažo – ZDTon-UPB1 (Ur.l. RS, št. 97/09).", ErrorType.NonCritical);
            }

            if (ddpo.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDDPO)
            {
                ddpo.AddPropertyError("TonnageTax", "Obveznost, ugotovljeno v obračunu DDPO za dejavnosti, obdavčene po ZDDPO-2 se plača v skladu z ZDavP-2.", ErrorType.NonCritical);
            }

            if (ddpo.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDT)
            {
                ddpo.AddPropertyError("TonnageTax", "Obveznost, ugotovljena v obračunu DDPO za dejavnosti, obdavčene po Zakonu o davku na tonažo, se ne plača, razen v določenih primerih, ki so opredeljeni v v Zakonu o davku na tonažo - ZDTon-UPB1 (Ur.l. RS, št. 97/09).", ErrorType.NonCritical);
            }

            // CbCR group membership requires the CbCR attachment to be marked as enclosed.
            if (ddpo.IsTaxPayerForCbCR && !ddpo.EnclosedAttCbCR)
            {
                // Only the enclosure flag is tested here. Whether the attachment itself is filled
                // in is not checked in this method.
                ddpo.AddPropertyError("IsTaxPayerForCbCR", "Če ste sestavni del takšne mednarodne skupine podjetij, potem morate izpolniti podatke v prilogi Obvestilo CbCR.", ErrorType.Critical);
            }
            #endregion

            #region šifra dejavnosti

            // Only null counts as missing. An empty string goes on to the register lookup below
            // and is reported there if the register does not accept it.
            if (ddpo.TaxSubjectExt.ActivitySkdCode == null)
            {
                ddpo.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Šifra dejavnosti je obvezen podatek", ErrorType.Critical);
            }
            else
            {
                // Activity codes are checked against the older register when the period ends
                // before 2008, and against the newer code list from 2008 on. The choice depends on
                // PeriodEnd, not on PeriodStart.
                if (ddpo.PeriodEnd.Value.Year < 2008)
                {
                    // Registers.IsActivityCodeValid serves periods ending before 2008, and
                    // ActivityNewLoader.IsNewActivityValid serves later ones. A period
                    // 1.7.2007–30.6.2008 is therefore checked against the newer list.
                    if (!Registers.IsActivityCodeValid(ddpo.TaxSubjectExt.ActivitySkdCode))
                        ddpo.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Napačna šifra dejavnosti", ErrorType.Critical);
                }
                else
                {
                    if (!ActivityNewLoader.IsNewActivityValid(ddpo.TaxSubjectExt.ActivitySkdCode))
                        ddpo.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Napačna šifra dejavnosti", ErrorType.Critical);
                }
            }

            // The predominant activity code follows the same rules as the activity code above,
            // with its own messages.
            if (ddpo.TaxSubjectExt.PredominantActivityCode == null)
            {
                ddpo.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Šifra pretežne dejavnosti je obvezen podatek", ErrorType.Critical);
            }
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

            #endregion

            #region datum prejema

            // Receipt date checks apply only in back-end validation mode. The front end has no
            // receipt date of its own.
            if (ValidationMode == ValidationMode.BackEnd)
            {
                // In back-end mode the receipt date is required, even though fromDate fell back to
                // today earlier when it was missing.
                if (root.MetaData.ReceivedOn == null)
                {
                    root.MetaData.AddPropertyError("ReceivedOn", "Datum je obvezen", ErrorType.Critical);
                }
                else
                {
                    // Two hours are added to the current time before taking the date, so a receipt
                    // stamp that is up to two hours ahead of the clock still counts as today or
                    // earlier.
                    if (((DateTime) root.MetaData.ReceivedOn).Date > (DateTime.Now.AddHours(2)).Date)
                    {
                        // Only the date parts are compared. Near midnight the margin matters: at
                        // 22:30 a stamp of 00:10 on the next day passes, because 22:30 plus two
                        // hours falls on that next day.
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti večji od današnjega", ErrorType.Critical);
                    }

                    // Receipt must not be before the period end. When either value is null the
                    // comparison is false and nothing is reported.
                    if (root.MetaData.ReceivedOn < ddpo.PeriodEnd)
                    {
                        // Full DateTime values are compared. A receipt on the period end date
                        // passes when its time is not earlier than the time stored in PeriodEnd.
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti manjši od datuma zaključka obdobja obračuna", ErrorType.Critical);
                    }
                }

                // FirstReceivedOn follows the same presence, future-date and period-end rules as
                // ReceivedOn, each reported on its own property.
                if (root.MetaData.FirstReceivedOn == null)
                {
                    root.MetaData.AddPropertyError("FirstReceivedOn", "Datum je obvezen", ErrorType.Critical);
                }
                else
                {
                    if (((DateTime) root.MetaData.FirstReceivedOn).Date > (DateTime.Now.AddHours(2)).Date)
                    {
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti večji od današnjega", ErrorType.Critical);
                    }

                    if (root.MetaData.FirstReceivedOn < ddpo.PeriodEnd)
                    {
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti manjši od datuma zaključka obdobja obračuna", ErrorType.Critical);
                    }
                }
            }
            #endregion

            //priloga 15
            if (ddpo.Loan16Article || ddpo.Loan17Article)
            {
                // root.Envelope.Body.DOD_DDPO is the same object as ddpo. A missing attachment is
                // only a notice, and it is placed on the Att15 object itself.
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt15)
                {
                    ddpo.Att15.AddObjectError("Za prejeta ali dana posojila nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 15.", ErrorType.NonCritical);
                }
            }

            //priloga 16
            if (ddpo.IsTax16Article)
            {
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt16)
                {
                    ddpo.Att16.AddObjectError("Ob transakciji nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 16.", ErrorType.NonCritical);
                }
            }

            //priloga 17r ali 17
            if (ddpo.IsTax17Article || ddpo.IsTax17Article6Item)
            {
                // Either article 17 flag requires attachment 17. The notice goes on Att17, not on
                // the flag.
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt17)
                {
                    ddpo.Att17.AddObjectError("Ob transakciji nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 17.", ErrorType.NonCritical);
                }
            }

            // The sixth-paragraph flag of article 17 presupposes the general article 17 flag.
            if (ddpo.IsTax17Article6Item && !ddpo.IsTax17Article)
            {
                // The error goes on IsTax17Article, the flag that is missing, not on the
                // sixth-paragraph flag that is set.
                ddpo.AddPropertyError("IsTax17Article",
                    "Če je izbrana vrstica \"Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo:\", mora biti tudi \"Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2:\".",
                    ErrorType.Critical);
            }

            //validacija vrste oddanega obračuna
            ValidateVrstaOddanegaObracuna(ddpo);

            #region validacija se nanaša na realni in normiran odhodek

            // Lines that belong to only one expense method must be empty for the other method.
            // NullToZero makes a blank field and 0 equivalent here.
            const string atReal = "Za obračun po dejanskih odhodkih vrstica ne sme biti izpolnjena";
            // atReal is used in the Dejanski block and atNorm in the Normirani block. Each message
            // names the method under which the line must stay empty.
            const string atNorm = "Za obračun po normiranih stroških vrstica ne sme biti izpolnjena";

            // DdpoCalculator sets E182 and E682 to 0 on returns that are not Normirani, so after
            // that calculation this block passes. It reports only values that reached these lines
            // some other way.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
            {
                if (NullToZero(ddpo.E182) != 0)
                {
                    ddpo.AddPropertyError("E182", atReal, ErrorType.Critical);
                }
                if (NullToZero(ddpo.E682) != 0)
                {
                    ddpo.AddPropertyError("E682", atReal, ErrorType.Critical);
                }
            }

            // Under standard-rate expenses all itemised actual-expense lines must be empty or 0.
            // Only E182 and E682 are exclusive to standard-rate returns.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                // E40 is also checked by the article 9 rule further down. A standard-rate return
                // without article 9 and with a positive E40 gets two critical errors on it.
                if (NullToZero(ddpo.E40) != 0) { ddpo.AddPropertyError("E40", atNorm, ErrorType.Critical); }
                // E190, E330 and E580 are totals that DdpoCalculator builds from lines listed
                // here. One filled detail line, once totalled, produces errors on both the detail
                // line and its total.
                if (NullToZero(ddpo.E190) != 0) { ddpo.AddPropertyError("E190", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E200) != 0) { ddpo.AddPropertyError("E200", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E210) != 0) { ddpo.AddPropertyError("E210", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E220) != 0) { ddpo.AddPropertyError("E220", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E230) != 0) { ddpo.AddPropertyError("E230", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E233) != 0) { ddpo.AddPropertyError("E233", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E236) != 0) { ddpo.AddPropertyError("E236", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E260) != 0) { ddpo.AddPropertyError("E260", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E263) != 0) { ddpo.AddPropertyError("E263", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E266) != 0) { ddpo.AddPropertyError("E266", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E273) != 0) { ddpo.AddPropertyError("E273", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E280) != 0) { ddpo.AddPropertyError("E280", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E300) != 0) { ddpo.AddPropertyError("E300", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E310) != 0) { ddpo.AddPropertyError("E310", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E330) != 0) { ddpo.AddPropertyError("E330", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E340) != 0) { ddpo.AddPropertyError("E340", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E350) != 0) { ddpo.AddPropertyError("E350", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E370) != 0) { ddpo.AddPropertyError("E370", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E380) != 0) { ddpo.AddPropertyError("E380", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E390) != 0) { ddpo.AddPropertyError("E390", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E400) != 0) { ddpo.AddPropertyError("E400", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E410) != 0) { ddpo.AddPropertyError("E410", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E430) != 0) { ddpo.AddPropertyError("E430", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E420) != 0) { ddpo.AddPropertyError("E420", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E423) != 0) { ddpo.AddPropertyError("E423", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E440) != 0) { ddpo.AddPropertyError("E440", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E450) != 0) { ddpo.AddPropertyError("E450", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E460) != 0) { ddpo.AddPropertyError("E460", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E480) != 0) { ddpo.AddPropertyError("E480", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E490) != 0) { ddpo.AddPropertyError("E490", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E510) != 0) { ddpo.AddPropertyError("E510", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E570) != 0) { ddpo.AddPropertyError("E570", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E515) != 0) { ddpo.AddPropertyError("E515", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E520) != 0) { ddpo.AddPropertyError("E520", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E530) != 0) { ddpo.AddPropertyError("E530", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E535) != 0) { ddpo.AddPropertyError("E535", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E540) != 0) { ddpo.AddPropertyError("E540", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E545) != 0) { ddpo.AddPropertyError("E545", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E550) != 0) { ddpo.AddPropertyError("E550", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E555) != 0) { ddpo.AddPropertyError("E555", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E567) != 0) { ddpo.AddPropertyError("E567", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E569) != 0) { ddpo.AddPropertyError("E569", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E571) != 0) { ddpo.AddPropertyError("E571", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E573) != 0) { ddpo.AddPropertyError("E573", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E578) != 0) { ddpo.AddPropertyError("E578", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E579) != 0) { ddpo.AddPropertyError("E579", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E580) != 0) { ddpo.AddPropertyError("E580", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E590) != 0) { ddpo.AddPropertyError("E590", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E600) != 0) { ddpo.AddPropertyError("E600", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E605) != 0) { ddpo.AddPropertyError("E605", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E615) != 0) { ddpo.AddPropertyError("E615", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E625) != 0) { ddpo.AddPropertyError("E625", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E630) != 0) { ddpo.AddPropertyError("E630", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E620) != 0) { ddpo.AddPropertyError("E620", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E640) != 0) { ddpo.AddPropertyError("E640", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E645) != 0) { ddpo.AddPropertyError("E645", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E646) != 0) { ddpo.AddPropertyError("E646", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E647) != 0) { ddpo.AddPropertyError("E647", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E648) != 0) { ddpo.AddPropertyError("E648", atNorm, ErrorType.Critical); }
                // E700, E720 and E732 are the lines DdpoCalculator subtracts when it builds E680
                // for actual expenses. Under standard-rate expenses E680 is built from E690, E710
                // and E730 only.
                if (NullToZero(ddpo.E700) != 0) { ddpo.AddPropertyError("E700", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E720) != 0) { ddpo.AddPropertyError("E720", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E732) != 0) { ddpo.AddPropertyError("E732", atNorm, ErrorType.Critical); }
                // E800 and all its parts are blocked, so a standard-rate return has no deductions.
                // Once calculated, E940 then equals E780.
                if (NullToZero(ddpo.E800) != 0) { ddpo.AddPropertyError("E800", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E810) != 0) { ddpo.AddPropertyError("E810", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E820) != 0) { ddpo.AddPropertyError("E820", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E830) != 0) { ddpo.AddPropertyError("E830", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E850) != 0) { ddpo.AddPropertyError("E850", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E843) != 0) { ddpo.AddPropertyError("E843", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E846) != 0) { ddpo.AddPropertyError("E846", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E853) != 0) { ddpo.AddPropertyError("E853", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E870) != 0) { ddpo.AddPropertyError("E870", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E880) != 0) { ddpo.AddPropertyError("E880", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E860) != 0) { ddpo.AddPropertyError("E860", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E890) != 0) { ddpo.AddPropertyError("E890", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E900) != 0) { ddpo.AddPropertyError("E900", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E903) != 0) { ddpo.AddPropertyError("E903", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E910) != 0) { ddpo.AddPropertyError("E910", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E920) != 0) { ddpo.AddPropertyError("E920", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E930) != 0) { ddpo.AddPropertyError("E930", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E932) != 0) { ddpo.AddPropertyError("E932", atNorm, ErrorType.Critical); }
                if (NullToZero(ddpo.E934) != 0) { ddpo.AddPropertyError("E934", atNorm, ErrorType.Critical); }
                // AttZSRR2Validator requires its E40Sum to equal E936. A standard-rate return that
                // claims an amount in that attachment therefore gets errors from both validators.
                if (NullToZero(ddpo.E936) != 0) { ddpo.AddPropertyError("E936", atNorm, ErrorType.Critical); }
            }

            #endregion

            #region Negativna števila

            // Sign checks: null means the field is blank and passes. Zero also passes. Any
            // negative value is blocking.
            if (ddpo.E10 != null && ddpo.E10 < 0) { ddpo.AddPropertyError("E10", _positive, ErrorType.Critical); }
            // E20 is the line that E960 and E990 are compared with further down, so a negative E20
            // also changes the result of those checks.
            if (ddpo.E20 != null && ddpo.E20 < 0) { ddpo.AddPropertyError("E20", _positive, ErrorType.Critical); }
            if (ddpo.E30 != null && ddpo.E30 < 0) { ddpo.AddPropertyError("E30", _positive, ErrorType.Critical); }
            if (ddpo.E40 != null && ddpo.E40 < 0) { ddpo.AddPropertyError("E40", _positive, ErrorType.Critical); }
            if (ddpo.E50 != null && ddpo.E50 < 0) { ddpo.AddPropertyError("E50", _positive, ErrorType.Critical); }
            if (ddpo.E60 != null && ddpo.E60 < 0) { ddpo.AddPropertyError("E60", _positive, ErrorType.Critical); }
            if (ddpo.E70 != null && ddpo.E70 < 0) { ddpo.AddPropertyError("E70", _positive, ErrorType.Critical); }
            if (ddpo.E75 != null && ddpo.E75 < 0) { ddpo.AddPropertyError("E75", _positive, ErrorType.Critical); }
            if (ddpo.E80 != null && ddpo.E80 < 0) { ddpo.AddPropertyError("E80", _positive, ErrorType.Critical); }
            if (ddpo.E83 != null && ddpo.E83 < 0) { ddpo.AddPropertyError("E83", _positive, ErrorType.Critical); }
            if (ddpo.E86 != null && ddpo.E86 < 0) { ddpo.AddPropertyError("E86", _positive, ErrorType.Critical); }
            if (ddpo.E90 != null && ddpo.E90 < 0) { ddpo.AddPropertyError("E90", _positive, ErrorType.Critical); }
            if (ddpo.E95 != null && ddpo.E95 < 0) { ddpo.AddPropertyError("E95", _positive, ErrorType.Critical); }
            if (ddpo.E105 != null && ddpo.E105 < 0) { ddpo.AddPropertyError("E105", _positive, ErrorType.Critical); }
            if (ddpo.E110 != null && ddpo.E110 < 0) { ddpo.AddPropertyError("E110", _positive, ErrorType.Critical); }
            if (ddpo.E115 != null && ddpo.E115 < 0) { ddpo.AddPropertyError("E115", _positive, ErrorType.Critical); }
            if (ddpo.E117 != null && ddpo.E117 < 0) { ddpo.AddPropertyError("E117", _positive, ErrorType.Critical); }
            // E120 is the total DdpoCalculator builds from E130 to E158. After calculation it can
            // be negative only when one of its parts is, which also raises that part's error.
            if (ddpo.E120 != null && ddpo.E120 < 0) { ddpo.AddPropertyError("E120", _positive, ErrorType.Critical); }
            if (ddpo.E130 != null && ddpo.E130 < 0) { ddpo.AddPropertyError("E130", _positive, ErrorType.Critical); }
            if (ddpo.E140 != null && ddpo.E140 < 0) { ddpo.AddPropertyError("E140", _positive, ErrorType.Critical); }
            if (ddpo.E150 != null && ddpo.E150 < 0) { ddpo.AddPropertyError("E150", _positive, ErrorType.Critical); }
            if (ddpo.E155 != null && ddpo.E155 < 0) { ddpo.AddPropertyError("E155", _positive, ErrorType.Critical); }
            if (ddpo.E157 != null && ddpo.E157 < 0) { ddpo.AddPropertyError("E157", _positive, ErrorType.Critical); }
            if (ddpo.E158 != null && ddpo.E158 < 0) { ddpo.AddPropertyError("E158", _positive, ErrorType.Critical); }
            if (ddpo.E180 != null && ddpo.E180 < 0) { ddpo.AddPropertyError("E180", _positive, ErrorType.Critical); }
            if (ddpo.E190 != null && ddpo.E190 < 0) { ddpo.AddPropertyError("E190", _positive, ErrorType.Critical); }
            if (ddpo.E200 != null && ddpo.E200 < 0) { ddpo.AddPropertyError("E200", _positive, ErrorType.Critical); }
            if (ddpo.E210 != null && ddpo.E210 < 0) { ddpo.AddPropertyError("E210", _positive, ErrorType.Critical); }
            if (ddpo.E220 != null && ddpo.E220 < 0) { ddpo.AddPropertyError("E220", _positive, ErrorType.Critical); }
            if (ddpo.E230 != null && ddpo.E230 < 0) { ddpo.AddPropertyError("E230", _positive, ErrorType.Critical); }
            if (ddpo.E233 != null && ddpo.E233 < 0) { ddpo.AddPropertyError("E233", _positive, ErrorType.Critical); }
            if (ddpo.E236 != null && ddpo.E236 < 0) { ddpo.AddPropertyError("E236", _positive, ErrorType.Critical); }
            if (ddpo.E260 != null && ddpo.E260 < 0) { ddpo.AddPropertyError("E260", _positive, ErrorType.Critical); }
            if (ddpo.E263 != null && ddpo.E263 < 0) { ddpo.AddPropertyError("E263", _positive, ErrorType.Critical); }
            if (ddpo.E266 != null && ddpo.E266 < 0) { ddpo.AddPropertyError("E266", _positive, ErrorType.Critical); }
            if (ddpo.E273 != null && ddpo.E273 < 0) { ddpo.AddPropertyError("E273", _positive, ErrorType.Critical); }
            if (ddpo.E280 != null && ddpo.E280 < 0) { ddpo.AddPropertyError("E280", _positive, ErrorType.Critical); }
            if (ddpo.E300 != null && ddpo.E300 < 0) { ddpo.AddPropertyError("E300", _positive, ErrorType.Critical); }
            if (ddpo.E310 != null && ddpo.E310 < 0) { ddpo.AddPropertyError("E310", _positive, ErrorType.Critical); }
            if (ddpo.E330 != null && ddpo.E330 < 0) { ddpo.AddPropertyError("E330", _positive, ErrorType.Critical); }
            if (ddpo.E340 != null && ddpo.E340 < 0) { ddpo.AddPropertyError("E340", _positive, ErrorType.Critical); }
            if (ddpo.E350 != null && ddpo.E350 < 0) { ddpo.AddPropertyError("E350", _positive, ErrorType.Critical); }
            if (ddpo.E370 != null && ddpo.E370 < 0) { ddpo.AddPropertyError("E370", _positive, ErrorType.Critical); }
            if (ddpo.E380 != null && ddpo.E380 < 0) { ddpo.AddPropertyError("E380", _positive, ErrorType.Critical); }
            if (ddpo.E390 != null && ddpo.E390 < 0) { ddpo.AddPropertyError("E390", _positive, ErrorType.Critical); }
            if (ddpo.E400 != null && ddpo.E400 < 0) { ddpo.AddPropertyError("E400", _positive, ErrorType.Critical); }
            if (ddpo.E410 != null && ddpo.E410 < 0) { ddpo.AddPropertyError("E410", _positive, ErrorType.Critical); }
            if (ddpo.E430 != null && ddpo.E430 < 0) { ddpo.AddPropertyError("E430", _positive, ErrorType.Critical); }
            if (ddpo.E420 != null && ddpo.E420 < 0) { ddpo.AddPropertyError("E420", _positive, ErrorType.Critical); }
            if (ddpo.E423 != null && ddpo.E423 < 0) { ddpo.AddPropertyError("E423", _positive, ErrorType.Critical); }
            if (ddpo.E440 != null && ddpo.E440 < 0) { ddpo.AddPropertyError("E440", _positive, ErrorType.Critical); }
            if (ddpo.E450 != null && ddpo.E450 < 0) { ddpo.AddPropertyError("E450", _positive, ErrorType.Critical); }
            if (ddpo.E460 != null && ddpo.E460 < 0) { ddpo.AddPropertyError("E460", _positive, ErrorType.Critical); }
            if (ddpo.E480 != null && ddpo.E480 < 0) { ddpo.AddPropertyError("E480", _positive, ErrorType.Critical); }
            if (ddpo.E490 != null && ddpo.E490 < 0) { ddpo.AddPropertyError("E490", _positive, ErrorType.Critical); }
            if (ddpo.E510 != null && ddpo.E510 < 0) { ddpo.AddPropertyError("E510", _positive, ErrorType.Critical); }
            if (ddpo.E570 != null && ddpo.E570 < 0) { ddpo.AddPropertyError("E570", _positive, ErrorType.Critical); }
            if (ddpo.E515 != null && ddpo.E515 < 0) { ddpo.AddPropertyError("E515", _positive, ErrorType.Critical); }
            if (ddpo.E520 != null && ddpo.E520 < 0) { ddpo.AddPropertyError("E520", _positive, ErrorType.Critical); }
            if (ddpo.E530 != null && ddpo.E530 < 0) { ddpo.AddPropertyError("E530", _positive, ErrorType.Critical); }
            if (ddpo.E535 != null && ddpo.E535 < 0) { ddpo.AddPropertyError("E535", _positive, ErrorType.Critical); }
            if (ddpo.E540 != null && ddpo.E540 < 0) { ddpo.AddPropertyError("E540", _positive, ErrorType.Critical); }
            if (ddpo.E545 != null && ddpo.E545 < 0) { ddpo.AddPropertyError("E545", _positive, ErrorType.Critical); }
            if (ddpo.E550 != null && ddpo.E550 < 0) { ddpo.AddPropertyError("E550", _positive, ErrorType.Critical); }
            if (ddpo.E555 != null && ddpo.E555 < 0) { ddpo.AddPropertyError("E555", _positive, ErrorType.Critical); }
            if (ddpo.E567 != null && ddpo.E567 < 0) { ddpo.AddPropertyError("E567", _positive, ErrorType.Critical); }
            if (ddpo.E569 != null && ddpo.E569 < 0) { ddpo.AddPropertyError("E569", _positive, ErrorType.Critical); }
            if (ddpo.E571 != null && ddpo.E571 < 0) { ddpo.AddPropertyError("E571", _positive, ErrorType.Critical); }
            if (ddpo.E573 != null && ddpo.E573 < 0) { ddpo.AddPropertyError("E573", _positive, ErrorType.Critical); }
            if (ddpo.E578 != null && ddpo.E578 < 0) { ddpo.AddPropertyError("E578", _positive, ErrorType.Critical); }
            if (ddpo.E579 != null && ddpo.E579 < 0) { ddpo.AddPropertyError("E579", _positive, ErrorType.Critical); }
            if (ddpo.E580 != null && ddpo.E580 < 0) { ddpo.AddPropertyError("E580", _positive, ErrorType.Critical); }
            if (ddpo.E590 != null && ddpo.E590 < 0) { ddpo.AddPropertyError("E590", _positive, ErrorType.Critical); }
            if (ddpo.E600 != null && ddpo.E600 < 0) { ddpo.AddPropertyError("E600", _positive, ErrorType.Critical); }
            if (ddpo.E605 != null && ddpo.E605 < 0) { ddpo.AddPropertyError("E605", _positive, ErrorType.Critical); }
            if (ddpo.E615 != null && ddpo.E615 < 0) { ddpo.AddPropertyError("E615", _positive, ErrorType.Critical); }
            if (ddpo.E625 != null && ddpo.E625 < 0) { ddpo.AddPropertyError("E625", _positive, ErrorType.Critical); }
            if (ddpo.E630 != null && ddpo.E630 < 0) { ddpo.AddPropertyError("E630", _positive, ErrorType.Critical); }
            if (ddpo.E620 != null && ddpo.E620 < 0) { ddpo.AddPropertyError("E620", _positive, ErrorType.Critical); }
            if (ddpo.E640 != null && ddpo.E640 < 0) { ddpo.AddPropertyError("E640", _positive, ErrorType.Critical); }
            if (ddpo.E645 != null && ddpo.E645 < 0) { ddpo.AddPropertyError("E645", _positive, ErrorType.Critical); }
            if (ddpo.E646 != null && ddpo.E646 < 0) { ddpo.AddPropertyError("E646", _positive, ErrorType.Critical); }
            if (ddpo.E647 != null && ddpo.E647 < 0) { ddpo.AddPropertyError("E647", _positive, ErrorType.Critical); }
            if (ddpo.E648 != null && ddpo.E648 < 0) { ddpo.AddPropertyError("E648", _positive, ErrorType.Critical); }
            // DdpoCalculator splits E170 minus E650 into E660 and E670 with the sign removed, so
            // after calculation neither of them is negative.
            if (ddpo.E660 != null && ddpo.E660 < 0) { ddpo.AddPropertyError("E660", _positive, ErrorType.Critical); }
            if (ddpo.E670 != null && ddpo.E670 < 0) { ddpo.AddPropertyError("E670", _positive, ErrorType.Critical); }
            // E680 may be negative on actual-expense returns. It must be non-negative only on
            // standard-rate returns.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani && NullToZero(ddpo.E680) < 0)
            { ddpo.AddPropertyError("E680", _positive, ErrorType.Critical); }
            if (ddpo.E690 != null && ddpo.E690 < 0) { ddpo.AddPropertyError("E690", _positive, ErrorType.Critical); }
            if (ddpo.E700 != null && ddpo.E700 < 0) { ddpo.AddPropertyError("E700", _positive, ErrorType.Critical); }
            if (ddpo.E710 != null && ddpo.E710 < 0) { ddpo.AddPropertyError("E710", _positive, ErrorType.Critical); }
            if (ddpo.E720 != null && ddpo.E720 < 0) { ddpo.AddPropertyError("E720", _positive, ErrorType.Critical); }
            if (ddpo.E730 != null && ddpo.E730 < 0) { ddpo.AddPropertyError("E730", _positive, ErrorType.Critical); }
            if (ddpo.E732 != null && ddpo.E732 < 0) { ddpo.AddPropertyError("E732", _positive, ErrorType.Critical); }
            // E740 is the total DdpoCalculator builds from E743 to E766. A negative part makes
            // both the part and, possibly, the total fail.
            if (ddpo.E740 != null && ddpo.E740 < 0) { ddpo.AddPropertyError("E740", _positive, ErrorType.Critical); }
            if (ddpo.E750 != null && ddpo.E750 < 0) { ddpo.AddPropertyError("E750", _positive, ErrorType.Critical); }
            if (ddpo.E760 != null && ddpo.E760 < 0) { ddpo.AddPropertyError("E760", _positive, ErrorType.Critical); }
            if (ddpo.E743 != null && ddpo.E743 < 0) { ddpo.AddPropertyError("E743", _positive, ErrorType.Critical); }
            if (ddpo.E746 != null && ddpo.E746 < 0) { ddpo.AddPropertyError("E746", _positive, ErrorType.Critical); }
            if (ddpo.E753 != null && ddpo.E753 < 0) { ddpo.AddPropertyError("E753", _positive, ErrorType.Critical); }
            if (ddpo.E756 != null && ddpo.E756 < 0) { ddpo.AddPropertyError("E756", _positive, ErrorType.Critical); }
            if (ddpo.E763 != null && ddpo.E763 < 0) { ddpo.AddPropertyError("E763", _positive, ErrorType.Critical); }
            if (ddpo.E766 != null && ddpo.E766 < 0) { ddpo.AddPropertyError("E766", _positive, ErrorType.Critical); }
            // E780 and E790 come from the same kind of sign split in DdpoCalculator, so after
            // calculation these two checks pass.
            if (ddpo.E780 != null && ddpo.E780 < 0) { ddpo.AddPropertyError("E780", _positive, ErrorType.Critical); }
            if (ddpo.E790 != null && ddpo.E790 < 0) { ddpo.AddPropertyError("E790", _positive, ErrorType.Critical); }
            if (ddpo.E800 != null && ddpo.E800 < 0) { ddpo.AddPropertyError("E800", _positive, ErrorType.Critical); }
            if (ddpo.E810 != null && ddpo.E810 < 0) { ddpo.AddPropertyError("E810", _positive, ErrorType.Critical); }
            if (ddpo.E815 != null && ddpo.E815 < 0) { ddpo.AddPropertyError("E815", _positive, ErrorType.Critical); }
            if (ddpo.E820 != null && ddpo.E820 < 0) { ddpo.AddPropertyError("E820", _positive, ErrorType.Critical); }
            if (ddpo.E830 != null && ddpo.E830 < 0) { ddpo.AddPropertyError("E830", _positive, ErrorType.Critical); }
            if (ddpo.E850 != null && ddpo.E850 < 0) { ddpo.AddPropertyError("E850", _positive, ErrorType.Critical); }
            if (ddpo.E843 != null && ddpo.E843 < 0) { ddpo.AddPropertyError("E843", _positive, ErrorType.Critical); }
            if (ddpo.E846 != null && ddpo.E846 < 0) { ddpo.AddPropertyError("E846", _positive, ErrorType.Critical); }
            if (ddpo.E853 != null && ddpo.E853 < 0) { ddpo.AddPropertyError("E853", _positive, ErrorType.Critical); }
            if (ddpo.E870 != null && ddpo.E870 < 0) { ddpo.AddPropertyError("E870", _positive, ErrorType.Critical); }
            if (ddpo.E880 != null && ddpo.E880 < 0) { ddpo.AddPropertyError("E880", _positive, ErrorType.Critical); }
            if (ddpo.E860 != null && ddpo.E860 < 0) { ddpo.AddPropertyError("E860", _positive, ErrorType.Critical); }
            if (ddpo.E890 != null && ddpo.E890 < 0) { ddpo.AddPropertyError("E890", _positive, ErrorType.Critical); }
            if (ddpo.E900 != null && ddpo.E900 < 0) { ddpo.AddPropertyError("E900", _positive, ErrorType.Critical); }
            if (ddpo.E903 != null && ddpo.E903 < 0) { ddpo.AddPropertyError("E903", _positive, ErrorType.Critical); }
            if (ddpo.E910 != null && ddpo.E910 < 0) { ddpo.AddPropertyError("E910", _positive, ErrorType.Critical); }
            if (ddpo.E920 != null && ddpo.E920 < 0) { ddpo.AddPropertyError("E920", _positive, ErrorType.Critical); }
            if (ddpo.E930 != null && ddpo.E930 < 0) { ddpo.AddPropertyError("E930", _positive, ErrorType.Critical); }
            if (ddpo.E932 != null && ddpo.E932 < 0) { ddpo.AddPropertyError("E932", _positive, ErrorType.Critical); }
            if (ddpo.E934 != null && ddpo.E934 < 0) { ddpo.AddPropertyError("E934", _positive, ErrorType.Critical); }
            if (ddpo.E936 != null && ddpo.E936 < 0) { ddpo.AddPropertyError("E936", _positive, ErrorType.Critical); }
            // After calculation E940 is E780 minus E800. When deductions exceed the base, both
            // this sign error and the E800-versus-E780 error below appear.
            if (ddpo.E940 != null && ddpo.E940 < 0) { ddpo.AddPropertyError("E940", _positive, ErrorType.Critical); }
            if (ddpo.E950 != null && ddpo.E950 < 0) { ddpo.AddPropertyError("E950", _positive, ErrorType.Critical); }
            if (ddpo.E960 != null && ddpo.E960 < 0) { ddpo.AddPropertyError("E960", _positive, ErrorType.Critical); }
            // E970 and E980 have no sign check in this list, so they may be negative.
            if (ddpo.E990 != null && ddpo.E990 < 0) { ddpo.AddPropertyError("E990", _positive, ErrorType.Critical); }
            if (ddpo.E1000 != null && ddpo.E1000 < 0) { ddpo.AddPropertyError("E1000", _positive, ErrorType.Critical); }
            // E1010 and E1020 come from DdpoCalculator's split of the tax balance, so after
            // calculation neither of them is negative.
            if (ddpo.E1010 != null && ddpo.E1010 < 0) { ddpo.AddPropertyError("E1010", _positive, ErrorType.Critical); }
            if (ddpo.E1020 != null && ddpo.E1020 < 0) { ddpo.AddPropertyError("E1020", _positive, ErrorType.Critical); }
            // E1030 is E940 scaled to twelve months, so it turns negative exactly when E940 does
            // and adds a second error.
            if (ddpo.E1030 != null && ddpo.E1030 < 0) { ddpo.AddPropertyError("E1030", _positive, ErrorType.Critical); }
            if (ddpo.E1040 != null && ddpo.E1040 < 0) { ddpo.AddPropertyError("E1040", _positive, ErrorType.Critical); }
            // E1050 and E1060 are E1040 divided by 12 or by 4, with the other one zeroed. The
            // non-zero one fails together with a negative E1040.
            if (ddpo.E1050 != null && ddpo.E1050 < 0) { ddpo.AddPropertyError("E1050", _positive, ErrorType.Critical); }
            if (ddpo.E1060 != null && ddpo.E1060 < 0) { ddpo.AddPropertyError("E1060", _positive, ErrorType.Critical); }

            #endregion

            #region Validacije od 1 do 22
            // Line 1 (E10) is required, but 0 is accepted.
            if (ddpo.E10 == null) { ddpo.AddPropertyError("E10", "Vnos v vrstico 1 je obvezen.", ErrorType.Critical); }

            // Blank fields count as 0, so an empty E20 always passes here. For example, a blank
            // E10 with E20 = 5 compares 5 with 0 and is reported.
            if (NullToZero(ddpo.E20) > NullToZero(ddpo.E10))
            {
                ddpo.AddPropertyError("E20", "Polje 1.1 mora biti manjše ali enako polju 1.", ErrorType.Critical);
            }

            // E30 may exceed E10 only by up to the sum of E75, E90, E105 and E117. For example,
            // E10 = 1000, E30 = 1300 and that sum = 500 gives an excess of 300. Since 300 is
            // within 500, only a warning is raised. With an excess of 600 it would be an error. If
            // the sum is 0, any excess is an error.
            if (NullToZero(ddpo.E30) > NullToZero(ddpo.E10))
            {
                var sum = NullToZero(ddpo.E75)
                          + NullToZero(ddpo.E90)
                          + NullToZero(ddpo.E105)
                          + NullToZero(ddpo.E117);

                if (sum > 0)
                {
                    // tax is reused here as the excess of E30 over E10.
                    tax = NullToZero(ddpo.E30) - NullToZero(ddpo.E10);
                    // An excess equal to the sum still counts as covered. An excess of 500 with a
                    // sum of 500 only warns.
                    if (tax > sum)
                    {
                        ddpo.AddPropertyError("E30",
                            "Polje 2 je lahko večje od polja 1 le za vsoto vrednosti iz zap. 2.5, 2.9, 2.11 in 2.14.",
                            ErrorType.Critical);
                    }
                    else
                    {
                        ddpo.AddPropertyError("E30",
                            "Zmanjšanje prihodkov na raven davčno priznanih prihodkov (zap. št. 2) je lahko večje od prihodkov, ugotovljenih v izkazu poslovnega izida (zap. št. 1) le, če v zap. št. 2.5, 2.9, 2.11 in/ali 2.14 izvzemate (tudi) prihodke, ki niso vključeni pod prihodki v zap. št. 1."
                            , ErrorType.NonCritical);
                    }
                }
                else
                {
                    ddpo.AddPropertyError("E30", "Polje 2 mora biti manjše ali enako polju 1.", ErrorType.Critical);
                }
            }

            // A negative E170 is allowed only when E30 is strictly greater than E10 + E120. Equal
            // values are rejected.
            if (ddpo.E170 != null && ddpo.E170 < 0)
            {
                // For example, E10 = 1000, E120 = 200 and E30 = 1300 allow a negative E170,
                // because 1300 is above 1200. E30 = 1200 does not.
                tax = NullToZero(ddpo.E10) + NullToZero(ddpo.E120);

                if (!(NullToZero(ddpo.E30) > tax))
                {
                    ddpo.AddPropertyError("E170",
                        "Podatek v polju 4 je lahko negativen le, če je vrednost v vrstici 2 večja od seštevka vrstic 1 in 3",
                        ErrorType.Critical);
                }
            }

            // Zero and blank pass. Only a positive E40 without article 9 is blocked; a negative
            // one is already caught by the sign checks.
            if (!ddpo.IsTax9Article && NullToZero(ddpo.E40) > 0)
            {
                ddpo.AddPropertyError("E40", "Vrednost v 2.1 je lahko večja od 0 le za zavezanca iz 9. člena ZDDPO-2",
                    ErrorType.Critical);
            }

            // This applies the same article 9 rule to E200.
            if (!ddpo.IsTax9Article && NullToZero(ddpo.E200) > 0)
            {
                ddpo.AddPropertyError("E200", "Vrednost v 6.1 je lahko večja od 0 le za zavezanca iz 9. člena ZDDPO-2",
                    ErrorType.Critical);
            }

            // E743 must equal 5% of E75 after EURRoundUp. For example, E75 = 2000 requires E743 =
            // 100. With no E75, E743 must be empty or 0.
            if (NullToZero(ddpo.E75) > 0)
            {
                // The product is a decimal, so the division by 100 keeps fractions. E75 = 1000
                // gives 50, and E75 = 1010 gives 50.5 before EURRoundUp.
                tax = NullToZero(ddpo.E75)*5/100;
                tax = CurrencyHelper.EURRoundUp(tax);

                // The entered E743 must match the rounded value exactly. Any difference, however
                // small, is reported.
                if (NullToZero(ddpo.E743) != tax)
                    ddpo.AddPropertyError("E743", "Če je polje 2.5 večje od 0, mora biti v 12.3 5% zneska iz zap. 2.5.", ErrorType.Critical);
            }
            else
            {
                if (NullToZero(ddpo.E743) != 0)
                    ddpo.AddPropertyError("E743", "Če je polje 2.5 enako 0, v 12.3 ne sme biti podatka.", ErrorType.Critical);
            }

            // The same 5% rule applied to the sum of E80, E83 and E86. For example, a total of
            // 3000 requires E746 = 150.
            if (NullToZero(ddpo.E80) > 0 || NullToZero(ddpo.E83) > 0 || NullToZero(ddpo.E86) > 0)
            {
                // The three lines are added before taking 5 percent, and rounding happens once, on
                // the total, not line by line.
                tax = (NullToZero(ddpo.E80) + NullToZero(ddpo.E83) + NullToZero(ddpo.E86))*5/100;
                tax = CurrencyHelper.EURRoundUp(tax);

                if (NullToZero(ddpo.E746) != tax)
                    ddpo.AddPropertyError("E746", "Če je polje 2.6, 2.7 ali 2.8 večje od 0, mora biti v 12.4 5% zneska iz (2.6 + 2.7 + 2.8)", ErrorType.Critical);
            }
            else
            {
                if (NullToZero(ddpo.E746) != 0)
                    ddpo.AddPropertyError("E746", "Če so polja 2.6, 2.7 in 2.8 enaka 0, v 12.4 ne sme biti podatka.", ErrorType.Critical);
            }

            // Filled related-party lines need their matching flags. These checks test for any
            // non-zero value. The positive-value checks further down repeat them with their own
            // messages, so a positive value can produce two errors on the same flag.
            if (NullToZero(ddpo.E130) != 0 || NullToZero(ddpo.E210) != 0)
            {
                // Only a missing flag is reported. A set IsTax16Article with empty lines passes
                // here.
                if (!ddpo.IsTax16Article)
                    ddpo.AddPropertyError("IsTax16Article", "Če ima zavezanec podatek v 3.1 in/ali v 6.2, potem mora imeti označeno Poslovanje med povezanimi osebami po 16. členu ZDDPO-2", ErrorType.Critical);
            }

            if (NullToZero(ddpo.E140) != 0 || NullToZero(ddpo.E220) != 0)
            {
                // This pair of checks requires IsTax17Article6Item, while the positive-value check
                // below requires IsTax17Article for the same lines. A positive E140 with neither
                // flag set therefore gets errors on both flags.
                if (!ddpo.IsTax17Article6Item)
                    ddpo.AddPropertyError("IsTax17Article6Item", "Če ima zavezanec podatek v 3.2 in/ali v 6.3, potem mora imeti označeno Poslovanje med povezanimi osebami po 17. členu (v skladu s šestim odstavkom) ZDDPO-2.", ErrorType.Critical);
            }

            if (NullToZero(ddpo.E150) != 0 || NullToZero(ddpo.E230) != 0)
            {
                if (!ddpo.Loan16Article)
                    ddpo.AddPropertyError("Loan16Article", "Če ima zavezanec podatek v 3.3 in/ali v 6.4, potem mora imeti označeno, da prejema ali daje posojila po 16.členu ZDDPO-2.", ErrorType.Critical);
            }

            if (NullToZero(ddpo.E155) != 0 || NullToZero(ddpo.E233) != 0)
            {
                if (!ddpo.Loan17Article)
                    ddpo.AddPropertyError("Loan17Article", "Če ima zavezanec podatek v 3.4 in/ali v 6.5, potem mora imeti označeno, da prejema ali daje posojila po 17.členu ZDDPO-2.", ErrorType.Critical);
            }

            // E157 and E645 may only be filled on a non-resident return. A filled line without
            // ForNotResident gets this error, and a positive one also gets the error below.
            if (NullToZero(ddpo.E157) != 0 || NullToZero(ddpo.E645) != 0)
            {
                if (!ddpo.ForNotResident)
                    ddpo.AddPropertyError("ForNotResident", "Vrstici 3.5 in 7.9 sta lahko vpisani le za davčni obračun nerezidenta.", ErrorType.Critical);
            }

            // A negative E90 counts as missing here too, since the test is "not above zero".
            if ((NullToZero(ddpo.E280) > 0) && (NullToZero(ddpo.E90) <= 0))
            {
                ddpo.AddPropertyError("E90", "Če je izpolnjena 6.11, mora biti praviloma tudi 2.9",
                        ErrorType.NonCritical);
            }

            // This evidence notice appears for every positive E90, whether or not E280 is filled.
            if (NullToZero(ddpo.E90) > 0)
            {
                ddpo.AddPropertyError("E90", "Če je polje 2.9 večje od 0, je potrebno priložiti ustrezna dokazila.",
                       ErrorType.NonCritical);
            }

            if (NullToZero(ddpo.E280) > 0)
            {
                ddpo.AddPropertyError("E280", "Če je polje 6.11 večje od 0, je potrebno priložiti ustrezna dokazila.",
                        ErrorType.NonCritical);
            }

            // Only a positive E95 reaches the date test. Blank, zero or negative values are not
            // checked here.
            if (NullToZero(ddpo.E95) > 0)
            {
                // E95 may only be filled for periods starting on or before 15.1.2008. A start of
                // 16.1.2008 or later is rejected.
                if (ddpo.PeriodStart.Value.Year > 2008 || (ddpo.PeriodStart.Value.Year == 2008 && ddpo.PeriodStart.Value.Month > 1) || (ddpo.PeriodStart.Value.Year == 2008 && ddpo.PeriodStart.Value.Month == 1 && ddpo.PeriodStart.Value.Day > 15))
                {
                    ddpo.AddPropertyError("E95", "2.10 ne more biti izpolnjena (je prazna) v obračunu za davčno obdobje, ki sledi davčnemu obdobju, ki zajema obdobje do 15.1.2008", ErrorType.Critical);
                }
            }

            // This repeats the non-zero check above for positive values only, with another message
            // on the same flag.
            if (NullToZero(ddpo.E130) > 0 || NullToZero(ddpo.E210) > 0)
            {
                if (!ddpo.IsTax16Article)
                {
                    ddpo.AddPropertyError("IsTax16Article", "Če je izpolnjen podatek v 3.1 in/ali v 6.2, potem mora biti poslovanje med povezanimi osebami po 16. členu ZDDPO-2 označeno z DA", ErrorType.Critical);
                }
            }

            if (NullToZero(ddpo.E140) > 0 || NullToZero(ddpo.E220) > 0)
            {
                if (!ddpo.IsTax17Article)
                {
                    ddpo.AddPropertyError("IsTax17Article", "Če je izpolnjen podatek v 3.2 in/ali v 6.3, potem mora biti poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2 označeno z DA", ErrorType.Critical);
                }
            }

            if (NullToZero(ddpo.E150) > 0 || NullToZero(ddpo.E230) > 0)
            {
                if (!ddpo.Loan16Article)
                {
                    ddpo.AddPropertyError("Loan16Article", "Če je izpolnjen podatek v 3.3 in/ali v 6.4, potem mora biti \"Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2:\" označeno z DA", ErrorType.Critical);
                }
            }

            if (NullToZero(ddpo.E155) > 0 || NullToZero(ddpo.E233) > 0)
            {
                if (!ddpo.Loan17Article)
                {
                    ddpo.AddPropertyError("Loan17Article", "Če je izpolnjen podatek v 3.4 in/ali v 6.5, potem mora biti \"Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo:\" označeno z DA", ErrorType.Critical);
                }
            }

            if (NullToZero(ddpo.E157) > 0 || NullToZero(ddpo.E645) > 0)
            {
                if (!ddpo.ForNotResident)
                {
                    ddpo.AddPropertyError("ForNotResident", "Če je izpolnjen podatek v 3.5 in/ali v 7.9, potem mora biti \"Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote:\" označeno z DA", ErrorType.Critical);
                }
            }

            if (ddpo.E180 == null) { ddpo.AddPropertyError("E180", "Vnos v vrstico 5 je obvezen.", ErrorType.Critical); }


            // Check of the standard-rate amount, applied only to periods starting after 2017. The
            // rate line is looked up by period start and reference date.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                // Year > 2017 means periods starting 1.1.2018 or later. DdpoCalculator applies its
                // ceiling by the PeriodEnd year instead. For a standard-rate return both years are
                // the same, because a period spanning two years is blocked above.
                if (ddpo.PeriodStart.Value.Year > 2017)
                {
                    // The rate line is found by form type, PeriodStart and the whole-day fromDate.
                    // DdpoCalculator looks up the same kind of line with its own receipt-based
                    // date.
                    var rate = NormRateLoader.GetNormRateLine(FormTypeEnum.Ddpo, ddpo.PeriodStart, fromDate);
                    // Revenue limit above which the cap tiers apply. For example, Rate 80 and
                    // MaxNormAmount1 80000 give a limit of 80000 × 100 / 80 = 100000.
                    var limit = rate.MaxNormAmount1 * 100 / rate.Rate;
                    // The expected amount uses the NormRate entered on the return, not rate.Rate.
                    // For example, E170 = 120000 with NormRate 80 gives 96000 before rounding up.
                    var normRate = CurrencyHelper.EURRoundUp((NullToZero(ddpo.E170) * NullToZero(ddpo.NormRate) / 100));
                    // Above the limit: an amount over MaxNormAmount2 is blocked. An amount between
                    // MaxNormAmount1 (exclusive) and MaxNormAmount2 (inclusive) must match the
                    // expected amount, and when it does a warning about the insured-person
                    // condition still follows. An amount up to MaxNormAmount1 only has to match.
                    if (NullToZero(ddpo.E170) > limit)
                    {
                        // Above MaxNormAmount2 the amount is blocked without comparing it with the
                        // expected value.
                        if(NullToZero(ddpo.E182) > rate.MaxNormAmount2)
                        {
                            ddpo.AddPropertyError("E182", "Znesek normiranih odhodkov ne sme biti večji od " + rate.MaxNormAmount2 + " evrov", ErrorType.Critical);
                        }
                        else if(NullToZero(ddpo.E182) <= rate.MaxNormAmount2 && NullToZero(ddpo.E182) > rate.MaxNormAmount1)
                        {
                            // For example, NormRate 80 and E170 = 120000 give an expected 96000.
                            // When that lies in this tier, an E182 of 96000 gets only the
                            // insured-person notice, while 95000 gets the mismatch error.
                            if (NullToZero(ddpo.E182) != normRate)
                                ddpo.AddPropertyError("E182", "Znesek v zap. št. 5N mora biti enak " + rate.Rate +
                                    "% zneska davčno priznanih prihodkov iz zap. št. 4.", ErrorType.Critical);
                            else
                                ddpo.AddPropertyError("E182", "Takšen znesek normiranih odhodkov lahko uveljavljate le v primeru, če ste imeli v obdobju tega obračuna v skladu s predpisi, ki urejajo pokojninsko in invalidsko zavarovanje, obvezno zavarovano vsaj eno osebo za polni delovni čas neprekinjeno najmanj pet mesecev.",
                                    ErrorType.NonCritical);
                        }
                        else
                        {
                            // Above the revenue limit, an E182 of MaxNormAmount1 or less must
                            // still equal the expected amount. This branch adds no notice.
                            if (NullToZero(ddpo.E182) != normRate)
                                ddpo.AddPropertyError("E182", "Znesek v zap. št. 5N mora biti enak " + rate.Rate +
                                    "% zneska davčno priznanih prihodkov iz zap. št. 4.", ErrorType.Critical);
                        }
                    }
                    else
                    {
                        // Within the revenue limit only the exact match matters, and the two cap
                        // tiers are not consulted.
                        if (NullToZero(ddpo.E182) != normRate)
                            ddpo.AddPropertyError("E182", "Znesek v zap. št. 5N mora biti enak " + rate.Rate + "% zneska davčno priznanih prihodkov iz zap. št. 4.", ErrorType.Critical);
                    }
                }
            }



            // E190 may exceed E180 only by the sum of E280, E569, E570, E571 and E573. Unlike line
            // 2, an allowed excess raises no warning.
            if (NullToZero(ddpo.E190) > NullToZero(ddpo.E180))
            {
                var sum = NullToZero(ddpo.E280) + NullToZero(ddpo.E570) + NullToZero(ddpo.E569) +
                          NullToZero(ddpo.E571) + NullToZero(ddpo.E573);

                if (sum > 0)
                {
                    // tax is reused as the excess of E190 over E180. For example, E180 = 1000 and
                    // E190 = 1200 give an excess of 200, which is blocked when the sum is 150.
                    tax = NullToZero(ddpo.E190) - NullToZero(ddpo.E180);
                    if (tax > sum)
                    {
                        ddpo.AddPropertyError("E190",
                            "Polje 6 je lahko večje od polja 5 le za vsoto vrednosti iz zap. 6.11, 6.29, 6.39, 6.40 in 6.41.",
                            ErrorType.Critical);
                    }
                }
                else
                {
                    ddpo.AddPropertyError("E190", "Vrednost v polju 6 ne sme biti večja od vrednosti v polju 5.",
                        ErrorType.Critical);
                }
            }

            // The activity code must equal "64190" exactly. A null code also gets the notice.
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

            // Any of the three codes is accepted for E530. Any other code, or none, gets the
            // notice.
            if (NullToZero(ddpo.E530) != 0 && ddpo.TaxSubjectExt.ActivitySkdCode != "65110" && ddpo.TaxSubjectExt.ActivitySkdCode != "65120" && ddpo.TaxSubjectExt.ActivitySkdCode != "65200")
            {
                ddpo.AddPropertyError("E530", "Podatek v 6.32 imajo lahko le zavarovalnice.", ErrorType.NonCritical);
            }

            // The competent-office check depends on ValidationExtraData.IsPDU. It blocks on the
            // front end; elsewhere it only warns, because competence may have changed within the
            // period.
            if (NullToZero(ddpo.E266) != 0 && !ValidationExtraData.IsPDU)
            {
                // FrontEnd is the only mode in which this blocks; back-end and any other mode only
                // warn. This message comes on top of the activity-code notice above, so E266 can
                // carry two entries.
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

            // E578 and E579 warn whenever they are non-zero. No register is consulted for them in
            // this method.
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
                // This year gate uses PeriodEnd, unlike the PeriodStart gate for E690 and E700
                // below.
                if (ddpo.PeriodEnd.Value.Year < 2009)
                {
                    ddpo.AddPropertyError("E648", "V 7.12 lahko vpisujete podatke šele od leta 2009 dalje.", ErrorType.Critical);
                }
            }

            // From periods starting in 2009, E690 and E700 may not both be positive. Each one
            // filled alone only raises an informational warning.
            if (ddpo.PeriodStart.Value.Year > 2008 && NullToZero(ddpo.E690) > 0 && NullToZero(ddpo.E700) > 0)
            {
                // Both fields get the same blocking error, and each of them also gets its own
                // notice from the block below.
                ddpo.AddPropertyError("E690", "Pri obračunih s celotnim obdobjem v letu 2009 ali kasneje ne moreta biti hkrati izpolnjena 11.1 in 11.2", ErrorType.Critical);
                ddpo.AddPropertyError("E700", "Pri obračunih s celotnim obdobjem v letu 2009 ali kasneje ne moreta biti hkrati izpolnjena 11.1 in 11.2", ErrorType.Critical);
            }

            // Year > 2008 means a period starting in 2009 or later. Older periods get neither the
            // conflict error nor these notices.
            if (ddpo.PeriodStart.Value.Year > 2008)
            {
                if (NullToZero(ddpo.E690) > 0)
                {
                    ddpo.AddPropertyError("E690", "Zavezanec poveča davčno osnovo pod zap.št. 11.1 v primerih prehoda na spremenjen način sestavljanja računovodskih poročil.", ErrorType.NonCritical);
                }
                if (NullToZero(ddpo.E700) > 0)
                {
                    ddpo.AddPropertyError("E700", "Zavezanec poveča davčno osnovo pod zap.št. 11.2 v primerih prehoda na spremenjen način sestavljanja računovodskih poročil.", ErrorType.NonCritical);
                }
            }

            // The E730 and E732 notices are added for every positive value, whatever the period
            // start.
            if (NullToZero(ddpo.E730) > 0)
            {
                ddpo.AddPropertyError("E730", "Povečanje davčne osnove za delež zneska odprave rezervacij, pripoznanih v drugem vseobsegajočem donosu, ki je zmanjševal davčno osnovo ob oblikovanju, je možno za davčna obdobja, ki se začnejo od vključno 1. januarja 2015 dalje.", ErrorType.NonCritical);

            }

            if (NullToZero(ddpo.E732) > 0)
            {
                ddpo.AddPropertyError("E732", "Zmanjšanje davčne osnove za 50 odstotkov zneska oblikovanih rezervacij, pripoznanih v drugem vseobsegajočem donosu, oziroma za delež zneska porabljenih rezervacij, pripoznanih v drugem vseobsegajočem donosu, ki ob oblikovanju ni zmanjševal davčne osnove, je možno za davčna obdobja, ki se začnejo od vključno 1. januarja 2015 dalje.", ErrorType.NonCritical);

            }
            // E800 must not exceed E780. Blank values are treated as 0.
            if (NullToZero(ddpo.E800) > NullToZero(ddpo.E780))
            {
                // After calculation E940 is E780 minus E800, so this error marks the case in which
                // E940 turns negative.
                ddpo.AddPropertyError("E800", "Vrednost v polju 15 ne sme biti večja od vrednosti v polju 13.",
                    ErrorType.Critical);
            }

            // E815 is blocked whenever it is positive, under either expense method. A negative
            // value is caught by the sign check instead.
            if (NullToZero(ddpo.E815) > 0)
            {
                ddpo.AddPropertyError("E815", "Polje 15.2 mora biti prazno.", ErrorType.Critical);
            }

            // Loss coverage is capped at 50% of E780, rounded up, for periods starting after 2012.
            // For example, E780 = 10001 gives a cap of 5000.50 before rounding up. Earlier periods
            // have no cap here.
            if (NullToZero(ddpo.E820) > 0)
            {
                // tax is reused as half of E780. For example, E780 = 10000 gives a cap of 5000.
                tax = NullToZero(ddpo.E780)/2;
                tax = CurrencyHelper.EURRoundUp(tax);

                // The cap is computed for every positive E820 but compared only for periods
                // starting in 2013 or later.
                if (ddpo.PeriodStart.Value.Year > 2012 && NullToZero(ddpo.E820) > tax)
                {
                    ddpo.AddPropertyError("E820", "V davčnih obdobjih, ki se začnejo 1.1.2013 ali kasneje, lahko pokrivate davčno izgubo največ v višini 50% davčne osnove.", ErrorType.Critical);
                }
            }

            // E830 and E850 are blocked for every period whenever they are positive.
            if (NullToZero(ddpo.E830) > 0)
            {
                ddpo.AddPropertyError("E830", "Koriščenje olajšave v 15.4 ni več možno.", ErrorType.Critical);
            }

            if (NullToZero(ddpo.E850) > 0)
            {
                ddpo.AddPropertyError("E850", "Koriščenje olajšave v 15.5 ni več možno.", ErrorType.Critical);
            }

            // This is only a warning, and only for periods starting 1.1.2018 or later.
            if (ddpo.PeriodStart.Value.Year > 2017 && NullToZero(ddpo.E846) > 0)
            {
                ddpo.AddPropertyError("E846", "V obračunu za davčno obdobje od 1.1.2018 dalje mora biti 15.7 prazna"
                    , ErrorType.NonCritical);
            }

            if (NullToZero(ddpo.E870) > 0)
            {
                // The year test uses PeriodEnd. A period ending in 2010 or later may fill E870.
                if (ddpo.PeriodEnd.Value.Year < 2010)
                {
                    ddpo.AddPropertyError("E870", "Podatek v 15.9 ne more biti izpolnjen pred obdobjem, ki zajema leto 2010", ErrorType.Critical);
                }
            }


            // Cap of 0.3% of E170 for E900. When E170 is negative the cap is 0, so any positive
            // E900 fails. For example, E170 = 200000 allows up to 600.
            if (NullToZero(ddpo.E170) < 0)
            {
                // tax is reused as the 0.3 percent cap for E900.
                tax = 0;
            }
            else
            {
                // The M suffix keeps the multiplication in decimal. E170 = 100000 gives a cap of
                // 300.
                tax = (NullToZero(ddpo.E170))*0.003M;
                tax = CurrencyHelper.EURRoundUp(tax);
            }
            // An E900 equal to the cap passes.
            if (NullToZero(ddpo.E900) > tax)
            {
                ddpo.AddPropertyError("E900", "Znesek v 15.13 ne sme biti večji od 0,3% zneska v 4", ErrorType.Critical);
            }

            // Blank fields count as 0, so any positive E900 with no E430 gets this notice.
            if (NullToZero(ddpo.E900) > NullToZero(ddpo.E430))
            {
                ddpo.AddPropertyError("E900", "Zap. 15.13 (razen v izjemnih primerih) ne sme biti večja kot je 6.20", ErrorType.NonCritical);
            }

            // For periods starting before 2015, E900 + E910 is also compared with E430. Both
            // fields get the warning.
            if (ddpo.PeriodStart.Value.Year < 2015)
            {
                // For example, E900 = 400 and E910 = 300 against an E430 of 600 give 700, and both
                // fields get the warning.
                var sum = NullToZero(ddpo.E900) + NullToZero(ddpo.E910);
                if (sum > NullToZero(ddpo.E430))
                {
                    ddpo.AddPropertyError("E900", "Vsota 15.13 in 15.15 (razen v izjemnih primerih) ne sme biti večja kot je 6.20", ErrorType.NonCritical);
                    ddpo.AddPropertyError("E910", "Vsota 15.13 in 15.15 (razen v izjemnih primerih) ne sme biti večja kot je 6.20", ErrorType.NonCritical);
                }
            }

            // E900 + E903 together are capped at 0.5% of E170. For example, E170 = 200000 allows
            // 1000 combined. With a negative E170 the cap is 0.
            if (NullToZero(ddpo.E170) < 0)
            {
                tax = 0;
            }
            else
            {
                // E170 = 100000 gives a combined cap of 500.
                tax = (NullToZero(ddpo.E170))*0.005M;
                tax = CurrencyHelper.EURRoundUp(tax);
            }

            var inv = NullToZero(ddpo.E900) + NullToZero(ddpo.E903);
            // A combined amount equal to the cap passes. When it is exceeded, both fields get the
            // error, whichever one caused the excess.
            if (inv > tax)
            {
                ddpo.AddPropertyError("E900", "Vsota 15.13. in 15.14 ne sme biti večja od 0,5% zneska v 4", ErrorType.Critical);
                ddpo.AddPropertyError("E903", "Vsota 15.13. in 15.14 ne sme biti večja od 0,5% zneska v 4", ErrorType.Critical);
            }

            // E910 is blocked for periods starting in 2016 or later. A period starting in 2015
            // sees neither this error nor the pre-2015 sum warning above.
            if (ddpo.PeriodStart.Value.Year > 2015 && NullToZero(ddpo.E910) > 0)
            {
                ddpo.AddPropertyError("E910", "Za obračune od leta 2016 dalje polje 15.15. ne sme biti izpolnjeno", ErrorType.Critical);
            }

            // Economic zone amounts E920 and E930. From 2018 both must be empty. From 2014 to 2017
            // only the first non-zero one is reported. Before 2014 they are allowed only for zone
            // users with zone number 1 or 3.
            if (NullToZero(ddpo.E920) > 0 || NullToZero(ddpo.E930) > 0)
            {
                // For periods starting in 2018 or later each filled field is reported separately,
                // so both can carry the error.
                if(ddpo.PeriodStart.Value.Year > 2017)
                {
                    if (NullToZero(ddpo.E920) > 0)
                    {
                        ddpo.AddPropertyError("E920", "Za obračune od leta 2018 dalje polje 15.16. ne sme biti izpolnjeno", ErrorType.Critical);
                    }
                    if (NullToZero(ddpo.E930) > 0)
                    {
                        ddpo.AddPropertyError("E930", "Za obračune od leta 2018 dalje polje 15.17. ne sme biti izpolnjeno", ErrorType.Critical);
                    }
                }
                else if (ddpo.PeriodStart.Value.Year > 2013)
                {
                    // Because of the else if, a return from 2014 to 2017 with both fields positive
                    // gets the error only on E920.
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
                    // With a null zone number, EconomicZoneNo == 1 and == 3 are both false, so a
                    // zone user without a number is blocked here.
                    if(!(ddpo.IsTaxPayerUserOfEconomicZone && (ddpo.EconomicZoneNo == 1 || ddpo.EconomicZoneNo == 3)))
                    {
                        // The error always goes on E920, even when only E930 is filled.
                        ddpo.AddPropertyError("E920", "Le uporabniki ekonomske cone za obračun z oznako 1 ali 3 imajo lahko zneska v 15.16 in 15.17 večja od 0.", ErrorType.Critical);
                    }
                }
            }


            // Blank E950 counts as 0, so any positive E960 without a tax amount is blocked.
            if (NullToZero(ddpo.E960) > NullToZero(ddpo.E950))
            {
                ddpo.AddPropertyError("E960", "Odbitek tujega davka ne sme biti večji od davka", ErrorType.Critical);
            }
            // A positive E960 always warns about evidence. It warns again when E960 is not smaller
            // than E20, which includes the case where E20 is blank.
            if (NullToZero(ddpo.E960) > 0)
            {
                ddpo.AddPropertyError("E960",
                    "Če je polje 18 večje od 0, je potrebno priložiti ustrezna dokazila", ErrorType.NonCritical);

                if (NullToZero(ddpo.E960) >= NullToZero(ddpo.E20))
                {
                    ddpo.AddPropertyError("E960",
                        "Odbitek tujega davka mora biti manjši od prihodkov v vrstici 1.1", ErrorType.NonCritical);
                }
            }

            if (NullToZero(ddpo.E990) > 0 && NullToZero(ddpo.E990) >= NullToZero(ddpo.E20))
            {
                ddpo.AddPropertyError("E990", "Vrednost v 21 mora biti manjša od vrednosti v polju 1.1.", ErrorType.Critical);
            }

            if (ddpo.E1000 == null)
            {
                ddpo.AddPropertyError("E1000", "Vnos v vrstico 22 je obvezen", ErrorType.Critical);
            }


            // StatementSendToDradetro is cast to bool directly. The statement date must not be later
            // than the receipt date on the back end, or later than today elsewhere.
            if ((bool)ddpo.StatementSendToDradetro)
            {
                // The statement date is required only when the statement flag is set; otherwise
                // the date is not checked at all.
                if (ddpo.SubmitedToDRADETROOnDate == null)
                {
                    ddpo.AddPropertyError("SubmitedToDRADETROOnDate", "Datum na izjavi mora biti vpisan", ErrorType.Critical);
                }
                else
                {
                    if (ValidationMode == ValidationMode.BackEnd)
                    {
                        // ReceivedOn keeps its time here. When it is null, the lifted comparison
                        // is false and nothing is added; in this mode the missing receipt date was
                        // already reported above.
                        if (ddpo.SubmitedToDRADETROOnDate > root.MetaData.ReceivedOn)
                        {
                            ddpo.AddPropertyError("SubmitedToDRADETROOnDate", "Datum na izjavi ne more biti večji od datuma oddaje obračuna", ErrorType.Critical);
                        }
                    }
                    else
                    {
                        // Today is taken at midnight, so a statement dated today passes when it
                        // carries no time of day.
                        if (ddpo.SubmitedToDRADETROOnDate > DateTime.Today)
                        {
                            ddpo.AddPropertyError("SubmitedToDRADETROOnDate", "Datum na izjavi ne more biti večji od današnjega datuma", ErrorType.Critical);
                        }
                    }
                }
            }


            #endregion

            #region validacija davčnih stopenj in zneskov davkov

            // Reference time for the rate tables: the receipt timestamp if there is one, otherwise
            // the current time. Unlike fromDate, the time of day is kept.
            DateTime fromDate1;
            // Unlike fromDate, the receipt time is used whenever it is present, in every
            // application type, not only on the back end.
            if (root.MetaData.ReceivedOn == null)
            {
                fromDate1 = DateTime.Now;
            }
            else
            {
                fromDate1 = (DateTime)root.MetaData.ReceivedOn;
            }

            // paragraph63pero is the table rate that E950Per is checked against and that ordinary
            // returns use to recompute E950.
            decimal paragraph63pero;

            // A period within one calendar year uses that year's rate directly. A period crossing
            // a year end gets a month-weighted rate from TaxDDPOHelper.PerForTwoYears.
            if (ddpo.PeriodEnd.Value.Year == ddpo.PeriodStart.Value.Year)
            {
                // For a period 1.1.2019–31.12.2019, the 2019 rate valid at fromDate1 applies.
                paragraph63pero = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodEnd.Value.Year, fromDate1).TaxRate;
            }
            else
            {
                // This calls TaxDDPOHelper.PerForTwoYears, which takes the reference time as a
                // third argument. It is not the two-argument private method at the end of this
                // class.
                paragraph63pero = TaxDDPOHelper.PerForTwoYears(ddpo.PeriodStart.Value, ddpo.PeriodEnd.Value, fromDate1);
            }


            // paragraph401per is the table rate that E1040Per is checked against for the advance
            // payments.
            decimal paragraph401per;

            // The advance-payment rate covers the 12 months after PeriodEnd. For example, end
            // 31.12.2019 gives 1.1.2020 and 31.12.2020. Both fall in 2020, so one rate applies.
            // End 30.6.2019 gives 1.7.2019 and 30.6.2020, which span two years, so the rate is
            // blended.
            if ((ddpo.PeriodEnd.Value.AddDays(1).Year) == (ddpo.PeriodEnd.Value.AddYears(1).Year))
            {
                // This uses the year after PeriodEnd's year; for an end of 31.12.2019 that is
                // 2020.
                paragraph401per = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodEnd.Value.AddYears(1).Year, fromDate1).TaxRate;
            }
            else
            {
                // The blend covers the advance year, from the day after PeriodEnd to the same date
                // one year later.
                paragraph401per = TaxDDPOHelper.PerForTwoYears(ddpo.PeriodEnd.Value.AddDays(1), ddpo.PeriodEnd.Value.AddYears(1), fromDate1);
            }

            // Ordinary taxpayers must use exactly the table rates. A null rate is reported
            // explicitly, because a nullable != comparison with a non-null value is already true
            // but makes the intent clear.
            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.None && !ddpo.IsTaxPayerUserOfEconomicZone)
            {
                // Decimal equality ignores trailing zeros, so 19 and 19.00 both match a table rate
                // of 19.
                if (ddpo.E950Per != paragraph63pero || ddpo.E950Per == null)
                    ddpo.AddPropertyError("E950Per", string.Format("Stopnja davka mora biti {0}", paragraph63pero), ErrorType.Critical);

                if (ddpo.E1040Per != paragraph401per || ddpo.E1040Per == null)
                    ddpo.AddPropertyError("E1040Per", string.Format("Stopnja za izračun akontacije mora biti {0}", paragraph401per), ErrorType.Critical);
            }
            else if (ddpo.IsTaxPayerUserOfEconomicZone && ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.None)
            {
                // Zones 1 and 3 with no tax base (E940 not positive) may use either 0 or the table
                // rate. The same applies to the advance rate when E1040 is not positive.
                if (ddpo.EconomicZoneNo == 1 || ddpo.EconomicZoneNo == 3)
                {
                    // For zones 1 and 3, the tax rate test is chosen by whether E940 is positive,
                    // and the advance rate test below by whether E1040 is positive.
                    if (NullToZero(ddpo.E940) > 0)
                    {
                        if (ddpo.E950Per != paragraph63pero || ddpo.E950Per == null)
                            ddpo.AddPropertyError("E950Per", "Stopnja davka za obračun v ekonomski coni z oznako " + (ddpo.EconomicZoneNo == 1 ? "1" : "3") + " mora biti " + paragraph63pero.ToString(), ErrorType.Critical);
                    }
                    else
                    {
                        // A null E950Per matches neither the table rate nor 0, so a blank rate is
                        // reported here too.
                        if (!(ddpo.E950Per == paragraph63pero) && !(ddpo.E950Per == 0))
                            ddpo.AddPropertyError("E950Per", "Če ni davčne osnove, mora biti za obračun v ekonomski coni z oznako " + (ddpo.EconomicZoneNo == 1 ? "1" : "3") + " stopnja davka 0 ali " + paragraph63pero.ToString(), ErrorType.Critical);
                    }

                    // This test looks at the advance amount E1040, not at the annualised base
                    // E1030.
                    if (NullToZero(ddpo.E1040) > 0)
                    {
                        if (!(ddpo.E1040Per == paragraph401per) || ddpo.E1040Per == null)
                            ddpo.AddPropertyError("E1040Per", (ddpo.EconomicZoneNo == 1 ? "Stopnja davka za akontacije za obračun v ekonomski coni z oznako 1" : "Stopnja davka za akontacije obračun v ekonomski coni z oznako 3") + " mora biti " + paragraph401per.ToString(), ErrorType.Critical);
                    }
                    else
                    {
                        if (!(ddpo.E1040Per == paragraph401per) && !(ddpo.E1040Per == 0))
                            ddpo.AddPropertyError("E1040Per", "Če ni davčne osnove, mora biti za obračun v ekonomski coni z oznako " + (ddpo.EconomicZoneNo == 1 ? "1" : "3") + " stopnja davka za akontacije 0 ali " + paragraph401per.ToString(), ErrorType.Critical);
                    }

                }
                else if (ddpo.EconomicZoneNo == 2)
                {
                    // Zone 2 gets the same exact-rate rule as ordinary taxpayers, with its own
                    // messages. A zone user with any other number, or none, passes this block
                    // without a rate check.
                    if (ddpo.E950Per != paragraph63pero || ddpo.E950Per == null)
                        ddpo.AddPropertyError("E950Per", "Stopnja davka za obračun v ekonomski coni z oznako 2 mora biti " + paragraph63pero, ErrorType.Critical);

                    if (ddpo.E1040Per != paragraph401per || ddpo.E1040Per == null)
                        ddpo.AddPropertyError("E1040Per", "Stopnja davka za akontacije za obračun v ekonomski coni z oznako 2 mora biti " + paragraph401per, ErrorType.Critical);
                }
            }
            else
            {

                // This branch covers every article 61 option, in a zone or not. Any rate from 0 up
                // to the table rate is accepted, and a blank rate counts as 0.
                if (NullToZero(ddpo.E950Per) < 0 || NullToZero(ddpo.E950Per) > paragraph63pero)
                    ddpo.AddPropertyError("E950Per", "Stopnja davka mora biti med 0 in " + paragraph63pero, ErrorType.Critical);

                if (NullToZero(ddpo.E1040Per) < 0 || NullToZero(ddpo.E1040Per) > paragraph401per)
                    ddpo.AddPropertyError("E1040Per", "Stopnja davka za izračun akontacije mora biti med 0 in " + paragraph401per, ErrorType.Critical);

            }

            // Checking the tax amount. Zone 1 recomputes both amounts from the entered rates. Zone
            // 3 instead derives the rate from the amounts entered.
            if (ddpo.IsTaxPayerUserOfEconomicZone && ddpo.EconomicZoneNo != 2)
            {
                // Zone 1 takes the entered rates as given and checks that the amounts follow from
                // them. A zone user whose number is none of 1, 2 or 3 enters the outer branch but
                // matches neither inner test, so its amounts are not checked.
                if (ddpo.EconomicZoneNo == 1)
                {
                    // For example, E940 = 10000 at E950Per 19 gives E950 = 1900, rounded up to
                    // whole cents.
                    var tax1 = NullToZero(ddpo.E940) * NullToZero(ddpo.E950Per) / 100;
                    tax1 = CurrencyHelper.EURRoundUp(tax1);

                    // The advance is recomputed from the annualised base. For example, E1030 =
                    // 12000 at E1040Per 19 gives 2280.
                    var tax2 = NullToZero(ddpo.E1030) * NullToZero(ddpo.E1040Per) / 100;
                    tax2 = CurrencyHelper.EURRoundUp(tax2);

                    // A null E950 never equals tax1, so a blank amount is reported together with
                    // the computed value.
                    if (tax1 != ddpo.E950)
                        ddpo.AddPropertyError("E950", string.Format("Napačno izračunan davek. Pravilna vrednost je {0}", tax1), ErrorType.Critical);
                    if (tax2 != ddpo.E1040)
                        ddpo.AddPropertyError("E1040", string.Format("Napačna akontacija davka. Pravilna vrednost je {0}", tax2), ErrorType.Critical);
                }

                // Zone 3 checks only the tax rate derived from E950. E1040 and E1040Per get no
                // amount check in this branch.
                if (ddpo.EconomicZoneNo == 3)
                {
                    var mod401 = NullToZero(ddpo.E950Per);
                    if (NullToZero(ddpo.E940) > 0)
                    {
                        // Implied rate = tax × 100 / base. For example, E950 = 1900 and E940 =
                        // 10000 give 19, rounded by TaxDegreeRoundUp. A zero base gives a rate of
                        // 0, which avoids dividing by zero.
                        mod401 = NullToZero(ddpo.E950) * 100 / NullToZero(ddpo.E940);
                        // TaxDegreeRoundUp is the rounding also used for blended rates. For
                        // example, E950 = 1000 and E940 = 3000 give 33.33… before rounding.
                        mod401 = CurrencyHelper.TaxDegreeRoundUp(mod401);
                    }
                    else
                    {
                        mod401 = 0;
                    }
                    // The derived rate must equal the entered E950Per exactly, and a blank E950Per
                    // is reported.
                    if (mod401 != ddpo.E950Per)
                        ddpo.AddPropertyError("E950Per", string.Format("Napačno izračunana stopnja davka. Pravilna vrednost je {0}", mod401), ErrorType.Critical);
                }
            }
            else if (ddpo.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None)
            {
                // Reached by article 61 returns that are outside any zone or in zone 2. Both
                // amounts are recomputed from the entered rates, so with rates of 0 both amounts
                // must be 0.
                var tax1 = NullToZero(ddpo.E940) * NullToZero(ddpo.E950Per) / 100;
                tax1 = CurrencyHelper.EURRoundUp(tax1);

                if (tax1 != ddpo.E950)
                    ddpo.AddPropertyError("E950", string.Format("Napačno izračunan davek. Pravilna vrednost je {0}", tax1), ErrorType.Critical);

                var tax2 = NullToZero(ddpo.E1030) * NullToZero(ddpo.E1040Per) / 100;
                tax2 = CurrencyHelper.EURRoundUp(tax2);

                if (tax2 != ddpo.E1040)
                    ddpo.AddPropertyError("E1040", string.Format("Napačno izračunana akontacija davka. Pravilna vrednost je {0}", tax2), ErrorType.Critical);
            }
            else
            {
                // Ordinary taxpayers: the tax is computed from the table rate, not the entered
                // one. The advance payment uses the entered rate, which was checked above against
                // the table.
                var tax1 = NullToZero(ddpo.E940) * paragraph63pero / 100;
                // Reached by returns without article 61, either outside a zone or in zone 2. For
                // example, E940 = 10000 at a table rate of 19 requires E950 = 1900.
                tax1 = CurrencyHelper.EURRoundUp(tax1);

                var tax2 = NullToZero(ddpo.E1030) * NullToZero(ddpo.E1040Per) / 100;
                tax2 = CurrencyHelper.EURRoundUp(tax2);

                if (tax1 != ddpo.E950)
                    ddpo.AddPropertyError("E950", string.Format("Napačen davek. Pravilna vrednost je {0}", tax1), ErrorType.Critical);

                if (tax2 != ddpo.E1040)
                    ddpo.AddPropertyError("E1040", string.Format("Napačna akontacija davka. Pravilna vrednost je {0}", tax2), ErrorType.Critical);
            }


            // Article 61 taxpayers with a non-zero rate get only a warning, since 0 is expected
            // but not enforced.
            if (ddpo.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None && NullToZero(ddpo.E950Per) > 0)
                ddpo.AddPropertyError("E950Per", "Preverite stopnjo v vrstici 17 - za zavezance po 61.členu je lahko 0", ErrorType.NonCritical);

            // This is independent of the E950Per notice above, so an article 61 return with both
            // rates above zero gets two notices.
            if (ddpo.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None && NullToZero(ddpo.E1040Per) > 0)
                ddpo.AddPropertyError("E1040Per", "Preverite stopnjo v vrstici 26 - za zavezance po 61.členu je lahko 0", ErrorType.NonCritical);

            #endregion

        }
        /// <summary>
        /// Checks the submission type block. Exactly one of regular, status change, debt
        /// enforcement or dissolution must be selected, and each selected type's detail rules
        /// follow. The PeriodStart and PeriodEnd casts assume both dates are present.
        /// </summary>
        private void ValidateVrstaOddanegaObracuna(DOD_DDPO ddpo)
        {
            // status is the same object as ddpo.AssessmentOfTaxStatus, through which the errors
            // below are added.
            var status = ddpo.AssessmentOfTaxStatus;
            int i = 0;
            // i counts the selected submission types and is reused later to count dissolution
            // causes.
            if (status.IsAssessmentOfTaxRegular) i++;
            if (status.IsStatusChange) i++;
            if (status.IsDebtEnforcement) i++;
            if (status.IsDissolvingCorporation) i++;

            if (i == 0) ddpo.AssessmentOfTaxStatus.AddObjectError("Izbrana mora biti vrsta oddanega obračuna", ErrorType.Critical);
            // Both the zero case and the multiple case are object errors, not tied to any single
            // flag.
            if (i > 1) ddpo.AssessmentOfTaxStatus.AddObjectError("Izbrana mora biti le ena vrsta oddanega obračuna", ErrorType.Critical);


            if (status.IsAssessmentOfTaxRegular)
            {
                // A regular return with no detail selected gets this error, and none of the three
                // detail checks below applies.
                if (status.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.None)
                {
                    ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "Če je izbran redni obračun, mora biti izbrano tudi obdobje", ErrorType.Critical);
                }
                // A calendar-year return should cover 1.1–31.12 of one year. An end on 31.12 with
                // a different start is only a warning, to allow newly founded companies. Any other
                // end date is an error.
                if (status.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear)
                {
                    // The casts and the .Value reads give the same dates. All of them assume both
                    // dates are set, which the early return in ValidateInternal ensures.
                    if (!(((DateTime)ddpo.PeriodStart).Day == 1 &&
                          ((DateTime)ddpo.PeriodStart).Month == 1 &&
                          ((DateTime)ddpo.PeriodEnd).Day == 31 &&
                          ((DateTime)ddpo.PeriodEnd).Month == 12 &&
                          ddpo.PeriodStart.Value.Year == ddpo.PeriodEnd.Value.Year))
                    {
                        // valid only records whether the end is 31.12. For example,
                        // 15.3.2019–31.12.2019 only warns, while 1.1.2019–30.11.2019 is blocked.
                        bool valid = false;
                        if (((DateTime)ddpo.PeriodEnd).Day == 31 && ((DateTime)ddpo.PeriodEnd).Month == 12)
                        {
                            valid = true;
                        }

                        if (!valid)
                        {
                            ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "Za Redni davčni obračun za koledarsko leto mora biti konec obdobja 31.12.", ErrorType.Critical);

                        }
                        else
                        {
                            ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "'Obdobje od', ki je različno od 1.1.LLLL lahko vpišejo le zavezanci, ki so bili v letu LLLL novoustanovljeni. V polje »obdobje od« se vpiše datum registracije pravne osebe v primarnem registru ali evidenci.",
                                ErrorType.NonCritical);

                        }
                    }
                }
                // A business-year return must not be exactly one calendar year and should span
                // exactly one year. For example, start 1.7.2019 requires end 30.6.2020. Any other
                // span only warns, for newly founded companies.
                if (status.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear)
                {
                    // An exact calendar year also passes the one-year test below, so it gets only
                    // this error.
                    if (ddpo.PeriodStart.Value.Day == 1 && ddpo.PeriodStart.Value.Month == 1 && ddpo.PeriodEnd.Value.Day == 31 && ddpo.PeriodEnd.Value.Month == 12
                        && ddpo.PeriodStart.Value.Year == ddpo.PeriodEnd.Value.Year)
                    {
                        ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "Za obračun za poslovno leto obdobje obračuna ne sme biti 1.1.LLLL - 31.12.LLLL",
                            ErrorType.Critical);
                    }

                    var valid = true;
                    // The dates are rebuilt without a time of day, so AddYears and AddDays compare
                    // whole dates only.
                    var startDate = new DateTime(ddpo.PeriodStart.Value.Year, ddpo.PeriodStart.Value.Month, ddpo.PeriodStart.Value.Day);
                    var endDate = new DateTime(ddpo.PeriodEnd.Value.Year, ddpo.PeriodEnd.Value.Month, ddpo.PeriodEnd.Value.Day);
                    // AddYears clamps 29 February. A start of 29.2.2020 expects an end of
                    // 27.2.2021, because AddYears gives 28.2.2021 and one day is then subtracted.
                    if (startDate.AddYears(1).AddDays(-1) != endDate)
                        valid = false;


                    if (!valid)
                    {
                        ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "'Obdobje od', ki je različno od začetka poslovnega leta, ki ni enako koledarskemu letu, lahko vpišejo le zavezanci, ki so novoustanovljeni in so ob ustanovitvi pisno obvestili davčni organ o poslovnem obdobju, ki je različno od koledarskega. V polje »obdobje od« se tedaj vpiše datum registracije pravne osebe v primarnem registru ali evidenci.",
                            ErrorType.NonCritical);
                    }
                }

                // A transitional period must be strictly shorter than one year. For example, start
                // 1.7.2019 and end 30.6.2020 is rejected, while an end of 29.6.2020 is accepted.
                if (status.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod)
                {
                    // The dates are rebuilt without a time of day before the comparison.
                    DateTime startDate = new DateTime(ddpo.PeriodStart.Value.Year, ddpo.PeriodStart.Value.Month, ddpo.PeriodStart.Value.Day);
                    DateTime endDate = new DateTime(ddpo.PeriodEnd.Value.Year, ddpo.PeriodEnd.Value.Month, ddpo.PeriodEnd.Value.Day);
                    if (!(startDate.AddYears(1).AddDays(-1) > endDate))
                    { ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "Za obračun za prehodno obdobje mora obdobje biti obračuna krajše od enega leta", ErrorType.Critical); }

                }
            }

            if (status.IsStatusChange)
            {
                // Both parts of the status change must be chosen. Each missing part is reported on
                // its own property.
                if (status.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.None)
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1",
                        "Če je izbran obračun v primeru statusnih sprememb, mora biti izbrana vrsta spremembe", ErrorType.Critical);

                if (status.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.None)
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType2",
                        "Če je izbran obračun v primeru statusnih sprememb, mora biti izbrano tudi, za katero družbo je", ErrorType.Critical);

                if (status.StatusChangeDetails.AssessmentDate == null)
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("AssessmentDate",
                        "V primeru statusnih sprememb mora biti vpisan obračunski dan", ErrorType.Critical);
                else
                {
                    // The assessment day must equal the period end, compared as a date only. The
                    // exception is the transferring company's return in a spin-off (izčlenitev), a
                    // division (oddelitev) or a cancelled liquidation.
                    if (!(((DateTime) ddpo.PeriodEnd).Year == ((DateTime) status.StatusChangeDetails.AssessmentDate).Year &&
                          ((DateTime) ddpo.PeriodEnd).Month ==
                          ((DateTime) status.StatusChangeDetails.AssessmentDate).Month &&
                          ((DateTime) ddpo.PeriodEnd).Day == ((DateTime) status.StatusChangeDetails.AssessmentDate).Day))
                    {
                        // All three exceptions require StatusChangeType2 to be Transmission. On
                        // the acquiring side the assessment day must equal the period end.
                        if (!(ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOut &&
                              ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission) &&
                            !(ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOff &&
                              ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission) &&
                              !(ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.PropertyTransfer &&
                              ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission))
                        {
                            ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("AssessmentDate",
                                "V primeru statusnih sprememb mora biti obračunski dan enak datumu konca obdobja obračuna.", ErrorType.Critical);
                        }
                    }
                }

                if (status.StatusChangeDetails.RegistrationDate == null)
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDate",
                        "V primeru statusnih sprememb mora biti vpisan datum vpisa spremembe v register.", ErrorType.Critical);
                else
                {
                    // When AssessmentDate is missing, only its own error appears and the order of
                    // the two dates is not checked.
                    if (status.StatusChangeDetails.AssessmentDate != null)
                    {
                        // Registration of the change may be on the assessment day or later, but
                        // not before it.
                        if (status.StatusChangeDetails.AssessmentDate > status.StatusChangeDetails.RegistrationDate)
                            ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDate",
                                "Datum vpisa spremembe v register ne sme biti pred obračunskim dnem", ErrorType.Critical);
                    }
                }

                // For a merger, an assessment day of 31.12 or a period such as 1.1.2019–31.12.2019
                // triggers the reminder. An assessment day of 30.6.2019 with a half-year period
                // does not.
                if (status.StatusChangeDetails.AssessmentDate != null)
                {
                    if (status.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join)
                    {
                        // For a merger, an assessment day of 31.12, or a period of exactly one
                        // year, triggers a reminder that a regular return is also due.
                        if ((((DateTime)status.StatusChangeDetails.AssessmentDate).Month == 12 && ((DateTime)status.StatusChangeDetails.AssessmentDate).Day == 31)
                            || ((DateTime)ddpo.PeriodStart).AddYears(1).AddDays(-1) == (DateTime)ddpo.PeriodEnd)
                        {
                            ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("AssessmentDate", "Zavezanec, ki oddaja davčni obračun, ki je sestavljen na obračunski dan združitve in je ta dan enak zadnjemu dnevu davčnega obdobja je moral oz. mora oddati za to obdobje tudi davčni obračun po 358. členu ZDavP-2 (redni davčni obračun).", ErrorType.NonCritical);
                        }
                    }
                }


                // A merger always adds two notices and requires the transferring side. Choosing
                // Acquiring is blocked here, while ValidateTable still checks the acquiring-side
                // counts.
                if (status.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join)
                {
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1",
                        "Obračun pri združitvi: Zavezanec mora v tem obračunu razkriti skrite rezerve. Zavezanec razkrije skrite rezerve tako, da izpolni Prilogo 3a. Če zavezanec davčnemu organu ni predložil priglasitve posebne davčne obravnave, potem mora za izkazane skrite rezerve povečati davčno osnovo v zap. št. 12.7.",
                        ErrorType.NonCritical);

                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1",
                         "Obračun pri združitvi: Zavezanec  - prevzeta družba mora kot prilogo k temu obračunu priložiti pogodbo o združitvi. Prav tako mora pogodbo o združitvi priložiti k svojemu prvemu rednemu obračunu tudi prevzemna družba",
                         ErrorType.NonCritical);

                    if (status.StatusChangeDetails.StatusChangeType2 != DOD_DDPO.StatusChangeTypeEnum2.Transmission)
                        ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType2",
                            "Za davčni obračun pri združitvah mora biti izbran Davčni obračun prevzete (prenosne) družbe", ErrorType.Critical);
                }
                // The division rules are split over two consecutive blocks with the same
                // condition. Together they add two notices and the Transmission requirement.
                if (status.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Divide)
                {
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1",
                        "Obračun pri razdelitvah: Zavezanec mora v tem obračunu razkriti skrite rezerve. Zavezanec razkrije skrite rezerve tako, da izpolni Prilogi 3a (posebej za preneseno premoženje in posebej za preostalo premoženje). Če zavezanec davčnemu organu ni predložil priglasitve posebne davčne obravnave, potem mora za izkazane skrite rezerve za preneseno premoženje povečati davčno osnovo v zap. št. 12.7.",
                        ErrorType.NonCritical);
                }
                if (status.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Divide)
                {
                    if (status.StatusChangeDetails.StatusChangeType2 != DOD_DDPO.StatusChangeTypeEnum2.Transmission)
                        ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType2",
                            "Za davčni obračun pri razdelitvah mora biti izbran Davčni obračun prevzete (prenosne) družbe", ErrorType.Critical);

                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1",
                        "Obračun pri razdelitvah: Zavezanec  - prevzeta družba mora kot prilogo k temu obračunu priložiti delitveni načrt oziroma pogodbo o delitvi in prevzemu. Prilogo dodajte vloženemu obračunu na portalu eDavki. Prav tako mora(-jo) delitveni načrt oziroma pogodbo o delitvi in prevzemu priložiti k svojemu prvemu rednemu obračunu tudi prevzemna(-e) oziroma nova(-e) družba(-e).",
                        ErrorType.NonCritical);
                }
                if (status.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOff)
                {
                    if (status.StatusChangeDetails.StatusChangeType2 != DOD_DDPO.StatusChangeTypeEnum2.Transmission)
                        ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType2",
                            "Za davčni obračun pri oddelitvah mora biti izbran Davčni obračun prevzete (prenosne) družbe", ErrorType.Critical);
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1",
                        "Obračun pri oddelitvah: Zavezanec  - prevzeta družba mora kot prilogo k temu obračunu priložiti delitveni načrt oziroma pogodbo o delitvi in prevzemu. Prilogo dodajte vloženemu obračunu na portalu eDavki. Prav tako mora(-jo) delitveni načrt oziroma pogodbo o delitvi in prevzemu priložiti k svojemu prvemu rednemu obračunu tudi prevzemna(-e) oziroma nova(-e) družba(-e).",
                        ErrorType.NonCritical);
                }
                if (status.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOut)
                {
                    if (status.StatusChangeDetails.StatusChangeType2 != DOD_DDPO.StatusChangeTypeEnum2.Transmission)
                        ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType2",
                            "Za davčni obračun pri izčlenitvah mora biti izbran Davčni obračun prevzete (prenosne) družbe", ErrorType.Critical);
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1",
                        "Obračun pri izčlenitvah: Zavezanec  - prevzeta družba mora kot prilogo k temu obračunu priložiti delitveni načrt oziroma pogodbo o delitvi in prevzemu. Prilogo dodajte vloženemu obračunu na portalu eDavki. Prav tako mora(-jo) delitveni načrt oziroma pogodbo o delitvi in prevzemu priložiti k svojemu prvemu rednemu obračunu tudi prevzemna(-e) oziroma nova(-e) družba(-e).",
                        ErrorType.NonCritical);
                }

                // A status change requires at least one row in the companies table. The row rules
                // run only when rows exist. Without a status change the table must be empty.
                if (ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails == null ||
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails.Count == 0)
                {
                    // A null table gets the error on AssessmentOfTaxStatus, while an empty table
                    // gets it on the collection itself.
                    if (ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails == null)
                        ddpo.AssessmentOfTaxStatus.AddObjectError(
                            "Za obračun v primeru statusnih sprememb mora biti vpisana vsaj ena vrstica v tabelo prevzetih in prevzemnih/novoustanovljenih družb.",
                            ErrorType.Critical);
                    else
                        ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails.AddObjectError(
                            "Za obračun v primeru statusnih sprememb mora biti vpisana vsaj ena vrstica v tabelo prevzetih in prevzemnih/novoustanovljenih družb.",
                            ErrorType.Critical);
                }
                else
                {
                    // The row rules and role counts run only when at least one row exists.
                    ValidateTable(ddpo);
                }
            }
            else
            {
                if (ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails != null &&
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails.Count > 0)
                {
                    ddpo.AssessmentOfTaxStatus.AddObjectError("Če ne oddajate obračuna v primeru statusnih, mora biti tabela prevzetih in prevzemnih/novoustanovljenih družb prazna.",
                        ErrorType.Critical);
                }
            }


            if (status.IsDissolvingCorporation)
            {
                // The counter is reused to require exactly one dissolution cause among bankruptcy,
                // liquidation, shortened procedure and other termination.
                i = 0;
                // Bankruptcy and Liquidation count when they are not None, while ReductionProcess
                // and OtherTermination are plain flags. i was reset just above, so earlier counts
                // do not carry over.
                if (status.DissolvingCorporationDetails.Bankruptcy != DOD_DDPO.BankruptcyEnum.None) i++;
                if (status.DissolvingCorporationDetails.Liquidation != DOD_DDPO.LiquidationEnum.None) i++;
                if (status.DissolvingCorporationDetails.ReductionProcess) i++;
                if (status.DissolvingCorporationDetails.OtherTermination) i++;

                if (i == 0) ddpo.AssessmentOfTaxStatus.AddPropertyError("IsDissolvingCorporation", "Vpisani morajo biti vsi dodatni podatki o prenehanju", ErrorType.Critical);
                if (i > 1) ddpo.AssessmentOfTaxStatus.AddPropertyError("IsDissolvingCorporation", "Izbran je lahko le en vzrok prenehanja", ErrorType.Critical);



                if (status.DissolvingCorporationDetails.Bankruptcy != DOD_DDPO.BankruptcyEnum.None)
                {
                    // Only the During option adds a notice. Other non-None options only count
                    // toward the single-cause rule.
                    if (status.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.During)
                    {
                        ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("Bankruptcy",
                            "Obračun v času stečajnega postopka: Zavezanec mora davčnemu obračunu priložiti tudi poročila upravitelja s prilogami. Če je le-te predložil DRADETRO-u mu navedenih podatkov ni potrebno prilagati.", ErrorType.NonCritical);
                    }
                }


                if (status.DissolvingCorporationDetails.Liquidation != DOD_DDPO.LiquidationEnum.None)
                {

                    if (status.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.Before)
                    {
                        ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("Liquidation",
                            "Obračun na dan pred začetkom likvidacije: Zavezanec mora v primeru, da na dan sestavitve tega obračuna izkazuje skrite rezerve, sestaviti in predložiti davčnemu organu obračun davčnega odtegljaja (ODO-1 obrazec) v skladu s 70. in 74. členom ZDDPO-2.", ErrorType.NonCritical);
                    }

                    if (status.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.After)
                    {
                        ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("Liquidation",
                          "Obračun ob zaključku likvidacije: Zavezanec mora v primeru, da na dan sestavitve tega obračuna izkazuje skrite rezerve, sestaviti in predložiti davčnemu organu obračun davčnega odtegljaja (ODO-1 obrazec) v skladu s 70. in 74. členom ZDDPO-2.", ErrorType.NonCritical);
                    }
                }

                // The three procedural notices are added every time the shortened procedure is
                // selected. Only the E1020 notice depends on an amount.
                if (status.DissolvingCorporationDetails.ReductionProcess)
                {
                    // Repayment of overpaid advances in the shortened procedure only adds a
                    // warning when E1020 is positive. The three procedural reminders are always
                    // added.
                    if (NullToZero(ddpo.E1020) > 0)
                    {
                        ddpo.AddPropertyError("E1020", "Obračun v primeru prenehanja po skrajšanem postopku: Obračunu morate priložiti zahtevek za vračilo preveč plačanih akontacij, v katerem morate navesti razmerje oziroma deleže, v katerih se izvede vračilo preveč plačanih akontacij posameznim družbenikom oziroma delničarjem", ErrorType.NonCritical);
                    }
                    ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("ReductionProcess", "Obračun v primeru prenehanja po skrajšanem postopku: Zavezanec mora kot sestavni del tega davčnega obračuna priložiti notarsko overjene izjave družbenikov oziroma delničarjev o prevzemu obveznosti plačila morebitnih preostalih obveznosti družbe.", ErrorType.NonCritical);
                    ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("ReductionProcess", "Obračun v primeru prenehanja po skrajšanem postopku: Zavezanec mora v primeru, da na dan sestavitve tega obračuna izkazuje skrite rezerve, sestaviti in predložiti davčnemu organu obračun davčnega odtegljaja (ODO-1 obrazec) v skladu s 70. in 74. členom ZDDPO-2.", ErrorType.NonCritical);
                    ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("ReductionProcess", "Obračun v primeru prenehanja po skrajšanem postopku: Zavezanec mora za zavarovanje plačila davka po tem davčnem obračunu in za plačilo davčnega odtegljaja za morebitne skrite rezerve, predložiti davčnemu organu bančno garancijo.", ErrorType.NonCritical);
                }
            }
        }
        /// <summary>
        /// Checks each row of the companies table, then the counts of acquired and acquiring/new
        /// companies that the chosen status change type and return side require.
        /// </summary>
        private void ValidateTable(DOD_DDPO ddpo)
        {
            // Root is cast again here to read the filing taxpayer's number for the row comparison.
            Root root = (Root) Root;
            DOD_DDPO.StatusChangeData statusChangeData = ddpo.AssessmentOfTaxStatus.StatusChangeDetails;

            // aqCount and acCount count rows flagged as acquired or as acquiring/new. A row with
            // both flags adds to both counts.
            int aqCount = 0, acCount = 0;

            foreach (DOD_DDPO.CompaniesData item in statusChangeData.StatusChangeCompaniesDetails)
            {
                // A row must not carry the tax number of the taxpayer filing the return.
                if (item.TaxNumber == root.GetEdpTaxPayer().Item)
                {
                    // GetEdpTaxPayer is called once for each row.
                    item.AddPropertyError("TaxNumber", "Davčna številka v tabeli ne sme biti enaka davčni številki zavezanca, za katerega se oddaja obračun", ErrorType.Critical);
                }

                // The inner loop also counts the row itself, so a count above 1 means a real
                // duplicate. Every duplicated row gets the error, not only the later ones.
                int duplicateCount = 0;
                foreach (DOD_DDPO.CompaniesData item1 in statusChangeData.StatusChangeCompaniesDetails)
                {
                    // String == compares contents, and two null tax numbers are equal. Several
                    // rows without a tax number are therefore all flagged as duplicates as well as
                    // missing.
                    if (item.TaxNumber == item1.TaxNumber)
                        duplicateCount += 1;
                }
                // Every row is compared with every row, so the work grows with the square of the
                // row count. Three rows sharing a number each reach a count of 3.
                if (duplicateCount > 1)
                {
                    item.AddPropertyError("TaxNumber", "Ista davčna številka je vpisana v več kot eni vrstici", ErrorType.Critical);
                }

                if (item.IsAcquired)
                {
                    aqCount += 1;
                }

                if (item.IsAcquiringOrNew)
                {
                    acCount += 1;
                }

                // Each row must have exactly one of the two roles. Both or neither is flagged on
                // both fields.
                if (item.IsAcquired && item.IsAcquiringOrNew)
                {
                    item.AddPropertyError("IsAcquired", "Družba ne more biti hkrati prevzeta in prevzemna/novoustanovljena", ErrorType.Critical);
                    item.AddPropertyError("IsAcquiringOrNew", "Družba ne more biti hkrati prevzeta in prevzemna/novoustanovljena", ErrorType.Critical);
                }

                if (!item.IsAcquired && !item.IsAcquiringOrNew)
                {
                    item.AddPropertyError("IsAcquired", "Potrebno je označiti, ali gre za prevzeto ali prevzemno/novoustanovljeno družbo", ErrorType.Critical);
                    item.AddPropertyError("IsAcquiringOrNew", "Potrebno je označiti, ali gre za prevzeto ali prevzemno/novoustanovljeno družbo", ErrorType.Critical);
                }

                // On a merger's acquiring side, each acquiring row is reported individually. The
                // count rule below reports the same problem again on the table.
                if (statusChangeData.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join
                    && statusChangeData.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Acquiring
                    && item.IsAcquiringOrNew)
                    item.AddPropertyError("IsAcquiringOrNew", "Ker oddajate davčni obračun pri združitvah in ste označili, da gre za obračun prevzemne družbe, morate v tej tabeli vpisati prevzete družbe", ErrorType.Critical);

                // On the transferring side of any other change, each acquired row is reported. The
                // count check below reports the table as a whole.
                if (statusChangeData.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.Join
                   && statusChangeData.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission
                   && item.IsAcquired)
                    item.AddPropertyError("IsAcquired", "Ker oddajate davčni obračun za statusno spremembo, ki ni združitev in ste označili, da gre za obračun prevzete (prenosne) družbe, morate v tej tabeli vpisati prevzemne družbe", ErrorType.Critical);


                // A name shorter than 5 characters counts as missing.
                if (item.Name == null || item.Name.Length < 5)
                {
                    // For example, "ABCD" is reported, while "ABCDE" passes.
                    item.AddPropertyError("Name", "Naziv družbe mora biti vpisan", ErrorType.Critical);
                }

                // A tax number shorter than 5 characters counts as missing. Only 8-character
                // numbers get the modulus 11 check. Any other length only warns, because foreign
                // tax numbers are allowed.
                if (item.TaxNumber == null || item.TaxNumber.Length < 5)
                {
                    // Length alone decides here. A five-character number passes on to the format
                    // checks below.
                    item.AddPropertyError("TaxNumber", "Davčna številka mora biti vpisana", ErrorType.Critical);
                }
                else
                {
                    // Only eight-character numbers go through NumberValidator.ValidateDS, and a
                    // failed check is only a notice.
                    if (item.TaxNumber.Length == 8)
                    {
                        if (!NumberValidator.ValidateDS(item.TaxNumber))
                        {
                            item.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna po modulu 11 za slovensko davčno številko. Če gre za vpis družbe, ki je rezident RS, se mora vnesti slovenska DŠ, če gre za vpis nerezidenta RS, še enkrat preverite pravilnost vpisa tuje davčne številke.", ErrorType.NonCritical);
                        }
                    }
                    else
                    {
                        // Lengths from 5 to 7 and above 8 always get this notice.
                        item.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna za slovensko davčno številko. Če gre za vpis družbe, ki je rezident RS, se mora vnesti slovenska DŠ, če gre za vpis nerezidenta RS, še enkrat preverite pravilnost vpisa tuje davčne številke.", ErrorType.NonCritical);
                    }
                }
            }


            //Ker oddajate davčni obračun pri združitvah in ste označili, da gre za obračun prevzete družbe, mora biti v tabeli vpisana natanko ena prevzemna družba v transakciji
            if (statusChangeData.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join)
            {
                {
                    // Merger, transferring side: exactly one acquiring or new company. Merger,
                    // acquiring side: at least one acquired company and no acquiring ones.
                    if (statusChangeData.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission && acCount != 1)
                    {
                        // On a merger's transferring side, both zero and two acquiring rows fail.
                        statusChangeData.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun pri združitvah in ste označili, da gre za obračun prevzete družbe, mora biti v tabeli vpisana natanko ena prevzemna/novoustanovljena družba v transakciji", ErrorType.Critical);
                    }
                }

                //Ker oddajate davčni obračun pri združitvah in ste označili, da gre za obračun prevzemne družbe, mora biti v tabeli vpisana vsaj ena prevzeta družba v transakciji
                if (statusChangeData.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Acquiring)
                {
                    if (aqCount == 0)
                    {
                        statusChangeData.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun pri združitvah in ste označili, da gre za obračun prevzemne družbe, mora biti v tabeli vpisana vsaj ena prevzeta družba v transakciji", ErrorType.Critical);
                    }

                    if (acCount != 0)
                    {
                        statusChangeData.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun pri združitvah in ste označili, da gre za obračun prevzemne družbe, v tabeli ne sme biti vpisana nobena prevzemna/novoustanovljena družba v transakciji", ErrorType.Critical);
                    }
                }
            }

            //ker oddajate davčni obračun za statusno spremembo, ki ni združitev in ste označili, da gre za obračun prevzete družbe, v tabeli ne sme biti vpisana nobena prevzeta družba v transakciji,
            //ker oddajate davčni obračun za statusno spremembo, ki ni združitev in ste označili, da gre za obračun prevzete družbe, mora biti v tabeli vpisana vsaj ena prevzemna družba v transakciji
            if (statusChangeData.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.Join)
            {
                // Other status changes, transferring side: no acquired companies and at least one
                // acquiring company. Acquiring side: exactly one acquired company.
                if (statusChangeData.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission)
                {
                    if (aqCount != 0)
                    {
                        statusChangeData.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun za statusno spremembo, ki ni združitev in ste označili, da gre za obračun prevzete družbe, v tabeli ne sme biti vpisana nobena prevzeta družba v transakciji", ErrorType.Critical);
                    }

                    if (acCount == 0)
                    {
                        statusChangeData.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun za statusno spremembo, ki ni združitev in ste označili, da gre za obračun prevzete družbe, mora biti v tabeli vpisana vsaj ena prevzemna/novoustanovljena družba v transakciji", ErrorType.Critical);
                    }
                }

                if (statusChangeData.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Acquiring)
                {
                    // For example, on the acquiring side of a division, two acquired rows fail,
                    // and so does none.
                    if (aqCount != 1)
                    {
                        statusChangeData.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun za statusno spremembo, ki ni združitev in ste označili, da gre za obračun prevzemne družbe, mora biti v tabeli vpisana natanko ena prevzeta družba v transakciji", ErrorType.Critical);
                    }
                }

            }
        }
        /// <summary>
        /// Month-weighted rate for a period crossing a year end. Each year's table rate is weighted
        /// by its share of months. For example, 1.7.2019–30.6.2020 gives 12 months in total, 6 in
        /// each year, so the result is 0.5 × rate2019 + 0.5 × rate2020, rounded by
        /// TaxDegreeRoundUp.
        /// </summary>
        private decimal PerForTwoYears(DateTime periodStart, DateTime periodEnd)
        {
            // Root is read only to pick the reference time for the rate lookups.
            Root root = (Root) Root;
            // Months are counted inclusively across the year boundary. For example, July to June
            // gives 12 + 6 − 7 + 1 = 12.
            int monthsFirstToEnd = (12 + periodEnd.Month - periodStart.Month) + 1;
            // Counts the months from the start month through December. A July start gives 6.
            int monthsFirstYear = (12 - periodStart.Month) + 1;
            // Counts the months from January through the end month. A June end gives 6.
            int monthsSecondYear = periodEnd.Month;

            // A start after the 15th drops the starting month from the first year. An end before
            // the 16th drops the ending month from the second year. This rounds partial months to
            // the nearer half.
            if (periodStart.Day > 15)
            {
                // For example, for 20.3.2019–10.2.2020 the start day moves the total and the
                // first-year count from 12 and 10 to 11 and 9.
                monthsFirstToEnd = monthsFirstToEnd - 1;
                monthsFirstYear = monthsFirstYear - 1;
            }

            if (periodEnd.Day < 16)
            {
                monthsFirstToEnd = monthsFirstToEnd - 1;
                // In that same example the end day then moves the total to 10 and the second-year
                // count from 2 to 1. The first year thus gets 9 of 10 months.
                monthsSecondYear = monthsSecondYear - 1;
            }

            // A floor of 1 keeps the later division from dividing by zero for very short periods.
            if (monthsFirstToEnd < 1)
                monthsFirstToEnd = 1;


            // When the two partial counts do not add up to the total, one side is adjusted. Which
            // side depends on whether the end day exceeds 30 minus the start day.
            if (monthsFirstToEnd != monthsFirstYear + monthsSecondYear)
            {

                if (monthsFirstToEnd < monthsFirstYear + monthsSecondYear)
                {
                    if (periodEnd.Day > 30 - periodStart.Day)
                    {
                        monthsFirstYear = monthsFirstToEnd - monthsSecondYear;
                    }
                    else
                    {
                        monthsSecondYear = monthsFirstToEnd - monthsFirstYear;
                    }
                }
                else
                {
                    // Example that reaches this branch: 20.12.2019–10.1.2020 drops both months, so
                    // the total of 0 is raised to 1 while both parts stay 0. Since 10 is not above
                    // 30 − 20, the first year takes the month and its rate applies. An end of
                    // 11.1.2020 gives the second year's rate instead.
                    if (periodEnd.Day > 30 - periodStart.Day)
                        monthsSecondYear = monthsFirstToEnd - monthsFirstYear;
                    else
                        monthsFirstYear = monthsFirstToEnd - monthsSecondYear;
                }
            }


            // This is the same reference time as fromDate1 in ValidateInternal: the receipt time
            // when present, otherwise the current time.
            DateTime fromDate1;
            if (root.MetaData.ReceivedOn == null)
            {
                fromDate1 = DateTime.Now;
            }
            else
            {
                fromDate1 = (DateTime)root.MetaData.ReceivedOn;
            }





            // The second year's weight is 1 minus the first year's share, so the two weights
            // always sum to 1, even after the adjustments above.
            decimal result = ((decimal)monthsFirstYear / (decimal)monthsFirstToEnd) *
                       TaxDdpoLoader.GetTaxClassesDdpoByYearDate(periodStart.Year, fromDate1).TaxRate +
                       (1 - ((decimal)monthsFirstYear / (decimal)monthsFirstToEnd)) *
                       TaxDdpoLoader.GetTaxClassesDdpoByYearDate(periodEnd.Year, fromDate1).TaxRate;
            // TaxDegreeRoundUp is the same rounding that DdpoCalculator applies to its
            // month-weighted rate.
            result = CurrencyHelper.TaxDegreeRoundUp(result);

            return result;
        }
    }
}
