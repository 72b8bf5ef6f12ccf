/*
 * Applies the same per-row checks to Att12's TableA and TableB. The only difference between the
 * two loops is the wording of the E90 message. Each row needs E10, E20, E30 and E50. The sale date
 * E50 must fall within the return's period, E90 must not be negative, and E40 must be one of six
 * sale types. A table with more than ten rows gets a non-critical table-level error, and its rows
 * are still checked.
 */
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.Validation.Ddpo.V006
{
    class Att12Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = Root as Root;
            Att12 check = root.Envelope.Body.DOD_DDPO.Att12;
            DOD_DDPO parent = root.Envelope.Body.DOD_DDPO;

            // The limit is reported on the table object, not on a row, and does not stop the
            // per-row checks.
            if (check.TableA.Count > 10)
            {
                check.TableA.AddObjectError("Dovolj je vpisati 10 najvišjih dobičkov", ErrorType.NonCritical);
            }

            foreach (Att12.RowData row in check.TableA)
            {
                if (row.E10 == null)
                {
                    row.AddPropertyError("E10", "Vrednostni papir oz. delež mora biti vpisan", ErrorType.Critical);
                }

                if (row.E20 == null)
                {
                    row.AddPropertyError("E20", "Izdajatelj mora biti vpisan", ErrorType.Critical);
                }

                if (row.E30 == null)
                {
                    row.AddPropertyError("E30", "Oznaka mora biti vpisana", ErrorType.Critical);
                }

                if (row.E50 == null)
                {
                    row.AddPropertyError("E50", "Datum prodaje mora biti vpisan", ErrorType.Critical);
                }

                // Both bounds are inclusive. A null E50 or null header date makes both comparisons
                // false, so a missing date gets only the missing-date error. For example, with a
                // period from 1 January to 31 December, a sale on 15 January of the next year
                // fails the second comparison.
                if (row.E50 < parent.PeriodStart || row.E50 > parent.PeriodEnd)
                {
                    row.AddPropertyError("E50", "Datum prodaje mora biti v obdobju obračuna", WarningForBackEndAndErrorForOther);
                }

                // Zero passes; only a negative result is flagged.
                if (NullToZero(row.E90) < 0)
                {
                    row.AddPropertyError("E90", "Ustvarjeni dobiček mora biti pozitivno število", WarningForBackEndAndErrorForOther);
                }

                // Any E40 equal to none of the six listed members is flagged. A member added to
                // SaleTypeEnum would fail here until it is listed, in this loop and in the TableB
                // loop.
                if (row.E40 != Att12.SaleTypeEnum.A &&
                    row.E40 != Att12.SaleTypeEnum.B &&
                    row.E40 != Att12.SaleTypeEnum.C &&
                    row.E40 != Att12.SaleTypeEnum.D &&
                    row.E40 != Att12.SaleTypeEnum.E &&
                    row.E40 != Att12.SaleTypeEnum.F)
                {
                    row.AddPropertyError("E40", "Napačna vrsta prodaje v vrstici", WarningForBackEndAndErrorForOther);
                }
            }

            if (check.TableB.Count > 10)
            {
                check.TableB.AddObjectError("Dovolj je vpisati 10 najvišjih izgub", ErrorType.NonCritical);
            }

            // The TableB checks mirror TableA, so a rule changed in one loop must be changed in
            // the other.
            foreach (Att12.RowData row in check.TableB)
            {
                if (row.E10 == null)
                {
                    row.AddPropertyError("E10", "Vrednostni papir oz. delež mora biti vpisan", ErrorType.Critical);
                }

                if (row.E20 == null)
                {
                    row.AddPropertyError("E20", "Izdajatelj mora biti vpisan", ErrorType.Critical);
                }

                if (row.E30 == null)
                {
                    row.AddPropertyError("E30", "Oznaka mora biti vpisana", ErrorType.Critical);
                }

                if (row.E50 == null)
                {
                    row.AddPropertyError("E50", "Datum prodaje mora biti vpisan", ErrorType.Critical);
                }

                if (row.E50 < parent.PeriodStart || row.E50 > parent.PeriodEnd)
                {
                    row.AddPropertyError("E50", "Datum prodaje mora biti v obdobju obračuna", WarningForBackEndAndErrorForOther);
                }

                if (NullToZero(row.E90) < 0)
                {
                    row.AddPropertyError("E90", "Ustvarjena izguba mora biti pozitivno število", WarningForBackEndAndErrorForOther);
                }

                if (row.E40 != Att12.SaleTypeEnum.A &&
                    row.E40 != Att12.SaleTypeEnum.B &&
                    row.E40 != Att12.SaleTypeEnum.C &&
                    row.E40 != Att12.SaleTypeEnum.D &&
                    row.E40 != Att12.SaleTypeEnum.E &&
                    row.E40 != Att12.SaleTypeEnum.F)
                {
                    row.AddPropertyError("E40", "Napačna vrsta prodaje v vrstici", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
