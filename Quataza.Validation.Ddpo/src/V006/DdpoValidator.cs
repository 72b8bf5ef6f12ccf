/*
 * Checks one corporate income tax return held in the document root and attaches each finding, as
 * an error or a warning, to the field, object or table row it concerns. ValidateInternal drives
 * the run in a fixed order: taxpayer header, period dates, residency and regime flags, activity
 * codes, receipt metadata, amount lines, cross-line rules, and then the declared rates and tax. It
 * calls ValidateVrstaOddanegaObracuna for the return type, and that method calls ValidateTable
 * when a status change has company rows. Once both period dates are set, every later step and the
 * return-type check read them through Value. If either date is missing, the run stops right after
 * reporting it.
 */
using System;

using Quataza.Classes.Ddpo.V006;
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Classes.Common;
using Quataza.Validation.Common.Helpers;
namespace Quataza.Validation.Ddpo.V006
{
    /// <summary>
    /// Validates a corporate income tax return. Every problem is attached to its field as an error
    /// or a warning, and validation always runs to the end.
    /// </summary>
    public class DdpoValidator : Validator
    {
        /// <summary>
        /// Every non-negative amount check below shares this message, so editing the text changes
        /// it on all of those lines at once.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";

        /// <summary>
        /// Runs all checks in order. Later checks read PeriodStart and PeriodEnd through Value, so
        /// validation stops after the missing-date errors when either date is missing.
        /// </summary>
        public override void ValidateInternal()
        {
            // Root is cast to this return's own root type. Running the validator on any other
            // document type throws InvalidCastException here, before any finding is recorded.
            var root = (Root)Root;
            // Most findings below are attached to this object or its children by a property name
            // passed as a string, such as "PeriodEnd". Renaming a property does not update these
            // strings.
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

            // The header check runs before the date checks, so taxpayer problems are still
            // reported when a missing period date makes the method return early.
            Validation.Common.Helpers.TaxPayerValidator.ValidateTaxPayer(root.Envelope.Header.taxpayer);

            // In the rate section near the end this is set to the current-year rate, which the
            // range checks and tax computations then read. Before that, its value means something
            // only inside the block that set it.
            decimal tax = 0;

            // On the back end, the document type is judged against the receipt date. Everywhere
            // else it is judged against today.
            DateTime receivedOn = Quataza.Common.Config.AppType == Quataza.Classes.Common.Enumerators.AppTypeEnum.BackEnd ? (root.MetaData.ReceivedOn ?? DateTime.Today) : DateTime.Today;
            // It runs only when PeriodEnd is set. A missing date is reported below.
            if (ddpo.PeriodEnd.HasValue)
                TypeOfDocumentHelper.ValidateTypeOfDocument(ddpo, ddpo.TypeOfDocument, ddpo.PeriodEnd.Value, receivedOn);

            // Each date is tested on its own, so a return with neither date gets one error on each
            // field before the early return below.
            if (!ddpo.PeriodStart.HasValue)
            {
                ddpo.AddPropertyError("PeriodStart", "Obdobje obračuna mora biti vpisano");
            }

            if (!ddpo.PeriodEnd.HasValue)
            {
                ddpo.AddPropertyError("PeriodEnd", "Obdobje obračuna mora biti vpisano");
            }

            // The remaining checks read both period dates.
            if (!ddpo.PeriodStart.HasValue || !ddpo.PeriodEnd.HasValue)
                return;

            // Only the year of the period end is tested. An end of 2009-12-31 is reported, while
            // 2010-01-01 passes, and validation continues either way.
            if (ddpo.PeriodEnd.Value.Year < 2010)
            {
                ddpo.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je možna le oddaja obračunov od leta 2010 dalje");
            }

            // A reversed period is reported on PeriodEnd. With the start after the end, the
            // 12-month check below cannot also fire, because subtracting 12 months from the end
            // moves further before the start.
            if (ddpo.PeriodStart > ddpo.PeriodEnd)
            {
                ddpo.AddPropertyError("PeriodEnd", "Datum OD obračuna ne sme biti večji kot datum DO obračuna");
            }


            // This mode flag is separate from the application type used for receivedOn above. The
            // taxpayer-regime lookups below run only when this flag says back end.
            if (ValidationMode == ValidationMode.BackEnd)
            {
                // The lump-sum and regular-taxation checks run only on the back end, and only for
                // periods ending after 2012.
                if (ddpo.PeriodEnd.Value.Year > 2012)
                {
                    // IsNorm is asked first. When it returns true, the IsRedni lookup is skipped,
                    // so a taxpayer gets at most one of the two PeriodEnd errors. Both lookups
                    // take the taxpayer identifier from GetEdpTaxPayer().Item together with the
                    // full period. A period ending in 2012 or earlier skips both lookups.
                    if (Quataza.Common.ExternalDataControler.NormDataManager.IsNorm(
                                                    root.GetEdpTaxPayer().Item,
                                                    ddpo.PeriodStart.Value,
                                                    ddpo.PeriodEnd.Value))
                    {
                        ddpo.AddPropertyError("PeriodEnd", "Na tej verziji obrazca ni možna oddaja obračuna za normiranca");
                    }
                    else if (!Quataza.Common.ExternalDataControler.NormDataManager.IsRedni(
                                                    root.GetEdpTaxPayer().Item,
                                                    ddpo.PeriodStart.Value,
                                                    ddpo.PeriodEnd.Value))
                    {
                        ddpo.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je od leta 2013 dalje možna le oddaja obračuna za zavezance, ki so celo obdobje obračuna obdavčeni po dejanskih dohodkih (niso normiranci)");
                    }
                }
            }

            // The period must end strictly before today, so a return for a period ending today is
            // rejected.
            if (!(ddpo.PeriodEnd < DateTime.Today))
            {
                // The comparison includes the time of day. DateTime.Today is midnight, so when the
                // check runs on 2014-03-10, an end stored as 2014-03-09 23:00 still passes.
                ddpo.AddPropertyError("PeriodEnd", "Datum DO obračuna  mora biti manjši od današnjega");
            }

            if (ddpo.PeriodStart.HasValue && ddpo.PeriodEnd.HasValue)
            {
                // Example: an end of 2013-12-31 gives 2012-12-31. A start of 2012-12-31 or later
                // passes, and 2012-12-30 fails.
                if (ddpo.PeriodEnd.Value.AddMonths(-12) > ddpo.PeriodStart.Value)
                {
                    // AddMonths clamps to the last day of the month. An end of 2012-02-29 gives
                    // 2011-02-28, so a start of 2011-02-28 or later passes and 2011-02-27 is
                    // reported.
                    ddpo.AddPropertyError("PeriodEnd", "Obdobje obračuna ne sme biti daljše od 12 mesecev.");
                }
            }

            // Exactly one residency flag should be set. None is reported here, and a mix of
            // resident and non-resident is reported below.
            int placeOfExcpectedPayment = 0;
            if (ddpo.TaxSubjectExt.Resident)
            {
                placeOfExcpectedPayment++;
            }

            if (ddpo.ForResidentManagmementSlo)
            {
                placeOfExcpectedPayment++;
            }

            if (ddpo.ForNotResident)
            {
                placeOfExcpectedPayment++;
            }

            if (placeOfExcpectedPayment == 0)
            {
                // The same message goes to all three flags so that each checkbox shows it. The
                // Resident error is added to TaxSubjectExt because that flag lives there, while
                // the other two flags live on ddpo.
                ddpo.TaxSubjectExt.AddPropertyError("Resident", "Ni izbrana nobena oznaka o rezidentstvu");
                ddpo.AddPropertyError("ForResidentManagmementSlo", "Ni izbrana nobena oznaka o rezidentstvu");
                ddpo.AddPropertyError("ForNotResident", "Ni izbrana nobena oznaka o rezidentstvu");
            }

            // Both resident flags together are not reported. Only a combination with the
            // non-resident flag is.
            if (ddpo.TaxSubjectExt.Resident || ddpo.ForResidentManagmementSlo)
            {
                // This block is reached only when the non-resident flag is set together with at
                // least one resident flag. Example: with Resident and ForNotResident set, errors
                // go to Resident and ForNotResident but not to ForResidentManagmementSlo.
                if (ddpo.ForNotResident)
                {
                    if (ddpo.TaxSubjectExt.Resident)
                    {
                        ddpo.TaxSubjectExt.AddPropertyError("Resident", "Zavezanec ne more imeti hkrati označeno, da je rezident in nerezident");    
                    }

                    if (ddpo.ForResidentManagmementSlo)
                    {
                        ddpo.AddPropertyError("ForResidentManagmementSlo", "Zavezanec ne more imeti hkrati označeno, da je rezident in nerezident");
                    }

                    ddpo.AddPropertyError("ForNotResident", "Zavezanec ne more imeti hkrati označeno, da je rezident in nerezident");
                }
            }

            // Choosing the article-9 option always adds this non-critical reminder of who may
            // choose it. The reminder is a warning only and adds no error.
            if (ddpo.IsTax9Article)
            {
                ddpo.AddPropertyError("IsTax9Article", "To opcijo lahko izbere le zavezanec, ki je kot zavod, društvo, ustanova, verska skupnost, politična stranka, zbornica ali reprezentativni sindikat s posebnim zakonom ustanovljen za opravljanje nepridobitne dejavnosti in ki dejansko posluje skladno z namenom ustanovitve in delovanja. Navedeni zavezanci pri uveljavljanju oprostitve davka od nepridobitne dejavnosti upoštevajo Pravilnik o opredelitvi pridobitne in nepridobitne dejavnosti (Ur. l. RS, št. 109/07 in 68/09).", ErrorType.NonCritical);
            }

            // Both conflicts with the article-9 option are reported on IsTax9Article. With all
            // three options chosen, that field gets the warning above and two errors.
            if (ddpo.IsTax9Article && ddpo.Tax61Article!=DOD_DDPO.Tax61ArticleEnum.None)
            {
                ddpo.AddPropertyError("IsTax9Article", "Izbiri \"po 9. členu\" in \"po 61. členu\" se med seboj izključujeta");
            }

            if (ddpo.IsTax9Article && ddpo.TonnageTax!=DOD_DDPO.TonnageTaxEnum.None)
            {
                ddpo.AddPropertyError("IsTax9Article", "Izbiri \"po 9. členu\" in \"ugotavljanje davčne osnove tudi po sistemu davka na tonažo\" se med seboj izključujeta");
            }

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

            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.RiskCapital)
            {
                ddpo.AddPropertyError("Tax61Article", "To opcijo lahko izbere le zavezanec, ki je družba tveganega kapitala, ustanovljena v skladu z zakonom, ki ureja družbe tveganega kapitala, ob oddaji davčnega obračuna od dejavnosti izvajanja dopustnih naložb tveganega kapitala. Poleg tega obračuna družba tveganega kapitala odda tudi davčni obračun za svoje ostalo poslovanje.", ErrorType.NonCritical);
            }

            // The activity code is compared as an exact string, so formatting matters: "64.300"
            // does not equal "64300". A null code also differs from every literal, so it triggers
            // this warning as well as the missing-code error further down.
            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InvestmenetFund
                && ddpo.TaxSubjectExt.ActivitySkdCode != "64300")
            {
                ddpo.AddPropertyError("Tax61Article", "Za obračun investicijskega sklada bi morala biti šifra dejavnosti 66.300", ErrorType.NonCritical);
            }

            // Two codes are accepted here. The code must differ from both to trigger the warning,
            // so either exact string passes.
            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.PensionFund
                && ddpo.TaxSubjectExt.ActivitySkdCode != "65110" && ddpo.TaxSubjectExt.ActivitySkdCode != "65120")
            {
                ddpo.AddPropertyError("Tax61Article", "Za obračun pokojninskega sklada bi morala biti šifra dejavnosti 65.110 ali 65.120", ErrorType.NonCritical);
            }

            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme
                && ddpo.TaxSubjectExt.ActivitySkdCode != "65300")
            {
                ddpo.AddPropertyError("Tax61Article", "Za obračun zavarovalnice za dejavnost izvajanja pokojninskega načrta bi morala biti šifra dejavnosti 65.300", ErrorType.NonCritical);
            }

            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.RiskCapital
                && ddpo.TaxSubjectExt.ActivitySkdCode != "64200" && ddpo.TaxSubjectExt.ActivitySkdCode != "64990")
            {
                ddpo.AddPropertyError("Tax61Article", "Za obračun družbe tveganega kapitala za dejavnost izvajanja dopustnih naložb tveganega kapitala bi morala biti šifra dejavnosti 64.200 ali 64.990", ErrorType.NonCritical);
            }

            // Both tonnage options get this general warning, and each then gets one more specific
            // warning from the two blocks below. A return with a tonnage option therefore carries
            // two TonnageTax warnings.
            if (ddpo.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDDPO || ddpo.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDT)
            {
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

            // The zone fields are checked only when the zone flag is set. The zone number is read
            // again later, by the 15.16 and 15.17 rule and by the rate section.
            if (ddpo.IsTaxPayerUserOfEconomicZone)
            {
                if (!ddpo.EconomicZoneProvisionDate.HasValue)
                {
                    ddpo.AddPropertyError("EconomicZoneProvisionDate", "Za poslovanje v ekonomski coni mora biti vpisan datum izdaje odločbe");
                }

                // An empty number is reported as missing. Shorter than 5 characters is reported as
                // too short.
                if (ddpo.EconomicZoneProvisionNumber == null)
                {
                    // An empty string is not null. Its length of 0 is under 5, so it gets the
                    // too-short message instead. Example: "1234" is too short and "12345" passes.
                    ddpo.AddPropertyError("EconomicZoneProvisionNumber", "Za poslovanje v ekonomski coni je obvezna številka odločbe");
                }
                else if (ddpo.EconomicZoneProvisionNumber.Length < 5)
                {
                    ddpo.AddPropertyError("EconomicZoneProvisionNumber", "Za poslovanje v ekonomski coni je obvezna številka odločbe - vsaj 5 znakov");
                }

                if (ddpo.EconomicZoneTaxOffice == null) 
                {
                    // A null office code is reported as missing and the register lookup is
                    // skipped, so the lookup never receives null from here.
                    ddpo.AddPropertyError("EconomicZoneTaxOffice", "Za poslovanje v ekonomski coni mora biti vpisana šifra DU, ki je izdal odločbo");
                }
                else if (!Registers.IsTaxOfficeCodeValid(ddpo.EconomicZoneTaxOffice))
                {
                    ddpo.AddPropertyError("EconomicZoneTaxOffice", "Napačna šifra DU, ki je izdal odločbo za poslovanje v ekonomski coni");
                }

                // Only zone codes 1, 2 and 3 pass. An empty value fails, because every comparison
                // with null is false.
                if (!(ddpo.EconomicZoneNo == 1 && ddpo.EconomicZoneNo.HasValue)
                    && !(ddpo.EconomicZoneNo == 2 && ddpo.EconomicZoneNo.HasValue)
                    && !(ddpo.EconomicZoneNo == 3 && ddpo.EconomicZoneNo.HasValue))
                {
                    ddpo.AddPropertyError("EconomicZoneNo", "Oznake za način poslovanja v ekonomski coni so lahko 1, 2 ali 3");
                }
            }

            if (ddpo.TaxSubjectExt.ActivitySkdCode == null)
            {
                // A missing code is only reported. The register lookups in the else branch are
                // never reached with null.
                ddpo.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Šifra dejavnosti je obvezen podatek");
            }
            else
            {
                // Periods ending before 2008 are checked against the old activity register. Later
                // periods use the new one.
                if (ddpo.PeriodEnd.Value.Year < 2008)
                {
                    if (!Registers.IsActivityCodeValid(ddpo.TaxSubjectExt.ActivitySkdCode))
                    {
                        ddpo.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Napačna šifra dejavnosti");
                    }
                }
                else
                {
                    // The register is chosen by the year of the period end, not the start.
                    // Example: a period from 2007-07-01 to 2008-06-30 ends in 2008, so its code is
                    // checked here against the newer register.
                    if (!ActivityNewLoader.IsNewActivityValid(ddpo.TaxSubjectExt.ActivitySkdCode))
                    {
                        ddpo.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Napačna šifra dejavnosti");
                    }
                }
            }

            if (ddpo.TaxSubjectExt.PredominantActivityCode == null)
            {
                // The predominant activity code follows the same pattern as the main code. A
                // missing code is reported, and otherwise the register is chosen by the year of
                // the period end.
                ddpo.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Šifra pretežne dejavnosti je obvezen podatek");
            }
            else
            {
                if (ddpo.PeriodEnd.Value.Year < 2008)
                {
                    if (!Registers.IsActivityCodeValid(ddpo.TaxSubjectExt.PredominantActivityCode))
                    {
                        ddpo.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Napačna šifra pretežne dejavnosti");
                    }
                }
                else
                {
                    if (!ActivityNewLoader.IsNewActivityValid(ddpo.TaxSubjectExt.PredominantActivityCode))
                    {
                        ddpo.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Napačna šifra pretežne dejavnosti");
                    }
                }
            }

            // Receipt metadata is required only in back-end mode. Other modes skip this whole
            // block, including the errors for missing dates.
            if (ValidationMode == ValidationMode.BackEnd)
            {
                if (!root.MetaData.ReceivedOn.HasValue)
                {
                    root.MetaData.AddPropertyError("ReceivedOn", "Datum je obvezen");
                }
                else
                {
                    // The date limit is today's date as seen two hours ahead. Example: at 23:00,
                    // tomorrow's date is still accepted.
                    if (root.MetaData.ReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
                    {
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti večji od današnjega");
                    }

                    // Receipt may not be before the end of the period, since the return cannot be
                    // filed before the period closes.
                    if (root.MetaData.ReceivedOn < ddpo.PeriodEnd)
                    {
                        // Only an earlier receipt is reported, so a receipt on the period end date
                        // itself passes. Example: with an end of 2013-12-31, a receipt on
                        // 2013-12-31 passes and one on 2013-12-30 is reported.
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti manjši od datuma zaključka obdobja obračuna");
                    }
                }

                if (!root.MetaData.FirstReceivedOn.HasValue)
                {
                    // FirstReceivedOn gets the same two checks as ReceivedOn, and each error is
                    // attached to its own field.
                    root.MetaData.AddPropertyError("FirstReceivedOn", "Datum je obvezen");
                }
                else
                {
                    if (root.MetaData.FirstReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
                    {
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti večji od današnjega");
                    }

                    if (root.MetaData.FirstReceivedOn < ddpo.PeriodEnd)
                    {
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti manjši od datuma zaključka obdobja obračuna");
                    }
                }
            }

            if (ddpo.Loan16Article || ddpo.Loan17Article)
            {
                // root.Envelope.Body.DOD_DDPO is the path ddpo was read from at the start, so this
                // reads the same attachment flag as ddpo.EnclosedAtt15.
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt15)
                {
                    // The warning is attached to the attachment object itself rather than to a
                    // field. Either loan flag is enough to require the attachment.
                    ddpo.Att15.AddObjectError("Za prejeta ali dana posojila nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 15.", ErrorType.NonCritical);
                }
            }

            if (ddpo.IsTax16Article)
            {
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt16)
                {
                    // Attachment 16 follows the same pattern and is triggered by the article-16
                    // flag alone.
                    ddpo.Att16.AddObjectError("Ob transakciji nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 16.", ErrorType.NonCritical);
                }
            }

            if (ddpo.IsTax17Article || ddpo.IsTax17Article6Item)
            {
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt17)
                {
                    // Either article-17 flag requires attachment 17, so the paragraph-6 flag alone
                    // also triggers this warning.
                    ddpo.Att17.AddObjectError("Ob transakciji nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 17.", ErrorType.NonCritical);
                }
            }

            // The paragraph-6 flag requires the plain article-17 flag as well.
            if (ddpo.IsTax17Article6Item && !ddpo.IsTax17Article)
            {
                // The error is placed on the plain article-17 flag, which the filer has to add.
                // The attachment warning above has already fired for the paragraph-6 flag alone.
                ddpo.AddPropertyError("IsTax17Article", "Če je izbrana vrstica \"Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo:\", mora biti tudi \"Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2:\".");
            }

            // This call runs after the early return, so the return-type checks can read
            // PeriodStart.Value and PeriodEnd.Value without testing HasValue.
            ValidateVrstaOddanegaObracuna(ddpo);

            // Each amount line must be non-negative. An empty line is not checked here.
            if (ddpo.E10 < 0 && ddpo.E10.HasValue)
            {
                ddpo.AddPropertyError("E10", _positive);
            }

            if (ddpo.E20 < 0 && ddpo.E20.HasValue)
            {
                ddpo.AddPropertyError("E20", _positive);
            }

            if (ddpo.E30 < 0 && ddpo.E30.HasValue)
            {
                ddpo.AddPropertyError("E30", _positive);
            }

            if (ddpo.E40 < 0 && ddpo.E40.HasValue)
            {
                ddpo.AddPropertyError("E40", _positive);
            }

            if (ddpo.E50 < 0 && ddpo.E50.HasValue)
            {
                ddpo.AddPropertyError("E50", _positive);
            }

            if (ddpo.E60 < 0 && ddpo.E60.HasValue)
            {
                ddpo.AddPropertyError("E60", _positive);
            }

            if (ddpo.E70 < 0 && ddpo.E70.HasValue)
            {
                ddpo.AddPropertyError("E70", _positive);
            }

            if (ddpo.E75 < 0 && ddpo.E75.HasValue)
            {
                ddpo.AddPropertyError("E75", _positive);
            }

            if (ddpo.E80 < 0 && ddpo.E80.HasValue)
            {
                ddpo.AddPropertyError("E80", _positive);
            }

            if (ddpo.E83 < 0 && ddpo.E83.HasValue)
            {
                ddpo.AddPropertyError("E83", _positive);
            }

            if (ddpo.E86 < 0 && ddpo.E86.HasValue)
            {
                ddpo.AddPropertyError("E86", _positive);
            }

            if (ddpo.E90 < 0 && ddpo.E90.HasValue)
            {
                ddpo.AddPropertyError("E90", _positive);
            }

            if (ddpo.E95 < 0 && ddpo.E95.HasValue)
            {
                ddpo.AddPropertyError("E95", _positive);
            }

            if (ddpo.E105 < 0 && ddpo.E105.HasValue)
            {
                ddpo.AddPropertyError("E105", _positive);
            }

            if (ddpo.E110 < 0 && ddpo.E110.HasValue)
            {
                ddpo.AddPropertyError("E110", _positive);
            }

            if (ddpo.E115 < 0 && ddpo.E115.HasValue)
            {
                ddpo.AddPropertyError("E115", _positive);
            }

            if (ddpo.E117 < 0 && ddpo.E117.HasValue)
            {
                ddpo.AddPropertyError("E117", _positive);
            }

            if (ddpo.E120 < 0 && ddpo.E120.HasValue)
            {
                ddpo.AddPropertyError("E120", _positive);
            }

            if (ddpo.E130 < 0 && ddpo.E130.HasValue)
            {
                ddpo.AddPropertyError("E130", _positive);
            }

            if (ddpo.E140 < 0 && ddpo.E140.HasValue)
            {
                ddpo.AddPropertyError("E140", _positive);
            }

            if (ddpo.E150 < 0 && ddpo.E150.HasValue)
            {
                ddpo.AddPropertyError("E150", _positive);
            }

            if (ddpo.E155 < 0 && ddpo.E155.HasValue)
            {
                ddpo.AddPropertyError("E155", _positive);
            }

            if (ddpo.E157 < 0 && ddpo.E157.HasValue)
            {
                ddpo.AddPropertyError("E157", _positive);
            }

            if (ddpo.E158 < 0 && ddpo.E158.HasValue)
            {
                ddpo.AddPropertyError("E158", _positive);
            }

            if (ddpo.E180 < 0 && ddpo.E180.HasValue)
            {
                ddpo.AddPropertyError("E180", _positive);
            }

            if (ddpo.E190 < 0 && ddpo.E190.HasValue)
            {
                ddpo.AddPropertyError("E190", _positive);
            }

            if (ddpo.E200 < 0 && ddpo.E200.HasValue)
            {
                ddpo.AddPropertyError("E200", _positive);
            }

            if (ddpo.E210 < 0 && ddpo.E210.HasValue)
            {
                ddpo.AddPropertyError("E210", _positive);
            }

            if (ddpo.E220 < 0 && ddpo.E220.HasValue)
            {
                ddpo.AddPropertyError("E220", _positive);
            }

            if (ddpo.E230 < 0 && ddpo.E230.HasValue)
            {
                ddpo.AddPropertyError("E230", _positive);
            }

            if (ddpo.E233 < 0 && ddpo.E233.HasValue)
            {
                ddpo.AddPropertyError("E233", _positive);
            }

            if (ddpo.E236 < 0 && ddpo.E236.HasValue)
            {
                ddpo.AddPropertyError("E236", _positive);
            }

            if (ddpo.E260 < 0 && ddpo.E260.HasValue)
            {
                ddpo.AddPropertyError("E260", _positive);
            }

            if (ddpo.E263 < 0 && ddpo.E263.HasValue)
            {
                ddpo.AddPropertyError("E263", _positive);
            }

            if (ddpo.E266 < 0 && ddpo.E266.HasValue)
            {
                ddpo.AddPropertyError("E266", _positive);
            }

            if (ddpo.E273 < 0 && ddpo.E273.HasValue)
            {
                ddpo.AddPropertyError("E273", _positive);
            }

            if (ddpo.E280 < 0 && ddpo.E280.HasValue)
            {
                ddpo.AddPropertyError("E280", _positive);
            }

            if (ddpo.E300 < 0 && ddpo.E300.HasValue)
            {
                ddpo.AddPropertyError("E300", _positive);
            }

            if (ddpo.E310 < 0 && ddpo.E310.HasValue)
            {
                ddpo.AddPropertyError("E310", _positive);
            }

            if (ddpo.E330 < 0 && ddpo.E330.HasValue)
            {
                ddpo.AddPropertyError("E330", _positive);
            }

            if (ddpo.E340 < 0 && ddpo.E340.HasValue)
            {
                ddpo.AddPropertyError("E340", _positive);
            }

            if (ddpo.E350 < 0 && ddpo.E350.HasValue)
            {
                ddpo.AddPropertyError("E350", _positive);
            }

            if (ddpo.E370 < 0 && ddpo.E370.HasValue)
            {
                ddpo.AddPropertyError("E370", _positive);
            }

            if (ddpo.E380 < 0 && ddpo.E380.HasValue)
            {
                ddpo.AddPropertyError("E380", _positive);
            }

            if (ddpo.E390 < 0 && ddpo.E390.HasValue)
            {
                ddpo.AddPropertyError("E390", _positive);
            }

            if (ddpo.E400 < 0 && ddpo.E400.HasValue)
            {
                ddpo.AddPropertyError("E400", _positive);
            }

            if (ddpo.E410 < 0 && ddpo.E410.HasValue)
            {
                ddpo.AddPropertyError("E410", _positive);
            }

            if (ddpo.E430 < 0 && ddpo.E430.HasValue)
            {
                ddpo.AddPropertyError("E430", _positive);
            }

            if (ddpo.E420 < 0 && ddpo.E420.HasValue)
            {
                ddpo.AddPropertyError("E420", _positive);
            }

            if (ddpo.E423 < 0 && ddpo.E423.HasValue)
            {
                ddpo.AddPropertyError("E423", _positive);
            }

            if (ddpo.E440 < 0 && ddpo.E440.HasValue)
            {
                ddpo.AddPropertyError("E440", _positive);
            }

            if (ddpo.E450 < 0 && ddpo.E450.HasValue)
            {
                ddpo.AddPropertyError("E450", _positive);
            }

            if (ddpo.E460 < 0 && ddpo.E460.HasValue)
            {
                ddpo.AddPropertyError("E460", _positive);
            }

            if (ddpo.E480 < 0 && ddpo.E480.HasValue)
            {
                ddpo.AddPropertyError("E480", _positive);
            }

            if (ddpo.E490 < 0 && ddpo.E490.HasValue)
            {
                ddpo.AddPropertyError("E490", _positive);
            }

            if (ddpo.E510 < 0 && ddpo.E510.HasValue)
            {
                ddpo.AddPropertyError("E510", _positive);
            }

            if (ddpo.E570 < 0 && ddpo.E570.HasValue)
            {
                ddpo.AddPropertyError("E570", _positive);
            }

            if (ddpo.E515 < 0 && ddpo.E515.HasValue)
            {
                ddpo.AddPropertyError("E515", _positive);
            }

            if (ddpo.E520 < 0 && ddpo.E520.HasValue)
            {
                ddpo.AddPropertyError("E520", _positive);
            }

            if (ddpo.E530 < 0 && ddpo.E530.HasValue)
            {
                ddpo.AddPropertyError("E530", _positive);
            }

            if (ddpo.E535 < 0 && ddpo.E535.HasValue)
            {
                ddpo.AddPropertyError("E535", _positive);
            }

            if (ddpo.E540 < 0 && ddpo.E540.HasValue)
            {
                ddpo.AddPropertyError("E540", _positive);
            }

            if (ddpo.E545 < 0 && ddpo.E545.HasValue)
            {
                ddpo.AddPropertyError("E545", _positive);
            }

            if (ddpo.E550 < 0 && ddpo.E550.HasValue)
            {
                ddpo.AddPropertyError("E550", _positive);
            }

            if (ddpo.E555 < 0 && ddpo.E555.HasValue)
            {
                ddpo.AddPropertyError("E555", _positive);
            }

            if (ddpo.E567 < 0 && ddpo.E567.HasValue)
            {
                ddpo.AddPropertyError("E567", _positive);
            }

            if (ddpo.E569 < 0 && ddpo.E569.HasValue)
            {
                ddpo.AddPropertyError("E569", _positive);
            }

            if (ddpo.E571 < 0 && ddpo.E571.HasValue)
            {
                ddpo.AddPropertyError("E571", _positive);
            }

            if (ddpo.E573 < 0 && ddpo.E573.HasValue)
            {
                ddpo.AddPropertyError("E573", _positive);
            }

            if (ddpo.E578 < 0 && ddpo.E578.HasValue)
            {
                ddpo.AddPropertyError("E578", _positive);
            }

            if (ddpo.E579 < 0 && ddpo.E579.HasValue)
            {
                ddpo.AddPropertyError("E579", _positive);
            }

            if (ddpo.E580 < 0 && ddpo.E580.HasValue)
            {
                ddpo.AddPropertyError("E580", _positive);
            }

            if (ddpo.E590 < 0 && ddpo.E590.HasValue)
            {
                ddpo.AddPropertyError("E590", _positive);
            }

            if (ddpo.E600 < 0 && ddpo.E600.HasValue)
            {
                ddpo.AddPropertyError("E600", _positive);
            }

            if (ddpo.E605 < 0 && ddpo.E605.HasValue)
            {
                ddpo.AddPropertyError("E605", _positive);
            }

            if (ddpo.E615 < 0 && ddpo.E615.HasValue)
            {
                ddpo.AddPropertyError("E615", _positive);
            }

            if (ddpo.E625 < 0 && ddpo.E625.HasValue)
            {
                ddpo.AddPropertyError("E625", _positive);
            }

            if (ddpo.E630 < 0 && ddpo.E630.HasValue)
            {
                ddpo.AddPropertyError("E630", _positive);
            }

            if (ddpo.E620 < 0 && ddpo.E620.HasValue)
            {
                ddpo.AddPropertyError("E620", _positive);
            }

            if (ddpo.E640 < 0 && ddpo.E640.HasValue)
            {
                ddpo.AddPropertyError("E640", _positive);
            }

            if (ddpo.E645 < 0 && ddpo.E645.HasValue)
            {
                ddpo.AddPropertyError("E645", _positive);
            }

            if (ddpo.E646 < 0 && ddpo.E646.HasValue)
            {
                ddpo.AddPropertyError("E646", _positive);
            }

            if (ddpo.E647 < 0 && ddpo.E647.HasValue)
            {
                ddpo.AddPropertyError("E647", _positive);
            }

            if (ddpo.E648 < 0 && ddpo.E648.HasValue)
            {
                ddpo.AddPropertyError("E648", _positive);
            }

            if (ddpo.E650 < 0 && ddpo.E650.HasValue)
            {
                ddpo.AddPropertyError("E650", _positive);
            }

            if (ddpo.E660 < 0 && ddpo.E660.HasValue)
            {
                ddpo.AddPropertyError("E660", _positive);
            }

            if (ddpo.E670 < 0 && ddpo.E670.HasValue)
            {
                ddpo.AddPropertyError("E670", _positive);
            }

            if (ddpo.E690 < 0 && ddpo.E690.HasValue)
            {
                ddpo.AddPropertyError("E690", _positive);
            }

            if (ddpo.E700 < 0 && ddpo.E700.HasValue)
            {
                ddpo.AddPropertyError("E700", _positive);
            }

            if (ddpo.E710 < 0 && ddpo.E710.HasValue)
            {
                ddpo.AddPropertyError("E710", _positive);
            }

            if (ddpo.E720 < 0 && ddpo.E720.HasValue)
            {
                ddpo.AddPropertyError("E720", _positive);
            }

            if (ddpo.E730 < 0 && ddpo.E730.HasValue)
            {
                ddpo.AddPropertyError("E730", _positive);
            }

            if (ddpo.E732 < 0 && ddpo.E732.HasValue)
            {
                ddpo.AddPropertyError("E732", _positive);
            }

            if (ddpo.E740 < 0 && ddpo.E740.HasValue)
            {
                ddpo.AddPropertyError("E740", _positive);
            }

            if (ddpo.E750 < 0 && ddpo.E750.HasValue)
            {
                ddpo.AddPropertyError("E750", _positive);
            }

            if (ddpo.E760 < 0 && ddpo.E760.HasValue)
            {
                ddpo.AddPropertyError("E760", _positive);
            }

            if (ddpo.E743 < 0 && ddpo.E743.HasValue)
            {
                ddpo.AddPropertyError("E743", _positive);
            }

            if (ddpo.E746 < 0 && ddpo.E746.HasValue)
            {
                ddpo.AddPropertyError("E746", _positive);
            }

            if (ddpo.E753 < 0 && ddpo.E753.HasValue)
            {
                ddpo.AddPropertyError("E753", _positive);
            }

            if (ddpo.E756 < 0 && ddpo.E756.HasValue)
            {
                ddpo.AddPropertyError("E756", _positive);
            }

            if (ddpo.E763 < 0 && ddpo.E763.HasValue)
            {
                ddpo.AddPropertyError("E763", _positive);
            }

            if (ddpo.E766 < 0 && ddpo.E766.HasValue)
            {
                ddpo.AddPropertyError("E766", _positive);
            }

            if (ddpo.E780 < 0 && ddpo.E780.HasValue)
            {
                ddpo.AddPropertyError("E780", _positive);
            }

            if (ddpo.E790 < 0 && ddpo.E790.HasValue)
            {
                ddpo.AddPropertyError("E790", _positive);
            }

            if (ddpo.E800 < 0 && ddpo.E800.HasValue)
            {
                ddpo.AddPropertyError("E800", _positive);
            }

            if (ddpo.E810 < 0 && ddpo.E810.HasValue)
            {
                ddpo.AddPropertyError("E810", _positive);
            }

            if (ddpo.E815 < 0 && ddpo.E815.HasValue)
            {
                ddpo.AddPropertyError("E815", _positive);
            }

            if (ddpo.E820 < 0 && ddpo.E820.HasValue)
            {
                ddpo.AddPropertyError("E820", _positive);
            }

            if (ddpo.E830 < 0 && ddpo.E830.HasValue)
            {
                ddpo.AddPropertyError("E830", _positive);
            }

            if (ddpo.E850 < 0 && ddpo.E850.HasValue)
            {
                ddpo.AddPropertyError("E850", _positive);
            }

            if (ddpo.E843 < 0 && ddpo.E843.HasValue)
            {
                ddpo.AddPropertyError("E843", _positive);
            }

            if (ddpo.E846 < 0 && ddpo.E846.HasValue)
            {
                ddpo.AddPropertyError("E846", _positive);
            }

            if (ddpo.E853 < 0 && ddpo.E853.HasValue)
            {
                ddpo.AddPropertyError("E853", _positive);
            }

            if (ddpo.E870 < 0 && ddpo.E870.HasValue)
            {
                ddpo.AddPropertyError("E870", _positive);
            }

            if (ddpo.E880 < 0 && ddpo.E880.HasValue)
            {
                ddpo.AddPropertyError("E880", _positive);
            }

            if (ddpo.E860 < 0 && ddpo.E860.HasValue)
            {
                ddpo.AddPropertyError("E860", _positive);
            }

            if (ddpo.E890 < 0 && ddpo.E890.HasValue)
            {
                ddpo.AddPropertyError("E890", _positive);
            }

            if (ddpo.E900 < 0 && ddpo.E900.HasValue)
            {
                ddpo.AddPropertyError("E900", _positive);
            }

            if (ddpo.E903 < 0 && ddpo.E903.HasValue)
            {
                ddpo.AddPropertyError("E903", _positive);
            }

            if (ddpo.E910 < 0 && ddpo.E910.HasValue)
            {
                ddpo.AddPropertyError("E910", _positive);
            }

            if (ddpo.E920 < 0 && ddpo.E920.HasValue)
            {
                ddpo.AddPropertyError("E920", _positive);
            }

            if (ddpo.E930 < 0 && ddpo.E930.HasValue)
            {
                ddpo.AddPropertyError("E930", _positive);
            }

            if (ddpo.E932 < 0 && ddpo.E932.HasValue)
            {
                ddpo.AddPropertyError("E932", _positive);
            }

            if (ddpo.E934 < 0 && ddpo.E934.HasValue)
            {
                ddpo.AddPropertyError("E934", _positive);
            }

            if (ddpo.E936 < 0 && ddpo.E936.HasValue)
            {
                ddpo.AddPropertyError("E936", _positive);
            }

            if (ddpo.E940 < 0 && ddpo.E940.HasValue)
            {
                ddpo.AddPropertyError("E940", _positive);
            }

            if (ddpo.E950 < 0 && ddpo.E950.HasValue)
            {
                ddpo.AddPropertyError("E950", _positive);
            }

            if (ddpo.E960 < 0 && ddpo.E960.HasValue)
            {
                ddpo.AddPropertyError("E960", _positive);
            }

            if (ddpo.E990 < 0 && ddpo.E990.HasValue)
            {
                ddpo.AddPropertyError("E990", _positive);
            }

            if (ddpo.E1000 < 0 && ddpo.E1000.HasValue)
            {
                ddpo.AddPropertyError("E1000", _positive);
            }

            if (ddpo.E1010 < 0 && ddpo.E1010.HasValue)
            {
                ddpo.AddPropertyError("E1010", _positive);
            }

            if (ddpo.E1020 < 0 && ddpo.E1020.HasValue)
            {
                ddpo.AddPropertyError("E1020", _positive);
            }

            if (ddpo.E1030 < 0 && ddpo.E1030.HasValue)
            {
                ddpo.AddPropertyError("E1030", _positive);
            }

            if (ddpo.E1040 < 0 && ddpo.E1040.HasValue)
            {
                ddpo.AddPropertyError("E1040", _positive);
            }

            if (ddpo.E1050 < 0 && ddpo.E1050.HasValue)
            {
                ddpo.AddPropertyError("E1050", _positive);
            }

            if (ddpo.E1060 < 0 && ddpo.E1060.HasValue)
            {
                ddpo.AddPropertyError("E1060", _positive);
            }

            if (!ddpo.E10.HasValue)
            {
                ddpo.AddPropertyError("E10", "Vnos v vrstico 1 je obvezen.");
            }
            // NullToZero treats an empty line as 0 in all of these comparisons.
            if (NullToZero(ddpo.E20) > NullToZero(ddpo.E10))
            {
                ddpo.AddPropertyError("E20", "Polje 1.1 mora biti manjše ali enako polju 1.");
            }

            // Line 2 may exceed line 1 only by what is exempted in 2.5, 2.9, 2.11 and 2.14.
            // Example: E10 1000 and E30 1200 give an excess of 200. An exempt sum of 150 makes
            // this an error, an exempt sum of 300 only a warning, and an exempt sum of 0 always an
            // error.
            if (NullToZero(ddpo.E30) > NullToZero(ddpo.E10))
            {
                decimal exemptSum = NullToZero(ddpo.E75) + NullToZero(ddpo.E90) + NullToZero(ddpo.E105) + NullToZero(ddpo.E117);

                if (exemptSum > 0)
                {
                    // The tax variable is reused throughout the method as scratch space. Each
                    // block sets it before reading it.
                    tax = NullToZero(ddpo.E30) - NullToZero(ddpo.E10);

                    // An excess equal to the sum is within the limit. Example: an excess of 200
                    // with an exempt sum of 200 gets only the warning.
                    if (tax > exemptSum)
                    {
                        ddpo.AddPropertyError("E30", "Polje 2 je lahko večje od polja 1 le za vsoto vrednosti iz zap. 2.5, 2.9, 2.11 in 2.14.");
                    }
                    else
                    {
                        ddpo.AddPropertyError("E30", "Zmanjšanje prihodkov na raven davčno priznanih prihodkov (zap. št. 2) je lahko večje od prihodkov, ugotovljenih v izkazu poslovnega izida (zap. št. 1) le, če v zap. št. 2.5, 2.9, 2.11 in/ali 2.14 izvzemate (tudi) prihodke, ki niso vključeni pod prihodki v zap. št. 1.", ErrorType.NonCritical);
                    }
                }
                else
                {
                    ddpo.AddPropertyError("E30", "Polje 2 mora biti manjše ali enako polju 1.");
                }
            }
            // A negative line 4 is accepted only when line 2 is larger than lines 1 and 3
            // together. Example: E10 800, E120 100 and E30 1000 allow a negative value. E30 900
            // does not.
            if (ddpo.E170 < 0)
            {
                tax = NullToZero(ddpo.E10) + NullToZero(ddpo.E120);

                if (!(NullToZero(ddpo.E30) > tax))
                {
                    ddpo.AddPropertyError("E170", "Podatek v polju 4 je lahko negativen le, če je vrednost v vrstici 2 večja od seštevka vrstic 1 in 3");
                }
            }

            // A zero or empty 2.1 passes. Only a positive value requires the article-9 option.
            if (!ddpo.IsTax9Article && NullToZero(ddpo.E40) > 0)
            {
                ddpo.AddPropertyError("E40", "Vrednost v 2.1 je lahko večja od 0 le za zavezanca iz 9. člena ZDDPO-2");

            }

            // The same rule applies to 6.1: only a positive value requires the article-9 option.
            if (!ddpo.IsTax9Article && NullToZero(ddpo.E200) > 0)
            {
                ddpo.AddPropertyError("E200", "Vrednost v 6.1 je lahko večja od 0 le za zavezanca iz 9. člena ZDDPO-2");
            }

            if (NullToZero(ddpo.E75) > 0)
            {
                // The expected 12.3 is 5% of 2.5, rounded like a euro amount. Example: 2.5 = 1000
                // requires 12.3 = 50.
                tax = NullToZero(ddpo.E75) * 5 / 100;
                // The declared 12.3 must equal this rounded figure exactly, so even a one-cent
                // difference is reported on E743.
                tax = CurrencyHelper.EURRoundUp(tax);

                if (NullToZero(ddpo.E743) != tax)
                {
                    ddpo.AddPropertyError("E743", "Če je polje 2.5 večje od 0, mora biti v 12.3 5% zneska iz zap. 2.5.");
                }
            }
            else
            {
                // With 2.5 empty or 0, 12.3 must also be 0 or empty.
                if (NullToZero(ddpo.E743) != 0)
                {
                    ddpo.AddPropertyError("E743", "Če je polje 2.5 enako 0, v 12.3 ne sme biti podatka.");
                }
            }

            // Any positive one of the three lines triggers the exact check. The other lines still
            // enter the sum even when they are negative, and negatives are flagged separately by
            // the sign checks.
            if (NullToZero(ddpo.E80) > 0 || NullToZero(ddpo.E83) > 0 || NullToZero(ddpo.E86) > 0)
            {
                // 12.4 must equal 5% of the sum of 2.6, 2.7 and 2.8. Example: 100 + 200 + 300
                // requires 30.
                tax = (NullToZero(ddpo.E80) + NullToZero(ddpo.E83) + NullToZero(ddpo.E86)) * 5 / 100;
                // As with 12.3, the declared 12.4 must match the rounded result exactly. An empty
                // 12.4 counts as 0 and fails whenever the expected amount is above 0.
                tax = CurrencyHelper.EURRoundUp(tax);

                if (NullToZero(ddpo.E746) != tax)
                {
                    ddpo.AddPropertyError("E746", "Če je polje 2.6, 2.7 ali 2.8 večje od 0, mora biti v 12.4 5% zneska iz (2.6 + 2.7 + 2.8)");
                }
            }
            else
            {
                // This branch is taken when none of the three lines is positive, including when
                // all three are empty or negative. Any non-zero 12.4 is then reported.
                if (NullToZero(ddpo.E746) != 0)
                {
                    ddpo.AddPropertyError("E746", "Če so polja 2.6, 2.7 in 2.8 enaka 0, v 12.4 ne sme biti podatka.");
                }
            }

            // This block fires on any non-zero value. The block for the same fields further down
            // fires only on positive values. A positive 3.1 or 6.2 without the flag therefore gets
            // both messages, and a negative value gets only this one.
            if (NullToZero(ddpo.E130) != 0 || NullToZero(ddpo.E210) != 0)
            {
                if (!ddpo.IsTax16Article)
                {
                    // The error is placed on the flag, not on the amount lines, so ticking the
                    // flag is what clears it.
                    ddpo.AddPropertyError("IsTax16Article", "Če ima zavezanec podatek v 3.1 in/ali v 6.2, potem mora imeti označeno Poslovanje med povezanimi osebami po 16. členu ZDDPO-2");
                }
            }

            // This requires the paragraph-6 flag. The positive-value block further down requires
            // the plain article-17 flag.
            if (NullToZero(ddpo.E140) != 0 || NullToZero(ddpo.E220) != 0)
            {
                // Example: 3.2 = -100 with no flags set gives this error on IsTax17Article6Item
                // plus the sign error. 3.2 = 100 gives this error plus the error on IsTax17Article
                // further down.
                if (!ddpo.IsTax17Article6Item)
                {
                    ddpo.AddPropertyError("IsTax17Article6Item", "Če ima zavezanec podatek v 3.2 in/ali v 6.3, potem mora imeti označeno Poslovanje med povezanimi osebami po 17. členu (v skladu s šestim odstavkom) ZDDPO-2.");
                }
            }

            if (NullToZero(ddpo.E150) != 0 || NullToZero(ddpo.E230) != 0)
            {
                if (!ddpo.Loan16Article)
                {
                    ddpo.AddPropertyError("Loan16Article", "Če ima zavezanec podatek v 3.3 in/ali v 6.4, potem mora imeti označeno, da prejema ali daje posojila po 16.členu ZDDPO-2.");
                }
            }

            if (NullToZero(ddpo.E155) != 0 || NullToZero(ddpo.E233) != 0)
            {
                if (!ddpo.Loan17Article)
                {
                    ddpo.AddPropertyError("Loan17Article", "Če ima zavezanec podatek v 3.4 in/ali v 6.5, potem mora imeti označeno, da prejema ali daje posojila po 17.členu ZDDPO-2.");
                }
            }

            if (NullToZero(ddpo.E157) != 0 || NullToZero(ddpo.E645) != 0)
            {
                // A non-zero 3.5 or 7.9 without ForNotResident is reported on that flag.
                if (!ddpo.ForNotResident)
                {
                    ddpo.AddPropertyError("ForNotResident", "Vrstici 3.5 in 7.9 sta lahko vpisani le za davčni obračun nerezidenta.");
                }
            }

            // At most one of these two E90 warnings fires, because this one needs 2.9 not positive
            // and the next needs it positive. Example: 6.11 = 100 with 2.9 empty gives only this
            // one.
            if (NullToZero(ddpo.E280) > 0 && !(NullToZero(ddpo.E90) > 0))
            {
                ddpo.AddPropertyError("E90", "Če je izpolnjena 6.11, mora biti praviloma tudi 2.9", ErrorType.NonCritical);
            }
            if (NullToZero(ddpo.E90) > 0)
            {
                ddpo.AddPropertyError("E90", "Če je polje 2.9 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);
            }

            // Any positive 6.11 asks for evidence, independent of 2.9.
            if (NullToZero(ddpo.E280) > 0)
            {
                ddpo.AddPropertyError("E280", "Če je polje 6.11 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);
            }

            // 2.10 is accepted only when the period starts on or before 2008-01-15. Example: a
            // start of 2008-01-15 passes, but 2008-01-16 or any start in 2009 fails.
            if (ddpo.E95 > 0 && ddpo.E95.HasValue
                && (ddpo.PeriodStart.Value.Year > 2008
                    || ((ddpo.PeriodStart.Value.Year == 2008
                            && ddpo.PeriodStart.Value.Month > 1)
                        || (ddpo.PeriodStart.Value.Year == 2008
                            && ddpo.PeriodStart.Value.Month == 1
                            && ddpo.PeriodStart.Value.Day > 15))))
            {
                ddpo.AddPropertyError("E95", "2.10 ne more biti izpolnjena (je prazna) v obračunu za davčno obdobje, ki sledi davčnemu obdobju, ki zajema obdobje do 15.1.2008");
            }

            if (NullToZero(ddpo.E130) > 0 || NullToZero(ddpo.E210) > 0)
            {
                if (!ddpo.IsTax16Article)
                {
                    ddpo.AddPropertyError("IsTax16Article", "Če je izpolnjen podatek v 3.1 in/ali v 6.2, potem mora biti poslovanje med povezanimi osebami po 16. členu ZDDPO-2 označeno z DA");
                }
            }

            if (NullToZero(ddpo.E140) > 0 || NullToZero(ddpo.E220) > 0)
            {
                if (!ddpo.IsTax17Article)
                {
                    ddpo.AddPropertyError("IsTax17Article", "Če je izpolnjen podatek v 3.2 in/ali v 6.3, potem mora biti poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2 označeno z DA");
                }
            }

            if (NullToZero(ddpo.E150) > 0 || NullToZero(ddpo.E230) > 0)
            {
                if (!ddpo.Loan16Article)
                {
                    ddpo.AddPropertyError("Loan16Article", "Če je izpolnjen podatek v 3.3 in/ali v 6.4, potem mora biti \"Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2:\" označeno z DA");
                }
            }

            if (NullToZero(ddpo.E155) > 0 || NullToZero(ddpo.E233) > 0)
            {
                if (!ddpo.Loan17Article)
                {
                    ddpo.AddPropertyError("Loan17Article", "Če je izpolnjen podatek v 3.4 in/ali v 6.5, potem mora biti \"Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo:\" označeno z DA");
                }
            }

            if (NullToZero(ddpo.E157) > 0 || NullToZero(ddpo.E645) > 0)
            {
                if (!ddpo.ForNotResident)
                {
                    ddpo.AddPropertyError("ForNotResident", "Če je izpolnjen podatek v 3.5 in/ali v 7.9, potem mora biti \"Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote:\" označeno z DA");
                }
            }

            if (!ddpo.E180.HasValue)
            {
                ddpo.AddPropertyError("E180", "Vnos v vrstico 5 je obvezen.");
            }

            if (NullToZero(ddpo.E190) > NullToZero(ddpo.E180))
            {
                tax = NullToZero(ddpo.E280) + NullToZero(ddpo.E570) + NullToZero(ddpo.E569) + NullToZero(ddpo.E571) + NullToZero(ddpo.E573);
                if (tax > 0)
                {
                    decimal diff = NullToZero(ddpo.E190) - NullToZero(ddpo.E180);
                    if (diff > tax)
                    {
                        ddpo.AddPropertyError("E190", "Polje 6 je lahko večje od polja 5 le za vsoto vrednosti iz zap. 6.11, 6.29, 6.39, 6.40 in 6.41.");
                    }
                }
                else
                {
                    ddpo.AddPropertyError("E190", "Vrednost v polju 6 ne sme biti večja od vrednosti v polju 5.");
                }
            }

            // These activity checks are non-critical and compare exact strings. An empty activity
            // code differs from every literal, so a filled line also warns in that case.
            if (NullToZero(ddpo.E266) != 0 && ddpo.TaxSubjectExt.ActivitySkdCode!="64190")
            {
                ddpo.AddPropertyError("E266", "Podatek v 6.9 imajo lahko banke.", ErrorType.NonCritical);
            }

            if (NullToZero(ddpo.E515) != 0 && ddpo.TaxSubjectExt.ActivitySkdCode!="64190")
            {
                ddpo.AddPropertyError("E515", "Podatek v 6.30 imajo lahko banke.", ErrorType.NonCritical);
            }

            if (NullToZero(ddpo.E520) != 0 && ddpo.TaxSubjectExt.ActivitySkdCode!="66120")
            {
                ddpo.AddPropertyError("E520", "Podatek v 6.31 imajo lahko le borzno posredniške hiše.", ErrorType.NonCritical);
            }

            if (NullToZero(ddpo.E530) != 0 && ddpo.TaxSubjectExt.ActivitySkdCode!="65110" && ddpo.TaxSubjectExt.ActivitySkdCode!="65120" && ddpo.TaxSubjectExt.ActivitySkdCode!="65200")
            {
                ddpo.AddPropertyError("E530", "Podatek v 6.32 imajo lahko le zavarovalnice.", ErrorType.NonCritical);
            }

            // Entries for the special tax office are hard errors on the front end. On the back end
            // they only warn, because competence must be checked for the period.
            if (NullToZero(ddpo.E266) != 0 && !ValidationExtraData.IsPDU)
            {
                if (ValidationMode == ValidationMode.FrontEnd)
                {
                    ddpo.AddPropertyError("E266", "Podatek v 6.9 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada");
                }
                else
                {
                    ddpo.AddPropertyError("E266", "Podatek v 6.9 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada - preverite pristojnost v obdobju obračuna", ErrorType.NonCritical);
                }
            }

            // 6.30 follows the same pattern as 6.9. IsPDU comes from ValidationExtraData,
            // front-end mode makes the finding an error, and every other mode gets the warning.
            if (NullToZero(ddpo.E515) != 0 && !ValidationExtraData.IsPDU)
            {
                if (ValidationMode == ValidationMode.FrontEnd)
                {
                    ddpo.AddPropertyError("E515", "Podatek v 6.30 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada");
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
                    ddpo.AddPropertyError("E520", "Podatek v 6.31 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada");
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
                    ddpo.AddPropertyError("E530", "Podatek v 6.32 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada");
                }
                else
                {
                    ddpo.AddPropertyError("E530", "Podatek v 6.32 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada - preverite pristojnost v obdobju obračuna", ErrorType.NonCritical);
                }
            }

            if (NullToZero(ddpo.E578) != 0)
            {
                // Any non-zero 6.42 triggers this reminder. No register is consulted here.
                ddpo.AddPropertyError("E578", "Podatek v 6.42 imajo lahko izpolnjen lahko le zavezanci, ki imajo pogodbo o udeležbi vpisano v poseben register pri Ministrstvu za gospodarstvo", ErrorType.NonCritical);
            }

            if (NullToZero(ddpo.E579) != 0)
            {
                ddpo.AddPropertyError("E579", "Podatek v 6.43 imajo lahko izpolnjen lahko le zavezanci, ki imajo pogodbo o udeležbi vpisano v poseben register pri Ministrstvu za gospodarstvo", ErrorType.NonCritical);
            }

            if (NullToZero(ddpo.E648) != 0)
            {
                // The reminder fires for any non-zero 7.12. The error below is added on top only
                // for periods ending before 2009.
                ddpo.AddPropertyError("E648", "Podatek v 7.12 imajo lahko izpolnjeni le zavezanci, ki imajo pogodbo o udeležbi vpisano v poseben register pri Ministrstvu za gospodarstvo.", ErrorType.NonCritical);

                if (ddpo.PeriodEnd.Value.Year < 2009)
                {
                    // This is tested by the year of the period end, so a period ending in 2008 is
                    // reported.
                    ddpo.AddPropertyError("E648", "V 7.12 lahko vpisujete podatke šele od leta 2009 dalje.");
                }
            }

            // Only periods starting in 2009 or later forbid 11.1 and 11.2 together, and only these
            // get the explanatory warnings.
            if (ddpo.PeriodStart.Value.Year > 2008 && NullToZero(ddpo.E690) > 0 && NullToZero(ddpo.E700) > 0)
            {
                ddpo.AddPropertyError("E690", "Pri obračunih s celotnim obdobjem v letu 2009 ali kasneje ne moreta biti hkrati izpolnjena 11.1 in 11.2");
                ddpo.AddPropertyError("E700", "Pri obračunih s celotnim obdobjem v letu 2009 ali kasneje ne moreta biti hkrati izpolnjena 11.1 in 11.2");
            }
            // These reminders fire for each positive line separately. A return with both 11.1 and
            // 11.2 positive gets the error above plus one warning on each field.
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

            if (NullToZero(ddpo.E800) > NullToZero(ddpo.E780))
            {
                // Empty lines count as 0, so a positive 15 with an empty 13 is reported.
                ddpo.AddPropertyError("E800", "Vrednost v polju 15 ne sme biti večja od vrednosti v polju 13.");
            }

            if (NullToZero(ddpo.E815) > 0)
            {
                // Any positive 15.2 is reported. Zero, empty or negative values pass this test,
                // and a negative value has already been reported by the sign check.
                ddpo.AddPropertyError("E815", "Polje 15.2 mora biti prazno.");
            }

            if (NullToZero(ddpo.E820) > 0 && ddpo.PeriodStart.Value.Year > 2012)
            {
                // From periods starting in 2013, loss coverage in 15.5 is capped at half of line
                // 13. Example: a line 13 of 10001 allows at most half of it after euro rounding.
                decimal half = NullToZero(ddpo.E780) / 2;
                half = CurrencyHelper.EURRoundUp(half);
                if (NullToZero(ddpo.E820) > half)
                {
                    ddpo.AddPropertyError("E820", "V davčnih obdobjih, ki se začnejo 1.1.2013 ali kasneje, lahko pokrivate davčno izgubo največ v višini 50% davčne osnove.");
                }
            }

            if (NullToZero(ddpo.E830) > 0 && ddpo.PeriodStart.Value.Year > 2011)
            {
                // This is tested by the start year, so a business-year period starting 2011-07-01
                // may still use 15.4.
                ddpo.AddPropertyError("E830", "Za obračune, ki imajo datum pričetka obdobja obračuna večji ali enak 1.1.2012, koriščenje olajšave v 15.4 ni več možno.");
            }

            if (NullToZero(ddpo.E870) > 0 && ddpo.PeriodEnd.Value.Year < 2010)
            {
                // A period ending before 2010 already has an error on PeriodEnd from the start of
                // the method. A positive 15.9 adds a second error here.
                ddpo.AddPropertyError("E870", "Podatek v 15.9 ne more biti izpolnjen pred obdobjem, ki zajema leto 2010");
            }

            if (NullToZero(ddpo.E846) > 0)
            {
                string regionCode;
                // Without a community code, or with an unknown code, region "00" is used. That
                // region always has a relief of 0.
                if (String.IsNullOrEmpty(ValidationExtraData.CommunityCode))
                {
                    regionCode = "00";
                }
                else
                {
                    // An unknown code yields null and falls back to region "00", the same as a
                    // missing code.
                    Community community = Quataza.Common.Registers.CommunityLoader.GetCommunityByCode(ValidationExtraData.CommunityCode);
                    if (community != null)
                    {
                        regionCode = community.RegionCode;
                    }
                    else
                    {
                        regionCode = "00";
                    }
                }

                decimal regionRelief;
                // A community that is found but has a null region code is treated the same as
                // "00".
                if (regionCode == null || regionCode == "00")
                {
                   regionRelief = 0;
                }
                else
                {
                    // The relief is looked up by the year of the period end, not by the year of
                    // the start.
                    regionRelief = RegionReliefLoader.GetRegionReliefByYearCode(ddpo.PeriodEnd.Value.Year, regionCode);
                }

                if (regionRelief == 0)
                {
                    // A relief of 0 means no regional relief. The problem is a warning on the back
                    // end and an error elsewhere.
                    ddpo.AddPropertyError("E846", String.Format("Za regijo {0} regijska olajšava ni dovoljena", regionCode), WarningForBackEndAndErrorForOther);
                }
            }

            // A negative line 4 sets the cap to 0, so any positive 15.13 is reported.
            if (NullToZero(ddpo.E170) < 0)
            {
                tax = 0;
            }
            else
            {
                // The cap is 0.3% of line 4. Example: 100000 allows at most 300 in 15.13.
                tax = NullToZero(ddpo.E170) * (decimal)0.3 / 100;
                tax = CurrencyHelper.EURRoundUp(tax);
            }

            if (NullToZero(ddpo.E900)>tax)
            {
                ddpo.AddPropertyError("E900", "Znesek v 15.13 ne sme biti večji od 0,3% zneska v 4");
            }
            // This check and the sum check below compare with 6.20 and are marked non-critical.
            // The 0.3% check above passes no ErrorType argument.
            if (NullToZero(ddpo.E900)>NullToZero(ddpo.E430))
            {
                ddpo.AddPropertyError("E900", "Zap. 15.13 (razen v izjemnih primerih) ne sme biti večja kot je 6.20", ErrorType.NonCritical);

            }
            // Example: 15.13 = 100, 15.15 = 50 and 6.20 = 120 pass the single 6.20 test above but
            // give a sum of 150, so both fields get this warning.
            tax = NullToZero(ddpo.E900) + NullToZero(ddpo.E910);
            if (tax > NullToZero(ddpo.E430))
            {
                ddpo.AddPropertyError("E900", "Vsota 15.13 in 15.15 (razen v izjemnih primerih) ne sme biti večja kot je 6.20",ErrorType.NonCritical);
                ddpo.AddPropertyError("E910", "Vsota 15.13 in 15.15 (razen v izjemnih primerih) ne sme biti večja kot je 6.20", ErrorType.NonCritical);
            }

            if (NullToZero(ddpo.E170) < 0)
            {
                tax = 0;
            }
            else
            {
                // The combined cap is 0.5% of line 4. Example: 100000 allows at most 500 for 15.13
                // plus 15.14.
                tax = NullToZero(ddpo.E170) * (decimal)0.5 / 100;
                tax = CurrencyHelper.EURRoundUp(tax);
            }

            // Unlike the 6.20 sum above, this sum adds 15.14 (E903) rather than 15.15.
            decimal sum = NullToZero(ddpo.E900) + NullToZero(ddpo.E903);
            if (sum > tax)
            {
                ddpo.AddPropertyError("E900", "Vsota 15.13. in 15.14 ne sme biti večja od 0,5% zneska v 4");
                ddpo.AddPropertyError("E903", "Vsota 15.13. in 15.14 ne sme biti večja od 0,5% zneska v 4");
            }

            // 15.16 and 15.17 are allowed only for economic-zone users with zone 1 or 3. The error
            // is placed on E920 alone.
            if (NullToZero(ddpo.E920)>0 || NullToZero(ddpo.E930)>0)
            {
                // Under lifted comparison, an empty zone number differs from both 1 and 3, so it
                // is reported too.
                if (!ddpo.IsTaxPayerUserOfEconomicZone
                    || (ddpo.EconomicZoneNo != 1 && ddpo.EconomicZoneNo != 3)
                   )
                {
                    ddpo.AddPropertyError("E920", "Le uporabniki ekonomske cone za obračun z oznako 1 ali 3 imajo lahko zneska v 15.16 in 15.17 večja od 0.");
                }
            }

            if (NullToZero(ddpo.E960) > NullToZero(ddpo.E950))
            {
                // The foreign tax deduction is compared with the tax in E950, with empty lines
                // counted as 0. Equal values pass.
                ddpo.AddPropertyError("E960", "Odbitek tujega davka ne sme biti večji od davka");
            }

            if (NullToZero(ddpo.E960) > 0)
            {
                ddpo.AddPropertyError("E960", "Če je polje 18 večje od 0, je potrebno priložiti ustrezna dokazila", ErrorType.NonCritical);
            }

            // 21 is checked only when it is positive. It must then be strictly below 1.1.
            if (NullToZero(ddpo.E990) > 0 && NullToZero(ddpo.E990) >= NullToZero(ddpo.E20))
            {
                // An empty 1.1 counts as 0, so any positive 21 fails in that case.
                ddpo.AddPropertyError("E990", "Vrednost v 21 mora biti manjša od vrednosti v polju 1.1.");
            }

            if (!ddpo.E1000.HasValue)
            {
                ddpo.AddPropertyError("E1000", "Vnos v vrstico 22 je obvezen");
            }

            // The statement date is checked only when the statement flag is set. A missing date is
            // an error. Otherwise, back-end mode compares the date with ReceivedOn and every other
            // mode compares it with today.
            if (ddpo.StatementSendToDradetro)
            {
                if (!ddpo.SubmitedToDRADETROOnDate.HasValue)
                {
                    ddpo.AddPropertyError("SubmitedToDRADETROOnDate", "Datum na izjavi mora biti vpisan");
                }
                else if (ValidationMode == ValidationMode.BackEnd)
                {
                    // If ReceivedOn is empty, this comparison is false and no error is raised.
                    if (ddpo.SubmitedToDRADETROOnDate.Value > root.MetaData.ReceivedOn)
                    {
                        ddpo.AddPropertyError("SubmitedToDRADETROOnDate", "Datum na izjavi ne more biti večji od datuma oddaje obračuna");
                    }
                }
                else if (ddpo.SubmitedToDRADETROOnDate > DateTime.Today)
                {
                    // Outside back-end mode, a date equal to today passes.
                    ddpo.AddPropertyError("SubmitedToDRADETROOnDate", "Datum na izjavi ne more biti večji od današnjega datuma");
                }
            }

            // This date selects which version of the rate tables applies. Without a receipt date,
            // the current moment is used.
            DateTime recievOn = root.MetaData.ReceivedOn ?? DateTime.Now;

            // trenutna stopnja davka
            if (ddpo.PeriodEnd.Value.Year == ddpo.PeriodStart.Value.Year)
            {
                // A period inside one calendar year uses that year's rate as valid on the receipt
                // date.
                tax = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodEnd.Value.Year, recievOn).TaxRate;
            }
            else
            {
                // A period crossing a year boundary gets a month-weighted blend of both years'
                // rates.
                tax = TaxDDPOHelper.PerForTwoYears(ddpo.PeriodStart.Value, ddpo.PeriodEnd.Value, recievOn);
            }

            // naslednja stopnja davka
            decimal nextTax;
            // The two years match only when PeriodEnd is 31 December. The next period is then the
            // following calendar year, and its single rate applies. Any other end makes the next
            // 12 months cross a year boundary, so a blended rate is used. Example: an end of
            // 2013-06-30 blends 2013-07-01 to 2014-06-30.
            if (ddpo.PeriodEnd.Value.AddDays(1).Year == ddpo.PeriodEnd.Value.AddYears(1).Year)
            {
                // Example: an end of 2013-12-31 looks up the 2014 rate as valid on recievOn.
                nextTax = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodEnd.Value.AddYears(1).Year, recievOn).TaxRate;
            }
            else
            {
                // recievOn is passed here as well, in the same way as for the current rate.
                nextTax = TaxDDPOHelper.PerForTwoYears(ddpo.PeriodEnd.Value.AddDays(1), ddpo.PeriodEnd.Value.AddYears(1), recievOn);
            }

            // Ordinary taxpayers outside any economic zone must declare exactly the computed
            // current and next rates.
            if (ddpo.Tax61Article== DOD_DDPO.Tax61ArticleEnum.None && !ddpo.IsTaxPayerUserOfEconomicZone)
            {
                // E950Per is nullable, so an empty rate is not equal to tax and gets this error,
                // with the expected value in the message.
                if (ddpo.E950Per != tax)
                {
                    ddpo.AddPropertyError("E950Per", String.Format("Stopnja davka mora biti {0}", tax));
                }

                if (ddpo.E1040Per != nextTax)
                {
                    // The advance-payment rate is checked against the next period's rate, not the
                    // current one.
                    ddpo.AddPropertyError("E1040Per", String.Format("Stopnja za izračun akontacije mora biti {0}", nextTax));
                }
            }
            else if(ddpo.IsTaxPayerUserOfEconomicZone && ddpo.Tax61Article== DOD_DDPO.Tax61ArticleEnum.None)
            {
                // A zone user whose zone number is empty or outside 1 to 3 gets no rate check in
                // this branch. Such a zone number was already reported with the zone fields.
                if (ddpo.EconomicZoneNo == 1 || ddpo.EconomicZoneNo == 3)
                {
                    // Zones 1 and 3 accept any rate from 10 up to the computed rate. An empty rate
                    // is not checked here.
                    if ((NullToZero(ddpo.E950Per) > tax || NullToZero(ddpo.E950Per) < 10) && ddpo.E950Per!=null)
                    {
                        string messageStart;
                        if (ddpo.EconomicZoneNo == 1)
                        {
                            messageStart = "Stopnja davka za obračun v ekonomski coni z oznako 1 mora biti med 10 in ";
                        }
                        else
                        {
                            messageStart = "Stopnja davka za obračun v ekonomski coni z oznako 3 mora biti med stopnjo na obračunu z oznako 1 in ";
                        }

                        // The message is built with the rate's own string form, so its decimal
                        // separator follows the current culture.
                        string rateText = tax.ToString();
                        ddpo.AddPropertyError("E950Per", messageStart + rateText);
                    }
                }
                else if (ddpo.EconomicZoneNo == 2)
                {
                    // Zone 2 must match the computed rate exactly. Unlike zones 1 and 3, an empty
                    // rate is reported here.
                    if (ddpo.E950Per != tax)
                    {
                        string messageStart = "Stopnja davka za obračun v ekonomski coni z oznako 2 mora biti ";

                        string rateText = tax.ToString();
                        ddpo.AddPropertyError("E950Per", messageStart + rateText);
                    }
                }
            }
            else
            {
                // Taxpayers under article 61 may declare any rate from 0 up to the computed one.
                // An empty rate counts as 0 and always passes.
                if (NullToZero(ddpo.E950Per) < 0 || NullToZero(ddpo.E950Per) > tax)
                {
                    // This branch takes every return with an article-61 option, whether or not the
                    // taxpayer is in an economic zone.
                    string messageStart = "Stopnja davka mora biti med 0 in ";
                    string rateText = tax.ToString();
                    ddpo.AddPropertyError("E950Per", messageStart + rateText);
                }

                // The advance rate uses the same range from 0 up to the computed value, here
                // checked against nextTax.
                if (NullToZero(ddpo.E1040Per) < 0 || NullToZero(ddpo.E1040Per) > nextTax)
                {
                    string messageStart = "Stopnja davka za izračun akontacije mora biti med 0 in ";
                    string rateText = nextTax.ToString();
                    ddpo.AddPropertyError("E1040Per", messageStart + rateText);
                }
            }

            // In zone 1, tax and advance payment are recomputed from the declared rates. In zone
            // 3, the rate is recomputed from the declared tax. Zone 2 falls through to the general
            // branch below.
            if (ddpo.IsTaxPayerUserOfEconomicZone && ddpo.EconomicZoneNo != 2)
            {
                // An article-61 taxpayer in zone 1 or 3 also enters this branch, so its tax is
                // recomputed here and the article-61 computation below is skipped. A zone user
                // with an empty zone number, or one outside 1 to 3, matches neither inner block
                // and gets no tax check.
                if (ddpo.EconomicZoneNo == 1)
                {
                    decimal tax950;
                    // Example: a base of 10000 at a declared rate of 12 gives 1200. This is
                    // rounded before it is compared with the declared tax.
                    tax950 = NullToZero(ddpo.E940) * NullToZero(ddpo.E950Per) / 100;
                    tax950 = CurrencyHelper.EURRoundUp(tax950);

                    decimal tax1040;
                    tax1040 = NullToZero(ddpo.E1030) * NullToZero(ddpo.E1040Per) / 100;
                    // The advance payment is computed from base E1030 at the declared next rate
                    // and rounded the same way as the tax.
                    tax1040 = CurrencyHelper.EURRoundUp(tax1040);

                    // The comparison is with the nullable declared value, so an empty tax is
                    // reported even when the expected value is 0.
                    if (tax950 != ddpo.E950)
                    {
                        ddpo.AddPropertyError("E950", String.Format("Napačno izračunan davek. Pravilna vrednost je {0}", tax950));
                    }

                    if (tax1040 != ddpo.E1040)
                    {
                        ddpo.AddPropertyError("E1040", String.Format("Napačna akontacija davka. Pravilna vrednost je {0}", tax1040));
                    }
                }

                if (ddpo.EconomicZoneNo == 3)
                {
                    // If the base in E940 is 0 or empty, the declared rate is kept as the expected
                    // value, so the comparison cannot fail.
                    decimal degree;
                    degree = NullToZero(ddpo.E950Per);
                    if (NullToZero(ddpo.E940) > 0)
                    {
                        // The effective rate is derived as tax * 100 / base. Example: a tax of
                        // 1250 on a base of 10000 gives 12.5.
                        degree = NullToZero(ddpo.E950) * 100/NullToZero(ddpo.E940);
                        // Decimal equality ignores trailing zeros, so a declared 12.50 matches a
                        // computed 12.5.
                        degree = CurrencyHelper.TaxDegreeRoundUp(degree);
                    }

                    if (degree != ddpo.E950Per)
                    {
                        ddpo.AddPropertyError("E950Per", String.Format("Napačno izračunana stopnja davka. Pravilna vrednost je {0}", degree));
                    }
                }
            }
            else
            {
                // This branch is reached by zone-2 users and by taxpayers outside any zone.
                if (ddpo.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None)
                {
                    decimal tax950;
                    // Under article 61, the expected tax uses the declared rate and is not rounded
                    // before the comparison.
                    tax950 = NullToZero(ddpo.E940) * NullToZero(ddpo.E950Per) / 100;
                    if (tax950 != ddpo.E950)
                    {
                        ddpo.AddPropertyError("E950", String.Format("Napačno izračunan davek. Pravilna vrednost je {0}", tax950));
                    }

                    decimal tax1040;
                    tax1040 = NullToZero(ddpo.E1030) * NullToZero(ddpo.E1040Per) / 100;
                    // Here, unlike the tax above, the advance payment is rounded before the
                    // comparison.
                    tax1040 = CurrencyHelper.EURRoundUp(tax1040);

                    if (tax1040 != ddpo.E1040)
                    {
                        ddpo.AddPropertyError("E1040", String.Format("Napačno izračunana akontacija davka. Pravilna vrednost je {0}", tax1040));
                    }
                }
                else
                {
                    decimal tax950;
                    // Everyone else is checked against the computed rate, not the declared one.
                    // Example: a base of 10000 at 17 gives 1700.
                    tax950 = NullToZero(ddpo.E940) * tax / 100;
                    tax950 = CurrencyHelper.EURRoundUp(tax950);

                    decimal tax1040;
                    tax1040 = NullToZero(ddpo.E1030) * NullToZero(ddpo.E1040Per) / 100;
                    // For zone-2 users, the declared advance rate was not compared with nextTax
                    // above, so this recomputation uses whatever rate they declared.
                    tax1040 = CurrencyHelper.EURRoundUp(tax1040);

                    if (tax950 != ddpo.E950)
                    {
                        ddpo.AddPropertyError("E950", String.Format("Napačen davek. Pravilna vrednost je {0}", tax950));
                    }

                    if (tax1040 != ddpo.E1040)
                    {
                        ddpo.AddPropertyError("E1040", String.Format("Napačna akontacija davka. Pravilna vrednost je {0}", tax1040));
                    }
                }
            }

            // This warning is separate from the range check above. Any positive rate under article
            // 61 is reported for review even when it is in range.
            if (ddpo.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None && NullToZero(ddpo.E950Per) > 0)
            {
                ddpo.AddPropertyError("E950Per", "Preverite stopnjo v vrstici 17 - za zavezance po 61.členu je lahko 0", ErrorType.NonCritical);
            }

            if (ddpo.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None && NullToZero(ddpo.E1040Per) > 0)
            {
                ddpo.AddPropertyError("E1040Per", "Preverite stopnjo v vrstici 26 - za zavezance po 61.členu je lahko 0", ErrorType.NonCritical);
            }

        }
        /// <summary>
        /// Checks the return type and its details. Exactly one of regular, status change, debt
        /// enforcement or dissolution must be chosen.
        /// </summary>
        private void ValidateVrstaOddanegaObracuna(DOD_DDPO ddpo)
        {
            // ValidateInternal calls this method only after its early return, so both period dates
            // have values when they are read through Value below.
            DOD_DDPO.AssessmentOfTaxStatusData assessmentOfTaxStatus = ddpo.AssessmentOfTaxStatus;

            // Counts the chosen return kinds. A count of 0 and a count above 1 each get their own
            // object error, and exactly one passes.
            int assessmentType = 0;

            if (assessmentOfTaxStatus.IsAssessmentOfTaxRegular)
            {
                assessmentType++;
            }

            if (assessmentOfTaxStatus.IsStatusChange)
            {
                assessmentType++;
            }

            if (assessmentOfTaxStatus.IsDebtEnforcement)
            {
                assessmentType++;
            }

            if (assessmentOfTaxStatus.IsDissolvingCorporation)
            {
                assessmentType++;
            }

            if (assessmentType == 0)
            {
                ddpo.AssessmentOfTaxStatus.AddObjectError("Izbrana mora biti vrsta oddanega obračuna");
            }

            if (assessmentType > 1)
            {
                // Example: with both regular and dissolution ticked, this error is added and both
                // detail sections are still checked below.
                ddpo.AssessmentOfTaxStatus.AddObjectError("Izbrana mora biti le ena vrsta oddanega obračuna");
            }

            DateTime? tmpBeginDate, tmpEndDate;

            if (assessmentOfTaxStatus.IsAssessmentOfTaxRegular)
            {
                // With no period kind chosen, none of the three kind-specific blocks below match,
                // so this is the only finding for the regular details.
                if (assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.None)
                {
                    ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "Če je izbran redni obračun, mora biti izbrano tudi obdobje");
                }

                if (assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear)
                {
                    // A full calendar year is always accepted for a regular return of this kind.
                    if (ddpo.PeriodStart.Value.Day == 1 && ddpo.PeriodStart.Value.Month == 1
                        && ddpo.PeriodEnd.Value.Day == 31 && ddpo.PeriodEnd.Value.Month == 12
                        && ddpo.PeriodStart.Value.Year == ddpo.PeriodEnd.Value.Year)
                    {
                        // redni za koledarsko leto je ok
                    }
                    else
                    {
                        // A period not ending on 31 December is an error. One that ends there but
                        // starts after 1 January is only a warning, as for a newly founded
                        // company.
                        if (ddpo.PeriodEnd.Value.Day != 31 || ddpo.PeriodEnd.Value.Month != 12)
                        {
                            ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "Za Redni davčni obračun za koledarsko leto mora biti konec obdobja 31.12.");
                        }
                        else
                        {
                            ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "\'Obdobje od\', ki je različno od 1.1.LLLL lahko vpišejo le zavezanci, ki so bili v letu LLLL novoustanovljeni. V polje »obdobje od« se vpiše datum registracije pravne osebe v primarnem registru ali evidenci.", ErrorType.NonCritical);
                        }
                    }
                }

                if (assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear)
                {
                    // A full calendar year is rejected for a business-year return, the opposite of
                    // the regular-year rule above.
                    if (ddpo.PeriodStart.Value.Day == 1 && ddpo.PeriodStart.Value.Month == 1
                        && ddpo.PeriodEnd.Value.Day == 31 && ddpo.PeriodEnd.Value.Month == 12
                        && ddpo.PeriodStart.Value.Year == ddpo.PeriodEnd.Value.Year)
                    {
                        ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "Za obračun za poslovno leto obdobje obračuna ne sme biti 1.1.LLLL - 31.12.LLLL");
                    }
                    else
                    {
                        // Rebuilding the dates from year, month and day drops any time of day, so
                        // the one-year test compares dates only.
                        tmpBeginDate = new DateTime(ddpo.PeriodStart.Value.Year, ddpo.PeriodStart.Value.Month, ddpo.PeriodStart.Value.Day);
                        tmpEndDate = new DateTime(ddpo.PeriodEnd.Value.Year, ddpo.PeriodEnd.Value.Month, ddpo.PeriodEnd.Value.Day);

                        // A business year must be exactly one year. Example: a start of 2012-07-01
                        // needs an end of 2013-06-30. Anything else is only warned about.
                        if ((tmpBeginDate.Value.AddYears(1).AddDays(-1) != tmpEndDate.Value))
                        {
                            ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "\'Obdobje od\', ki je različno od začetka poslovnega leta, ki ni enako koledarskemu letu, lahko vpišejo le zavezanci, ki so novoustanovljeni in so ob ustanovitvi pisno obvestili davčni organ o poslovnem obdobju, ki je različno od koledarskega. V polje »obdobje od« se tedaj vpiše datum registracije pravne osebe v primarnem registru ali evidenci.", ErrorType.NonCritical);
                        }
                    }
                }

                if (assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod)
                {
                    // These are the same time-free copies as in the business-year branch.
                    tmpBeginDate = new DateTime(ddpo.PeriodStart.Value.Year, ddpo.PeriodStart.Value.Month, ddpo.PeriodStart.Value.Day);
                    tmpEndDate = new DateTime(ddpo.PeriodEnd.Value.Year, ddpo.PeriodEnd.Value.Month, ddpo.PeriodEnd.Value.Day);

                    // A transitional period must be shorter than a full year. Example: a start of
                    // 2012-07-01 needs an end before 2013-06-30.
                    if (!(tmpBeginDate.Value.AddYears(1).AddDays(-1) > tmpEndDate.Value))
                    {
                        // A reversed or very short period passes this test. ValidateInternal has
                        // already reported a reversed period.
                        ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "Za obračun za prehodno obdobje mora obdobje biti obračuna krajše od enega leta");
                    }
                }
            }

            if (assessmentOfTaxStatus.IsStatusChange)
            {
                // A status-change return needs both change types and an accounting date, and each
                // missing part is reported on its own field.
                if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.None)
                {
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1", "Če je izbran obračun v primeru statusnih sprememb, mora biti izbrana vrsta spremembe");
                }

                if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.None)
                {
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType2", "Če je izbran obračun v primeru statusnih sprememb, mora biti izbrano tudi, za katero družbo je");
                }

                if (!assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate.HasValue)
                {
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("AssessmentDate", "V primeru statusnih sprememb mora biti vpisan obračunski dan");
                }
                else
                {
                    // The dates are compared part by part, so the time of day is ignored.
                    if (ddpo.PeriodEnd.Value.Year != ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AssessmentDate.Value.Year
                        || ddpo.PeriodEnd.Value.Month != ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AssessmentDate.Value.Month
                        || ddpo.PeriodEnd.Value.Day != ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AssessmentDate.Value.Day)
                    {
                        // The accounting date may differ from the period end only for the acquired
                        // company in a liquidation, asset transfer or share acquisition.
                        if (((ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.SpinOff
                              && ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.PropertyTransfer
                              && ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.SpinOut)
                            || ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 != DOD_DDPO.StatusChangeTypeEnum2.Transmission))
                        {
                            // Example: a spin-off filed as Transmission may have an accounting
                            // date that differs from the period end. A merger with any differing
                            // date gets this error.
                            ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("AssessmentDate", "V primeru statusnih sprememb mora biti obračunski dan enak datumu konca obdobja obračuna.");
                        }
                    }
                }

                // An empty RegistrationDate is reported here. The order check in the else branch
                // is skipped when AssessmentDate is empty.
                if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate == null)
                {
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDate", "V primeru statusnih sprememb mora biti vpisan datum vpisa spremembe v register.");
                }
                else
                {
                    // Registration on the same day as the accounting date is allowed. Only an
                    // earlier registration is reported.
                    if (assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate != null
                        && assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate > assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate)
                    {
                        ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDate", "Datum vpisa spremembe v register ne sme biti pred obračunskim dnem");
                    }
                }

                if (assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate != null && assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join)
                {
                    // The warning fires for an accounting date of 31 December, or for a period
                    // that is exactly one year long.
                    if ((assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate.Value.Month == 12 && assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate.Value.Day == 31)
                        || ddpo.PeriodStart.Value.AddYears(1).AddDays(-1) == ddpo.PeriodEnd.Value)
                    {
                        ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("AssessmentDate", "Zavezanec, ki oddaja davčni obračun, ki je sestavljen na obračunski dan združitve in je ta dan enak zadnjemu dnevu davčnega obdobja je moral oz. mora oddati za to obdobje tudi davčni obračun po 358. členu ZDavP-2 (redni davčni obračun).", ErrorType.NonCritical);
                    }
                }

                if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join)
                {
                    // Every merger return gets both of these warnings, whatever its other data.
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1", "Obračun pri združitvi: Zavezanec mora v tem obračunu razkriti skrite rezerve. Zavezanec razkrije skrite rezerve tako, da izpolni Prilogo 3a. Če zavezanec davčnemu organu ni predložil priglasitve posebne davčne obravnave, potem mora za izkazane skrite rezerve povečati davčno osnovo v zap. št. 12.7.", ErrorType.NonCritical);
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1", "Obračun pri združitvi: Zavezanec  - prevzeta družba mora kot prilogo k temu obračunu priložiti pogodbo o združitvi. Prav tako mora pogodbo o združitvi priložiti k svojemu prvemu rednemu obračunu tudi prevzemna družba", ErrorType.NonCritical);

                    // A merger must be filed as Transmission, so Acquiring or None is reported on
                    // StatusChangeType2.
                    if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 != DOD_DDPO.StatusChangeTypeEnum2.Transmission)
                    {
                        ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType2", "Za davčni obračun pri združitvah mora biti izbran Davčni obračun prevzete (prenosne) družbe");
                    }
                }

                if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Divide)
                {
                    // A division always gets this warning, then the Transmission check and a
                    // second warning in the block below.
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1", "Obračun pri razdelitvah: Zavezanec mora v tem obračunu razkriti skrite rezerve. Zavezanec razkrije skrite rezerve tako, da izpolni Prilogi 3a (posebej za preneseno premoženje in posebej za preostalo premoženje). Če zavezanec davčnemu organu ni predložil priglasitve posebne davčne obravnave, potem mora za izkazane skrite rezerve za preneseno premoženje povečati davčno osnovo v zap. št. 12.7.", ErrorType.NonCritical);
                }

                if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Divide)
                {
                    if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 != DOD_DDPO.StatusChangeTypeEnum2.Transmission)
                    {
                        ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType2", "Za davčni obračun pri razdelitvah mora biti izbran Davčni obračun prevzete (prenosne) družbe");
                    }

                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType2", "Obračun pri razdelitvah: Zavezanec  - prevzeta družba mora kot prilogo k temu obračunu priložiti delitveni načrt oziroma pogodbo o delitvi in prevzemu. Prav tako mora(-jo) delitveni načrt oziroma pogodbo o delitvi in prevzemu priložiti k svojemu prvemu rednemu obračunu tudi prevzemna(-e) oziroma nova(-e) družba(-e).", ErrorType.NonCritical);
                }

                // An empty table is reported, and a non-empty one goes through the row checks.
                if (ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails == null || ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails.Count==0)
                {
                    // A null table has no object to attach an error to, so the error goes on the
                    // parent field. A table that is present but empty takes the error itself.
                    if (ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails == null)
                    {
                        ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeCompaniesDetails", "Za obračun v primeru statusnih sprememb mora biti vpisana vsaj ena vrstica v tabelo prevzetih in prevzemnih/novoustanovljenih družb.");
                    }
                    else
                    {
                        ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails.AddObjectError("Za obračun v primeru statusnih sprememb mora biti vpisana vsaj ena vrstica v tabelo prevzetih in prevzemnih/novoustanovljenih družb.");
                    }
                }
                else
                {
                    // This call is reached only when the table has at least one row, so
                    // ValidateTable iterates over it without a null check.
                    ValidateTable(ddpo);
                }
            }
            else
            {
                // Any rows in the table are rejected when no status change was chosen.
                if (ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails != null && ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails.Count > 0)
                {
                    ddpo.AssessmentOfTaxStatus.AddObjectError("Če ne oddajate obračuna v primeru statusnih, mora biti tabela prevzetih in prevzemnih/novoustanovljenih družb prazna.");
                }
            }

            // Debt enforcement, the remaining return kind, has no detail checks in this method.
            if (assessmentOfTaxStatus.IsDissolvingCorporation)
            {
                // The counter is reused to require exactly one cause of dissolution.
                assessmentType = 0;

                // Enum causes count when they are not None, and flag causes count when true, so
                // the count ranges from 0 to 4.
                if (assessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy != DOD_DDPO.BankruptcyEnum.None) assessmentType++;
                if (assessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation != DOD_DDPO.LiquidationEnum.None) assessmentType++;
                if (assessmentOfTaxStatus.DissolvingCorporationDetails.ReductionProcess) assessmentType++;
                if (assessmentOfTaxStatus.DissolvingCorporationDetails.OtherTermination) assessmentType++;

                if (assessmentType == 0)
                {
                    ddpo.AssessmentOfTaxStatus.AddPropertyError("IsDissolvingCorporation", "Vpisani morajo biti vsi dodatni podatki o prenehanju");
                }

                if (assessmentType > 1)
                {
                    ddpo.AssessmentOfTaxStatus.AddPropertyError("IsDissolvingCorporation", "Izbran je lahko le en vzrok prenehanja");
                }

                if (assessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.During)
                {
                    // Each chosen cause adds its own informational warning, and each of these
                    // warnings is non-critical.
                    ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("Bankruptcy", "Obračun v času stečajnega postopka: Zavezanec mora davčnemu obračunu priložiti tudi poročila upravitelja s prilogami. Če je le-te predložil DRADETRO-u mu navedenih podatkov ni potrebno prilagati.", ErrorType.NonCritical);
                }

                if (assessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.Before)
                {
                    ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("Liquidation", "Obračun na dan pred začetkom likvidacije: Zavezanec mora v primeru, da na dan sestavitve tega obračuna izkazuje skrite rezerve, sestaviti in predložiti davčnemu organu obračun davčnega odtegljaja (ODO-1 obrazec) v skladu s 70. in 74. členom ZDDPO-2.", ErrorType.NonCritical);
                }

                if (assessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.After)
                {
                    ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("Liquidation", "Obračun ob zaključku likvidacije: Zavezanec mora v primeru, da na dan sestavitve tega obračuna izkazuje skrite rezerve, sestaviti in predložiti davčnemu organu obračun davčnega odtegljaja (ODO-1 obrazec) v skladu s 70. in 74. členom ZDDPO-2.", ErrorType.NonCritical);
                }

                if (assessmentOfTaxStatus.DissolvingCorporationDetails.ReductionProcess)
                {
                    // The refund-claim warning is added only when E1020 is positive.
                    if (NullToZero(ddpo.E1020) > 0)
                    {
                        ddpo.AddPropertyError("E1020", "Obračun v primeru prenehanja po skrajšanem postopku: Obračunu morate priložiti zahtevek za vračilo preveč plačanih akontacij, v katerem morate navesti razmerje oziroma deleže, v katerih se izvede vračilo preveč plačanih akontacij posameznim družbenikom oziroma delničarjem", ErrorType.NonCritical);
                    }

                    // Every shortened-procedure return gets these three warnings regardless of the
                    // amounts.
                    ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("ReductionProcess", "Obračun v primeru prenehanja po skrajšanem postopku: Zavezanec mora kot sestavni del tega davčnega obračuna priložiti notarsko overjene izjave družbenikov oziroma delničarjev o prevzemu obveznosti plačila morebitnih preostalih obveznosti družbe.", ErrorType.NonCritical);

                    ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("ReductionProcess", "Obračun v primeru prenehanja po skrajšanem postopku: Zavezanec mora v primeru, da na dan sestavitve tega obračuna izkazuje skrite rezerve, sestaviti in predložiti davčnemu organu obračun davčnega odtegljaja (ODO-1 obrazec) v skladu s 70. in 74. členom ZDDPO-2.", ErrorType.NonCritical);

                    ddpo.AssessmentOfTaxStatus.DissolvingCorporationDetails.AddPropertyError("ReductionProcess", "Obračun v primeru prenehanja po skrajšanem postopku: Zavezanec mora za zavarovanje plačila davka po tem davčnem obračunu in za plačilo davčnega odtegljaja za morebitne skrite rezerve, predložiti davčnemu organu bančno garancijo.", ErrorType.NonCritical);
                }
            }
        }

        /// <summary>
        /// Checks each row of the restructuring table, then checks how many acquired and acquiring
        /// companies there are against the kind of change.
        /// </summary>
        private void ValidateTable(DOD_DDPO ddpo)
        {
            // The root is needed here only for the taxpayer identifier that each row is compared
            // with.
            var root = (Root)Root;
            DOD_DDPO.StatusChangeData statusChange = ddpo.AssessmentOfTaxStatus.StatusChangeDetails;

            // These role counts cover all rows. A row marked with both roles counts in both, and a
            // row with neither role counts in neither.
            int acquiredTax = 0;
            int acquiringOrNewTax = 0;

            foreach (DOD_DDPO.CompaniesData compd in statusChange.StatusChangeCompaniesDetails)
            {
                // A row may not name the filing taxpayer itself. GetEdpTaxPayer() is called again
                // for each row.
                if (compd.TaxNumber == root.GetEdpTaxPayer().Item)
                {
                    compd.AddPropertyError("TaxNumber", "Davčna številka v tabeli ne sme biti enaka davčni številki zavezanca, za katerega se oddaja obračun");
                }

                // The count is rebuilt for each row by scanning the whole table, so n rows take n
                // times n comparisons.
                int numberOfTaxNumber = 0;

                // The count includes the row itself, so only a total above 1 means a duplicate.
                // Each duplicated row gets its own error.
                foreach (DOD_DDPO.CompaniesData aCompany in statusChange.StatusChangeCompaniesDetails)
                {
                    // Rows with a null tax number also match each other under string equality, so
                    // two such rows get this duplicate error on top of the missing-number error.
                    if (compd.TaxNumber == aCompany.TaxNumber) numberOfTaxNumber++;
                }

                if (numberOfTaxNumber > 1)
                {
                    compd.AddPropertyError("TaxNumber", "Ista davčna številka je vpisana v več kot eni vrstici");
                }

                if (compd.IsAcquired)
                {
                    acquiredTax++;
                }

                if (compd.IsAcquiringOrNew)
                {
                    acquiringOrNewTax++;
                }

                // When both role flags are set on one row, the error is reported on each flag, and
                // the row still counts toward both totals above.
                if (compd.IsAcquired && compd.IsAcquiringOrNew)
                {
                    compd.AddPropertyError("IsAcquired", "Družba ne more biti hkrati prevzeta in prevzemna/novoustanovljena");
                    compd.AddPropertyError("IsAcquiringOrNew", "Družba ne more biti hkrati prevzeta in prevzemna/novoustanovljena");
                }

                if (!compd.IsAcquired && !compd.IsAcquiringOrNew)
                {
                    compd.AddPropertyError("IsAcquired", "Potrebno je označiti, ali gre za prevzeto ali prevzemno/novoustanovljeno družbo");
                    compd.AddPropertyError("IsAcquiringOrNew", "Potrebno je označiti, ali gre za prevzeto ali prevzemno/novoustanovljeno družbo");
                }

                // These row errors go with the totals checked after the loop. In a merger filed as
                // Acquiring, each acquiring row is reported here, and the non-zero acquiring count
                // is reported again below.
                if (statusChange.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join
                    && statusChange.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Acquiring && compd.IsAcquiringOrNew)
                {
                    compd.AddPropertyError("IsAcquiringOrNew", "Ker oddajate davčni obračun pri združitvah in ste označili, da gre za obračun prevzemne družbe, morate v tej tabeli vpisati prevzete družbe");
                }

                // For a non-merger change filed as Transmission, each acquired row is reported
                // here, and the acquired total is reported again after the loop.
                if (statusChange.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.Join
                    && statusChange.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission && compd.IsAcquired)
                {
                    compd.AddPropertyError("IsAcquired", "Ker oddajate davčni obračun za statusno spremembo, ki ni združitev in ste označili, da gre za obračun prevzete (prenosne) družbe, morate v tej tabeli vpisati prevzemne družbe");
                }

                // Names shorter than 5 characters count as missing.
                if (compd.Name == null || compd.Name.Length < 5)
                {
                    compd.AddPropertyError("Name", "Naziv družbe mora biti vpisan");
                }

                // Numbers shorter than 5 characters count as missing. Exactly 8 characters are
                // checked with the mod-11 rule. Other lengths only warn, to allow foreign numbers.
                if (compd.TaxNumber == null || compd.TaxNumber.Length < 5)
                {
                    // Length is read only after the null test, so it is never read on null.
                    compd.AddPropertyError("TaxNumber", "Davčna številka mora biti vpisana");
                }
                else if (compd.TaxNumber.Length == 8)
                {
                    // Only 8-character numbers go through the checksum test, and a failure is only
                    // a warning.
                    if (!Validations.Common.NumberValidator.ValidateDS(compd.TaxNumber))
                    {
                        compd.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna po modulu 11 za slovensko davčno številko. Če gre za vpis družbe, ki je rezident RS, se mora vnesti slovenska DŠ, če gre za vpis nerezidenta RS, še enkrat preverite pravilnost vpisa tuje davčne številke.", ErrorType.NonCritical);
                    }
                }
                else
                {
                    // Numbers of 5 to 7 characters, or longer than 8, end up here as a warning.
                    compd.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna za slovensko davčno številko. Če gre za vpis družbe, ki je rezident RS, se mora vnesti slovenska DŠ, če gre za vpis nerezidenta RS, še enkrat preverite pravilnost vpisa tuje davčne številke.", ErrorType.NonCritical);
                }
            }

            // In a merger, the acquired company must list exactly one acquiring company. The
            // acquiring company must list at least one acquired company and no acquiring ones.
            if (statusChange.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join)
            {
                // Example: a merger filed as Transmission with two acquiring rows, or with none,
                // is reported on the table.
                if (statusChange.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission && acquiringOrNewTax != 1)
                {
                    statusChange.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun pri združitvah in ste označili, da gre za obračun prevzete družbe, mora biti v tabeli vpisana natanko ena prevzemna/novoustanovljena družba v transakciji");
                }

                // With no acquired rows and one acquiring row, both table errors below fire.
                if (statusChange.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Acquiring)
                {
                    if (acquiredTax == 0)
                    {
                        statusChange.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun pri združitvah in ste označili, da gre za obračun prevzemne družbe, mora biti v tabeli vpisana vsaj ena prevzeta družba v transakciji");
                    }

                    if (acquiringOrNewTax != 0)
                    {
                        statusChange.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun pri združitvah in ste označili, da gre za obračun prevzemne družbe, v tabeli ne sme biti vpisana nobena prevzemna/novoustanovljena družba v transakciji");
                    }
                }
            }

            // In other status changes, the acquired company lists only acquiring companies, at
            // least one. The acquiring company must list exactly one acquired company.
            if (statusChange.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.Join)
            {
                // Non-merger changes include None for the first type, so a status change without a
                // chosen type is also checked by these rules.
                if (statusChange.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission)
                {
                    if (acquiredTax != 0)
                    {
                        statusChange.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun za statusno spremembo, ki ni združitev in ste označili, da gre za obračun prevzete družbe, v tabeli ne sme biti vpisana nobena prevzeta družba v transakciji");
                    }

                    if (acquiringOrNewTax == 0)
                    {
                        statusChange.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun za statusno spremembo, ki ni združitev in ste označili, da gre za obračun prevzete družbe, mora biti v tabeli vpisana vsaj ena prevzemna/novoustanovljena družba v transakciji");
                    }
                }

                // Example: a spin-off filed as Acquiring with two acquired rows is reported.
                if (statusChange.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Acquiring && acquiredTax != 1)
                {
                    statusChange.StatusChangeCompaniesDetails.AddObjectError("Ker oddajate davčni obračun za statusno spremembo, ki ni združitev in ste označili, da gre za obračun prevzemne družbe, mora biti v tabeli vpisana natanko ena prevzeta družba v transakciji");
                }
            }
        }


        /// <summary>
        /// Blends two calendar-year rates into one rate for a period that spans a year boundary.
        /// Each year is weighted by the number of months it holds. A month counts only if at least
        /// about half of it lies inside the period. Example: 2012-07-01 to 2013-06-30 gives 6
        /// months in each year, so rates of 20 and 10 blend to 15.
        /// </summary>
        private decimal PerForTwoYears(DateTime periodStart, DateTime periodEnd)
        {
            // The root is read only for the receipt date used in the rate lookups.
            var root = (Root)Root;
            // This is the total number of months the period touches. Example: start in July and
            // end in June of the next year gives 12 + 6 - 7 + 1 = 12.
            int aDaysIn = 12 + periodEnd.Month - periodStart.Month + 1;
            // These are the months from the start month through December of the first year. A July
            // start gives 12 - 7 + 1 = 6.
            int aDaysFrom = 12 - periodStart.Month + 1;
            int aDaysTo;

            // These are the months of the second year, from January through the end month. A June
            // end gives 6.
            aDaysTo = periodEnd.Month;
            // A start after the 15th means less than half of that month is in the period. The
            // month is then dropped from both the total and the first-year share.
            if (periodStart.Day > 15)
            {
                // Example: 2012-07-20 to 2013-06-30 drops July, giving 11 months in total, 5 in
                // 2012 and 6 in 2013.
                aDaysIn--;
                aDaysFrom--;
            }

            // An end before the 16th means less than half of that month is in the period. The
            // month is then dropped from both the total and the second-year share. Example:
            // 2012-07-20 to 2013-07-10 gives a total of 11, with 5 months in 2012 and 6 in 2013.
            if (periodEnd.Day < 16)
            {
                aDaysIn--;
                aDaysTo--;
            }

            // Without this floor, a period of a few weeks around New Year could end with zero
            // months and a division by zero below.
            if (aDaysIn < 1)
            {
                aDaysIn = 1;
            }

            // Before the floor above, the total always equals the sum of the two shares. They can
            // differ only after the total was raised to 1. The lone month then goes to whichever
            // year holds the larger part of the period. Example: 2012-12-20 to 2013-01-10 has end
            // day 10, which is not over 30 - 20, so the month goes to 2012 and the 2012 rate is
            // used in full.
            if (aDaysIn != aDaysFrom + aDaysTo)
            {
                if (aDaysIn < aDaysFrom + aDaysTo)
                {
                    if (periodEnd.Day > 30 - periodStart.Day)
                    {
                        aDaysFrom = aDaysIn - aDaysTo;
                    }
                    else
                    {
                        aDaysTo = aDaysIn - aDaysFrom;
                    }
                }
                else
                {
                    if (periodEnd.Day > 30 - periodStart.Day)
                    {
                        // Example: 2012-12-25 to 2013-01-12 drops both edge months, so the total
                        // of 0 is raised to 1. End day 12 is over 30 - 25 = 5, so the month goes
                        // to 2013, aDaysFrom stays 0 and only the 2013 rate counts.
                        aDaysTo = aDaysIn - aDaysFrom;
                    }
                    else
                    {
                        aDaysFrom = aDaysIn - aDaysTo;
                    }
                }
            }

            // Rates are looked up as valid on the receipt date. Without metadata, the current
            // moment is used.
            DateTime? recievOn = root.MetaData.ReceivedOn ?? DateTime.Now;

            // The weight of the first year is aDaysFrom / aDaysIn, and the second year gets the
            // rest, so the two weights always add up to 1.
            decimal tax_deg = (decimal)aDaysFrom / (decimal)aDaysIn * TaxDdpoLoader.GetTaxClassesDdpoByYearDate(periodStart.Year, recievOn).TaxRate 
                            + (1 - (decimal)aDaysFrom / (decimal)aDaysIn) * TaxDdpoLoader.GetTaxClassesDdpoByYearDate(periodEnd.Year, recievOn).TaxRate;
            // The blended rate is rounded by the rate helper, so it can be compared exactly with
            // the declared percentage.
            tax_deg = CurrencyHelper.TaxDegreeRoundUp(tax_deg);

            // Example: 12 months split 5 and 7 with rates of 20 and 10 give 20 × 5/12 + 10 × 7/12,
            // about 14.17 before rounding.
            return tax_deg;

        }
    }

}
