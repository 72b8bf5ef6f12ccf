/*
 * Checks one filed corporate income tax return of form version V004 and records each finding as an
 * error or a warning on the object that owns the field, instead of throwing for bad data.
 * ValidateInternal first chooses a reference date from the receipt time or from today. It then
 * checks the period and returns early when either bound is missing, because later rules read both
 * bounds through Value. The remaining rules read amounts through NullToZero or lifted nullable
 * comparisons, and look up registers for activity codes, tax offices, communities, region reliefs
 * and tax rates. It ends by recomputing tax and advance payment with HelpCalculator and comparing
 * them with the filed values. Beyond the document, it reads only the ValidationMode and
 * ValidationExtraData members and a shared scratch decimal.
 */
using System;
using System.Linq;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Common.Helpers;
using Quataza.Classes;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V004
{
    /// <summary>
    /// Validator for one annual corporate income tax return of form version V004. It never stops at
    /// the first problem: every rule runs and adds its own error or warning to the field concerned,
    /// so one pass reports all findings.
    /// </summary>
    public class DdpoValidator : Validator
    {

        /// <summary>
        /// Shared message for every sign check below. Only values under 0 raise it, so 0 and an
        /// empty value both pass.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";

        /// <summary>
        /// Rules run in a fixed order: header and period, status flags, decisions, activity codes,
        /// receipt dates, attachments, non-negative amounts, rules between lines, rates, and then
        /// computed tax and advance payments. Later rules read PeriodStart.Value and
        /// PeriodEnd.Value directly, so validation stops after the period rules when either
        /// date is missing.
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast throws InvalidCastException when the root object is of another type, so
            // this validator handles only V004 documents. The body taken on the next line holds
            // the return fields that most rules read.
            Quataza.Classes.Ddpo.V004.Root root = (Quataza.Classes.Ddpo.V004.Root)this.Root;
            // Errors go on the object that owns the field: this body for most lines, TaxSubjectExt
            // and AssessmentOfTax for their nested fields, MetaData for receipt dates, and the
            // attachment objects for missing attachments.
            Quataza.Classes.Ddpo.V004.DOD_DDPO dod = root.Envelope.Body.DOD_DDPO;

            // The taxpayer header is checked by a shared helper before any return-specific rule,
            // so its errors come first in the list.
            Quataza.Validation.Common.Helpers.TaxPayerValidator.ValidateTaxPayer(root.Envelope.Header.taxpayer);

            // Scratch value reused by several rules below. Each rule sets it before reading it, so
            // a value left over from an earlier rule is never read.
            decimal x = 0;

            // Both branches below assign it before any read, so it needs no initial value.
            DateTime now;

            // On the server with a known receipt time, date rules are judged at that time, so a
            // re-validated return gets the same result on any later day. Anywhere else, today's
            // date is used.
            if (Quataza.Common.Config.AppType == Quataza.Classes.Common.Enumerators.AppTypeEnum.BackEnd
                && root.MetaData.ReceivedOn != null)
            {
                // The condition above guarantees a value, so the cast cannot throw. Unlike
                // DateTime.Today, this keeps the time of day, which matters only where now is
                // compared with a midnight date further down.
                now = (DateTime)root.MetaData.ReceivedOn;
            }
            else
            {
                // DateTime.Today is the local date with the time set to midnight.
                now = DateTime.Today;
            }

            // The document type is checked against the period end and the reference date chosen
            // above. It runs only when PeriodEnd is set. A missing date is reported further down.
            if (dod.PeriodEnd != null)
            {
                // PeriodStart is not passed, so this check runs even when only the start is
                // missing. The cast cannot throw because of the surrounding test.
                Quataza.Validation.Common.Helpers.TypeOfDocumentHelper.ValidateTypeOfDocument(dod, dod.TypeOfDocument, (DateTime)dod.PeriodEnd, now);
            }


            if (dod.PeriodStart == null)
            {
                // The two "must be entered" errors are independent, so an empty period gives one
                // Critical entry on each of PeriodStart and PeriodEnd.
                dod.AddPropertyError("PeriodStart", "Obdobje obračuna mora biti vpisano", Quataza.Common.ErrorType.Critical);
            }
            if (dod.PeriodEnd == null)
            {
                dod.AddPropertyError("PeriodEnd", "Obdobje obračuna mora biti vpisano", Quataza.Common.ErrorType.Critical);
            }
            // Applies only when PeriodEnd has a value. Years before 2007 are rejected.
            if (dod.PeriodEnd != null && dod.PeriodEnd.Value.Year < 2007)
            {
                // PeriodEnd.Value is read only after the null test in the same condition, and &&
                // short-circuits, so this read cannot throw.
                dod.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je možna le oddaja obračunov od leta 2008 dalje", Quataza.Common.ErrorType.Critical);
            }
            // Comparing lifted nullables gives false when either date is missing, so this adds no
            // second error next to the "must be entered" errors above.
            if (dod.PeriodStart > dod.PeriodEnd)
            {
                // Equal start and end dates pass, so a one-day period is accepted by this rule.
                dod.AddPropertyError("PeriodEnd", "Datum OD obračuna ne sme biti večji kot datum DO obračuna", Quataza.Common.ErrorType.Critical);
            }
            // Uses today's date on every path, not the receipt-based reference date. A period
            // ending today or later is always rejected.
            if (dod.PeriodEnd >= DateTime.Today)
            {
                // A PeriodEnd with a time later than midnight today is also caught, because Today
                // compares as midnight. A null PeriodEnd compares false and adds nothing here.
                dod.AddPropertyError("PeriodEnd", "Datum DO obračuna  mora biti manjši od današnjega", Quataza.Common.ErrorType.Critical);
            }
            // Allows at most 12 months. Example: end 31.12.2009 minus 12 months is 31.12.2008, so
            // a start of 31.12.2008 or later passes, while a start of 30.12.2008 fails.
            if (dod.PeriodStart != null && dod.PeriodEnd != null && dod.PeriodEnd.Value.AddMonths(-12) > dod.PeriodStart)
            {
                // AddMonths keeps the day where it can and otherwise clamps to the last day of the
                // month. Example: an end of 29.2.2008 minus 12 months gives 28.2.2007, so a start
                // on that day passes.
                dod.AddPropertyError("PeriodEnd", "Obdobje obračuna ne sme biti daljše od 12 mesecev.", Quataza.Common.ErrorType.Critical);
            }
            // The remaining rules read both period dates.
            if (dod.PeriodStart == null || dod.PeriodEnd == null)
                return;

            // Exactly one of resident and non-resident must be set. Both cases below mark both
            // fields so the form highlights the pair.
            if ((!dod.TaxSubjectExt.Resident) && (!dod.ForNotResident))
            {
                // Resident and ForNotResident are plain flags, and the missing-choice test here
                // and the both-set test below can never hold together, so at most one pair of
                // errors is added.
                dod.TaxSubjectExt.AddPropertyError("Resident", "Ni oznake rezident ali nerezident", Quataza.Common.ErrorType.Critical);
                dod.AddPropertyError("ForNotResident", "Ni oznake rezident ali nerezident", Quataza.Common.ErrorType.Critical);
            }
            if (dod.TaxSubjectExt.Resident && dod.ForNotResident)
            {
                dod.TaxSubjectExt.AddPropertyError("Resident", "Oznaki rezident in nerezident se izključujeta", Quataza.Common.ErrorType.Critical);
                dod.AddPropertyError("ForNotResident", "Oznaki rezident in nerezident se izključujeta", Quataza.Common.ErrorType.Critical);
            }

            // A warning only: it reminds the filer who may choose the article 9 option and does
            // not block the return.
            if (dod.IsTax9Article)
            {
                // The warning is added whenever the flag is set, whether or not the filer
                // qualifies, so every return with this option carries it.
                dod.AddPropertyError("IsTax9Article", "To opcijo lahko izbere le zavezanec, ki je kot zavod, društvo, ustanova, verska skupnost, politična stranka, zbornica, reprezentativni sindikat s posebnim zakonom ustanovljen za opravljanje nepridobitne dejavnosti in ki dejansko posluje skladno z namenom ustanovitve in delovanja. Navedeni zavezanci pri uveljavljanju oprostitve davka od nepridobitne dejavnosti upoštevajo Pravilnik o opredelitvi pridobitne in nepridobitne dejavnosti (Ur. l. RS, št. 109/07 in 68/09).", Quataza.Common.ErrorType.NonCritical);
            }

            // The article 9 option and any article 61 choice other than N exclude each other.
            if (dod.IsTax9Article && (Classes.Ddpo.V004.DOD_DDPO.Tax61ArticleEnum)dod.Tax61Article != Classes.Ddpo.V004.DOD_DDPO.Tax61ArticleEnum.None)
            {
                // Both fields get the same message, so the conflict shows on each of them. A set
                // article 9 flag here also still carries the reminder warning above.
                dod.AddPropertyError("IsTax9Article", "Izbiri \"po 9. členu\" in \"po 61. členu\" se med seboj izključujeta", Quataza.Common.ErrorType.Critical);
                dod.AddPropertyError("Tax61Article", "Izbiri \"po 9. členu\" in \"po 61. členu\" se med seboj izključujeta", Quataza.Common.ErrorType.Critical);
            }

            // The next three blocks are reminder warnings, one for each article 61 choice.
            if ((Classes.Ddpo.V004.DOD_DDPO.Tax61ArticleEnum)dod.Tax61Article == Classes.Ddpo.V004.DOD_DDPO.Tax61ArticleEnum.InvestmenetFund)
            {
                // Each reminder in this group fires for one enum value only, so a filer gets at
                // most one of them.
                dod.AddPropertyError("Tax61Article", "To opcijo lahko izbere le zavezanec, ki je investicijski sklad, ustanovljen po zakonu, ki ureja investicijske sklade in družbe za upravljanje, in izpolnjuje pogoj iz prvega odstavka 61. člena ZDDPO-2.", Quataza.Common.ErrorType.NonCritical);
            }

            if ((Classes.Ddpo.V004.DOD_DDPO.Tax61ArticleEnum)dod.Tax61Article == Classes.Ddpo.V004.DOD_DDPO.Tax61ArticleEnum.PensionFund)
            {
                dod.AddPropertyError("Tax61Article", "To opcijo lahko izbere le zavezanec, ki je pokojninski sklad, ustanovljen po zakonu, ki ureja pokojninsko in invalidsko zavarovanje.", Quataza.Common.ErrorType.NonCritical);
            }

            if ((Classes.Ddpo.V004.DOD_DDPO.Tax61ArticleEnum)dod.Tax61Article == Classes.Ddpo.V004.DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme)
            {
                dod.AddPropertyError("Tax61Article", "To opcijo lahko izbere zavarovalnica, ki izvaja pokojninski načrt v skladu z zakonom, ki ureja pokojninsko in invalidsko zavarovanje, ob oddaji davčnega obračuna za ta pokojninski načrt. Poleg tega obračuna zavarovalnica odda tudi davčni obračun za svoje ostalo poslovanje.", Quataza.Common.ErrorType.NonCritical);
            }

            // RiskCapital gets its reminder here as well, in the same way as the choices above.
            if ((Classes.Ddpo.V004.DOD_DDPO.Tax61ArticleEnum)dod.Tax61Article == Classes.Ddpo.V004.DOD_DDPO.Tax61ArticleEnum.RiskCapital)
            {
                dod.AddPropertyError("Tax61Article", "To opcijo lahko izbere le zavezanec, ki je družba tveganega kapitala, ustanovljena v skladu z zakonom, ki ureja družbe tveganega kapitala, ob oddaji davčnega obračuna od dejavnosti izvajanja dopustnih naložb tveganega kapitala. Poleg tega obračuna družba tveganega kapitala odda tudi davčni obračun za svoje ostalo poslovanje.", Quataza.Common.ErrorType.NonCritical);
            }

            // Each article 61 choice expects specific activity codes. A mismatch is only a
            // warning, so a return with another code is still accepted.
            if ((Classes.Ddpo.V004.DOD_DDPO.Tax61ArticleEnum)dod.Tax61Article == Classes.Ddpo.V004.DOD_DDPO.Tax61ArticleEnum.InvestmenetFund
                && dod.TaxSubjectExt.ActivitySkdCode != "64300")
            {
                // Codes are compared as exact strings, so a code written with a dot, spaces or
                // other formatting never matches and draws the warning.
                dod.AddPropertyError("Tax61Article", "Za obračun investicijskega sklada bi morala biti šifra dejavnosti 66.300", Quataza.Common.ErrorType.NonCritical);
            }

            // A null ActivitySkdCode differs from every literal, so a missing code draws this
            // warning alongside the required-code error further down. The same holds for each code
            // check in this group.
            if ((Classes.Ddpo.V004.DOD_DDPO.Tax61ArticleEnum)dod.Tax61Article == Classes.Ddpo.V004.DOD_DDPO.Tax61ArticleEnum.PensionFund
                && dod.TaxSubjectExt.ActivitySkdCode != "65110"
                && dod.TaxSubjectExt.ActivitySkdCode != "65120")
            {
                dod.AddPropertyError("Tax61Article", "Za obračun pokojninskega sklada bi morala biti šifra dejavnosti 65.110 ali 65.120", Quataza.Common.ErrorType.NonCritical);
            }

            if ((Classes.Ddpo.V004.DOD_DDPO.Tax61ArticleEnum)dod.Tax61Article == Classes.Ddpo.V004.DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme
                && dod.TaxSubjectExt.ActivitySkdCode != "65300")
            {
                dod.AddPropertyError("Tax61Article", "Za obračun zavarovalnice za dejavnost izvajanja pokojninskega načrta bi morala biti šifra dejavnosti 65.300", Quataza.Common.ErrorType.NonCritical);
            }

            // Either of the two listed codes passes. Any other value, including null, warns.
            if ((Classes.Ddpo.V004.DOD_DDPO.Tax61ArticleEnum)dod.Tax61Article == Classes.Ddpo.V004.DOD_DDPO.Tax61ArticleEnum.RiskCapital
                && dod.TaxSubjectExt.ActivitySkdCode != "64200"
                && dod.TaxSubjectExt.ActivitySkdCode != "64990")
            {
                dod.AddPropertyError("Tax61Article", "Za obračun družbe tveganega kapitala za dejavnost izvajanja dopustnih naložb tveganega kapitala bi morala biti šifra dejavnosti 64.200 ali 64.990", Quataza.Common.ErrorType.NonCritical);
            }

            // Both tonnage tax choices get the general reminder. Each choice then gets its own
            // payment warning below.
            if ((Classes.Ddpo.V004.DOD_DDPO.TonnageTaxEnum)dod.TonnageTax == Classes.Ddpo.V004.DOD_DDPO.TonnageTaxEnum.TonnageZDDPO
                || (Classes.Ddpo.V004.DOD_DDPO.TonnageTaxEnum)dod.TonnageTax == Classes.Ddpo.V004.DOD_DDPO.TonnageTaxEnum.TonnageZDT)
            {
                dod.AddPropertyError("TonnageTax", "To opcijo lahko izbere le zavezanec, ki je pristopil k sistemu davka na tonažo ter predlaga obračun davka  in plačuje davek na tonažo v skladu z Zakonom o davku na tonažo – ZDTon-UPB1 (Ur.l. RS, št. 97/09).", Quataza.Common.ErrorType.NonCritical);
            }

            if ((Classes.Ddpo.V004.DOD_DDPO.TonnageTaxEnum)dod.TonnageTax == Classes.Ddpo.V004.DOD_DDPO.TonnageTaxEnum.TonnageZDDPO)
            {
                // TonnageZDDPO and TonnageZDT each add a second warning after the shared reminder,
                // so either choice leaves two messages on TonnageTax. Any other value leaves none.
                dod.AddPropertyError("TonnageTax", "Obveznost, ugotovljeno v obračunu DDPO za dejavnosti, obdavčene po ZDDPO-2 se plača v skladu z ZDavP-2.", Quataza.Common.ErrorType.NonCritical);
            }

            if ((Classes.Ddpo.V004.DOD_DDPO.TonnageTaxEnum)dod.TonnageTax == Classes.Ddpo.V004.DOD_DDPO.TonnageTaxEnum.TonnageZDT)
            {
                dod.AddPropertyError("TonnageTax", "Obveznost, ugotovljena v obračunu DDPO za dejavnosti, obdavčene po Zakonu o davku na tonažo, se ne plača, razen v določenih primerih, ki so opredeljeni v v Zakonu o davku na tonažo - ZDTon-UPB1 (Ur.l. RS, št. 97/09).", Quataza.Common.ErrorType.NonCritical);
            }

            // Decision details are required only for users of an economic zone. The zone number
            // must be 1, 2 or 3.
            if (dod.IsTaxPayerUserOfEconomicZone)
            {
                // The four checks in this block run independently, so a zone user with no decision
                // data at all gets four errors at once.
                if (dod.EconomicZoneProvisionDate == null)
                {
                    dod.AddPropertyError("EconomicZoneProvisionDate", "Za poslovanje v ekonomski coni mora biti vpisan datum izdaje odločbe", Quataza.Common.ErrorType.Critical);
                }
                if (dod.EconomicZoneProvisionNumber == null)
                {
                    dod.AddPropertyError("EconomicZoneProvisionNumber", "Za poslovanje v ekonomski coni je obvezna številka odločbe", Quataza.Common.ErrorType.Critical);
                }
                else if (dod.EconomicZoneProvisionNumber.Length < 5)
                {
                    // Length counts characters, spaces included. Example: a four-character number
                    // fails and a five-character one passes. An empty string has length 0 and
                    // fails here rather than in the null branch.
                    dod.AddPropertyError("EconomicZoneProvisionNumber", "Za poslovanje v ekonomski coni je obvezna številka odločbe - vsaj 5 znakov", Quataza.Common.ErrorType.Critical);
                }
                if (dod.EconomicZoneTaxOffice == null)
                {
                    // The register lookup runs only for a non-null office code, because the null
                    // case stops at this branch.
                    dod.AddPropertyError("EconomicZoneTaxOffice", "Za poslovanje v ekonomski coni mora biti vpisana šifra DU, ki je izdal odločbo", Quataza.Common.ErrorType.Critical);
                }
                else if (!Registers.IsTaxOfficeCodeValid(dod.EconomicZoneTaxOffice))
                {
                    dod.AddPropertyError("EconomicZoneTaxOffice", "Napačna šifra DU, ki je izdal odločbo za poslovanje v ekonomski coni", Quataza.Common.ErrorType.Critical);
                }
                if (dod.EconomicZoneNo != 1 && dod.EconomicZoneNo != 2 && dod.EconomicZoneNo != 3)
                {
                    // Any value outside 1, 2 and 3, including 0, raises this error.
                    dod.AddPropertyError("EconomicZoneNo", "Oznake za način poslovanja v ekonomski coni so lahko 1, 2 ali 3", Quataza.Common.ErrorType.Critical);
                }
            }

            // Group assessment (EU or NEU) requires a complete decision: date, issuing office, a
            // number of at least 5 characters, and a tax number that passes the modulus 11 check.
            if (((Classes.Ddpo.V004.DOD_DDPO.AssessmentOfTaxTypeEnum)dod.AssessmentOfTaxType == Classes.Ddpo.V004.DOD_DDPO.AssessmentOfTaxTypeEnum.Group63To67)
                || ((Classes.Ddpo.V004.DOD_DDPO.AssessmentOfTaxTypeEnum)dod.AssessmentOfTaxType == Classes.Ddpo.V004.DOD_DDPO.AssessmentOfTaxTypeEnum.Group200))
            {
                if (dod.AssessmentOfTax.ProvisionDate == null)
                {
                    dod.AssessmentOfTax.AddPropertyError("ProvisionDate", "Če je izbran skupinski način ugotavljanja davka, mora biti vpisan datum odločbe", Quataza.Common.ErrorType.Critical);
                }
                else
                {
                    // The decision must come strictly before the period starts. When PeriodStart
                    // is null the comparison is false, so this error is also raised.
                    if (!(dod.AssessmentOfTax.ProvisionDate < dod.PeriodStart))
                    {
                        // Equal dates fail: a decision dated on the first day of the period is
                        // rejected, while one dated the day before passes.
                        dod.AssessmentOfTax.AddPropertyError("ProvisionDate", "Datum odločbe za skupinski način ugotavljanja davka mora biti pred pričetkom obdobja obračuna", Quataza.Common.ErrorType.Critical);
                    }
                }
                if (dod.AssessmentOfTax.TaxOffice == null)
                {
                    // As for the economic zone, a null office code stops here, and only a non-null
                    // one is checked against the register.
                    dod.AssessmentOfTax.AddPropertyError("TaxOffice", "Za skupinski način ugotavljanja davka mora biti vpisana šifra DU, ki je izdal odločbo", Quataza.Common.ErrorType.Critical);
                }
                else if (!Registers.IsTaxOfficeCodeValid(dod.AssessmentOfTax.TaxOffice))
                {
                    dod.AssessmentOfTax.AddPropertyError("TaxOffice", "Napačna šifra DU, ki je izdal odločbo skupinski obračun davka", Quataza.Common.ErrorType.Critical);
                }
                if (dod.AssessmentOfTax.ProvisionNumber == null)
                {
                    dod.AssessmentOfTax.AddPropertyError("ProvisionNumber", "Če je izbran skupinski način ugotavljanja davka, je obvezna številka odločbe", Quataza.Common.ErrorType.Critical);
                }
                else if (dod.AssessmentOfTax.ProvisionNumber.Length < 5)
                {
                    // An empty string has length 0, so it takes this branch and not the null
                    // branch above.
                    dod.AssessmentOfTax.AddPropertyError("ProvisionNumber", "Če je izbran skupinski način ugotavljanja davka, je obvezna številka odločbe - vsaj 5 znakov", Quataza.Common.ErrorType.Critical);
                }

                if (!Quataza.Validations.Common.NumberValidator.ValidateDS(dod.AssessmentOfTax.TaxNo))
                {
                    // This check runs even when the other decision fields failed, so every problem
                    // with the decision shows in one pass.
                    dod.AssessmentOfTax.AddPropertyError("TaxNo", "Davčna številka predlagatelja skupinskega obračuna ni formalno pravilna (po modulu 11)", Quataza.Common.ErrorType.Critical);
                }
            }

            // Under group assessment, tax is returned through the group return, so this return may
            // not ask for a return of advance payments. The same rule appears again further down
            // with a different message, so both messages can appear.
            if (((Classes.Ddpo.V004.DOD_DDPO.AssessmentOfTaxTypeEnum)dod.AssessmentOfTaxType == Classes.Ddpo.V004.DOD_DDPO.AssessmentOfTaxTypeEnum.Group63To67) 
                || ((Classes.Ddpo.V004.DOD_DDPO.AssessmentOfTaxTypeEnum)dod.AssessmentOfTaxType == Classes.Ddpo.V004.DOD_DDPO.AssessmentOfTaxTypeEnum.Group200))
            {
                if ((Classes.Ddpo.V004.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum)dod.ReturnOfAdvancePaymentType != Classes.Ddpo.V004.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.None)
                {
                    // Both fields are cast to their enum types before the comparison. None is the
                    // only choice accepted for a group filer.
                    dod.AddPropertyError("ReturnOfAdvancePaymentType", "Zavezancu se vrne davek po skupinskem obračunu in ne po individualnem", Quataza.Common.ErrorType.Critical);
                }
            }

            if (dod.TaxSubjectExt.ActivitySkdCode == null)
            {
                // A missing code skips both register lookups, so a null is never passed to either
                // register.
                dod.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Šifra dejavnosti je obvezen podatek", Quataza.Common.ErrorType.Critical);
            }
            else
            {
                // Periods ending before 2008 are checked against the old activity register, and
                // later periods against the new one. The same split applies to the predominant
                // activity code below.
                if (dod.PeriodEnd.Value.Year < 2008)
                {
                    // PeriodEnd.Value cannot throw here because of the early return after the
                    // period rules. Example: a period ending in 2007 uses
                    // Registers.IsActivityCodeValid, and one ending in 2008 uses
                    // ActivityNewLoader.
                    if (!Quataza.Common.Registers.Registers.IsActivityCodeValid(dod.TaxSubjectExt.ActivitySkdCode))
                    {
                        dod.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Napačna šifra dejavnosti", Quataza.Common.ErrorType.Critical);
                    }
                }
                else
                {
                    if (!Quataza.Common.Registers.ActivityNewLoader.IsNewActivityValid(dod.TaxSubjectExt.ActivitySkdCode))
                    {
                        dod.TaxSubjectExt.AddPropertyError("ActivitySkdCode", "Napačna šifra dejavnosti", Quataza.Common.ErrorType.Critical);
                    }
                }
            }
            if (dod.TaxSubjectExt.PredominantActivityCode == null)
            {
                // Checked with the same year split and the same two registers as ActivitySkdCode,
                // with its own messages.
                dod.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Šifra pretežne dejavnosti je obvezen podatek", Quataza.Common.ErrorType.Critical);
            }
            else
            {
                if (dod.PeriodEnd.Value.Year < 2008)
                {
                    if (!Quataza.Common.Registers.Registers.IsActivityCodeValid(dod.TaxSubjectExt.PredominantActivityCode))
                    {
                        dod.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Napačna šifra pretežne dejavnosti", Quataza.Common.ErrorType.Critical);
                    }
                }
                else
                {
                    if (!Quataza.Common.Registers.ActivityNewLoader.IsNewActivityValid(dod.TaxSubjectExt.PredominantActivityCode))
                    {
                        dod.TaxSubjectExt.AddPropertyError("PredominantActivityCode", "Napačna šifra pretežne dejavnosti", Quataza.Common.ErrorType.Critical);
                    }
                }
            }

            // Receipt dates are checked only in the back service, because only there are they
            // filled in.
            if (ValidationMode == Quataza.Classes.Common.ValidationMode.BackEnd)
            {
                if (root.MetaData.ReceivedOn == null)
                {
                    // These receipt checks run only in BackEnd validation mode and put their
                    // errors on the MetaData object, not on the return body. In any other mode,
                    // missing receipt dates raise nothing here.
                    root.MetaData.AddPropertyError("ReceivedOn", "Datum je obvezen", Quataza.Common.ErrorType.Critical);
                }
                else
                {
                    // The two hours are added before the date is taken, so a receipt stamped up to
                    // two hours ahead still counts as today. For example, at 23:00 a value on the
                    // next day is accepted.
                    if (((DateTime)root.MetaData.ReceivedOn).Date > DateTime.Now.AddHours(2).Date)
                    {
                        // DateTime.Now is the machine's local time, not the reference date chosen
                        // at the start, so this compares with the actual day of validation.
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti večji od današnjega", Quataza.Common.ErrorType.Critical);
                    }

                    // A receipt before the period end cannot happen. A null PeriodEnd makes this
                    // comparison false.
                    if (root.MetaData.ReceivedOn < dod.PeriodEnd)
                    {
                        root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti manjši od datuma zaključka obdobja obračuna", Quataza.Common.ErrorType.Critical);
                    }
                }

                if (root.MetaData.FirstReceivedOn == null)
                {
                    // FirstReceivedOn gets the same two checks as ReceivedOn, each run on its own,
                    // so both fields can report errors. The two dates are never compared with each
                    // other.
                    root.MetaData.AddPropertyError("FirstReceivedOn", "Datum je obvezen", Quataza.Common.ErrorType.Critical);
                }
                else
                {
                    if (((DateTime)root.MetaData.FirstReceivedOn).Date > DateTime.Now.AddHours(2).Date)
                    {
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti večji od današnjega", Quataza.Common.ErrorType.Critical);
                    }

                    if (root.MetaData.FirstReceivedOn < dod.PeriodEnd)
                    {
                        root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti manjši od datuma zaključka obdobja obračuna", Quataza.Common.ErrorType.Critical);
                    }
                }
            }



            // Missing attachments 15, 16 and 17 produce warnings on the attachment object, not on
            // the flag that requires it.
            if ((dod.Loan16Article || dod.Loan17Article) && !root.Envelope.Body.DOD_DDPO.EnclosedAtt15)
            {
                // Either loan flag alone requires attachment 15. EnclosedAtt15 is read from the
                // same body object as dod.
                dod.Att15.AddObjectError("Za prejeta ali dana posojila nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 15.", Quataza.Common.ErrorType.NonCritical);
            }
            
            if ((dod.IsTax16Article && !root.Envelope.Body.DOD_DDPO.EnclosedAtt16))
            {
                dod.Att16.AddObjectError("Ob transakciji nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 16.", Quataza.Common.ErrorType.NonCritical);
            }
        
            // Either article 17 flag requires attachment 17.
            if ((dod.IsTax17Article && !root.Envelope.Body.DOD_DDPO.EnclosedAtt17) || (dod.IsTax17Article6Item && !root.Envelope.Body.DOD_DDPO.EnclosedAtt17))
            {
                // Both tests share the same attachment condition, so the warning is added once
                // even when both article 17 flags are set.
                dod.Att17.AddObjectError("Ob transakciji nad 50.000 eurov s posamezno povezano osebo je obvezna oddaja priloge 17.", Quataza.Common.ErrorType.NonCritical);
            }

            // The sixth-paragraph flag for article 17 requires the general article 17 flag.
            if (dod.IsTax17Article6Item && !dod.IsTax17Article)
            {
                dod.AddPropertyError("IsTax17Article", "Če je izbrana vrstica \"Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo:\", mora biti tudi \"Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2:\".", Quataza.Common.ErrorType.Critical);
            }


            //check negative

            if (dod.E10 < 0)
            {
                // A null amount compares as false, so empty lines pass this block. Required lines
                // are checked separately further down.
                dod.AddPropertyError("E10", _positive, Quataza.Common.ErrorType.Critical);
            }

            if (dod.E20 < 0)
            {
                dod.AddPropertyError("E20", _positive, Quataza.Common.ErrorType.Critical);
            }
            // When DdpoCalculator has written E30 as the sum of its parts, it can be negative only
            // if a part is, so this entry then comes with one on that part.
            if (dod.E30 < 0)
            {
                dod.AddPropertyError("E30", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E40 < 0)
            {
                dod.AddPropertyError("E40", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E50 < 0)
            {
                dod.AddPropertyError("E50", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E60 < 0)
            {
                dod.AddPropertyError("E60", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E70 < 0)
            {
                dod.AddPropertyError("E70", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E75 < 0)
            {
                dod.AddPropertyError("E75", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E80 < 0)
            {
                dod.AddPropertyError("E80", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E83 < 0)
            {
                dod.AddPropertyError("E83", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E86 < 0)
            {
                dod.AddPropertyError("E86", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E90 < 0)
            {
                dod.AddPropertyError("E90", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E95 < 0)
            {
                dod.AddPropertyError("E95", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E105 < 0)
            {
                dod.AddPropertyError("E105", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E110 < 0)
            {
                dod.AddPropertyError("E110", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E115 < 0)
            {
                dod.AddPropertyError("E115", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E117 < 0)
            {
                dod.AddPropertyError("E117", _positive, Quataza.Common.ErrorType.Critical);
            }
            // Same as for E30: E120 is a calculator sum, so a negative total points to a negative
            // part.
            if (dod.E120 < 0)
            {
                dod.AddPropertyError("E120", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E130 < 0)
            {
                dod.AddPropertyError("E130", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E140 < 0)
            {
                dod.AddPropertyError("E140", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E150 < 0)
            {
                dod.AddPropertyError("E150", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E155 < 0)
            {
                dod.AddPropertyError("E155", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E157 < 0)
            {
                dod.AddPropertyError("E157", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E158 < 0)
            {
                dod.AddPropertyError("E158", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E180 < 0)
            {
                dod.AddPropertyError("E180", _positive, Quataza.Common.ErrorType.Critical);
            }
            // E190, like E580 below, is a sum written by DdpoCalculator, so a negative total there
            // comes with a negative part.
            if (dod.E190 < 0)
            {
                dod.AddPropertyError("E190", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E200 < 0)
            {
                dod.AddPropertyError("E200", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E210 < 0)
            {
                dod.AddPropertyError("E210", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E220 < 0)
            {
                dod.AddPropertyError("E220", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E230 < 0)
            {
                dod.AddPropertyError("E230", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E233 < 0)
            {
                dod.AddPropertyError("E233", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E236 < 0)
            {
                dod.AddPropertyError("E236", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E260 < 0)
            {
                dod.AddPropertyError("E260", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E263 < 0)
            {
                dod.AddPropertyError("E263", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E266 < 0)
            {
                dod.AddPropertyError("E266", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E273 < 0)
            {
                dod.AddPropertyError("E273", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E280 < 0)
            {
                dod.AddPropertyError("E280", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E300 < 0)
            {
                dod.AddPropertyError("E300", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E310 < 0)
            {
                dod.AddPropertyError("E310", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E330 < 0)
            {
                dod.AddPropertyError("E330", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E340 < 0)
            {
                dod.AddPropertyError("E340", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E350 < 0)
            {
                dod.AddPropertyError("E350", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E370 < 0)
            {
                dod.AddPropertyError("E370", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E380 < 0)
            {
                dod.AddPropertyError("E380", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E390 < 0)
            {
                dod.AddPropertyError("E390", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E400 < 0)
            {
                dod.AddPropertyError("E400", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E410 < 0)
            {
                dod.AddPropertyError("E410", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E430 < 0)
            {
                dod.AddPropertyError("E430", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E420 < 0)
            {
                dod.AddPropertyError("E420", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E423 < 0)
            {
                dod.AddPropertyError("E423", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E440 < 0)
            {
                dod.AddPropertyError("E440", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E450 < 0)
            {
                dod.AddPropertyError("E450", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E460 < 0)
            {
                dod.AddPropertyError("E460", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E480 < 0)
            {
                dod.AddPropertyError("E480", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E490 < 0)
            {
                dod.AddPropertyError("E490", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E510 < 0)
            {
                dod.AddPropertyError("E510", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E570 < 0)
            {
                dod.AddPropertyError("E570", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E515 < 0)
            {
                dod.AddPropertyError("E515", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E520 < 0)
            {
                dod.AddPropertyError("E520", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E530 < 0)
            {
                dod.AddPropertyError("E530", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E535 < 0)
            {
                dod.AddPropertyError("E535", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E540 < 0)
            {
                dod.AddPropertyError("E540", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E545 < 0)
            {
                dod.AddPropertyError("E545", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E550 < 0)
            {
                dod.AddPropertyError("E550", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E555 < 0)
            {
                dod.AddPropertyError("E555", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E567 < 0)
            {
                dod.AddPropertyError("E567", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E569 < 0)
            {
                dod.AddPropertyError("E569", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E571 < 0)
            {
                dod.AddPropertyError("E571", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E573 < 0)
            {
                dod.AddPropertyError("E573", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E578 < 0)
            {
                dod.AddPropertyError("E578", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E579 < 0)
            {
                dod.AddPropertyError("E579", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E580 < 0)
            {
                dod.AddPropertyError("E580", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E590 < 0)
            {
                dod.AddPropertyError("E590", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E600 < 0)
            {
                dod.AddPropertyError("E600", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E605 < 0)
            {
                dod.AddPropertyError("E605", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E615 < 0)
            {
                dod.AddPropertyError("E615", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E625 < 0)
            {
                dod.AddPropertyError("E625", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E630 < 0)
            {
                dod.AddPropertyError("E630", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E620 < 0)
            {
                dod.AddPropertyError("E620", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E640 < 0)
            {
                dod.AddPropertyError("E640", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E645 < 0)
            {
                dod.AddPropertyError("E645", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E646 < 0)
            {
                dod.AddPropertyError("E646", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E647 < 0)
            {
                dod.AddPropertyError("E647", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E648 < 0)
            {
                dod.AddPropertyError("E648", _positive, Quataza.Common.ErrorType.Critical);
            }
            // E650 is computed as E180 - E190 + E580, so it can turn negative without any negative
            // part. Example: E180 = 100, E190 = 300 and E580 = 0 give -200.
            if (dod.E650 < 0)
            {
                dod.AddPropertyError("E650", _positive, Quataza.Common.ErrorType.Critical);
            }
            // DdpoCalculator writes E660 and E670 as a non-negative pair, so values it produced
            // pass these two checks.
            if (dod.E660 < 0)
            {
                dod.AddPropertyError("E660", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E670 < 0)
            {
                dod.AddPropertyError("E670", _positive, Quataza.Common.ErrorType.Critical);
            }
            // E680 is not in this list. The calculator forms it with subtractions, so a negative
            // value is allowed.
            if (dod.E690 < 0)
            {
                dod.AddPropertyError("E690", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E700 < 0)
            {
                dod.AddPropertyError("E700", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E710 < 0)
            {
                dod.AddPropertyError("E710", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E720 < 0)
            {
                dod.AddPropertyError("E720", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E730 < 0)
            {
                dod.AddPropertyError("E730", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E732 < 0)
            {
                dod.AddPropertyError("E732", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E740 < 0)
            {
                dod.AddPropertyError("E740", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E750 < 0)
            {
                dod.AddPropertyError("E750", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E760 < 0)
            {
                dod.AddPropertyError("E760", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E743 < 0)
            {
                dod.AddPropertyError("E743", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E746 < 0)
            {
                dod.AddPropertyError("E746", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E753 < 0)
            {
                dod.AddPropertyError("E753", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E756 < 0)
            {
                dod.AddPropertyError("E756", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E763 < 0)
            {
                dod.AddPropertyError("E763", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E766 < 0)
            {
                dod.AddPropertyError("E766", _positive, Quataza.Common.ErrorType.Critical);
            }
            // E780 and E790 are the calculator's split of the balance, so values it produced pass
            // here in the same way.
            if (dod.E780 < 0)
            {
                dod.AddPropertyError("E780", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E790 < 0)
            {
                dod.AddPropertyError("E790", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E800 < 0)
            {
                dod.AddPropertyError("E800", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E810 < 0)
            {
                dod.AddPropertyError("E810", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E815 < 0)
            {
                dod.AddPropertyError("E815", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E820 < 0)
            {
                dod.AddPropertyError("E820", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E830 < 0)
            {
                dod.AddPropertyError("E830", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E850 < 0)
            {
                dod.AddPropertyError("E850", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E843 < 0)
            {
                dod.AddPropertyError("E843", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E846 < 0)
            {
                dod.AddPropertyError("E846", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E853 < 0)
            {
                dod.AddPropertyError("E853", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E870 < 0)
            {
                dod.AddPropertyError("E870", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E880 < 0)
            {
                dod.AddPropertyError("E880", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E860 < 0)
            {
                dod.AddPropertyError("E860", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E890 < 0)
            {
                dod.AddPropertyError("E890", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E900 < 0)
            {
                dod.AddPropertyError("E900", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E903 < 0)
            {
                dod.AddPropertyError("E903", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E910 < 0)
            {
                dod.AddPropertyError("E910", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E920 < 0)
            {
                dod.AddPropertyError("E920", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E940 < 0)
            {
                dod.AddPropertyError("E940", _positive, Quataza.Common.ErrorType.Critical);
            }
            // E950 keeps its filed value when the calculator is not in Calculate mode, so a
            // negative entry can reach this check.
            if (dod.E950 < 0)
            {
                dod.AddPropertyError("E950", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E960 < 0)
            {
                dod.AddPropertyError("E960", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E990 < 0)
            {
                dod.AddPropertyError("E990", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E1000 < 0)
            {
                dod.AddPropertyError("E1000", _positive, Quataza.Common.ErrorType.Critical);
            }
            // E1010 and E1020 are another calculator split and pass when produced by it.
            if (dod.E1010 < 0)
            {
                dod.AddPropertyError("E1010", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E1020 < 0)
            {
                dod.AddPropertyError("E1020", _positive, Quataza.Common.ErrorType.Critical);
            }
            // E1030 is E940 scaled by 12 over the month count, so a negative E940 makes it
            // negative too, and both are reported.
            if (dod.E1030 < 0)
            {
                dod.AddPropertyError("E1030", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E1040 < 0)
            {
                dod.AddPropertyError("E1040", _positive, Quataza.Common.ErrorType.Critical);
            }
            // E1050 and E1060 are E1040 divided by 12 or by 4, so their sign follows E1040.
            if (dod.E1050 < 0)
            {
                dod.AddPropertyError("E1050", _positive, Quataza.Common.ErrorType.Critical);
            }
            if (dod.E1060 < 0)
            {
                dod.AddPropertyError("E1060", _positive, Quataza.Common.ErrorType.Critical);
            }

            // Line 1 (E10) is required, while most amount lines may stay empty. NullToZero treats
            // an empty line as 0 in the rules between lines.
            if (dod.E10 == null)
            {
                // A zero E10 passes. Only an empty line is reported.
                dod.AddPropertyError("E10", "Vnos v vrstico 1 je obvezen.", Quataza.Common.ErrorType.Critical);
            }
            if (NullToZero(dod.E20) > NullToZero(dod.E10))
            {
                // Example: E10 = 500 with E20 = 600 fails. An empty E20 counts as 0 and passes,
                // and E20 equal to E10 passes too.
                dod.AddPropertyError("E20", "Polje 1.1 mora biti manjše ali enako polju 1.", Quataza.Common.ErrorType.Critical);
            }

            // Line 2 may exceed line 1 only by the sum of lines 2.5, 2.9, 2.11 and 2.14. Example:
            // E10 = 1000, E30 = 1200 and the allowance is 300. The difference of 200 fits, so only
            // a warning is given. With an allowance of 150, an error is given. With no allowance,
            // any excess is an error.
            if (NullToZero(dod.E30) > NullToZero(dod.E10))
            {
                x = NullToZero(dod.E75) + NullToZero(dod.E90) + NullToZero(dod.E105) + NullToZero(dod.E117);
                if (x > 0)
                {
                    decimal d = NullToZero(dod.E30) - NullToZero(dod.E10);
                    // An excess equal to the allowance counts as within it and draws only the
                    // warning below.
                    if (d > x)
                    {
                        dod.AddPropertyError("E30", "Polje 2 je lahko večje od polja 1 le za vsoto vrednosti iz zap. 2.5, 2.9, 2.11 in 2.14.", Quataza.Common.ErrorType.Critical);
                    }
                    else
                    {
                        // NonCritical, so a filer whose excess fits the allowance is asked to
                        // confirm rather than blocked.
                        dod.AddPropertyError("E30", "Zmanjšanje prihodkov na raven davčno priznanih prihodkov (zap. št. 2) je lahko večje od prihodkov, ugotovljenih v izkazu poslovnega izida (zap. št. 1) le, če v zap. št. 2.5, 2.9, 2.11 in/ali 2.14 izvzemate (tudi) prihodke, ki niso vključeni pod prihodki v zap. št. 1.", Quataza.Common.ErrorType.NonCritical);
                    }
                }
                else
                {
                    // This branch covers an allowance of 0, and also an allowance pulled to 0 or
                    // below by negative parts, which are also reported by the sign checks above.
                    dod.AddPropertyError("E30", "Polje 2 mora biti manjše ali enako polju 1.", Quataza.Common.ErrorType.Critical);
                }
            }
            // A negative line 4 is allowed only when line 2 exceeds line 1 plus line 3. Example:
            // E10 = 1000, E120 = 100, E30 = 1200 allows it, but E30 = 1100 does not.
            if (dod.E170 < 0)
            {
                decimal d = NullToZero(dod.E10) + NullToZero(dod.E120);
                // Equality fails: E30 exactly equal to E10 + E120 still raises the error. An empty
                // E170 compares false and is never checked here.
                if (!(NullToZero(dod.E30) > d))
                {
                    dod.AddPropertyError("E170", "Podatek v polju 4 je lahko negativen le, če je vrednost v vrstici 2 večja od seštevka vrstic 1 in 3", Quataza.Common.ErrorType.Critical);
                }
            }

            if (!dod.IsTax9Article && dod.E40 > 0)
            {
                // An empty E40 compares false, so only a positive value needs the article 9 flag.
                // A negative one is reported only by the sign check.
                dod.AddPropertyError("E40", "Vrednost v 2.1 je lahko večja od 0 le za zavezanca iz 9. člena ZDDPO-2", Quataza.Common.ErrorType.Critical);
            }
            if (!dod.IsTax9Article && dod.E200 > 0)
            {
                dod.AddPropertyError("E200", "Vrednost v 6.1 je lahko večja od 0 le za zavezanca iz 9. člena ZDDPO-2", Quataza.Common.ErrorType.Critical);
            }
            // Line 12.3 must equal 5% of line 2.5, rounded up with EURRoundUp. Example: E75 = 1000
            // gives 50. When 2.5 is zero or empty, 12.3 must be zero or empty.
            if (dod.E75 > 0)
            {
                // Decimal arithmetic keeps the exact product, so EURRoundUp alone decides how the
                // 5% is rounded before the exact comparison.
                x = NullToZero(dod.E75) * 5 / 100;
                x = CurrencyHelper.EURRoundUp(x);
                // The match must be exact. Any difference, including an empty 12.3 when the target
                // is not zero, raises the error.
                if (NullToZero(dod.E743) != x)
                {
                    dod.AddPropertyError("E743", "Če je polje 2.5 večje od 0, mora biti v 12.3 5% zneska iz zap. 2.5.", Quataza.Common.ErrorType.Critical);
                }
            }
            else
            {
                if (NullToZero(dod.E743) != 0)
                {
                    // A negative E75 also lands here, because only a value above 0 takes the first
                    // branch.
                    dod.AddPropertyError("E743", "Če je polje 2.5 enako 0, v 12.3 ne sme biti podatka.", Quataza.Common.ErrorType.Critical);
                }
            }
            // Same rule for line 12.4 using the sum of lines 2.6, 2.7 and 2.8. Example: 400 + 300
            // + 300 = 1000 gives 50.
            if (dod.E80 > 0 || dod.E83 > 0 || dod.E86 > 0)
            {
                // At least one of the three parts must be positive to reach here. Empty parts then
                // count as 0 in the sum.
                x = (NullToZero(dod.E80) + NullToZero(dod.E83) + NullToZero(dod.E86)) * 5 / 100;
                x = CurrencyHelper.EURRoundUp(x);
                if (NullToZero(dod.E746) != x)
                {
                    dod.AddPropertyError("E746", "Če je polje 2.6, 2.7 ali 2.8 večje od 0, mora biti v 12.4 5% zneska iz (2.6 + 2.7 + 2.8)", Quataza.Common.ErrorType.Critical);
                }
            }
            else
            {
                if (NullToZero(dod.E746) != 0)
                {
                    dod.AddPropertyError("E746", "Če so polja 2.6, 2.7 in 2.8 enaka 0, v 12.4 ne sme biti podatka.", Quataza.Common.ErrorType.Critical);
                }
            }

            // Any non-zero value, including a negative one, requires the matching flag. The later
            // checks on positive values repeat this with other messages, so a positive value can
            // raise two messages on the same flag.
            if (NullToZero(dod.E130) != 0 || NullToZero(dod.E210) != 0)
            {
                if (!dod.IsTax16Article)
                {
                    dod.AddPropertyError("IsTax16Article", "Če ima zavezanec podatek v 3.1 in/ali v 6.2, potem mora imeti označeno Poslovanje med povezanimi osebami po 16. členu ZDDPO-2", Quataza.Common.ErrorType.Critical);
                }
            }
            // Requires the sixth-paragraph article 17 flag. The check on positive values further
            // down requires the general article 17 flag.
            if (NullToZero(dod.E140) != 0 || NullToZero(dod.E220) != 0)
            {
                if (!dod.IsTax17Article6Item)
                {
                    dod.AddPropertyError("IsTax17Article6Item", "Če ima zavezanec podatek v 3.2 in/ali v 6.3, potem mora imeti označeno Poslovanje med povezanimi osebami po 17. členu (v skladu s šestim odstavkom) ZDDPO-2.", Quataza.Common.ErrorType.Critical);
                }
            }

            if (NullToZero(dod.E150) != 0 || NullToZero(dod.E230) != 0)
            {
                if (!dod.Loan16Article)
                {
                    dod.AddPropertyError("Loan16Article", "Če ima zavezanec podatek v 3.3 in/ali v 6.4, potem mora imeti označeno, da prejema ali daje posojila po 16.členu ZDDPO-2.", Quataza.Common.ErrorType.Critical);
                }
            }
            if (NullToZero(dod.E155) != 0 || NullToZero(dod.E233) != 0)
            {
                if (!dod.Loan17Article)
                {
                    dod.AddPropertyError("Loan17Article", "Če ima zavezanec podatek v 3.4 in/ali v 6.5, potem mora imeti označeno, da prejema ali daje posojila po 17.členu ZDDPO-2.", Quataza.Common.ErrorType.Critical);
                }
            }
            if (NullToZero(dod.E157) != 0 || NullToZero(dod.E645) != 0)
            {
                if (!dod.ForNotResident)
                {
                    // E157 and E645 are the only lines in this group that are tied to the
                    // non-resident flag.
                    dod.AddPropertyError("ForNotResident", "Vrstici 3.5 in 7.9 sta lahko vpisani le za davčni obračun nerezidenta.", Quataza.Common.ErrorType.Critical);
                }
            }

            if (dod.E280 > 0 && !(dod.E90 > 0))
            {
                // Because the test is negated, an empty E90 counts as missing and draws the
                // warning.
                dod.AddPropertyError("E90", "Če je izpolnjena 6.11, mora biti praviloma tudi 2.9", Quataza.Common.ErrorType.NonCritical);
            }

            if (dod.E90 > 0)
            {
                // These two evidence reminders fire for any positive value, in addition to the
                // warning above, so E90 can carry two warnings.
                dod.AddPropertyError("E90", "Če je polje 2.9 večje od 0, je potrebno priložiti ustrezna dokazila.", Quataza.Common.ErrorType.NonCritical);
            }
            if (dod.E280 > 0)
            {
                dod.AddPropertyError("E280", "Če je polje 6.11 večje od 0, je potrebno priložiti ustrezna dokazila.", Quataza.Common.ErrorType.NonCritical);
            }
            // Line 2.10 is allowed only for a period starting on or before 15.1.2008. Example: a
            // start of 16.1.2008 or 1.2.2008 is rejected, while 15.1.2008 is accepted.
            if (dod.E95 > 0 && (dod.PeriodStart.Value.Year > 2008
                || (dod.PeriodStart.Value.Year == 2008 && (dod.PeriodStart.Value.Month > 1 || dod.PeriodStart.Value.Day > 15))))
            {
                // PeriodStart.Value cannot throw after the early return. Example: a start in 2009
                // is rejected whatever the month.
                dod.AddPropertyError("E95", "2.10 ne more biti izpolnjena (je prazna) v obračunu za davčno obdobje, ki sledi davčnemu obdobju, ki zajema obdobje do 15.1.2008", Quataza.Common.ErrorType.Critical);
            }

            if (dod.E130 > 0 || dod.E210 > 0)
            {
                if (!dod.IsTax16Article)
                {
                    // This message sits on IsTax16Article next to the one from the non-zero rule
                    // above, so a positive E130 without the flag gives two entries there.
                    dod.AddPropertyError("IsTax16Article", "Če je izpolnjen podatek v 3.1 in/ali v 6.2, potem mora biti poslovanje med povezanimi osebami po 16. členu ZDDPO-2 označeno z DA", Quataza.Common.ErrorType.Critical);
                }
            }
            if (dod.E140 > 0 || dod.E220 > 0)
            {
                if (!dod.IsTax17Article)
                {
                    // A positive E140 with neither article 17 flag set gives one error on
                    // IsTax17Article6Item from the earlier rule and this one on IsTax17Article.
                    dod.AddPropertyError("IsTax17Article", "Če je izpolnjen podatek v 3.2 in/ali v 6.3, potem mora biti poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2 označeno z DA", Quataza.Common.ErrorType.Critical);
                }
            }

            if (dod.E150 > 0 || dod.E230 > 0)
            {
                if (!dod.Loan16Article)
                {
                    dod.AddPropertyError("Loan16Article", "Če je izpolnjen podatek v 3.3 in/ali v 6.4, potem mora biti \"Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2:\" označeno z DA", Quataza.Common.ErrorType.Critical);
                }
            }
            if (dod.E155 > 0 || dod.E233 > 0)
            {
                if (!dod.Loan17Article)
                {
                    dod.AddPropertyError("Loan17Article", "Če je izpolnjen podatek v 3.4 in/ali v 6.5, potem mora biti \"Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo:\" označeno z DA", Quataza.Common.ErrorType.Critical);
                }
            }
            if (dod.E157 > 0 || dod.E645 > 0)
            {
                if (!dod.ForNotResident)
                {
                    dod.AddPropertyError("ForNotResident", "Če je izpolnjen podatek v 3.5 in/ali v 7.9, potem mora biti \"Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote:\" označeno z DA", Quataza.Common.ErrorType.Critical);
                }
            }
            if (dod.E180 == null)
            {
                // A zero E180 passes. Only a missing value is reported.
                dod.AddPropertyError("E180", "Vnos v vrstico 5 je obvezen.", Quataza.Common.ErrorType.Critical);
            }

            // Line 6 may exceed line 5 only by the sum of lines 6.11, 6.29, 6.39, 6.40 and 6.41.
            // Unlike line 2, an excess inside that allowance gives no warning.
            if (NullToZero(dod.E190) > NullToZero(dod.E180))
            {
                x = NullToZero(dod.E280) + NullToZero(dod.E570) + NullToZero(dod.E569) + NullToZero(dod.E571) + NullToZero(dod.E573);
                if (x > 0)
                {
                    decimal d = NullToZero(dod.E190) - NullToZero(dod.E180);
                    // Example: E180 = 1000, E190 = 1300 and an allowance of 200 give an excess of
                    // 300, which raises the error. With an allowance of 300, nothing is recorded.
                    if (d > x)
                    {
                        dod.AddPropertyError("E190", "Polje 6 je lahko večje od polja 5 le za vsoto vrednosti iz zap. 6.11, 6.29, 6.39, 6.40 in 6.41.", Quataza.Common.ErrorType.Critical);
                    }
                }
                else
                {
                    dod.AddPropertyError("E190", "Vrednost v polju 6 ne sme biti večja od vrednosti v polju 5.", Quataza.Common.ErrorType.Critical);
                }
            }

            // These lines are expected only for certain activity codes. A mismatch is only a
            // warning.
            if (NullToZero(dod.E266) != 0 && dod.TaxSubjectExt.ActivitySkdCode != "64190")
            {
                dod.AddPropertyError("E266", "Podatek v 6.9 imajo lahko banke.", Quataza.Common.ErrorType.NonCritical);
            }
            if (NullToZero(dod.E515) != 0 && dod.TaxSubjectExt.ActivitySkdCode != "64190")
            {
                dod.AddPropertyError("E515", "Podatek v 6.30 imajo lahko banke.", Quataza.Common.ErrorType.NonCritical);
            }
            if (NullToZero(dod.E520) != 0 && dod.TaxSubjectExt.ActivitySkdCode != "66120")
            {
                dod.AddPropertyError("E520", "Podatek v 6.31 imajo lahko le borzno posredniške hiše.", Quataza.Common.ErrorType.NonCritical);
            }
            if (NullToZero(dod.E530) != 0 && dod.TaxSubjectExt.ActivitySkdCode != "65110"
                && dod.TaxSubjectExt.ActivitySkdCode != "65120" && dod.TaxSubjectExt.ActivitySkdCode != "65200")
            {
                dod.AddPropertyError("E530", "Podatek v 6.32 imajo lahko le zavarovalnice.", Quataza.Common.ErrorType.NonCritical);
            }

            // For filers outside the special tax office, the front end treats these lines as an
            // error. The back service gives only a warning, because competence during the period
            // has to be checked by hand.
            if (NullToZero(dod.E266) != 0 && !ValidationExtraData.IsPDU)
            {
                // messagetype holds Critical and is used only in the FrontEnd branch. The other
                // branch passes NonCritical directly.
                Quataza.Common.ErrorType messagetype = Quataza.Common.ErrorType.Critical;
                // Any mode other than FrontEnd takes the warning branch, not only BackEnd. IsPDU
                // comes from ValidationExtraData, which this method reads but never sets.
                if (ValidationMode == Quataza.Classes.Common.ValidationMode.FrontEnd)
                {
                    dod.AddPropertyError("E266", "Podatek v 6.9 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada", messagetype);
                }
                else
                {
                    dod.AddPropertyError("E266", "Podatek v 6.9 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada - preverite pristojnost v obdobju obračuna", Quataza.Common.ErrorType.NonCritical);
                }
            }
            if (NullToZero(dod.E515) != 0 && !ValidationExtraData.IsPDU)
            {
                Quataza.Common.ErrorType messagetype = Quataza.Common.ErrorType.Critical;
                if (ValidationMode == Quataza.Classes.Common.ValidationMode.FrontEnd)
                {
                    dod.AddPropertyError("E515", "Podatek v 6.30 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada", messagetype);
                }
                else
                {
                    dod.AddPropertyError("E515", "Podatek v 6.30 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada - preverite pristojnost v obdobju obračuna", Quataza.Common.ErrorType.NonCritical);
                }
            }
            if (NullToZero(dod.E520) != 0 && !ValidationExtraData.IsPDU)
            {
                Quataza.Common.ErrorType messagetype = Quataza.Common.ErrorType.Critical;
                if (ValidationMode == Quataza.Classes.Common.ValidationMode.FrontEnd)
                {
                    dod.AddPropertyError("E520", "Podatek v 6.31 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada", messagetype);
                }
                else
                {
                    dod.AddPropertyError("E520", "Podatek v 6.31 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada - preverite pristojnost v obdobju obračuna", Quataza.Common.ErrorType.NonCritical);
                }
            }
            if (NullToZero(dod.E530) != 0 && !ValidationExtraData.IsPDU)
            {
                Quataza.Common.ErrorType messagetype = Quataza.Common.ErrorType.Critical;
                if (ValidationMode == Quataza.Classes.Common.ValidationMode.FrontEnd)
                {
                    dod.AddPropertyError("E530", "Podatek v 6.32 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada", messagetype);
                }
                else
                {
                    dod.AddPropertyError("E530", "Podatek v 6.32 imajo lahko izpolnjeni le zavezanci v pristojnosti Posebnega davčnega urada - preverite pristojnost v obdobju obračuna", Quataza.Common.ErrorType.NonCritical);
                }
            }
            if (NullToZero(dod.E578) != 0)
            {
                dod.AddPropertyError("E578", "Podatek v 6.42 imajo lahko izpolnjen lahko le zavezanci, ki imajo pogodbo o udeležbi vpisano v poseben register pri Ministrstvu za gospodarstvo", Quataza.Common.ErrorType.NonCritical);
            }
            if (NullToZero(dod.E579) != 0)
            {
                dod.AddPropertyError("E579", "Podatek v 6.43 imajo lahko izpolnjen lahko le zavezanci, ki imajo pogodbo o udeležbi vpisano v poseben register pri Ministrstvu za gospodarstvo", Quataza.Common.ErrorType.NonCritical);
            }
            if (NullToZero(dod.E648) != 0)
            {
                // This warning comes first, and the year rule below may add a Critical error on
                // the same field.
                dod.AddPropertyError("E648", "Podatek v 7.12 imajo lahko izpolnjeni le zavezanci, ki imajo pogodbo o udeležbi vpisano v poseben register pri Ministrstvu za gospodarstvo.", Quataza.Common.ErrorType.NonCritical);
                // Line 7.12 is rejected for periods ending before 2009. For later periods it still
                // gets the general warning above.
                if (dod.PeriodEnd.Value.Year < 2009)
                {
                    dod.AddPropertyError("E648", "V 7.12 lahko vpisujete podatke šele od leta 2009 dalje.", Quataza.Common.ErrorType.Critical);
                }
            }
            // Applies only when the whole period starts in 2009 or later. Earlier periods may fill
            // both lines 11.1 and 11.2.
            if (dod.PeriodStart.Value.Year > 2008 && dod.E690 > 0 && dod.E700 > 0)
            {
                dod.AddPropertyError("E690", "Pri obračunih s celotnim obdobjem v letu 2009 ali kasneje ne moreta biti hkrati izpolnjena 11.1 in 11.2", Quataza.Common.ErrorType.Critical);
                dod.AddPropertyError("E700", "Pri obračunih s celotnim obdobjem v letu 2009 ali kasneje ne moreta biti hkrati izpolnjena 11.1 in 11.2", Quataza.Common.ErrorType.Critical);
            }
            if (dod.PeriodStart.Value.Year > 2008)
            {
                if (dod.E690 > 0)
                {
                    // These reminders use the same start-year test as the rule above, so with both
                    // lines filled each field gets that error and its own warning.
                    dod.AddPropertyError("E690", "Zavezanec poveča davčno osnovo pod zap.št. 11.1 v primerih prehoda na spremenjen način sestavljanja računovodskih poročil.", Quataza.Common.ErrorType.NonCritical);
                }
                if (dod.E700 > 0)
                {
                    dod.AddPropertyError("E700", "Zavezanec poveča davčno osnovo pod zap.št. 11.2 v primerih prehoda na spremenjen način sestavljanja računovodskih poročil.", Quataza.Common.ErrorType.NonCritical);
                }
            }
            // Line 15 may not exceed line 13. Empty lines count as 0.
            if (NullToZero(dod.E800) > NullToZero(dod.E780))
            {
                dod.AddPropertyError("E800", "Vrednost v polju 15 ne sme biti večja od vrednosti v polju 13.", Quataza.Common.ErrorType.Critical);
            }
            if (dod.E815 > 0)
            {
                // Only a positive value is rejected. An empty or zero 15.2 passes.
                dod.AddPropertyError("E815", "Polje 15.2 mora biti prazno.", Quataza.Common.ErrorType.Critical);
            }
            if (dod.E846 > 0)
            {
                // A warning only. The region check below may add a second entry on E846.
                dod.AddPropertyError("E846", "Če je vpisan podatek v 15.7, je potrebno priložiti tudi priloge v skadu z Uredbo", Quataza.Common.ErrorType.NonCritical);
            }
            if (dod.E870 > 0 && dod.PeriodEnd.Value.Year < 2010)
            {
                // Only the end year is tested: a period ending in 2009 fails, and one ending in
                // 2010 passes whatever its start.
                dod.AddPropertyError("E870", "Podatek v 15.9 ne more biti izpolnjen pred obdobjem, ki zajema leto 2010", Quataza.Common.ErrorType.Critical);
            }
            // Regional relief depends on the region of the filer's community. A missing community
            // code or an unknown community falls back to "00", which gives a relief of 0.
            if (dod.E846 > 0)
            {
                // Each branch below assigns regionCode before the relief lookup reads it.
                string regionCode;
                if (string.IsNullOrEmpty(ValidationExtraData.CommunityCode))
                {
                    regionCode = "00";
                }
                else
                {
                    Quataza.Common.Registers.Community community = Quataza.Common.Registers.CommunityLoader.GetCommunityByCode(ValidationExtraData.CommunityCode);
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
                // A community whose RegionCode is null also ends with a relief of 0.
                if (regionCode == null || regionCode == "00")
                {
                    regionRelief = 0;
                }
                else
                {
                    // Relief is looked up by the year of the period end and the region code.
                    regionRelief = Quataza.Common.Registers.RegionReliefLoader.GetRegionReliefByYearCode(dod.PeriodEnd.Value.Year, regionCode);
                }
                
                // A relief of 0 rejects the claim. The error level comes from
                // WarningForBackEndAndErrorForOther.
                if (regionRelief == 0)
                {
                    // The message shows the region code, which is 00 in each fallback case.
                    // string.Format prints a null code as an empty placeholder.
                    dod.AddPropertyError("E846", string.Format("Za regijo {0} regijska olajšava ni dovoljena", regionCode), WarningForBackEndAndErrorForOther);
                }
            }
            // Line 15.13 is capped at 0.3% of line 4, rounded up. Example: E170 = 100000 gives a
            // cap of 300. A negative line 4 gives a cap of 0. An empty line 4 also gives 0,
            // through NullToZero.
            if (dod.E170 < 0)
            {
                x = 0;
            }
            else
            {
                // Comparing a null E900 with the cap is false, so an empty 15.13 always passes.
                x = NullToZero(dod.E170) * 0.3M / 100;
                x = CurrencyHelper.EURRoundUp(x);
            }
            // The cap is computed even when E900 is empty. The scratch value is overwritten before
            // its next use.
            if (dod.E900 > x)
            {
                dod.AddPropertyError("E900", "Znesek v 15.13 ne sme biti večji od 0,3% zneska v 4", Quataza.Common.ErrorType.Critical);
            }

            // Lines 15.13 and 15.15 against line 6.20 are only warnings, because exceptions are
            // allowed.
            if (NullToZero(dod.E900) > NullToZero(dod.E430))
            {
                // Example: E900 = 300 with E430 = 200 warns. An empty E430 counts as 0, so any
                // positive 15.13 warns.
                dod.AddPropertyError("E900", "Zap. 15.13 (razen v izjemnih primerih) ne sme biti večja kot je 6.20", Quataza.Common.ErrorType.NonCritical);
            }
            // x now holds the sum and replaces the cap above, which no later rule reads.
            x = NullToZero(dod.E900) + NullToZero(dod.E910);
            if (x > NullToZero(dod.E430))
            {
                dod.AddPropertyError("E900", "Vsota 15.13 in 15.15 (razen v izjemnih primerih) ne sme biti večja kot je 6.20", Quataza.Common.ErrorType.NonCritical);
                dod.AddPropertyError("E910", "Vsota 15.13 in 15.15 (razen v izjemnih primerih) ne sme biti večja kot je 6.20", Quataza.Common.ErrorType.NonCritical);
            }
            // The sum of lines 15.13 and 15.14 is capped at 0.5% of line 4. Example: E170 = 100000
            // gives 500. A negative line 4 allows nothing above 0.
            if (dod.E170 < 0)
            {
                x = 0;
            }
            else
            {
                x = NullToZero(dod.E170) * 0.5M / 100;
                x = CurrencyHelper.EURRoundUp(x);
            }
            // Empty lines count as 0 here, so a large 15.14 alone can exceed the cap. Example:
            // E170 = 100000, E900 = 300 and E903 = 250 give 550, above the cap of 500.
            decimal y = NullToZero(dod.E900) + NullToZero(dod.E903);
            if (y > x)
            {
                dod.AddPropertyError("E900", "Vsota 15.13. in 15.14 ne sme biti večja od 0,5% zneska v 4", Quataza.Common.ErrorType.Critical);
                dod.AddPropertyError("E903", "Vsota 15.13. in 15.14 ne sme biti večja od 0,5% zneska v 4", Quataza.Common.ErrorType.Critical);
            }
            // Only economic zone users with zone mark 1 or 3 may fill lines 15.16 and 15.17. The
            // error is recorded on E920 even when only E930 is filled.
            if (dod.E920 > 0 || dod.E930 > 0)
            {
                // Zone mark 2 is rejected here even for a zone user, and a filer outside any zone
                // is rejected whatever the mark.
                if (!((dod.IsTaxPayerUserOfEconomicZone == true) && (dod.EconomicZoneNo == 1 || dod.EconomicZoneNo == 3)))
                {
                    dod.AddPropertyError("E920", "Le uporabniki ekonomske cone za obračun z oznako 1 ali 3 imajo lahko zneska v 15.16 in 15.17 večja od 0.", Quataza.Common.ErrorType.Critical);
                }
            }
            // The foreign tax deduction may not exceed the tax. Empty lines count as 0.
            if (NullToZero(dod.E960) > NullToZero(dod.E950))
            {
                dod.AddPropertyError("E960", "Odbitek tujega davka ne sme biti večji od davka", Quataza.Common.ErrorType.Critical);
            }

            if (dod.E960 > 0)
            {
                dod.AddPropertyError("E960", "Če je polje 18 večje od 0, je potrebno priložiti ustrezna dokazila", Quataza.Common.ErrorType.NonCritical);
            }

            // When line 21 is positive, it must be strictly below line 1.1. An empty line 1.1
            // makes the comparison false, so the error is raised.
            if (dod.E990 > 0 && !(dod.E990 < dod.E20))
            {
                // Example: E990 = 100 with E20 = 100 fails, since equality is not allowed, while
                // E20 = 101 passes.
                dod.AddPropertyError("E990", "Vrednost v 21 mora biti manjša od vrednosti v polju 1.1.", Quataza.Common.ErrorType.Critical);
            }
            if (dod.E1000 == null)
            {
                dod.AddPropertyError("E1000", "Vnos v vrstico 22 je obvezen", Quataza.Common.ErrorType.Critical);
            }
            // The upper limit for the tax rate comes from the rate table for the year the period
            // starts.
            decimal ret_stop = Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYear(dod.PeriodStart.Value.Year).TaxRate;
            // An empty E950Per compares false both ways and passes. Example: with a table rate of
            // 20, both 21 and -1 fail, and any value from 0 to 20 passes.
            if ((dod.E950Per < 0) || (dod.E950Per > ret_stop))
            {
                string vred_min = "Stopnja davka mora biti med 0 in ";
                // decimal.ToString uses the current culture, so the decimal separator in the
                // message follows it.
                string vred_max = ret_stop.ToString();
                dod.AddPropertyError("E950Per", vred_min + vred_max, Quataza.Common.ErrorType.Critical);
            }
            // The upper limit for the advance payment rate comes from the year of the day after
            // the period end, which is the year the advance payments fall in.
            decimal ret_stop_next = Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYear(dod.PeriodEnd.Value.AddDays(1).Year).TaxRate;
            // Example: a period ending 31.12.2009 reads the rate for 2010, and one ending
            // 30.6.2009 reads the rate for 2009.
            if ((dod.E1040Per < 0) || (dod.E1040Per > ret_stop_next))
            {
                string vred_min = "Stopnja davka za izračun akontacije mora biti med 0 in ";
                string vred_max = ret_stop_next.ToString();
                dod.AddPropertyError("E1040Per", vred_min + vred_max, Quataza.Common.ErrorType.Critical);
            }
            // Exact rates are enforced only for a period within one calendar year, with article 61
            // choice N and no economic zone. Other filers are held only to the upper limits above.
            if (dod.PeriodEnd.Value.Year == dod.PeriodStart.Value.Year && dod.Tax61Article == Classes.Ddpo.V004.DOD_DDPO.Tax61ArticleEnum.None 
                && !dod.IsTaxPayerUserOfEconomicZone)
            {
                // Uses the end year, which equals the start year under the condition above, so it
                // reads the same table entry as ret_stop.
                decimal stop = Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYear(dod.PeriodEnd.Value.Year).TaxRate;
                // A null E950Per differs from stop, so an empty rate fails here even though it
                // passes the range check above.
                if (dod.E950Per != stop)
                {
                    dod.AddPropertyError("E950Per", "Stopnja davka mora biti " + String.Concat(stop) + "", Quataza.Common.ErrorType.Critical);
                }
                // Checks whether the next twelve months cross a year end. Example: end 31.12.2009
                // gives 2010 for both the next day and one year later, so one exact rate applies.
                // End 30.6.2009 gives 2009 and 2010, so the advance payment rate may lie anywhere
                // between the two years' rates.
                if (dod.PeriodEnd.Value.AddDays(1).Year != dod.PeriodEnd.Value.AddYears(1).Year)
                {

                    decimal stop_min = Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYear(dod.PeriodEnd.Value.AddDays(1).Year).TaxRate;
                    decimal stop_max = Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYear(dod.PeriodEnd.Value.AddYears(1).Year).TaxRate;
                    // Swaps the limits when the later year has the lower rate, so that stop_min is
                    // never above stop_max. AddDays(+1) and AddYears(+1) are the same calls as
                    // above.
                    if (stop_max < stop_min)
                    {
                        stop_max = Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYear(dod.PeriodEnd.Value.AddDays(+1).Year).TaxRate;
                        stop_min = Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYear(dod.PeriodEnd.Value.AddYears(+1).Year).TaxRate;
                    }
                    // An empty rate counts as 0 here, so it fails unless one of the table rates is
                    // 0. Both limits are inclusive.
                    if (NullToZero(dod.E1040Per) < stop_min || NullToZero(dod.E1040Per) > stop_max)
                    {
                        dod.AddPropertyError("E1040Per", "Stopnja davka za izračun akontacije mora biti med " + String.Concat(stop_min) + " in " + String.Concat(stop_max) + "",
                        Quataza.Common.ErrorType.Critical);
                    }
                }
                else
                {
                    // In this branch the day after the end and the end plus one year fall in the
                    // same year, so one rate fits the whole advance payment period.
                    decimal stopNext = Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYear(dod.PeriodEnd.Value.AddDays(1).Year).TaxRate;
                    // An empty E1040Per fails, since null differs from any rate.
                    if (dod.E1040Per != stopNext)
                    {
                        dod.AddPropertyError("E1040Per", "Stopnja davka za izračun akontacije mora biti " + String.Concat(stopNext) + "", Quataza.Common.ErrorType.Critical);
                    }
                }
            }
            // From 30.12.2009 onward, choice Z is refused. The date is judged against the
            // reference date chosen at the start, not today's date.
            if (now >= new DateTime(2009, 12, 30) && dod.ReturnOfAdvancePaymentType == Classes.Ddpo.V004.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Compensation)
            {
                // When now is a receipt time, any moment on 30.12.2009 counts, because the cut-off
                // is compared as midnight.
                dod.AddPropertyError("ReturnOfAdvancePaymentType", "Za oddajo od 30.12.2009 dalje polje ne sme biti označeno", Quataza.Common.ErrorType.Critical);
            }

            if (dod.AssessmentOfTaxType == Classes.Ddpo.V004.DOD_DDPO.AssessmentOfTaxTypeEnum.Group200
                || dod.AssessmentOfTaxType == Classes.Ddpo.V004.DOD_DDPO.AssessmentOfTaxTypeEnum.Group63To67)
            {
                if (dod.ReturnOfAdvancePaymentType != Classes.Ddpo.V004.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.None)
                {
                    // Uses the same condition as the earlier group rule, without casts, so a group
                    // filer with any choice gets both messages on ReturnOfAdvancePaymentType.
                    dod.AddPropertyError("ReturnOfAdvancePaymentType", "V primeru obdavčenja v skupini ne sme biti izpolnjen zahtevek za vračilo ali upoštevanja v naslednja plačila", Quataza.Common.ErrorType.Critical);
                }
            }
            // Before 30.12.2009, a filer without group assessment and with overpaid advance
            // payments (line 24) had to choose a return or an offset.
            if (dod.AssessmentOfTaxType == Classes.Ddpo.V004.DOD_DDPO.AssessmentOfTaxTypeEnum.None
                && now < new DateTime(2009, 12, 30) && dod.E1020 > 0 && (Classes.Ddpo.V004.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum)dod.ReturnOfAdvancePaymentType == Classes.Ddpo.V004.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.None)
            {
                // E1020 is positive when the calculator found E980 below E990 plus E1000. Example:
                // E980 = 100, E990 = 0 and E1000 = 150 give E1020 = 50, which needs a choice
                // before the cut-off.
                dod.AddPropertyError("ReturnOfAdvancePaymentType", "Za preveč plačane akontacije je obvezna izbira ali zahtevka za vračilo ali upoštevanja v naslednja plačila", Quataza.Common.ErrorType.Critical);
            }
            // When additional tax is due (line 23), no return or offset may be requested.
            if (dod.E1010 > 0 && dod.ReturnOfAdvancePaymentType != Classes.Ddpo.V004.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.None)
            {
                // When both values come from DdpoCalculator, at most one of E1010 and E1020 is
                // positive, so this rule and the one above do not apply together.
                dod.AddPropertyError("ReturnOfAdvancePaymentType", "V primeru obveznosti za doplačilo davka (polje 23.) ne sme biti izpolnjen zahtevek za vračilo ali upoštevanja v naslednja plačila", Quataza.Common.ErrorType.Critical);
            }
            // The DRADETRO statement date may not be later than the receipt date in the back service,
            // or later than today elsewhere. If ReceivedOn is null, the comparison is false and
            // the back-service check passes.
            if (dod.StatementSendToDradetro)
            {
                if (dod.SubmitedToDRADETROOnDate == null)
                {
                    // The date is required only when the statement flag is set. Without the flag
                    // it is not checked at all.
                    dod.AddPropertyError("SubmitedToDRADETROOnDate", "Datum na izjavi mora biti vpisan", Quataza.Common.ErrorType.Critical);
                }
                else if (ValidationMode == Quataza.Classes.Common.ValidationMode.BackEnd)
                {
                    if (dod.SubmitedToDRADETROOnDate > root.MetaData.ReceivedOn)
                    {
                        dod.AddPropertyError("SubmitedToDRADETROOnDate", "Datum na izjavi ne more biti večji od datuma oddaje obračuna", Quataza.Common.ErrorType.Critical);
                    }
                }
                else
                {
                    // Today is midnight, so a date that carries any time later today also fails.
                    if (dod.SubmitedToDRADETROOnDate > DateTime.Today)
                    {
                        dod.AddPropertyError("SubmitedToDRADETROOnDate", "Datum na izjavi ne more biti večji od današnjega datuma", Quataza.Common.ErrorType.Critical);
                    }
                }
            }

            // CalcStMes fills the month count and the part values that Calc17 and Calc26 read, so
            // it must run before them.
            int months = 0;
            int part = 0;
            int partAdvance = 0;
            // The counts are passed in the same order as in DdpoCalculator, so both classes feed
            // Calc17 and Calc26 the same values for one return.
            HelpCalculator.CalcStMes(dod, ref months, ref part, ref partAdvance);

            //calculate 17
            x = 0;
            // raz17 and razstop17 start false, so if Calc17 does not set them the comparisons
            // below are skipped.
            bool raz17 = false;
            decimal stop17 = 0;
            bool razstop17 = false;
            // Calc17 fills the computed tax and rate, and flags whether each one applies. A
            // comparison is made only when its flag is set. The tax mismatch is an error, while
            // the rate mismatch is only a warning.
            HelpCalculator.Calc17(dod, months, part, partAdvance, ref x, ref raz17, ref stop17, ref razstop17);
            // DdpoCalculator applies these results only in Calculate mode, but the validator
            // compares them on every run, so a hand-entered E950 is still checked.
            if (raz17)
            {
                x = CurrencyHelper.EURRoundUp(x);
                if (x != dod.E950)
                {
                    dod.AddPropertyError("E950", "Napačno izračunan davek. Pravilna vrednost je " + x + "", Quataza.Common.ErrorType.Critical);
                }
            }
            if (razstop17)
            {
                // The rate is rounded with the same currency helper as the amounts before the
                // exact comparison.
                stop17 = CurrencyHelper.EURRoundUp(stop17);
                if (stop17 != dod.E950Per)
                {
                    dod.AddPropertyError("E950Per", "Napačno izračunana stopnja davka. Pravilna vrednost je " + stop17 + "", Quataza.Common.ErrorType.NonCritical);
                }
            }

            //calculate 26
            decimal akont = 0;
            bool rakont = false;
            decimal akontstop = 0;
            bool rakontstop = false;
            // Calc26 does the same for the advance payment on line 26 and its rate. Both values
            // are rounded with EURRoundUp before they are compared with what was filed.
            HelpCalculator.Calc26(dod, months, part, partAdvance, ref akont, ref rakont, ref akontstop, ref rakontstop);
            if (rakont)
            {
                akont = CurrencyHelper.EURRoundUp(akont);
                if (akont != dod.E1040)
                {
                    dod.AddPropertyError("E1040", "Napačno izračunana akontacija davka. Pravilna vrednost je " + akont + "", Quataza.Common.ErrorType.Critical);
                }
            }
            if (rakontstop)
            {
                akontstop = CurrencyHelper.EURRoundUp(akontstop);
                if (akontstop != dod.E1040Per)
                {
                    dod.AddPropertyError("E1040Per", "Napačno izračunana stopnja za akontacijo davka. Pravilna vrednost je " + akontstop + "", Quataza.Common.ErrorType.NonCritical);
                }
            }

            // For article 61 filers, a positive rate on line 17 or line 26 is only a warning,
            // because their rate may be 0.
            if (dod.Tax61Article != Classes.Ddpo.V004.DOD_DDPO.Tax61ArticleEnum.None && dod.E950Per > 0)
            {
                // A null rate compares false and gets no warning, and a rate of 0 passes as well.
                dod.AddPropertyError("E950Per", "Preverite stopnjo v vrstici 17 - za zavezance po 61.členu je lahko 0", Quataza.Common.ErrorType.NonCritical);
            }
            if (dod.Tax61Article != Classes.Ddpo.V004.DOD_DDPO.Tax61ArticleEnum.None && dod.E1040Per > 0)
            {
                dod.AddPropertyError("E1040Per", "Preverite stopnjo v vrstici 26 - za zavezance po 61.členu je lahko 0", Quataza.Common.ErrorType.NonCritical);
            }
        }
    }
}
