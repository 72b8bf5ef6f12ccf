/*
 * Validates the Pomurje regional employment relief attachment. It first checks the taxpayer's seat
 * community, the settlement and community pair, and the first activity code. Each employee row is
 * then checked for name, tax number, EMŠO, at least one criterion and employment date, and for tax
 * numbers repeated across rows. Finally the claimed ReliefSum is compared to the 70% total, which
 * AttPomur1Calculator writes, and to return field Att01d.E752. Most findings use the
 * WarningForBackEndAndErrorForOther severity.
 */
using Quataza.Classes.Ddd.V008;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
    class AttPomur1Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            var data = root.Envelope.Body.DDD_DDD.AttPomur1;

            // This is only a warning, so a seat outside the region does not block the attachment.
            if (!CommunityLoader.IsPomurje(ValidationExtraData.CommunityCode))
            {
                data.AddObjectError("Uveljavljanje olajšav po ZRPPR1015 je za podjetnika možno le, če ima sedež osnovne dejavnosti v območju Pomurske regije po ZRPPR1015", Quataza.Common.ErrorType.NonCritical);
            }

            // Looks the settlement and community pair up in the settlement register. A pair
            // missing from the register is flagged on Settlement.
            if (!SettlementLoader.IsInSettlements(data.Settlement, data.Community))
            {
                data.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava za Pomurje", WarningForBackEndAndErrorForOther);
            }
            // Only the first entry of ActivityCodeList is checked, and only by its first two
            // characters.
            if (root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList.Count > 0 && root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList[0] != null && root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList[0].ActivityCode != null && root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList[0].ActivityCode.StartsWith("05", System.StringComparison.Ordinal))
            {
                data.AddObjectError("Delodajalci iz dejavnosti v sektorju premogovništva ter družbe v težavah, kot jih opredeljuje ZPRPGDT in Uredba 800/2008/ES, ne morejo uveljavljati olajšave za zaposlovanje v Pomurju!", Quataza.Common.ErrorType.NonCritical);
            }


            foreach (var attRow in data.Table)
            {
                if (attRow.NameSurname == null)
                {
                    attRow.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno");
                }
                else if (attRow.NameSurname.Length < 5)
                {
                    attRow.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov");
                }
                if (attRow.TaxNo == null)
                {
                    attRow.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana");
                }
                else
                {
                    if (attRow.TaxNo.Length < 8)
                    {
                        attRow.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov");
                    }
                    if (!Validations.Common.NumberValidator.ValidateDS(attRow.TaxNo))
                    {
                        attRow.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)");
                    }
                    if (attRow.TaxNo == root.GetEdpTaxPayer().Item)
                    {
                        attRow.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje", WarningForBackEndAndErrorForOther);
                    }
                }
                if (attRow.Emso == null)
                {
                    attRow.AddPropertyError("Emso", "EMŠO mora biti vpisan");
                }
                else
                {
                    // As with the tax number, a short EMŠO is also passed to ValidateEmso, so it
                    // can get both messages.
                    if (attRow.Emso.Length < 13)
                    {
                        attRow.AddPropertyError("Emso", "EMŠO ne sme biti krajši od 13 znakov");
                    }
                    if (!Validations.Common.NumberValidator.ValidateEmso(attRow.Emso))
                    {
                        attRow.AddPropertyError("Emso", "EMŠO ni formalno pravilen");
                    }
                }
                // An error is raised only when all six criteria are false; any one set to true
                // satisfies the rule.
                if (attRow.CriterionA == false && attRow.CriterionB == false && attRow.CriterionC == false
                    && attRow.CriterionD == false && attRow.CriterionE == false && attRow.CriterionF == false)
                {
                    attRow.AddObjectError("Izbrano mora biti vsaj eno merilo za prikrajšanega delavca", WarningForBackEndAndErrorForOther);
                }
                if (attRow.EmploymentDate == null)
                {
                    //#301 sprememba na warnig: QUATAZA 2012
                    attRow.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja mora biti vpisan", WarningForBackEndAndErrorForOther);
                }
                else
                {
                    // A start date after the period end cannot fall within the claimed period.
                    if (attRow.EmploymentDate > root.Envelope.Body.DDD_DDD.PeriodEnd.Value)
                    {
                        //#301 sprememba na warnig: QUATAZA 2012
                        attRow.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti po datumu zaključka obdobja obračuna", WarningForBackEndAndErrorForOther);
                    }
                    if (attRow.EmploymentDate.Value.Year < 2010)
                    {
                        //#301 sprememba na warnig: QUATAZA 2012
                        attRow.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja mora biti v letu 2010 ali kasneje", WarningForBackEndAndErrorForOther);
                    }
                    //#301 sprememba na warnig: QUATAZA 2012
                    if (attRow.EmploymentDate.Value.AddMonths(12).AddDays(-1) < root.Envelope.Body.DDD_DDD.PeriodStart.Value)
                    {
                        // The relief covers the first 12 months of employment, ending the day
                        // before the one-year anniversary. If that last covered day falls before
                        // PeriodStart, the claim lies wholly outside the period.
                        attRow.AddPropertyError("EmploymentDate", "Zavezanec lahko uveljavlja davčno olajšavo le za prvih 12 mesecev zaposlitve", WarningForBackEndAndErrorForOther);
                    }
                }
                // Counts every row with the same TaxNo, including this row itself, so a count
                // above 1 means a duplicate. Each of the duplicated rows gets the message, and
                // rows whose TaxNo is null are not counted.
                int counter = 0;
                foreach (var attRow2 in data.Table)
                {
                    if (attRow.TaxNo != null && attRow.TaxNo == attRow2.TaxNo)
                    {
                        counter++;
                    }
                }
                if (counter > 1)
                {
                    attRow.AddPropertyError("TaxNo", "Ista davčna številka je vpisana v več kot eni vrstici", WarningForBackEndAndErrorForOther);
                }
            }

            // The claimed relief may not exceed the summed 70% salary column.
            if (NullToZero(data.ReliefSum) > NullToZero(data.SeventyPerSalarySum))
            {
                data.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od zneska možne olajšave (vsota v stolpcu 8)", WarningForBackEndAndErrorForOther);
            }
            // The claimed relief must equal line E752 of Att01d exactly, with nulls read as zero.
            if (NullToZero(data.ReliefSum) != NullToZero(root.Envelope.Body.DDD_DDD.Att01d.E752))
            {
                data.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) mora biti enak vrstici 15.15 obračuna", WarningForBackEndAndErrorForOther);
            }
            // A relief amount other than zero needs at least one employee row.
            if (data.Table.Count == 0 && NullToZero(data.ReliefSum) != 0)
            {
                data.AddPropertyError("ReliefSum", "Ne more biti vpisan znesek koriščenja olajšave, če ni nobene vrstice s podatki o zaposlenih", WarningForBackEndAndErrorForOther);
            }
        }
    }
}
