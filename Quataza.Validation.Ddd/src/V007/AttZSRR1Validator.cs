/*
 * Validates the hiring relief attachment. It first checks whether the filer's community and the
 * named settlement lie in a qualifying area for the return period. It then checks each employee
 * row's name, tax number, EMŠO, criteria, hiring date and duplicates, and finally compares the
 * relief total with the salaries and the return. Back-end mode adds lookups of each tax number
 * through RdzfoDataManager. Row problems are added to the row, and total problems to the
 * attachment.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V007;
using Quataza.Common;
using static Quataza.Common.ExternalDataControler;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V007
{
    class AttZSRR1Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            var priloga = root.Envelope.Body.DDD_DDD.AttZSRR1;

            // The community window starts twelve months before PeriodStart, while the settlement
            // window below runs to twelve months after PeriodEnd. Both read PeriodStart.Value and
            // PeriodEnd.Value, so the return's period must be set before this runs.
            if (!RRSettlementLoader.IsCommRRInPerodZap(ValidationExtraData.CommunityCode,root.Envelope.Body.DDD_DDD.PeriodStart.Value.AddMonths(-12), root.Envelope.Body.DDD_DDD.PeriodEnd.Value))
                priloga.AddObjectError("Uveljavljanje olajšave v skladu s 27.\u00A0členom Zakona o spodbujanju skladnega regionalnega razvoja (ZSRR‐2) je možno le za podjetnika, ki ima sedež ter dejansko opravlja ekonomsko aktivnost na problemskem območju, kot je določeno z ZSRR-2 oz. z veljavnimi Sklepi Vlade RS o dodatnih začasnih ukrepih razvojne podpore za problemsko območje z visoko brezposelnostjo.", ErrorType.NonCritical);
            
            if (!RRSettlementLoader.IsRRInPeriodZap(priloga.Settlement, priloga.Community, root.Envelope.Body.DDD_DDD.PeriodStart.Value, root.Envelope.Body.DDD_DDD.PeriodEnd.Value.AddMonths(12)))
                priloga.AddPropertyError("Settlement", "To naselje/občina ne sodi v problemsko območje v skladu z ZSSR-2 oz. v skladu z veljavnimi Sklepi Vlade RS o dodatnih začasnih ukrepih razvojne podpore za problemsko območje z visoko brezposelnostjo.", WarningForBackEndAndErrorForOther);
            foreach (var row in priloga.Table)
            {
                // A name of five characters, such as "Ana B", passes, and a name of four
                // characters fails.
                if (row.NameSurname == null)
                    row.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno", ErrorType.Critical);
                else if (row.NameSurname.Length < 5)
                    row.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov", ErrorType.Critical);

                if(row.TaxNo == null)
                    row.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana", ErrorType.Critical);
                else
                {
                    // The length rule and the modulo-11 rule are separate checks, so a short
                    // number can get both errors.
                    if (row.TaxNo.Length < 8)
                        row.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov", ErrorType.Critical);

                    if (!NumberValidator.ValidateDS(row.TaxNo))
                        row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", ErrorType.Critical);

                    // Compares the number with the tax number from GetEdpTaxPayer, so the taxpayer
                    // cannot list themselves as an employee.
                    if (row.TaxNo == root.GetEdpTaxPayer().Item)
                        row.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje", WarningForBackEndAndErrorForOther);

                    if (ValidationMode == ValidationMode.BackEnd)
                    {
                        if (!RdzfoDataManager.CheckDs(row.TaxNo))
                            row.AddPropertyError("TaxNo", "Po podatkih v RDZ navedena DŠ ne pripada fizični osebi, pa bi morala.", ErrorType.NonCritical);
                        else
                        {
                            // A year of zero or less means no birth year was found. Otherwise age
                            // is taken from the years alone: born 2008 with a period ending in
                            // 2023 gives 15 and a warning, whatever the birth month.
                            int year = RdzfoDataManager.YearOfBirth(row.TaxNo);
                            if (year > 0)
                            {
                                int length = root.Envelope.Body.DDD_DDD.PeriodEnd.Value.Year - year;
                                if (length < 16)
                                    row.AddPropertyError("TaxNo", "Davčna številka pripada osebi mlajši od 16 let", ErrorType.NonCritical);
                            }
                            else
                                row.AddPropertyError("TaxNo", "V evidenci fizičnih oseb ni podatka o tej davčni številki", ErrorType.NonCritical);
                        }
                    }
                }
                
                if(row.Emso == null)
                    row.AddPropertyError("Emso", "EMŠO mora biti vpisan",ErrorType.Critical);
                else
                {
                    if (row.Emso.Length < 13)
                        row.AddPropertyError("Emso", "EMŠO ne sme biti krajši od 13 znakov", ErrorType.Critical);

                    if (!NumberValidator.ValidateEmso(row.Emso))
                        row.AddPropertyError("Emso", "EMŠO ni formalno pravilen", ErrorType.Critical);
                }

                // The error is raised only when all seven criteria compare equal to false.
                if ((row.CriterionA == false) && (row.CriterionB == false) &&(row.CriterionC == false) &&
                    (row.CriterionD == false) && (row.CriterionE == false) && (row.CriterionF == false)
                    && (row.CriterionG == false))
                    row.AddObjectError("Izbrano mora biti vsaj eno merilo za prikrajšanega delavca", WarningForBackEndAndErrorForOther);

                if (row.EmploymentDate == null)
                    row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja mora biti vpisan", WarningForBackEndAndErrorForOther);
                else
                {
                    if (row.EmploymentDate.Value > root.Envelope.Body.DDD_DDD.PeriodEnd.Value)
                        row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti po datumu zaključka obdobja obračuna", WarningForBackEndAndErrorForOther);
                    
                    // The register entry gives the scheme's hiring window. If there is no entry,
                    // or either bound is null, the hiring date is not checked against the window.
                    var register = RRSettlementLoader.GetRRSettlementByCode(priloga.Settlement, priloga.Community);
                    if (register != null)
                    {
                        if (register.PeriodStartZap != null && register.PeriodEndZap!=null)
                        {
                            if (row.EmploymentDate.Value < register.PeriodStartZap.Value)
                                row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti pred datumom notifikacije sheme " + register.PeriodStartZap.Value.Day + "." + register.PeriodStartZap.Value.Month + "." + register.PeriodStartZap.Value.Year, WarningForBackEndAndErrorForOther);
                            if (row.EmploymentDate.Value > register.PeriodEndZap.Value)
                                row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti po datumu, do katerega je potrjena shema " + register.PeriodEndZap.Value.Day +"." + register.PeriodEndZap.Value.Month + "." + register.PeriodEndZap.Value.Year, WarningForBackEndAndErrorForOther);
                        }
                    }
                }
                // Counts the rows that share this row's TaxNo, including the row itself, so a
                // count above one means a duplicate. Every row in a duplicate group gets the
                // error, and rows with a null TaxNo are not counted.
                var c = 0;
                foreach (var row1 in priloga.Table)
                {
                    if (row.TaxNo != null && row.TaxNo == row1.TaxNo)
                        c += 1;
                }
                if (c > 1)
                    row.AddPropertyError("TaxNo", "Ista davčna številka je vpisana v več kot eni vrstici", WarningForBackEndAndErrorForOther);
            }

            // Nulls count as zero, so an empty ReliefSum always passes this check.
            if (NullToZero(priloga.ReliefSum) > NullToZero(priloga.SalarySum))
                priloga.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od vsote bruto plač vseh zaposlenih v tabeli (vsota v stolpcu 7)", WarningForBackEndAndErrorForOther);

            // The relief total must equal E752 on the return exactly.
            if (NullToZero(priloga.ReliefSum) != NullToZero(root.Envelope.Body.DDD_DDD.E752))
                priloga.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) mora biti enak vrstici 15.15 obračuna", WarningForBackEndAndErrorForOther);

            // With no rows, any non-zero relief is rejected, because there is no employee row to
            // carry it.
            if ((priloga.Table.Count == 0) && (NullToZero(priloga.ReliefSum) != 0))
                priloga.AddPropertyError("ReliefSum", "Ne more biti vpisan znesek koriščenja olajšave, če ni nobene vrstice s podatki o zaposlenih", WarningForBackEndAndErrorForOther);
        }
    }
}
