/*
 * Checks the relief attachment against the return's lines and checks each row's own fields. Each
 * relief line on the return that is above zero needs at least one row in its table. It also may
 * not exceed that table's computed relief total. Rows are then checked through a shared helper,
 * their relief types are checked, and employment dates are compared with a cutoff year. Every
 * finding uses the same WarningForBackEndAndErrorForOther severity.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Validations.Common.Helpers;

namespace Quataza.Validation.Ddd.V001
{
    internal class Att08Validator : Validator
    {
        public override void ValidateInternal()
        {
            var root = (Quataza.Classes.Ddd.V001.Root)Root;

            var att08 = root.Envelope.Body.DDD_DDD.Att08;
            var ddd = root.Envelope.Body.DDD_DDD;

            // NullToZero treats a missing return line as zero, so an empty line never demands
            // rows.
            if (NullToZero(ddd.E680) > 0 && att08.TableA.Count == 0)
            {
                att08.TableA.AddObjectError("Če je 15.3 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli A", WarningForBackEndAndErrorForOther);
            }
            // This relies on TableAThirtyPerSalarySum set by the calculator; e.g. E680 400 against
            // a total of 300 is flagged, while equal values pass.
            if (NullToZero(ddd.E680) > NullToZero(att08.TableAThirtyPerSalarySum))
            {
                att08.AddPropertyError("TableAThirtyPerSalarySum", "Skupni znesek v stolpcu 7 tabele A ne sme biti manjši od 15.3 obračuna", WarningForBackEndAndErrorForOther);
            }


            if (NullToZero(ddd.E690) > 0 && att08.TableB.Count == 0)
            {
                att08.TableB.AddObjectError("Če je 15.4 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli B", WarningForBackEndAndErrorForOther);
            }
            if (NullToZero(ddd.E690) > NullToZero(att08.TableBThirtyPerSalarySum))
            {
                att08.AddPropertyError("TableBThirtyPerSalarySum", "Skupni znesek v stolpcu 6 tabele B ne sme biti manjši od 15.4 obračuna", WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(ddd.E700) > 0 && att08.TableC.Count == 0)
            {
                att08.TableC.AddObjectError("Če je 15.5 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli C", WarningForBackEndAndErrorForOther);
            }
            // Table C is compared against the sum of both rate columns, so one row type can cover
            // the line alone; the error is attached to both total properties so each column shows
            // it.
            if (NullToZero(ddd.E700) > NullToZero(att08.TableCFifthyPerSalarySum) + NullToZero(ddd.Att08.TableCSeventyPerSalarySum))
            {
                att08.AddPropertyError("TableCFifthyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele C ne sme biti manjša od 15.5 obračuna", WarningForBackEndAndErrorForOther);
                att08.AddPropertyError("TableCSeventyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele C ne sme biti manjša od 15.5 obračuna", WarningForBackEndAndErrorForOther);
            }


            // The helper receives the return's PeriodEnd, so row checks inside it can be measured
            // against the period end.
            Att08ValidationHelper.ValidateTable(att08.TableA, ddd.PeriodEnd, WarningForBackEndAndErrorForOther);
            Att08ValidationHelper.ValidateTable(att08.TableB, ddd.PeriodEnd, WarningForBackEndAndErrorForOther);
            Att08ValidationHelper.ValidateTable(att08.TableC, ddd.PeriodEnd, WarningForBackEndAndErrorForOther);

            foreach (var item in ddd.Att08.TableA) //Tabela A
            {
                // Table A accepts only the two percentage types, while Table C below also accepts
                // Other.
                if (item.ReliefType != Att08.RowAData.ReliefTypeEnum.A && item.ReliefType != Att08.RowAData.ReliefTypeEnum.B)
                {
                    item.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici", WarningForBackEndAndErrorForOther);
                }
                // Rows with no employment date skip this check; only the year is compared, so any
                // day within the cutoff year passes.
                if (item.EmploymentDate != null && item.EmploymentDate.Value.Year < 2005)
                {
                    item.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti starejši od 1.1.2005", WarningForBackEndAndErrorForOther);
                }
            }
            foreach (var item in ddd.Att08.TableB) //Tabela B
            {
                if (item.EmploymentDate != null && item.EmploymentDate.Value.Year < 2005)
                {
                    item.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti starejši od 1.1.2005", WarningForBackEndAndErrorForOther);
                }
            }
            foreach (var item in ddd.Att08.TableC) //Tabela C
            {
                if (item.ReliefType != Att08.RowCData.ReliefTypeEnum.C && item.ReliefType != Att08.RowCData.ReliefTypeEnum.D && item.ReliefType != Att08.RowCData.ReliefTypeEnum.E)
                {
                    item.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
