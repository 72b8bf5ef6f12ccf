/*
 * Validates a V005 DDPO tax return, adding messages to the DOD_DDPO body, its taxpayer subject,
 * its status data and the metadata, and reading the E totals that DdpoCalculator in this document
 * computes. ValidateInternal needs both period dates and returns early without them, since nearly
 * every later rule reads PeriodStart.Value or PeriodEnd.Value. It then checks the period, the
 * residency and special-regime marks, activity codes, received dates, attachments, the kind of
 * return through ValidateVrstaOddanegaObracuna, the signs and cross-line relations of the E
 * fields, and the allowed rates from TaxDdpoLoader. Last, it reruns HelpCalculator to compare the
 * recomputed tax and advance payment. PerForTwoYears supplies a month-weighted rate for
 * economic-zone periods that cross a year.
 */
using System;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddpo.V005;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Validation.Common;
using Quataza.Validation.Common.Helpers;
using Quataza.Validations.Common;
using Tax61ArticleEnum = Quataza.Classes.Ddpo.V005.DOD_DDPO.Tax61ArticleEnum;
using TonnageTaxEnum = Quataza.Classes.Ddpo.V005.DOD_DDPO.TonnageTaxEnum;

namespace Quataza.Validation.Ddpo.V005
{
    /// <summary>
    /// Validates the main return body. The tax rates, activity registers, region reliefs and norm
    /// data it checks against are all looked up through loaders and managers.
    /// </summary>
    public class DdpoValidator : Validator
    {

        /// <summary>
        /// Shared text for every sign check on the E fields. An entered negative value gets this
        /// message, while an empty field gets nothing from those checks.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";

        /// <summary>
        /// Validira obračun davka od dobička oz. drugih pravnih oseb
        /// </summary>
        public override void ValidateInternal()
        {
            // Both casts assume a V005 DDPO envelope. The return body is read through d for the
            // rest of the method, while r is kept for the header, the metadata and taxpayer
            // lookups.
            Root r = (Root)this.Root;
            DOD_DDPO d = r.Envelope.Body.DOD_DDPO;

            // The taxpayer header is checked before any return-specific rule. This check still
            // runs when the period checks below end validation early.
            TaxPayerValidator.ValidateTaxPayer(r.Envelope.Header.taxpayer);

            decimal dif = 0;

            //MetaData
            DateTime referenceDate = (Config.AppType == AppTypeEnum.BackEnd) ? (r.MetaData.ReceivedOn ?? DateTime.Today) : DateTime.Today;

            // Both missing dates are reported before returning, so a return lacking both gets two
            // messages in one run rather than one per run.
            if (!d.PeriodStart.HasValue)
            {
                d.AddPropertyError("PeriodStart", "Obdobje obračuna mora biti vpisano");
            }
            if (!d.PeriodEnd.HasValue)
            {
                d.AddPropertyError("PeriodEnd", "Obdobje obračuna mora biti vpisano");
            }
            if (!d.PeriodStart.HasValue || !d.PeriodEnd.HasValue)
            {
                // Returning here skips every remaining rule, including the field, rate and
                // kind-of-return checks. A return without a full period therefore shows only the
                // header messages and these period messages.
                return;
            }

            // PeriodEnd.Value is read here and in many later checks. A missing PeriodStart or
            // PeriodEnd produces a field error and ends validation above, so these lines can
            // depend on the period having a value.
            TypeOfDocumentHelper.ValidateTypeOfDocument(d, d.TypeOfDocument, d.PeriodEnd.Value, referenceDate);

            // Only the year of PeriodEnd is tested. A period that starts in 2009 and ends in 2010
            // passes this rule.
            if (d.PeriodEnd.Value.Year < 2010)
            {
                d.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je možna le oddaja obračunov od leta 2010 dalje");
            }

            // Equal start and end dates pass. A start after the end is reported on PeriodEnd, and
            // the later rules still run with the reversed period.
            if (d.PeriodStart.HasValue && d.PeriodEnd.HasValue && d.PeriodStart.Value > d.PeriodEnd.Value)
            {
                d.AddPropertyError("PeriodEnd", "Datum OD obračuna ne sme biti večji kot datum DO obračuna");
            }

            // The norm and regular-taxation lookups are made only on the backend. Only periods
            // ending after 2012 are checked.
            if (this.ValidationMode == ValidationMode.BackEnd)
            {
                // The year of PeriodEnd alone decides. A period ending in 2013 or later triggers
                // both lookups even if it started in 2012.
                if (d.PeriodEnd.Value.Year > 2012) //od leta 2013 naprej ni možno delati disbruzerskih obračunov
                {
                    // A norm taxpayer is rejected first. Otherwise the taxpayer must be taxed on
                    // actual income for the whole period.
                    if (ExternalDataControler.NormDataManager.IsNorm(r.GetEdpTaxPayer().Item, d.PeriodStart.Value, d.PeriodEnd.Value))
                    {
                        // Both lookups receive the taxpayer from r.GetEdpTaxPayer() and the full
                        // period. IsRedni is asked only when IsNorm is false, so at most one of
                        // these two messages appears.
                        d.AddPropertyError("PeriodEnd", "Na tej verziji obrazca ni možna oddaja obračuna za normiranca");
                    }
                    else if (!ExternalDataControler.NormDataManager.IsRedni(r.GetEdpTaxPayer().Item, d.PeriodStart.Value, d.PeriodEnd.Value))
                    {
                        d.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je od leta 2013 dalje možna le oddaja obračuna za zavezance, ki so celo obdobje obračuna obdavčeni po dejanskih dohodkih (niso normiranci)");
                    }
                }
            }

            // The end date must be strictly before DateTime.Today, so a period ending today fails.
            // Unlike referenceDate, this check uses today on the backend as well.
            if (!(d.PeriodEnd.Value < DateTime.Today))
            {
                d.AddPropertyError("PeriodEnd", "Datum DO obračuna  mora biti manjši od današnjega");
            }

            // At most 12 months, both ends counted by calendar date. Example: end 31 Dec 2012
            // minus 12 months is 31 Dec 2011. A start of 31 Dec 2011 still passes, while 30 Dec
            // 2011 fails.
            if (d.PeriodStart.HasValue && d.PeriodEnd.HasValue && d.PeriodEnd.Value.AddMonths(-12) > d.PeriodStart.Value)
            {
                d.AddPropertyError("PeriodEnd", "Obdobje obračuna ne sme biti daljše od 12 mesecev.");
            }

            //TAXSUBJECT
            int taxSubjectCount = 0;
            // Exactly one residency mark is expected. None marked sets an error on all three
            // fields. Resident together with non-resident marks every mark that is set.
            if (d.TaxSubjectExt.Resident)
            {
                // Each set mark adds one to the count. Only the zero case is handled through the
                // count; conflicts are found by testing the marks directly below.
                taxSubjectCount++;
            }

            if (d.ForResidentManagmementSlo)
            {
                taxSubjectCount++;
            }

            if (d.ForNotResident)
            {
                taxSubjectCount++;
            }

            if (taxSubjectCount == 0)
            {
                d.TaxSubjectExt.AddPropertyError("Resident", "Ni izbrana nobena oznaka o rezidentstvu");
                d.AddPropertyError("ForResidentManagmementSlo", "Ni izbrana nobena oznaka o rezidentstvu");
                d.AddPropertyError("ForNotResident", "Ni izbrana nobena oznaka o rezidentstvu");
            }

            // Resident together with ForResidentManagmementSlo, without ForNotResident, gives no
            // message. Only combining either of them with ForNotResident is reported, and then on
            // every mark that is set.
            if (d.TaxSubjectExt.Resident || d.ForResidentManagmementSlo)
            {
                if (d.ForNotResident)
                {
                    if (d.TaxSubjectExt.Resident)
                    {
                        d.TaxSubjectExt.AddPropertyError("Resident", "Zavezanec ne more imeti hkrati označeno, da je rezident in nerezident");
                    }

                    if (d.ForResidentManagmementSlo)
                    {
                        d.AddPropertyError("ForResidentManagmementSlo", "Zavezanec ne more imeti hkrati označeno, da je rezident in nerezident");
                    }

                    d.AddPropertyError("ForNotResident", "Zavezanec ne more imeti hkrati označeno, da je rezident in nerezident");
                }
            }

            // Choosing the 9th article always adds this informational hint. The exclusivity checks
            // below are separate errors.
            if (d.IsTax9Article)
            {
                d.AddPropertyError("IsTax9Article", "To opcijo lahko izbere le zavezanec, ki je kot zavod, društvo, ustanova, verska skupnost, politična stranka, zbornica ali reprezentativni sindikat s posebnim zakonom ustanovljen za opravljanje nepridobitne dejavnosti in ki dejansko posluje skladno z namenom ustanovitve in delovanja. Navedeni zavezanci pri uveljavljanju oprostitve davka od nepridobitne dejavnosti upoštevajo Pravilnik o opredelitvi pridobitne in nepridobitne dejavnosti (Ur. l. RS, št. 109/07 in 68/09).", ErrorType.NonCritical);
            }

            // Conflicts with Article 9 are reported on IsTax9Article only, so the Article 61 or
            // tonnage field carries no message for the clash.
            if (d.IsTax9Article && d.Tax61Article != Tax61ArticleEnum.None)
            {
                d.AddPropertyError("IsTax9Article", "Izbiri \"po 9. členu\" in \"po 61. členu\" se med seboj izključujeta");
            }

            if (d.IsTax9Article && (d.TonnageTax != TonnageTaxEnum.None))
            {
                d.AddPropertyError("IsTax9Article", "Izbiri \"po 9. členu\" in \"ugotavljanje davčne osnove tudi po sistemu davka na tonažo\" se med seboj izključujeta");
            }

            // Each Article 61 option adds one informational note describing who may choose it.
            // Tax61Article holds a single enum value, so at most one of these four notes appears.
            if (d.Tax61Article == Tax61ArticleEnum.InvestmenetFund)
            {
                d.AddPropertyError("Tax61Article", "To opcijo lahko izbere le zavezanec, ki je investicijski sklad, ustanovljen po zakonu, ki ureja investicijske sklade in družbe za upravljanje, in izpolnjuje pogoj iz prvega odstavka 61. člena ZDDPO-2.", ErrorType.NonCritical);
            }

            if (d.Tax61Article == Tax61ArticleEnum.PensionFund)
            {
                d.AddPropertyError("Tax61Article", "To opcijo lahko izbere le zavezanec, ki je pokojninski sklad, ustanovljen po zakonu, ki ureja pokojninsko in invalidsko zavarovanje.", ErrorType.NonCritical);
            }

            if (d.Tax61Article == Tax61ArticleEnum.InsuranceBenefitsScheme)
            {
                d.AddPropertyError("Tax61Article", "To opcijo lahko izbere zavarovalnica, ki izvaja pokojninski načrt v skladu z zakonom, ki ureja pokojninsko in invalidsko zavarovanje, ob oddaji davčnega obračuna za ta pokojninski načrt. Poleg tega obračuna zavarovalnica odda tudi davčni obračun za svoje ostalo poslovanje.", ErrorType.NonCritical);
            }

            if (d.Tax61Article == Tax61ArticleEnum.RiskCapital)
            {
                d.AddPropertyError("Tax61Article", "To opcijo lahko izbere le zavezanec, ki je družba tveganega kapitala, ustanovljena v skladu z zakonom, ki ureja družbe tveganega kapitala, ob oddaji davčnega obračuna od dejavnosti izvajanja dopustnih naložb tveganega kapitala. Poleg tega obračuna družba tveganega kapitala odda tudi davčni obračun za svoje ostalo poslovanje.", ErrorType.NonCritical);
            }

            // Activity codes are compared as exact strings. A null code also fails the comparison
            // and gets the hint.
            if (d.Tax61Article == Tax61ArticleEnum.InvestmenetFund && d.TaxSubjectExt.ActivitySkdCode != "64300")
            {
                d.AddPropertyError("Tax61Article", "Za obračun investicijskega sklada bi morala biti šifra dejavnosti 66.300", ErrorType.NonCritical);
            }

            // The pension-fund hint needs both inequalities to be true, so either listed code
            // avoids it. A null code differs from both and gets the hint.
            if ((d.Tax61Article == Tax61ArticleEnum.PensionFund) && (d.TaxSubjectExt.ActivitySkdCode != "65110") && (d.TaxSubjectExt.ActivitySkdCode != "65120"))
            {
                d.AddPropertyError("Tax61Article", "Za obračun pokojninskega sklada bi morala biti šifra dejavnosti 65.110 ali 65.120", ErrorType.NonCritical);
            }

            if (d.Tax61Article == Tax61ArticleEnum.InsuranceBenefitsScheme && d.TaxSubjectExt.ActivitySkdCode != "65300")
            {
                d.AddPropertyError("Tax61Article", "Za obračun zavarovalnice za dejavnost izvajanja pokojninskega načrta bi morala biti šifra dejavnosti 65.300", ErrorType.NonCritical);
            }

            // The risk-capital rule works the same way: either of the two codes passes, and any
            // other code, null included, gets the hint.
            if ((d.Tax61Article == Tax61ArticleEnum.RiskCapital) && (d.TaxSubjectExt.ActivitySkdCode != "64200") && (d.TaxSubjectExt.ActivitySkdCode != "64990"))
            {
                d.AddPropertyError("Tax61Article", "Za obračun družbe tveganega kapitala za dejavnost izvajanja dopustnih naložb tveganega kapitala bi morala biti šifra dejavnosti 64.200 ali 64.990", ErrorType.NonCritical);
            }

            // Both tonnage options share this first note, and each then adds its own note below. A
            // tonnage taxpayer therefore always gets two informational messages and no error from
            // this part.
            if ((d.TonnageTax == TonnageTaxEnum.TonnageZDDPO) || (d.TonnageTax == TonnageTaxEnum.TonnageZDT))
            {
                d.AddPropertyError("TonnageTax", "To opcijo lahko izbere le zavezanec, ki je pristopil k sistemu davka na tonažo ter predlaga obračun davka  in plačuje davek na tonažo v skladu z Zakonom o davku na tonažo – ZDTon-UPB1 (Ur.l. RS, št. 97/09).", ErrorType.NonCritical);
            }

            if (d.TonnageTax == TonnageTaxEnum.TonnageZDDPO)
            {
                d.AddPropertyError("TonnageTax", "Obveznost, ugotovljeno v obračunu DDPO za dejavnosti, obdavčene po ZDDPO-2 se plača v skladu z ZDavP-2.", ErrorType.NonCritical);
            }

            if (d.TonnageTax == TonnageTaxEnum.TonnageZDT)
            {
                d.AddPropertyError("TonnageTax", "Obveznost, ugotovljena v obračunu DDPO za dejavnosti, obdavčene po Zakonu o davku na tonažo, se ne plača, razen v določenih primerih, ki so opredeljeni v v Zakonu o davku na tonažo - ZDTon-UPB1 (Ur.l. RS, št. 97/09).", ErrorType.NonCritical);
            }

            // Economic-zone details are checked only for zone users. The provision number needs at
            // least 5 characters, the tax office must be in the register, and the zone mark must
            // be 1, 2 or 3.
            if (d.IsTaxPayerUserOfEconomicZone)
            {
                // Each zone detail is checked and reported on its own field. All four are examined
                // even after one fails, so several messages can appear together.
                if (!d.EconomicZoneProvisionDate.HasValue)
                {
                    d.AddPropertyError("EconomicZoneProvisionDate", "Za poslovanje v ekonomski coni mora biti vpisan datum izdaje odločbe");
                }

                // Only the length is tested. "1234" fails and any five characters pass. A null
                // number gets the missing-number message instead of the length message.
                if (d.EconomicZoneProvisionNumber == null)
                {
                    d.AddPropertyError("EconomicZoneProvisionNumber", "Za poslovanje v ekonomski coni je obvezna številka odločbe");
                }
                else if (d.EconomicZoneProvisionNumber.Length < 5)
                {
                    d.AddPropertyError("EconomicZoneProvisionNumber", "Za poslovanje v ekonomski coni je obvezna številka odločbe - vsaj 5 znakov");
                }

                if (d.EconomicZoneTaxOffice == null)
                {
                    d.AddPropertyError("EconomicZoneTaxOffice", "Za poslovanje v ekonomski coni mora biti vpisana šifra DU, ki je izdal odločbo");
                }
                else if (!Registers.IsTaxOfficeCodeValid(d.EconomicZoneTaxOffice))
                {
                    // An entered code that the register lookup does not know gets this message. A
                    // null code got the missing-code message above and never reaches the lookup.
                    d.AddPropertyError("EconomicZoneTaxOffice", "Napačna šifra DU, ki je izdal odločbo za poslovanje v ekonomski coni");
                }


                // EconomicZoneNo is compared as a nullable value, so an empty mark also fails all
                // three comparisons and gets this message.
                if (d.EconomicZoneNo != 1 && d.EconomicZoneNo != 2 && d.EconomicZoneNo != 3)
                {
                    d.AddPropertyError("EconomicZoneNo", "Oznake za način poslovanja v ekonomski coni so lahko 1, 2 ali 3");
                }
            }

            //TAXSUBJECT
            if (d.TaxSubjectExt.ActivitySkdCode == null)
            {
                // A missing code is reported once. The register lookups below run only for a code
                // that is present.
                d.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Šifra dejavnosti je obvezen podatek");
            }
            else
            {
                // Periods ending before 2008 are checked against the older activity register,
                // later periods against the newer one.
                if (d.PeriodEnd.Value.Year < 2008)
                {
                    // Registers.IsActivityCodeValid serves periods ending before 2008.
                    // ActivityNewLoader serves all later periods. Both get the same message text.
                    if (!Registers.IsActivityCodeValid(d.TaxSubjectExt.ActivitySkdCode))
                    {
                        d.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Napačna šifra dejavnosti");
                    }
                }
                else
                {
                    if (!ActivityNewLoader.IsNewActivityValid(d.TaxSubjectExt.ActivitySkdCode))
                    {
                        d.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Napačna šifra dejavnosti");
                    }
                }
            }

            // The predominant activity code follows the same rules: required, then checked against
            // the register chosen by the PeriodEnd year.
            if (d.TaxSubjectExt.PredominantActivityCode == null)
            {
                d.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Šifra pretežne dejavnosti je obvezen podatek");
            }
            else
            {
                if (d.PeriodEnd.Value.Year < 2008)
                {
                    if (!Registers.IsActivityCodeValid(d.TaxSubjectExt.PredominantActivityCode))
                    {
                        d.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Napačna šifra pretežne dejavnosti");
                    }
                }
                else
                {
                    if (!ActivityNewLoader.IsNewActivityValid(d.TaxSubjectExt.PredominantActivityCode))
                    {
                        d.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Napačna šifra pretežne dejavnosti");
                    }
                }
            }

            // ReceivedOn and FirstReceivedOn are required only on the backend. Each then gets the
            // same future-date check and before-period-end check on its own.
            if (this.ValidationMode == ValidationMode.BackEnd)
            {
                if (!r.MetaData.ReceivedOn.HasValue)
                {
                    r.MetaData.AddPropertyError("ReceivedOn", "Datum je obvezen");
                }
                else
                {
                    // Compares against the date two hours ahead. During the last two hours of a
                    // day, a received date of the next day is still accepted.
                    if (r.MetaData.ReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
                    {
                        // Example: at 23:00 on 10 May, the current time plus two hours is 01:00 on
                        // 11 May. A received date of 11 May passes, while 12 May fails.
                        r.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti večji od današnjega");
                    }

                    // Nullable comparison. It is false when either side is null, so no error is
                    // added when PeriodEnd is missing.
                    if (r.MetaData.ReceivedOn < d.PeriodEnd)
                    {
                        r.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti manjši od datuma zaključka obdobja obračuna");
                    }
                }

                if (!r.MetaData.FirstReceivedOn.HasValue)
                {
                    r.MetaData.AddPropertyError("FirstReceivedOn", "Datum je obvezen");
                }
                else
                {
                    // FirstReceivedOn uses the same two-hour margin and the same nullable
                    // PeriodEnd comparison as ReceivedOn above.
                    if (r.MetaData.FirstReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
                    {
                        r.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti večji od današnjega");
                    }

                    if (r.MetaData.FirstReceivedOn < d.PeriodEnd)
                    {
                        r.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti manjši od datuma zaključka obdobja obračuna");
                    }
                }
            }

            //propertyji iz prilog
            if ((d.Loan16Article) || (d.Loan17Article))
            {
                // Loans under either article need attachment 15. The attachment flag is read
                // through r, which reaches the same body as d. The note is set on the Att15 object
                // itself with AddObjectError and marked NonCritical.
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt15)
                {
                    d.Att15.AddObjectError("Za prejeta ali dana posojila nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 15.", ErrorType.NonCritical);
                }
            }

            if (d.IsTax16Article)
            {
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt16)
                {
                    d.Att16.AddObjectError("Ob transakciji nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 16.", ErrorType.NonCritical);
                }
            }

            // Either Article 17 option requires attachment 17. When neither Article 17 flag is
            // set, the attachment is not checked at all.
            if ((d.IsTax17Article) || (d.IsTax17Article6Item))
            {
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt17)
                {
                    d.Att17.AddObjectError("Ob transakciji nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 17.", ErrorType.NonCritical);
                }
            }

            // Choosing the sixth-paragraph option of article 17 requires the general article 17
            // option as well.
            if (d.IsTax17Article6Item && !d.IsTax17Article)
            {
                d.AddPropertyError("IsTax17Article", "Če je izbrana vrstica \"Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo:\", mora biti tudi \"Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2:\".");
            }

            // The kind-of-return checks run here, before the field checks. They only add messages
            // and never stop the rest of the validation.
            ValidateVrstaOddanegaObracuna(d);

            //POLJA
            if ((d.E10 < 0) && (d.E10.HasValue))
            {
                // Each sign check compares the nullable value with 0 first. An empty field gives
                // false and is skipped, so only entered negatives are reported. The same pattern
                // repeats for every listed E field, including totals such as E30 and E190 that
                // DdpoCalculator writes.
                d.AddPropertyError("E10", _positive);
            }

            if ((d.E20 < 0) && (d.E20.HasValue))
            {
                d.AddPropertyError("E20", _positive);
            }

            if ((d.E30 < 0) && (d.E30.HasValue))
            {
                d.AddPropertyError("E30", _positive);
            }

            if ((d.E40 < 0) && (d.E40.HasValue))
            {
                d.AddPropertyError("E40", _positive);
            }

            if ((d.E50 < 0) && (d.E50.HasValue))
            {
                d.AddPropertyError("E50", _positive);
            }

            if ((d.E60 < 0) && (d.E60.HasValue))
            {
                d.AddPropertyError("E60", _positive);
            }

            if ((d.E70 < 0) && (d.E70.HasValue))
            {
                d.AddPropertyError("E70", _positive);
            }

            if ((d.E75 < 0) && (d.E75.HasValue))
            {
                d.AddPropertyError("E75", _positive);
            }

            if ((d.E80 < 0) && (d.E80.HasValue))
            {
                d.AddPropertyError("E80", _positive);
            }

            if ((d.E83 < 0) && (d.E83.HasValue))
            {
                d.AddPropertyError("E83", _positive);
            }

            if ((d.E86 < 0) && (d.E86.HasValue))
            {
                d.AddPropertyError("E86", _positive);
            }

            if ((d.E90 < 0) && (d.E90.HasValue))
            {
                d.AddPropertyError("E90", _positive);
            }

            if ((d.E95 < 0) && (d.E95.HasValue))
            {
                d.AddPropertyError("E95", _positive);
            }

            if ((d.E105 < 0) && (d.E105.HasValue))
            {
                d.AddPropertyError("E105", _positive);
            }

            if ((d.E110 < 0) && (d.E110.HasValue))
            {
                d.AddPropertyError("E110", _positive);
            }

            if ((d.E115 < 0) && (d.E115.HasValue))
            {
                d.AddPropertyError("E115", _positive);
            }

            if ((d.E117 < 0) && (d.E117.HasValue))
            {
                d.AddPropertyError("E117", _positive);
            }

            if ((d.E120 < 0) && (d.E120.HasValue))
            {
                d.AddPropertyError("E120", _positive);
            }

            if ((d.E130 < 0) && (d.E130.HasValue))
            {
                d.AddPropertyError("E130", _positive);
            }

            if ((d.E140 < 0) && (d.E140.HasValue))
            {
                d.AddPropertyError("E140", _positive);
            }

            if ((d.E150 < 0) && (d.E150.HasValue))
            {
                d.AddPropertyError("E150", _positive);
            }

            if ((d.E155 < 0) && (d.E155.HasValue))
            {
                d.AddPropertyError("E155", _positive);
            }

            if ((d.E157 < 0) && (d.E157.HasValue))
            {
                d.AddPropertyError("E157", _positive);
            }

            if ((d.E158 < 0) && (d.E158.HasValue))
            {
                d.AddPropertyError("E158", _positive);
            }

            if ((d.E180 < 0) && (d.E180.HasValue))
            {
                d.AddPropertyError("E180", _positive);
            }

            if ((d.E190 < 0) && (d.E190.HasValue))
            {
                d.AddPropertyError("E190", _positive);
            }

            if ((d.E200 < 0) && (d.E200.HasValue))
            {
                d.AddPropertyError("E200", _positive);
            }

            if ((d.E210 < 0) && (d.E210.HasValue))
            {
                d.AddPropertyError("E210", _positive);
            }

            if ((d.E220 < 0) && (d.E220.HasValue))
            {
                d.AddPropertyError("E220", _positive);
            }

            if ((d.E230 < 0) && (d.E230.HasValue))
            {
                d.AddPropertyError("E230", _positive);
            }

            if ((d.E233 < 0) && (d.E233.HasValue))
            {
                d.AddPropertyError("E233", _positive);
            }

            if ((d.E236 < 0) && (d.E236.HasValue))
            {
                d.AddPropertyError("E236", _positive);
            }

            if ((d.E260 < 0) && (d.E260.HasValue))
            {
                d.AddPropertyError("E260", _positive);
            }

            if ((d.E263 < 0) && (d.E263.HasValue))
            {
                d.AddPropertyError("E263", _positive);
            }

            if ((d.E266 < 0) && (d.E266.HasValue))
            {
                d.AddPropertyError("E266", _positive);
            }

            if ((d.E273 < 0) && (d.E273.HasValue))
            {
                d.AddPropertyError("E273", _positive);
            }

            if ((d.E280 < 0) && (d.E280.HasValue))
            {
                d.AddPropertyError("E280", _positive);
            }

            if ((d.E300 < 0) && (d.E300.HasValue))
            {
                d.AddPropertyError("E300", _positive);
            }

            if ((d.E310 < 0) && (d.E310.HasValue))
            {
                d.AddPropertyError("E310", _positive);
            }

            if ((d.E330 < 0) && (d.E330.HasValue))
            {
                d.AddPropertyError("E330", _positive);
            }

            if ((d.E340 < 0) && (d.E340.HasValue))
            {
                d.AddPropertyError("E340", _positive);
            }

            if ((d.E350 < 0) && (d.E350.HasValue))
            {
                d.AddPropertyError("E350", _positive);
            }

            if ((d.E370 < 0) && (d.E370.HasValue))
            {
                d.AddPropertyError("E370", _positive);
            }

            if ((d.E380 < 0) && (d.E380.HasValue))
            {
                d.AddPropertyError("E380", _positive);
            }

            if ((d.E390 < 0) && (d.E390.HasValue))
            {
                d.AddPropertyError("E390", _positive);
            }

            if ((d.E400 < 0) && (d.E400.HasValue))
            {
                d.AddPropertyError("E400", _positive);
            }

            if ((d.E410 < 0) && (d.E410.HasValue))
            {
                d.AddPropertyError("E410", _positive);
            }

            if ((d.E430 < 0) && (d.E430.HasValue))
            {
                d.AddPropertyError("E430", _positive);
            }

            if ((d.E420 < 0) && (d.E420.HasValue))
            {
                d.AddPropertyError("E420", _positive);
            }

            if ((d.E423 < 0) && (d.E423.HasValue))
            {
                d.AddPropertyError("E423", _positive);
            }

            if ((d.E440 < 0) && (d.E440.HasValue))
            {
                d.AddPropertyError("E440", _positive);
            }

            if ((d.E450 < 0) && (d.E450.HasValue))
            {
                d.AddPropertyError("E450", _positive);
            }

            if ((d.E460 < 0) && (d.E460.HasValue))
            {
                d.AddPropertyError("E460", _positive);
            }

            if ((d.E480 < 0) && (d.E480.HasValue))
            {
                d.AddPropertyError("E480", _positive);
            }

            if ((d.E490 < 0) && (d.E490.HasValue))
            {
                d.AddPropertyError("E490", _positive);
            }

            if ((d.E510 < 0) && (d.E510.HasValue))
            {
                d.AddPropertyError("E510", _positive);
            }

            if ((d.E570 < 0) && (d.E570.HasValue))
            {
                d.AddPropertyError("E570", _positive);
            }

            if ((d.E515 < 0) && (d.E515.HasValue))
            {
                d.AddPropertyError("E515", _positive);
            }

            if ((d.E520 < 0) && (d.E520.HasValue))
            {
                d.AddPropertyError("E520", _positive);
            }

            if ((d.E530 < 0) && (d.E530.HasValue))
            {
                d.AddPropertyError("E530", _positive);
            }

            if ((d.E535 < 0) && (d.E535.HasValue))
            {
                d.AddPropertyError("E535", _positive);
            }

            if ((d.E540 < 0) && (d.E540.HasValue))
            {
                d.AddPropertyError("E540", _positive);
            }

            if ((d.E545 < 0) && (d.E545.HasValue))
            {
                d.AddPropertyError("E545", _positive);
            }

            if ((d.E550 < 0) && (d.E550.HasValue))
            {
                d.AddPropertyError("E550", _positive);
            }

            if ((d.E555 < 0) && (d.E555.HasValue))
            {
                d.AddPropertyError("E555", _positive);
            }

            if ((d.E567 < 0) && (d.E567.HasValue))
            {
                d.AddPropertyError("E567", _positive);
            }

            if ((d.E569 < 0) && (d.E569.HasValue))
            {
                d.AddPropertyError("E569", _positive);
            }

            if ((d.E571 < 0) && (d.E571.HasValue))
            {
                d.AddPropertyError("E571", _positive);
            }

            if ((d.E573 < 0) && (d.E573.HasValue))
            {
                d.AddPropertyError("E573", _positive);
            }

            if ((d.E578 < 0) && (d.E578.HasValue))
            {
                d.AddPropertyError("E578", _positive);
            }

            if ((d.E579 < 0) && (d.E579.HasValue))
            {
                d.AddPropertyError("E579", _positive);
            }

            if ((d.E580 < 0) && (d.E580.HasValue))
            {
                d.AddPropertyError("E580", _positive);
            }

            if ((d.E590 < 0) && (d.E590.HasValue))
            {
                d.AddPropertyError("E590", _positive);
            }

            if ((d.E600 < 0) && (d.E600.HasValue))
            {
                d.AddPropertyError("E600", _positive);
            }

            if ((d.E605 < 0) && (d.E605.HasValue))
            {
                d.AddPropertyError("E605", _positive);
            }

            if ((d.E615 < 0) && (d.E615.HasValue))
            {
                d.AddPropertyError("E615", _positive);
            }

            if ((d.E625 < 0) && (d.E625.HasValue))
            {
                d.AddPropertyError("E625", _positive);
            }

            if ((d.E630 < 0) && (d.E630.HasValue))
            {
                d.AddPropertyError("E630", _positive);
            }

            if ((d.E620 < 0) && (d.E620.HasValue))
            {
                d.AddPropertyError("E620", _positive);
            }

            if ((d.E640 < 0) && (d.E640.HasValue))
            {
                d.AddPropertyError("E640", _positive);
            }

            if ((d.E645 < 0) && (d.E645.HasValue))
            {
                d.AddPropertyError("E645", _positive);
            }

            if ((d.E646 < 0) && (d.E646.HasValue))
            {
                d.AddPropertyError("E646", _positive);
            }

            if ((d.E647 < 0) && (d.E647.HasValue))
            {
                d.AddPropertyError("E647", _positive);
            }

            if ((d.E648 < 0) && (d.E648.HasValue))
            {
                d.AddPropertyError("E648", _positive);
            }

            // E170, E680, E970 and E980 are not in this sign list. E170 has its own rule below
            // that allows a negative value in one case.
            if ((d.E650 < 0) && (d.E650.HasValue))
            {
                d.AddPropertyError("E650", _positive);
            }

            // Both halves of the profit-or-loss pair must be non-negative. This matches how
            // DdpoCalculator fills them: one holds the amount and the other holds 0.
            if ((d.E660 < 0) && (d.E660.HasValue))
            {
                d.AddPropertyError("E660", _positive);
            }

            if ((d.E670 < 0) && (d.E670.HasValue))
            {
                d.AddPropertyError("E670", _positive);
            }

            if ((d.E690 < 0) && (d.E690.HasValue))
            {
                d.AddPropertyError("E690", _positive);
            }

            if ((d.E700 < 0) && (d.E700.HasValue))
            {
                d.AddPropertyError("E700", _positive);
            }

            if ((d.E710 < 0) && (d.E710.HasValue))
            {
                d.AddPropertyError("E710", _positive);
            }

            if ((d.E720 < 0) && (d.E720.HasValue))
            {
                d.AddPropertyError("E720", _positive);
            }

            if ((d.E730 < 0) && (d.E730.HasValue))
            {
                d.AddPropertyError("E730", _positive);
            }

            if ((d.E732 < 0) && (d.E732.HasValue))
            {
                d.AddPropertyError("E732", _positive);
            }

            if ((d.E740 < 0) && (d.E740.HasValue))
            {
                d.AddPropertyError("E740", _positive);
            }

            if ((d.E750 < 0) && (d.E750.HasValue))
            {
                d.AddPropertyError("E750", _positive);
            }

            if ((d.E760 < 0) && (d.E760.HasValue))
            {
                d.AddPropertyError("E760", _positive);
            }

            if ((d.E743 < 0) && (d.E743.HasValue))
            {
                d.AddPropertyError("E743", _positive);
            }

            if ((d.E746 < 0) && (d.E746.HasValue))
            {
                d.AddPropertyError("E746", _positive);
            }

            if ((d.E753 < 0) && (d.E753.HasValue))
            {
                d.AddPropertyError("E753", _positive);
            }

            if ((d.E756 < 0) && (d.E756.HasValue))
            {
                d.AddPropertyError("E756", _positive);
            }

            if ((d.E763 < 0) && (d.E763.HasValue))
            {
                d.AddPropertyError("E763", _positive);
            }

            if ((d.E766 < 0) && (d.E766.HasValue))
            {
                d.AddPropertyError("E766", _positive);
            }

            if ((d.E780 < 0) && (d.E780.HasValue))
            {
                d.AddPropertyError("E780", _positive);
            }

            if ((d.E790 < 0) && (d.E790.HasValue))
            {
                d.AddPropertyError("E790", _positive);
            }

            if ((d.E800 < 0) && (d.E800.HasValue))
            {
                d.AddPropertyError("E800", _positive);
            }

            if ((d.E810 < 0) && (d.E810.HasValue))
            {
                d.AddPropertyError("E810", _positive);
            }

            if ((d.E815 < 0) && (d.E815.HasValue))
            {
                d.AddPropertyError("E815", _positive);
            }

            if ((d.E820 < 0) && (d.E820.HasValue))
            {
                d.AddPropertyError("E820", _positive);
            }

            if ((d.E830 < 0) && (d.E830.HasValue))
            {
                d.AddPropertyError("E830", _positive);
            }

            if ((d.E850 < 0) && (d.E850.HasValue))
            {
                d.AddPropertyError("E850", _positive);
            }

            if ((d.E843 < 0) && (d.E843.HasValue))
            {
                d.AddPropertyError("E843", _positive);
            }

            if ((d.E846 < 0) && (d.E846.HasValue))
            {
                d.AddPropertyError("E846", _positive);
            }

            if ((d.E853 < 0) && (d.E853.HasValue))
            {
                d.AddPropertyError("E853", _positive);
            }

            if ((d.E870 < 0) && (d.E870.HasValue))
            {
                d.AddPropertyError("E870", _positive);
            }

            if ((d.E880 < 0) && (d.E880.HasValue))
            {
                d.AddPropertyError("E880", _positive);
            }

            if ((d.E860 < 0) && (d.E860.HasValue))
            {
                d.AddPropertyError("E860", _positive);
            }

            if ((d.E890 < 0) && (d.E890.HasValue))
            {
                d.AddPropertyError("E890", _positive);
            }

            if ((d.E900 < 0) && (d.E900.HasValue))
            {
                d.AddPropertyError("E900", _positive);
            }

            if ((d.E903 < 0) && (d.E903.HasValue))
            {
                d.AddPropertyError("E903", _positive);
            }

            if ((d.E910 < 0) && (d.E910.HasValue))
            {
                d.AddPropertyError("E910", _positive);
            }

            if ((d.E920 < 0) && (d.E920.HasValue))
            {
                d.AddPropertyError("E920", _positive);
            }

            if ((d.E930 < 0) && (d.E930.HasValue))
            {
                d.AddPropertyError("E930", _positive);
            }

            if ((d.E932 < 0) && (d.E932.HasValue))
            {
                d.AddPropertyError("E932", _positive);
            }

            if ((d.E934 < 0) && (d.E934.HasValue))
            {
                d.AddPropertyError("E934", _positive);
            }

            if ((d.E936 < 0) && (d.E936.HasValue))
            {
                d.AddPropertyError("E936", _positive);
            }

            if ((d.E940 < 0) && (d.E940.HasValue))
            {
                d.AddPropertyError("E940", _positive);
            }

            if ((d.E950 < 0) && (d.E950.HasValue))
            {
                d.AddPropertyError("E950", _positive);
            }

            if ((d.E960 < 0) && (d.E960.HasValue))
            {
                d.AddPropertyError("E960", _positive);
            }

            if ((d.E990 < 0) && (d.E990.HasValue))
            {
                d.AddPropertyError("E990", _positive);
            }

            if ((d.E1000 < 0) && (d.E1000.HasValue))
            {
                d.AddPropertyError("E1000", _positive);
            }

            // E1010 and E1020 are the two halves of the final tax split in DdpoCalculator, and
            // both must be non-negative.
            if ((d.E1010 < 0) && (d.E1010.HasValue))
            {
                d.AddPropertyError("E1010", _positive);
            }

            if ((d.E1020 < 0) && (d.E1020.HasValue))
            {
                d.AddPropertyError("E1020", _positive);
            }

            if ((d.E1030 < 0) && (d.E1030.HasValue))
            {
                d.AddPropertyError("E1030", _positive);
            }

            // The advance amount E1040 and its monthly and quarterly parts, E1050 and E1060, must
            // not be negative either.
            if ((d.E1040 < 0) && (d.E1040.HasValue))
            {
                d.AddPropertyError("E1040", _positive);
            }

            if ((d.E1050 < 0) && (d.E1050.HasValue))
            {
                d.AddPropertyError("E1050", _positive);
            }

            if ((d.E1060 < 0) && (d.E1060.HasValue))
            {
                d.AddPropertyError("E1060", _positive);
            }

            // Line 1 is required. Later comparisons treat an empty field as 0 through NullToZero.
            if (!d.E10.HasValue)
            {
                d.AddPropertyError("E10", "Vnos v vrstico 1 je obvezen.");
            }

            // Example: E10 = 500 with E20 = 600 fails. An empty E20 counts as 0 and passes
            // whenever E10 is not negative.
            if (NullToZero(d.E20) > NullToZero(d.E10))
            {
                d.AddPropertyError("E20", "Polje 1.1 mora biti manjše ali enako polju 1.");
            }

            // Line 2 may exceed line 1 only by up to the sum of 2.5, 2.9, 2.11 and 2.14. Example:
            // E10 = 1000, E30 = 1200 and that sum is 300. The difference of 200 fits, so only an
            // informational hint is given. If the sum were 100, it would be an error.
            if (NullToZero(d.E30) > NullToZero(d.E10))
            {
                var vsota7 = NullToZero(d.E75) + NullToZero(d.E90) + NullToZero(d.E105) + NullToZero(d.E117);
                if (vsota7 > 0)
                {
                    // dif is a scratch value shared by many checks in this method. Each use
                    // assigns it before reading it.
                    dif = NullToZero(d.E30) - NullToZero(d.E10);
                    if (dif > vsota7)
                    {
                        d.AddPropertyError("E30", "Polje 2 je lahko večje od polja 1 le za vsoto vrednosti iz zap. 2.5, 2.9, 2.11 in 2.14.");
                    }
                    else
                    {
                        d.AddPropertyError("E30", "Zmanjšanje prihodkov na raven davčno priznanih prihodkov (zap. št. 2) je lahko večje od prihodkov, ugotovljenih v izkazu poslovnega izida (zap. št. 1) le, če v zap. št. 2.5, 2.9, 2.11 in/ali 2.14 izvzemate (tudi) prihodke, ki niso vključeni pod prihodki v zap. št. 1.", ErrorType.NonCritical);
                    }
                }
                else
                {
                    d.AddPropertyError("E30", "Polje 2 mora biti manjše ali enako polju 1.");
                }
            }

            if ((d.E170 < 0) && (d.E170.HasValue))
            {
                // A negative line 4 is allowed only when line 2 exceeds lines 1 and 3 together.
                // Example: E10 = 100, E120 = 50 and E30 = 200 allows a negative E170.
                var vsota2 = NullToZero(d.E10) + NullToZero(d.E120);

                // When E170 equals E10 − E30 + E120, as DdpoCalculator writes it with empty values
                // as 0, a negative E170 already means E30 exceeds E10 + E120. This message then
                // appears only when E170 does not follow that formula.
                if (!(NullToZero(d.E30) > vsota2))
                {
                    d.AddPropertyError("E170", "Podatek v polju 4 je lahko negativen le, če je vrednost v vrstici 2 večja od seštevka vrstic 1 in 3");
                }
            }

            if ((!d.IsTax9Article) && (NullToZero(d.E40) > 0))
            {
                d.AddPropertyError("E40", "Vrednost v 2.1 je lahko večja od 0 le za zavezanca iz 9. člena ZDDPO-2");
            }

            if ((!d.IsTax9Article) && (NullToZero(d.E200) > 0))
            {
                d.AddPropertyError("E200", "Vrednost v 6.1 je lahko večja od 0 le za zavezanca iz 9. člena ZDDPO-2");
            }

            if (NullToZero(d.E75) > 0)
            {
                // 12.3 must equal 5% of 2.5, rounded up to the cent. Example: E75 = 1234.50 gives
                // 61.725, so E743 must be 61.73.
                dif = (NullToZero(d.E75) * 5) / 100;
                dif = CurrencyHelper.EURRoundUp(dif);
                if (NullToZero(d.E743) != dif)
                {
                    d.AddPropertyError("E743", "Če je polje 2.5 večje od 0, mora biti v 12.3 5% zneska iz zap. 2.5.");
                }
            }
            else if (NullToZero(d.E743) != 0)
            {
                // An amount in 12.3 without a positive 2.5 is an error. This also covers a
                // negative E75, because NullToZero(E75) > 0 is then false.
                d.AddPropertyError("E743", "Če je polje 2.5 enako 0, v 12.3 ne sme biti podatka.");
            }

            if (NullToZero(d.E80) > 0 || NullToZero(d.E83) > 0 || NullToZero(d.E86) > 0)
            {
                // Same 5% rule applied to the sum of 2.6, 2.7 and 2.8. Example: 100 + 200 + 300 =
                // 600 gives 30.
                dif = ((NullToZero(d.E80) + NullToZero(d.E83) + NullToZero(d.E86)) * 5) / 100;

                dif = CurrencyHelper.EURRoundUp(dif);

                if (NullToZero(d.E746) != dif)
                {
                    // Example: 2.6 = 10.10, 2.7 = 0 and 2.8 = 0 gives 0.505, which is rounded with
                    // EURRoundUp before the exact comparison with E746.
                    d.AddPropertyError("E746", "Če je polje 2.6, 2.7 ali 2.8 večje od 0, mora biti v 12.4 5% zneska iz (2.6 + 2.7 + 2.8)");
                }
            }
            else if (NullToZero(d.E746) != 0)
            {
                d.AddPropertyError("E746", "Če so polja 2.6, 2.7 in 2.8 enaka 0, v 12.4 ne sme biti podatka.");
            }

            // Any non-zero value, including a negative one, requires the related-party mark. The
            // checks further down repeat this for positive values with their own wording.
            if (NullToZero(d.E130) != 0 || NullToZero(d.E210) != 0)
            {
                if (!d.IsTax16Article)
                {
                    d.AddPropertyError("IsTax16Article", "Če ima zavezanec podatek v 3.1 in/ali v 6.2, potem mora imeti označeno Poslovanje med povezanimi osebami po 16. členu ZDDPO-2");
                }
            }

            if (NullToZero(d.E140) != 0 || NullToZero(d.E220) != 0)
            {
                if (!d.IsTax17Article6Item)
                {
                    // This check asks for IsTax17Article6Item, while the later positive-value
                    // check on the same lines asks for IsTax17Article. A positive 3.2 or 6.3
                    // therefore needs both marks to avoid messages.
                    d.AddPropertyError("IsTax17Article6Item", "Če ima zavezanec podatek v 3.2 in/ali v 6.3, potem mora imeti označeno Poslovanje med povezanimi osebami po 17. členu (v skladu s šestim odstavkom) ZDDPO-2.");
                }
            }

            if (NullToZero(d.E150) != 0 || NullToZero(d.E230) != 0)
            {
                if (!d.Loan16Article)
                {
                    // The loan marks follow the same two-step pattern. A positive 3.3 or 6.4
                    // without Loan16Article gets both this message and the later one on the same
                    // field.
                    d.AddPropertyError("Loan16Article", "Če ima zavezanec podatek v 3.3 in/ali v 6.4, potem mora imeti označeno, da prejema ali daje posojila po 16.členu ZDDPO-2.");
                }
            }

            if (NullToZero(d.E155) != 0 || NullToZero(d.E233) != 0)
            {
                if (!d.Loan17Article)
                {
                    d.AddPropertyError("Loan17Article", "Če ima zavezanec podatek v 3.4 in/ali v 6.5, potem mora imeti označeno, da prejema ali daje posojila po 17.členu ZDDPO-2.");
                }
            }

            if (NullToZero(d.E157) != 0 || NullToZero(d.E645) != 0)
            {
                if (!d.ForNotResident)
                {
                    // A non-zero 3.5 or 7.9, negative included, requires the non-resident mark. A
                    // positive value with the mark missing gets this message and the later one.
                    d.AddPropertyError("ForNotResident", "Vrstici 3.5 in 7.9 sta lahko vpisani le za davčni obračun nerezidenta.");
                }
            }

            if ((NullToZero(d.E280) > 0) && (NullToZero(d.E90) <= 0))
            {
                // Only a hint: a positive 6.11 with an empty, zero or negative 2.9 is flagged,
                // because 6.11 normally comes with 2.9.
                d.AddPropertyError("E90", "Če je izpolnjena 6.11, mora biti praviloma tudi 2.9", ErrorType.NonCritical);
            }

            if (NullToZero(d.E90) > 0)
            {
                // These reminders about supporting documents fire for every positive 2.9 or 6.11,
                // independent of the other checks on those lines.
                d.AddPropertyError("E90", "Če je polje 2.9 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);
            }

            if (NullToZero(d.E280) > 0)
            {
                d.AddPropertyError("E280", "Če je polje 6.11 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);
            }

            if (NullToZero(d.E95) > 0)
            {
                // 2.10 may only be filled for periods starting on or before 15 Jan 2008. Any later
                // start, either in 2008 after that day or in any later year, is rejected.
                if ((d.PeriodStart.Value.Year > 2008) || (d.PeriodStart.Value.Year == 2008 && (d.PeriodStart.Value.Month > 1 || d.PeriodStart.Value.Day > 15)))
                {
                    d.AddPropertyError("E95", "2.10 ne more biti izpolnjena (je prazna) v obračunu za davčno obdobje, ki sledi davčnemu obdobju, ki zajema obdobje do 15.1.2008");
                }
            }

            if (NullToZero(d.E130) > 0 || NullToZero(d.E210) > 0)
            {
                if (!d.IsTax16Article)
                {
                    // A positive-only repeat of the non-zero check above, worded to ask for the
                    // mark to be set to yes. A missing mark with a positive value therefore gets
                    // two messages on IsTax16Article.
                    d.AddPropertyError("IsTax16Article", "Če je izpolnjen podatek v 3.1 in/ali v 6.2, potem mora biti poslovanje med povezanimi osebami po 16. členu ZDDPO-2 označeno z DA");
                }
            }

            if (NullToZero(d.E140) > 0 || NullToZero(d.E220) > 0)
            {
                if (!d.IsTax17Article)
                {
                    d.AddPropertyError("IsTax17Article", "Če je izpolnjen podatek v 3.2 in/ali v 6.3, potem mora biti poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2 označeno z DA");
                }
            }

            if (NullToZero(d.E150) > 0 || NullToZero(d.E230) > 0)
            {
                if (!d.Loan16Article)
                {
                    d.AddPropertyError("Loan16Article", "Če je izpolnjen podatek v 3.3 in/ali v 6.4, potem mora biti \"Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2:\" označeno z DA");
                }
            }

            if (NullToZero(d.E155) > 0 || NullToZero(d.E233) > 0)
            {
                if (!d.Loan17Article)
                {
                    d.AddPropertyError("Loan17Article", "Če je izpolnjen podatek v 3.4 in/ali v 6.5, potem mora biti \"Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo:\" označeno z DA");
                }
            }

            if (NullToZero(d.E157) > 0 || NullToZero(d.E645) > 0)
            {
                if (!d.ForNotResident)
                {
                    d.AddPropertyError("ForNotResident", "Če je izpolnjen podatek v 3.5 in/ali v 7.9, potem mora biti \"Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote:\" označeno z DA");
                }
            }

            if (!d.E180.HasValue)
            {
                d.AddPropertyError("E180", "Vnos v vrstico 5 je obvezen.");
            }

            // Line 6 may exceed line 5 only by up to the sum of 6.11, 6.29, 6.39, 6.40 and 6.41.
            // When that sum is zero, any excess is an error.
            if (NullToZero(d.E190) > NullToZero(d.E180))
            {
                dif = NullToZero(d.E280) + NullToZero(d.E570) + NullToZero(d.E569) + NullToZero(d.E571) + NullToZero(d.E573);
                if (dif > 0)
                {
                    var vsota6 = NullToZero(d.E190) - NullToZero(d.E180);
                    if (vsota6 > dif)
                    {
                        d.AddPropertyError("E190", "Polje 6 je lahko večje od polja 5 le za vsoto vrednosti iz zap. 6.11, 6.29, 6.39, 6.40 in 6.41.");
                    }
                }
                else
                {
                    d.AddPropertyError("E190", "Vrednost v polju 6 ne sme biti večja od vrednosti v polju 5.");
                }
            }

            // The activity-code hints for 6.9, 6.30, 6.31 and 6.32 compare exact strings, so a
            // null code also triggers them. All four are NonCritical.
            if (NullToZero(d.E266) != 0 && d.TaxSubjectExt.ActivitySkdCode != "64190")
            {
                d.AddPropertyError("E266", "Podatek v 6.9 imajo lahko banke.", ErrorType.NonCritical);
            }

            if (NullToZero(d.E515) != 0 && d.TaxSubjectExt.ActivitySkdCode != "64190")
            {
                d.AddPropertyError("E515", "Podatek v 6.30 imajo lahko banke.", ErrorType.NonCritical);
            }

            if (NullToZero(d.E520) != 0 && d.TaxSubjectExt.ActivitySkdCode != "66120")
            {
                d.AddPropertyError("E520", "Podatek v 6.31 imajo lahko le borzno posredniške hiše.", ErrorType.NonCritical);
            }

            if (NullToZero(d.E530) != 0 && d.TaxSubjectExt.ActivitySkdCode != "65110" && d.TaxSubjectExt.ActivitySkdCode != "65120" && d.TaxSubjectExt.ActivitySkdCode != "65200")
            {
                d.AddPropertyError("E530", "Podatek v 6.32 imajo lahko le zavarovalnice.", ErrorType.NonCritical);
            }

            // Without the special tax office flag this is an error in the frontend. In other modes
            // it is only an informational hint, because jurisdiction may need checking for the
            // period.
            if (NullToZero(d.E266) != 0 && !ValidationExtraData.IsPDU)
            {
                if (ValidationMode == ValidationMode.FrontEnd)
                {
                    d.AddPropertyError("E266", "Podatek v 6.9 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada");
                }
                else
                {
                    d.AddPropertyError("E266", "Podatek v 6.9 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada - preverite pristojnost v obdobju obračuna", ErrorType.NonCritical);
                }
            }

            if (NullToZero(d.E515) != 0 && !ValidationExtraData.IsPDU)
            {
                if (ValidationMode == ValidationMode.FrontEnd)
                {
                    d.AddPropertyError("E515", "Podatek v 6.30 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada");
                }
                else
                {
                    d.AddPropertyError("E515", "Podatek v 6.30 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada - preverite pristojnost v obdobju obračuna", ErrorType.NonCritical);
                }
            }

            if (NullToZero(d.E520) != 0 && !ValidationExtraData.IsPDU)
            {
                if (ValidationMode == ValidationMode.FrontEnd)
                {
                    d.AddPropertyError("E520", "Podatek v 6.31 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada");
                }
                else
                {
                    d.AddPropertyError("E520", "Podatek v 6.31 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada - preverite pristojnost v obdobju obračuna", ErrorType.NonCritical);
                }
            }

            if (NullToZero(d.E530) != 0 && !ValidationExtraData.IsPDU)
            {
                if (ValidationMode == ValidationMode.FrontEnd)
                {
                    d.AddPropertyError("E530", "Podatek v 6.32 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada");
                }
                else
                {
                    d.AddPropertyError("E530", "Podatek v 6.32 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada - preverite pristojnost v obdobju obračuna", ErrorType.NonCritical);
                }
            }

            if (NullToZero(d.E578) != 0)
            {
                // 6.42 and 6.43 only ever get informational notes here. 7.12 gets the same kind of
                // note and also an error for periods ending before 2009.
                d.AddPropertyError("E578", "Podatek v 6.42 imajo lahko izpolnjen lahko le zavezanci, ki imajo pogodbo o udeležbi vpisano v poseben register pri Ministrstvu za gospodarstvo", ErrorType.NonCritical);
            }

            if (NullToZero(d.E579) != 0)
            {
                d.AddPropertyError("E579", "Podatek v 6.43 imajo lahko izpolnjen lahko le zavezanci, ki imajo pogodbo o udeležbi vpisano v poseben register pri Ministrstvu za gospodarstvo", ErrorType.NonCritical);
            }

            if (NullToZero(d.E648) != 0)
            {
                d.AddPropertyError("E648", "Podatek v 7.12 imajo lahko izpolnjeni le zavezanci, ki imajo pogodbo o udeležbi vpisano v poseben register pri Ministrstvu za gospodarstvo.", ErrorType.NonCritical);
                // 7.12 is always noted when filled, and it is an error for periods ending before
                // 2009.
                if (d.PeriodEnd.Value.Year < 2009)
                {
                    d.AddPropertyError("E648", "V 7.12 lahko vpisujete podatke šele od leta 2009 dalje.");
                }
            }

            // For periods starting in 2009 or later, 11.1 and 11.2 may not both be positive.
            if ((d.PeriodStart.Value.Year > 2008) && (NullToZero(d.E690) > 0) && (NullToZero(d.E700) > 0))
            {
                // Both fields get the same message, so each conflicting line carries the error.
                d.AddPropertyError("E690", "Pri obračunih s celotnim obdobjem v letu 2009 ali kasneje ne moreta biti hkrati izpolnjena 11.1 in 11.2");
                d.AddPropertyError("E700", "Pri obračunih s celotnim obdobjem v letu 2009 ali kasneje ne moreta biti hkrati izpolnjena 11.1 in 11.2");
            }

            if (d.PeriodStart.Value.Year > 2008)
            {
                // For periods starting in 2009 or later, each positive 11.1 or 11.2 also gets an
                // explanatory note, on top of the conflict error above when both are filled.
                if (NullToZero(d.E690) > 0)
                {
                    d.AddPropertyError("E690", "Zavezanec poveča davčno osnovo pod zap.št. 11.1 v primerih prehoda na spremenjen način sestavljanja računovodskih poročil.", ErrorType.NonCritical);
                }

                if (NullToZero(d.E700) > 0)
                {
                    d.AddPropertyError("E700", "Zavezanec poveča davčno osnovo pod zap.št. 11.2 v primerih prehoda na spremenjen način sestavljanja računovodskih poročil.", ErrorType.NonCritical);
                }
            }

            // Line 15 may not exceed line 13.
            if (NullToZero(d.E800) > NullToZero(d.E780))
            {
                d.AddPropertyError("E800", "Vrednost v polju 15 ne sme biti večja od vrednosti v polju 13.");
            }

            if (NullToZero(d.E815) > 0)
            {
                // Any positive 15.2 is an error. Zero and empty values pass, and negative ones are
                // left to the sign check.
                d.AddPropertyError("E815", "Polje 15.2 mora biti prazno.");
            }

            if (NullToZero(d.E846) > 0)
            {
                d.AddPropertyError("E846", "Če je vpisan podatek v 15.7, je potrebno priložiti tudi priloge v skadu z Uredbo", ErrorType.NonCritical);
            }

            if (NullToZero(d.E870) > 0)
            {
                if (d.PeriodEnd.Value.Year < 2010)
                {
                    // Only the PeriodEnd year matters. For example, a period ending 31 Dec 2009
                    // with a positive 15.9 fails.
                    d.AddPropertyError("E870", "Podatek v 15.9 ne more biti izpolnjen pred obdobjem, ki zajema leto 2010");
                }
            }

            // The regional relief in 15.7 depends on the region of the taxpayer's community. A
            // missing or unknown community code falls back to "00", which never has relief.
            if (NullToZero(d.E846) > 0)
            {
                string sifraRegije;

                // The community code comes from ValidationExtraData, not from the return itself,
                // so the same return can get different relief results with different extra data.
                if (String.IsNullOrEmpty(this.ValidationExtraData.CommunityCode))
                {
                    sifraRegije = "00";
                }
                else
                {
                    // The lookup result is checked for null. An unknown code is then treated like
                    // a missing one and falls back to "00".
                    Community com = CommunityLoader.GetCommunityByCode(this.ValidationExtraData.CommunityCode);
                    if (com != null)
                    {
                        sifraRegije = com.RegionCode;
                    }
                    else
                    {
                        sifraRegije = "00";
                    }
                }

                decimal regionRelief;
                //če je regija null, potem tudi ni reliefa
                if (sifraRegije == null || sifraRegije == "00")
                {
                    regionRelief = 0;
                }
                else
                {
                    // The relief is looked up by the year of PeriodEnd and the region code. A
                    // result of 0 means relief is not allowed for that region.
                    regionRelief = RegionReliefLoader.GetRegionReliefByYearCode(d.PeriodEnd.Value.Year, sifraRegije);
                }

                if (regionRelief == 0)
                {
                    // The severity of this message comes from WarningForBackEndAndErrorForOther,
                    // not from a fixed error type.
                    d.AddPropertyError("E846", String.Format("Za regijo {0} regijska olajšava ni dovoljena", sifraRegije), WarningForBackEndAndErrorForOther);
                }
            }

            decimal smalladvantage;

            if (NullToZero(d.E170) < 0)
            {
                smalladvantage = 0;
            }
            else
            {
                // 15.13 is capped at 0.3% of line 4, rounded up. Example: E170 = 100000 gives a
                // cap of 300. A negative line 4 gives a cap of 0.
                smalladvantage = (NullToZero(d.E170) * (decimal)0.3) / 100;
                smalladvantage = CurrencyHelper.EURRoundUp(smalladvantage);
            }

            // Example: E170 = 100000 allows E900 up to 300, and 300.01 fails. The cap is never
            // below 0, so a negative E900 always passes here.
            if (NullToZero(d.E900) > smalladvantage)
            {
                d.AddPropertyError("E900", "Znesek v 15.13 ne sme biti večji od 0,3% zneska v 4");
            }

            if (NullToZero(d.E900) > NullToZero(d.E430))
            {
                // This is separate from the cap. An E900 above 6.20 (E430) is only a hint, so this
                // hint and the cap error can both appear for the same value.
                d.AddPropertyError("E900", "Zap. 15.13 (razen v izjemnih primerih) ne sme biti večja kot je 6.20", ErrorType.NonCritical);
            }

            // 15.13 plus 15.15 is compared with 6.20. Going over it is only an informational hint.
            dif = NullToZero(d.E900) + NullToZero(d.E910);

            if (dif > NullToZero(d.E430))
            {
                d.AddPropertyError("E900", "Vsota 15.13 in 15.15 (razen v izjemnih primerih) ne sme biti večja kot je 6.20", ErrorType.NonCritical);
                d.AddPropertyError("E910", "Vsota 15.13 in 15.15 (razen v izjemnih primerih) ne sme biti večja kot je 6.20", ErrorType.NonCritical);
            }

            // vsota holds 15.13 plus 15.14, which is compared with the 0.5% cap computed below.
            decimal vsota;
            if (NullToZero(d.E170) < 0)
            {
                smalladvantage = 0;
            }
            else
            {
                // The cap is recomputed at 0.5% for the combined 15.13 and 15.14. Example: E170 =
                // 100000 gives a cap of 500. The smalladvantage variable is reused for this second
                // cap.
                smalladvantage = (NullToZero(d.E170) * (decimal)0.5) / 100;
                smalladvantage = CurrencyHelper.EURRoundUp(smalladvantage);
            }

            vsota = NullToZero(d.E900) + NullToZero(d.E903);
            if (vsota > smalladvantage)
            {
                // Example: E170 = 100000 gives a cap of 500. E900 = 300 with E903 = 250 sums to
                // 550 and is reported on both fields, although E900 = 300 alone passes the 0.3%
                // cap above.
                d.AddPropertyError("E900", "Vsota 15.13. in 15.14 ne sme biti večja od 0,5% zneska v 4");
                d.AddPropertyError("E903", "Vsota 15.13. in 15.14 ne sme biti večja od 0,5% zneska v 4");
            }

            if ((NullToZero(d.E920) > 0) || (NullToZero(d.E930) > 0))
            {
                // Zone users with marks 1 or 3 may fill 15.16 and 15.17. Every other taxpayer gets
                // the error, which is reported on E920 only.
                if (d.IsTaxPayerUserOfEconomicZone && (d.EconomicZoneNo == 1 || d.EconomicZoneNo == 3))
                {
                    // Tukej se nič dodatnega ne preverja!
                }
                else
                {
                    d.AddPropertyError("E920", "Le uporabniki ekonomske cone za obračun z oznako 1 ali 3 imajo lahko zneska v 15.16 in 15.17 večja od 0.");
                }
            }

            if (NullToZero(d.E960) > NullToZero(d.E950))
            {
                // The foreign tax deduction in 18 (E960) may not exceed the tax in E950. Both are
                // read with empty values as 0.
                d.AddPropertyError("E960", "Odbitek tujega davka ne sme biti večji od davka");
            }

            if (NullToZero(d.E960) > 0)
            {
                d.AddPropertyError("E960", "Če je polje 18 večje od 0, je potrebno priložiti ustrezna dokazila", ErrorType.NonCritical);
            }

            // When 21 is positive it must be strictly below 1.1. Equal values are rejected.
            if ((NullToZero(d.E990) > 0) && !(NullToZero(d.E990) < NullToZero(d.E20)))
            {
                // Example: E20 = 1000 allows E990 up to 999.99. An empty E20 counts as 0, so any
                // positive E990 then fails.
                d.AddPropertyError("E990", "Vrednost v 21 mora biti manjša od vrednosti v polju 1.1.");
            }

            if (!d.E1000.HasValue)
            {
                d.AddPropertyError("E1000", "Vnos v vrstico 22 je obvezen");
            }

            // The tax rate table is keyed by the year of PeriodStart and by the received date. A
            // different received date can therefore give a different upper bound for the same
            // period.
            decimal tax = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(d.PeriodStart.Value.Year, r.MetaData.ReceivedOn).TaxRate;

            // The rate is accepted anywhere from 0 to the year's rate, inclusive. An empty rate
            // counts as 0 and passes.
            if (NullToZero(d.E950Per) < 0 || NullToZero(d.E950Per) > tax)
            {
                // Example: if the year's rate were 20, both 0 and 20 would pass and 20.5 would
                // fail. The bound is printed with decimal.ToString, so its format follows the
                // current culture.
                String s1 = "Stopnja davka mora biti med 0 in ";
                String s2 = tax.ToString();
                d.AddPropertyError("E950Per", (s1 + s2));
            }

            // The advance-payment rate is taken from the year after PeriodEnd, because advances
            // are paid in the period that follows. Example: PeriodEnd 31 Dec 2012 looks up 2013.
            decimal akont = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(d.PeriodEnd.Value.AddDays(1).Year, r.MetaData.ReceivedOn).TaxRate;
            if (NullToZero(d.E1040Per) < 0 || NullToZero(d.E1040Per) > akont)
            {
                String s3 = "Stopnja davka za izračun akontacije mora biti med 0 in ";
                String s4 = akont.ToString();
                d.AddPropertyError("E1040Per", (s3 + s4));
            }

            // The exact-rate checks apply only to one-calendar-year periods with no 61st-article
            // option and no economic zone. Those cases get their own rate rules below.
            if ((d.PeriodEnd.Value.Year == d.PeriodStart.Value.Year) && (d.Tax61Article == Tax61ArticleEnum.None) && !d.IsTaxPayerUserOfEconomicZone)
            {
                // E950Per is compared as a nullable value. An empty rate fails this exact-rate
                // check, even though it passes the 0-to-rate range check above as 0.
                decimal def_tax = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(d.PeriodEnd.Value.Year, r.MetaData.ReceivedOn).TaxRate;
                if (d.E950Per != def_tax)
                {
                    d.AddPropertyError("E950Per", String.Format("Stopnja davka mora biti {0}", def_tax));
                }

                // The next day after PeriodEnd and the same date one year later fall in different
                // years only when the period does not end on 31 December. Example: end 30 Jun 2012
                // gives 2012 and 2013. The advance-payment rate may then lie anywhere between
                // those two years' rates. End 31 Dec 2012 gives 2013 for both, and the single rate
                // in akont applies.
                if (d.PeriodEnd.Value.AddDays(1).Year != d.PeriodEnd.Value.AddYears(1).Year)
                {
                    decimal start = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(d.PeriodEnd.Value.AddDays(1).Year, r.MetaData.ReceivedOn).TaxRate;
                    decimal end = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(d.PeriodEnd.Value.AddYears(1).Year, r.MetaData.ReceivedOn).TaxRate;

                    // Swaps the bounds so that start is always the lower rate. The range check
                    // below must work whether rates rose or fell between the two years.
                    if (end < start)
                    {
                        end = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(d.PeriodEnd.Value.AddDays(1).Year, r.MetaData.ReceivedOn).TaxRate;
                        start = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(d.PeriodEnd.Value.AddYears(1).Year, r.MetaData.ReceivedOn).TaxRate;
                    }

                    // An inclusive range: either year's rate passes, as does anything between
                    // them. An empty E1040Per counts as 0 here and fails unless the lower rate is
                    // 0.
                    if (!(NullToZero(d.E1040Per) >= start && NullToZero(d.E1040Per) <= end))
                    {
                        d.AddPropertyError("E1040Per", String.Format("Stopnja davka za izračun akontacije mora biti med {0} in {1}", start, end));
                    }
                }
                else
                {
                    // Another nullable comparison: an empty E1040Per differs from akont and is
                    // reported, unlike in the range check above.
                    if (d.E1040Per != akont)
                    {
                        d.AddPropertyError("E1040Per", String.Format("Stopnja davka za izračun akontacije mora biti {0}", akont));
                    }
                }
            }

            //minimalne in maksimalne stope za ekonomsko cono
            if (d.IsTaxPayerUserOfEconomicZone && d.Tax61Article == Tax61ArticleEnum.None)
            {
                decimal end;

                // A single-year period uses that year's rate as the ceiling. A period that crosses
                // a year boundary uses the month-weighted blend of both years.
                if (d.PeriodEnd.Value.Year == d.PeriodStart.Value.Year)
                {
                    end = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(d.PeriodEnd.Value.Year, r.MetaData.ReceivedOn).TaxRate;
                }
                else
                {
                    // PerForTwoYears keys both of its rate lookups by the same ReceivedOn as the
                    // single-year lookup above, so both ceilings depend on the received date.
                    end = PerForTwoYears(d.PeriodStart.Value, d.PeriodEnd.Value);
                }

                if (d.EconomicZoneNo == 1 || d.EconomicZoneNo == 3)
                {
                    // Zones 1 and 3 accept any rate from 10 up to the ceiling. Zone 2 must match
                    // the ceiling exactly.
                    if (d.E950Per > end || d.E950Per < 10)
                    {
                        // The messages for zones 1 and 3 differ only in how they describe the
                        // lower bound. The bound tested is 10 for both. A null E950Per makes both
                        // comparisons false and passes this check.
                        String s1;
                        if (d.EconomicZoneNo == 1)
                        {
                            s1 = "Stopnja davka za obračun v ekonomski coni z oznako 1 mora biti med 10 in ";
                        }
                        else
                        {
                            s1 = "Stopnja davka za obračun v ekonomski coni z oznako 3 mora biti med stopnjo na obračunu z oznako 1 in ";
                        }
                        String s2 = end.ToString();
                        d.AddPropertyError("E950Per", s1 + s2);
                    }
                }
                else if (d.EconomicZoneNo == 2)
                {
                    // Zone 2 needs an exact match with the ceiling, and an empty rate is reported.
                    // A zone mark other than 1, 2 or 3 gets no rate check here, only the message
                    // from the economic-zone block above.
                    if (d.E950Per != end)
                    {
                        String s1 = "Stopnja davka za obračun v ekonomski coni z oznako 2 mora biti ";
                        String s2 = end.ToString();
                        d.AddPropertyError("E950Per", s1 + s2);
                    }
                }
            }

            //STATEMENT
            if (d.StatementSendToDradetro && !d.SubmitedToDRADETROOnDate.HasValue)
            {
                // The statement date is required only when the statement flag is set. Without the
                // flag, the date is ignored by all three checks.
                d.AddPropertyError("SubmitedToDRADETROOnDate", "Datum na izjavi mora biti vpisan");
            }

            // On the backend, the statement date is compared with the received date. The nullable
            // comparison skips the check when either date is missing.
            if ((this.ValidationMode == ValidationMode.BackEnd) && d.StatementSendToDradetro && (d.SubmitedToDRADETROOnDate > r.MetaData.ReceivedOn))
            {
                d.AddPropertyError("SubmitedToDRADETROOnDate", "Datum na izjavi ne more biti večji od datuma oddaje obračuna");
            }

            // Outside the backend, the statement date may not be later than today.
            if ((this.ValidationMode != ValidationMode.BackEnd) && d.StatementSendToDradetro && (d.SubmitedToDRADETROOnDate > DateTime.Today))
            {
                d.AddPropertyError("SubmitedToDRADETROOnDate", "Datum na izjavi ne more biti večji od današnjega datuma");
            }

            #region PREVERJANJA RAČUNANJA STOPENJ IN NAVIDEZNIH DAVKOV

            // CalcStMes fills in the start, end and month counts that Calc17 and Calc26 take as
            // inputs, so it must run first.
            int stzac = 0;
            int stkon = 0;
            int stmes = 0;
            // By position, stzac, stkon and stmes fill the same three parameters that
            // DdpoCalculator names stMes, stMesFirstYear and stMesSecondYear, and the same
            // variables are passed on to Calc17 and Calc26.
            HelpCalculator.CalcStMes(d, ref stzac, ref stkon, ref stmes);

            // Cleared so that Calc17 does not start from an amount left over from the earlier
            // checks.
            dif = 0.0M;
            // The flags and the rate start as false and 0. If Calc17 leaves them unchanged, no
            // comparison runs below.
            bool zaokrozen = false;

            decimal izrDavcnaStopnja = 0M;
            bool zaokrozenIzrStopnja = false;
            HelpCalculator.Calc17(d, stzac, stkon, stmes, ref dif, ref zaokrozen, ref izrDavcnaStopnja, ref zaokrozenIzrStopnja, r);
            // The recalculated tax is compared only when Calc17 sets this flag. Otherwise E950 is
            // not checked.
            if (zaokrozen)
            {
                // Rounded with EURRoundUp before the exact comparison. An empty E950 never equals
                // a number, so it is always reported here when the flag is set.
                dif = CurrencyHelper.EURRoundUp(dif);

                if (dif != d.E950)
                {
                    d.AddPropertyError("E950", String.Format("Napačno izračunan davek. Pravilna vrednost je {0}", dif));
                }
            }

            // A mismatched rate is only an informational hint, while a mismatched tax amount is an
            // error.
            if (zaokrozenIzrStopnja)
            {
                // The recomputed rate is rounded the same way and compared exactly with E950Per. A
                // difference only adds a NonCritical hint.
                izrDavcnaStopnja = CurrencyHelper.EURRoundUp(izrDavcnaStopnja);
                if (izrDavcnaStopnja != d.E950Per)
                {
                    d.AddPropertyError("E950Per", String.Format("Napačno izračunana stopnja davka. Pravilna vrednost je {0}", izrDavcnaStopnja), ErrorType.NonCritical);
                }
            }

            decimal akontZnesek = 0M;
            decimal akontStopnja = 0M;
            // zaokrozen and zaokrozenIzrStopnja are reused from the tax step. Calc26 receives them
            // by reference and sets them for the advance payment.
            HelpCalculator.Calc26(d, stzac, stkon, stmes, ref akontZnesek, ref zaokrozen, ref akontStopnja, ref zaokrozenIzrStopnja);
            if (zaokrozen)
            {
                akontZnesek = CurrencyHelper.EURRoundUp(akontZnesek);
                // The recomputed advance is compared exactly with the entered E1040, and a
                // mismatch is an error. A rate mismatch below is only a hint.
                if (akontZnesek != d.E1040)
                {
                    d.AddPropertyError("E1040", String.Format("Napačno izračunana akontacija davka. Pravilna vrednost je {0}", akontZnesek));
                }
            }

            if (zaokrozenIzrStopnja)
            {
                akontStopnja = CurrencyHelper.EURRoundUp(akontStopnja);
                if (akontStopnja != d.E1040Per)
                {
                    d.AddPropertyError("E1040Per", String.Format("Napačno izračunana stopnja za akontacijo davka. Pravilna vrednost je {0}", akontStopnja), ErrorType.NonCritical);
                }
            }

            // 61st-article taxpayers get only a hint for a non-zero rate. The rate range checks
            // above still apply.
            if (d.Tax61Article != Tax61ArticleEnum.None && NullToZero(d.E950Per) > 0)
            {
                d.AddPropertyError("E950Per", "Preverite stopnjo v vrstici 17 - za zavezance po 61.členu je lahko 0", ErrorType.NonCritical);
            }

            if (d.Tax61Article != Tax61ArticleEnum.None && NullToZero(d.E1040Per) > 0)
            {
                d.AddPropertyError("E1040Per", "Preverite stopnjo v vrstici 26 - za zavezance po 61.členu je lahko 0", ErrorType.NonCritical);
            }

            #endregion
        }

        /// <summary>
        /// Exactly one kind of return must be chosen. None or several chosen is a blocking error.
        /// Each kind then has its own required details and informational notes.
        /// </summary>
        private void ValidateVrstaOddanegaObracuna(DOD_DDPO ddpo)
        {
            // Counts the four kind-of-return flags so that the none-chosen and several-chosen
            // cases are each reported once, on the status object as a whole.
            DOD_DDPO.AssessmentOfTaxStatusData assessmentOfTaxStatus = ddpo.AssessmentOfTaxStatus;
            int i = 0;
            if (assessmentOfTaxStatus.IsAssessmentOfTaxRegular)
            {
                i++;
            }
            if (assessmentOfTaxStatus.IsStatusChange)
            {
                i++;
            }
            if (assessmentOfTaxStatus.IsDebtEnforcement)
            {
                i++;
            }

            if (assessmentOfTaxStatus.IsDissolvingCorporation)
            {
                i++;
            }
            if (i == 0)
            {
                // Both count messages are Critical. The detail checks below still run for every
                // flag that is set, so several kinds chosen also get each kind's own messages.
                ddpo.AssessmentOfTaxStatus.AddObjectError("Izbrana mora biti vrsta oddanega obračuna", ErrorType.Critical);
            }
            if (i > 1)
            {
                ddpo.AssessmentOfTaxStatus.AddObjectError("Izbrana mora biti le ena vrsta oddanega obračuna", ErrorType.Critical);
            }

            if (assessmentOfTaxStatus.IsAssessmentOfTaxRegular)
            {
                // RegularYear, FiskalYear and TransitionPeriod each get their own period-shape
                // rule. None gets only this missing-detail message.
                if (assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.None)
                {
                    ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "Če je izbran redni obračun, mora biti izbrano tudi obdobje");
                }
                if (assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear)
                {
                    // A full calendar year needs no message. A period ending 31 December but
                    // starting later only gets an informational hint. Any other end date is an
                    // error.
                    if ((ddpo.PeriodStart.Value.Day == 1) && (ddpo.PeriodStart.Value.Month == 1) && (ddpo.PeriodEnd.Value.Day == 31) && (ddpo.PeriodEnd.Value.Month == 12) && (ddpo.PeriodStart.Value.Year == ddpo.PeriodEnd.Value.Year))
                    {
                        //OK
                    }
                    else if ((ddpo.PeriodEnd.Value.Day == 31) && (ddpo.PeriodEnd.Value.Month == 12))
                    {
                        ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "'Obdobje od', ki je različno od 1.1.LLLL lahko vpišejo le zavezanci, ki so bili v letu LLLL novoustanovljeni. V polje »obdobje od« se vpiše datum registracije pravne osebe v primarnem registru ali evidenci.", ErrorType.NonCritical);
                    }
                    else
                    {
                        ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "Za Redni davčni obračun za koledarsko leto mora biti konec obdobja 31.12.");
                    }
                }
                if (assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear)
                {
                    // A full calendar year is wrong for a business-year return. The one-year
                    // length check below passes for such a period, so only this error appears.
                    if ((ddpo.PeriodStart.Value.Day == 1) && (ddpo.PeriodStart.Value.Month == 1) && (ddpo.PeriodEnd.Value.Day == 31) && (ddpo.PeriodEnd.Value.Month == 12) && (ddpo.PeriodStart.Value.Year == ddpo.PeriodEnd.Value.Year))
                    {
                        ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "Za obračun za poslovno leto obdobje obračuna ne sme biti 1.1.LLLL - 31.12.LLLL");
                    }

                    // PeriodStart.Value and PeriodEnd.Value can be read throughout this method,
                    // because ValidateInternal returns before calling it when either date is
                    // missing.
                    DateTime? startOnly = new DateTime(ddpo.PeriodStart.Value.Year, ddpo.PeriodStart.Value.Month, ddpo.PeriodStart.Value.Day);
                    DateTime? endOnly = new DateTime(ddpo.PeriodEnd.Value.Year, ddpo.PeriodEnd.Value.Month, ddpo.PeriodEnd.Value.Day);
                    // Periods are compared by date only. Rebuilding them from year, month and day
                    // drops any time of day. A business-year period must run exactly one year.
                    // Example: 1 Apr 2012 must end 31 Mar 2013.
                    if (startOnly.Value.AddYears(1).AddDays(-1) != endOnly.Value)
                    {
                        ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "'Obdobje od', ki je različno od začetka poslovnega leta, ki ni enako koledarskemu letu, lahko vpišejo le zavezanci, ki so novoustanovljeni in so ob ustanovitvi pisno obvestili davčni organ o poslovnem obdobju, ki je različno od koledarskega. V polje »obdobje od« se tedaj vpiše datum registracije pravne osebe v primarnem registru ali evidenci.", ErrorType.NonCritical);
                    }
                }
                if (assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod)
                {
                    DateTime? startOnly = new DateTime(ddpo.PeriodStart.Value.Year, ddpo.PeriodStart.Value.Month, ddpo.PeriodStart.Value.Day);
                    DateTime? endOnly = new DateTime(ddpo.PeriodEnd.Value.Year, ddpo.PeriodEnd.Value.Month, ddpo.PeriodEnd.Value.Day);
                    // A transition period must be strictly shorter than one year. A start of 1 Apr
                    // 2012 with an end on 31 Mar 2013 is rejected.
                    if (!(startOnly.Value.AddYears(1).AddDays(-1) > endOnly.Value)) //mora biti krajše od enega leta
                    {
                        ddpo.AssessmentOfTaxStatus.AddPropertyError("AssessmentOfTaxRegularDetails", "Za obračun za prehodno obdobje mora obdobje biti obračuna krajše od enega leta");
                    }
                }
            }

            if (assessmentOfTaxStatus.IsStatusChange)
            {
                if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.None)
                {
                    // Each missing status-change detail is reported on its own field of
                    // StatusChangeDetails, and all of them are checked in the same run.
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1", "Če je izbran obračun v primeru statusnih sprememb, mora biti izbrana vrsta spremembe");
                }
                if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.None)
                {
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType2", "Če je izbran obračun v primeru statusnih sprememb, mora biti izbrano tudi, za katero družbo je");
                }
                if (!assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate.HasValue)
                {
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("AssessmentDate", "V primeru statusnih sprememb mora biti vpisan obračunski dat.");
                }
                else
                {
                    // The assessment date must equal PeriodEnd by calendar date. The only
                    // exception is the final return of a company that disappears after
                    // transformation, filed for the company in which the change happened.
                    if (ddpo.PeriodEnd.Value.Year == assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate.Value.Year &&
                       ddpo.PeriodEnd.Value.Month == assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate.Value.Month &&
                       ddpo.PeriodEnd.Value.Day == assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate.Value.Day)
                    {
                        //ok
                    }
                    else
                    {
                        // Končni obračun v primeru preoblikovanja
                        if (ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOff &&
                            ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission)
                        {
                            //ok
                        }
                        else
                        {
                            ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("AssessmentDate", "V primeru statusnih sprememb mora biti obračunski dan enak datumu konca obdobja obračuna.");
                        }
                    }
                }

                if (!assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate.HasValue)
                {
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDate", "V primeru statusnih sprememb mora biti vpisan datum vpisa spremembe v register.");
                }
                else
                {
                    // Both dates are nullable. The check runs only when both are present, and
                    // equal dates pass.
                    if (assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate.HasValue && assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate > assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate)
                    {
                        // Example: an assessment date of 31 Mar with registration on 15 Apr
                        // passes, while registration on 20 Mar fails.
                        ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("RegistrationDate", "Datum vpisa spremembe v register ne sme biti pred obračunskim dnem");
                    }
                }

                if ((assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate.HasValue) && (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join))
                {
                    // The hint is given when the merger date is 31 December or the period is a
                    // full year from its start. In both cases the merger day coincides with the
                    // last day of a tax period.
                    if ((assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate.Value.Month == 12 && assessmentOfTaxStatus.StatusChangeDetails.AssessmentDate.Value.Day == 31) || (ddpo.PeriodStart.Value.AddYears(1).AddDays(-1) == ddpo.PeriodEnd.Value))
                    {
                        ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("AssessmentDate", "Zavezanec, ki oddaja davčni obračun, ki je sestavljen na obračunski dan združitve in je ta dan enak zadnjemu dnevu davčnega obdobja je moral oz. mora oddati za to obdobje tudi davčni obračun po 358. členu ZDavP-2 (redni davčni obračun).", ErrorType.NonCritical);
                    }
                }

                if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join)
                {
                    // A merger always gets both notes, about hidden reserves and about the merger
                    // contract. StatusChangeType2 must also be Transmission.
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1", "Obračun pri združitvi: Zavezanec mora v tem obračunu razkriti skrite rezerve. Zavezanec razkrije skrite rezerve tako, da izpolni Prilogo 3a. Če zavezanec davčnemu organu ni predložil priglasitve posebne davčne obravnave, potem mora za izkazane skrite rezerve povečati davčno osnovo v zap. št. 12.7.", ErrorType.NonCritical);
                    ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType1", "Obračun pri združitvi: Zavezanec  - prevzeta družba mora kot prilogo k temu obračunu priložiti pogodbo o združitvi. Prav tako mora pogodbo o združitvi priložiti k svojemu prvemu rednemu obračunu tudi prevzemna družba", ErrorType.NonCritical);
                    if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 != DOD_DDPO.StatusChangeTypeEnum2.Transmission)
                    {
                        ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AddPropertyError("StatusChangeType2", "Za davčni obračun pri združitvah mora biti izbran Davčni obračun prevzete (prenosne) družbe");
                    }
                }

                if (assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Divide)
                {
                    // A division gets this note whatever StatusChangeType2 holds. The Transmission
                    // requirement and the second note come in the next block.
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
            }

            if (assessmentOfTaxStatus.IsDissolvingCorporation)
            {
                // The counter is reused to require exactly one cause of dissolution.
                i = 0;
                // Bankruptcy and Liquidation count when they are not None, and the two boolean
                // causes count when true. Example: liquidation plus the shortened procedure gives
                // 2, which triggers the single-cause error.
                if (assessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy != DOD_DDPO.BankruptcyEnum.None)
                {
                    i++;
                }
                if (assessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation != DOD_DDPO.LiquidationEnum.None)
                {
                    i++;
                }
                if (assessmentOfTaxStatus.DissolvingCorporationDetails.ReductionProcess)
                {
                    i++;
                }
                if (assessmentOfTaxStatus.DissolvingCorporationDetails.OtherTermination)
                {
                    i++;
                }

                if (i == 0)
                {
                    ddpo.AssessmentOfTaxStatus.AddPropertyError("IsDissolvingCorporation", "Vpisani morajo biti vsi dodatni podatki o prenehanju");
                }

                if (i > 1)
                {
                    ddpo.AssessmentOfTaxStatus.AddPropertyError("IsDissolvingCorporation", "Izbran je lahko le en vzrok prenehanja");
                }

                // These notes are added regardless of the cause count, so a return with several
                // causes gets several notes besides the error.
                if (assessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.During)
                {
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
                    // The refund note is added only when E1020 is positive. The notes that follow
                    // are always added for the shortened procedure.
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
        /// Blends the two calendar years' tax rates for a period that crosses one year boundary,
        /// weighting each year's rate by the months that fall in it. It is only called when
        /// PeriodStart and PeriodEnd lie in different years. The month counts assume the period
        /// spans exactly one 31 December. Example: 1 Jul 2011 to 30 Jun 2012 gives months = 12,
        /// month1 = 6 and month2 = 6, so the result is half the 2011 rate plus half the 2012 rate,
        /// rounded up.
        /// </summary>
        private decimal PerForTwoYears(DateTime periodStart, DateTime periodEnd)
        {
            // Root is needed only for ReceivedOn, which keys both rate lookups.
            Root r = (Root)this.Root;
            // Months from the start month through the end month of the following year, counting
            // both ends. Example: March to February gives 12 + 2 - 3 + 1 = 12.
            int months = ((12 + periodEnd.Month) - periodStart.Month) + 1;
            // month1 counts from the start month through December, and month2 counts from January
            // through the end month. Example: a start in July gives month1 = 6, and an end in June
            // gives month2 = 6.
            int month1 = 12 - periodStart.Month + 1;
            int month2 = periodEnd.Month;
            // A start after the 15th does not count its first month. Example: 20 Jul to 30 Jun
            // gives months = 11 and month1 = 5.
            if (periodStart.Day > 15)
            {
                months--;
                month1--;
            }
            // An end before the 16th does not count its last month, so a period ending on 10 Jun
            // counts June as zero.
            if (periodEnd.Day < 16)
            {
                months--;
                month2--;
            }
            // Keeps the divisor below at least 1, so a very short period trimmed by both day rules
            // cannot divide by zero.
            if (months < 1)
            {
                months = 1;
            }
            // The day adjustments can leave months different from month1 + month2. The gap is
            // pushed onto one side, chosen by comparing the end day with 30 minus the start day,
            // so that the weights still sum to months.
            if (months != month1 + month2)
            {
                // A worked case where the counts differ: 20 Dec to 10 Jan gives months 2, which
                // the day rules reduce to 0 and the clamp raises to 1, while month1 and month2
                // both become 0. The end day 10 is not above 30 − 20, so month1 becomes 1 and the
                // start year's rate gets the full weight.
                if (months < month1 + month2)
                {
                    if (periodEnd.Day > 30 - periodStart.Day)
                        month1 = months - month2;
                    else
                        month2 = months - month1;
                }
                else
                {
                    if (periodEnd.Day > 30 - periodStart.Day)
                        month2 = months - month1;
                    else
                        month1 = months - month2;
                }
            }

            // The second weight is 1 minus the first, so the two weights always sum to exactly 1
            // even when month2 was not adjusted.
            decimal per = ((decimal)month1 / (decimal)months * TaxDdpoLoader.GetTaxClassesDdpoByYearDate(periodStart.Year, r.MetaData.ReceivedOn).TaxRate) +
                        ((1 - ((decimal)month1 / (decimal)months)) * TaxDdpoLoader.GetTaxClassesDdpoByYearDate(periodEnd.Year, r.MetaData.ReceivedOn).TaxRate);

            // The blended rate is rounded like a currency amount. Callers compare it directly with
            // E950Per.
            per = CurrencyHelper.EURRoundUp(per);
            // The rounded rate is the ceiling that ValidateInternal compares with E950Per for
            // economic-zone returns whose period spans two years.
            return per;
        }
    }
}
