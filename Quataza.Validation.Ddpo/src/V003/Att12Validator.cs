/*
 * Validates the two attachment 12 tables with one rule set applied twice, first to table A and
 * then to table B; only the wording of the E90 message changes between them. A table with more
 * than ten rows gets a non-critical note on the table itself. Every row needs E10, E20, E30 and a
 * sale date E50 within the return's period, plus a non-negative E90 and an E40 sale type from A to
 * F.
 */
using Quataza.Validations;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V003
{
    /// <summary>
    /// Davek od dobicka pravnih oseb - Priloga 12
    /// </summary>
    internal class Att12Validator : Validator
    {
        public override void ValidateInternal()
        {
            Classes.Ddpo.V003.Root root = (Classes.Ddpo.V003.Root)Root;
            Classes.Ddpo.V003.Att12 att12 = root.Envelope.Body.DOD_DDPO.Att12;
            Classes.Ddpo.V003.DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

            // This only adds a NonCritical note on the table; rows past the tenth are still
            // checked below.
            if (att12.TableA.Count > 10)
            {
                att12.TableA.AddObjectError("Dovolj je vpisati 10 najvišjih dobičkov", Quataza.Common.ErrorType.NonCritical);
            }

            foreach (Classes.Ddpo.V003.Att12.RowData rowData in att12.TableA)
            {
                if (rowData.E10 == null)
                {
                    rowData.AddPropertyError("E10", "Vrednostni papir oz. delež mora biti vpisan");
                }

                if (rowData.E20 == null)
                {
                    rowData.AddPropertyError("E20", "Izdajatelj mora biti vpisan");
                }

                if (rowData.E30 == null)
                {
                    rowData.AddPropertyError("E30", "Oznaka mora biti vpisana");
                }

                if (rowData.E50 == null)
                {
                    rowData.AddPropertyError("E50", "Datum prodaje mora biti vpisan");
                }

                // Nullable comparisons are false when either side is null. A missing E50 therefore
                // gets only the required-date error, and a missing period bound makes its side of
                // this test false.
                if (rowData.E50 < ddpo.PeriodStart || rowData.E50 > ddpo.PeriodEnd)
                {
                    rowData.AddPropertyError("E50", "Datum prodaje mora biti v obdobju obračuna", WarningForBackEndAndErrorForOther);
                }

                if (NullToZero(rowData.E90) < 0)
                {
                    rowData.AddPropertyError("E90", "Ustvarjeni dobiček mora biti pozitivno število", WarningForBackEndAndErrorForOther);
                }

                // Any E40 other than the six listed members fails this test, including an enum
                // value that has no named member.
                if (rowData.E40 != Classes.Ddpo.V003.Att12.SaleTypeEnum.A && rowData.E40 != Classes.Ddpo.V003.Att12.SaleTypeEnum.B
                    && rowData.E40 != Classes.Ddpo.V003.Att12.SaleTypeEnum.C && rowData.E40 != Classes.Ddpo.V003.Att12.SaleTypeEnum.D
                    && rowData.E40 != Classes.Ddpo.V003.Att12.SaleTypeEnum.E && rowData.E40 != Classes.Ddpo.V003.Att12.SaleTypeEnum.F)
                {
                    rowData.AddPropertyError("E40", "Napačna vrsta prodaje v vrstici", WarningForBackEndAndErrorForOther);
                }
            }

            // Table B repeats table A's checks, so a rule change in one loop needs the same change
            // in the other to keep the two tables consistent.
            if (att12.TableB.Count > 10)
            {
                att12.TableB.AddObjectError("Dovolj je vpisati 10 najvišjih izgub", Quataza.Common.ErrorType.NonCritical);
            }

            foreach (Classes.Ddpo.V003.Att12.RowData rowData in att12.TableB)
            {
                if (rowData.E10 == null)
                {
                    rowData.AddPropertyError("E10", "Vrednostni papir oz. delež mora biti vpisan");
                }

                if (rowData.E20 == null)
                {
                    rowData.AddPropertyError("E20", "Izdajatelj mora biti vpisan");
                }

                if (rowData.E30 == null)
                {
                    rowData.AddPropertyError("E30", "Oznaka mora biti vpisana");
                }

                if (rowData.E50 == null)
                {
                    rowData.AddPropertyError("E50", "Datum prodaje mora biti vpisan");
                }

                if (rowData.E50 < ddpo.PeriodStart || rowData.E50 > ddpo.PeriodEnd)
                {
                    rowData.AddPropertyError("E50", "Datum prodaje mora biti v obdobju obračuna", WarningForBackEndAndErrorForOther);
                }

                if (NullToZero(rowData.E90) < 0)
                {
                    rowData.AddPropertyError("E90", "Ustvarjena izguba mora biti pozitivno število", WarningForBackEndAndErrorForOther);
                }

                if (rowData.E40 != Classes.Ddpo.V003.Att12.SaleTypeEnum.A && rowData.E40 != Classes.Ddpo.V003.Att12.SaleTypeEnum.B
                    && rowData.E40 != Classes.Ddpo.V003.Att12.SaleTypeEnum.C && rowData.E40 != Classes.Ddpo.V003.Att12.SaleTypeEnum.D
                    && rowData.E40 != Classes.Ddpo.V003.Att12.SaleTypeEnum.E && rowData.E40 != Classes.Ddpo.V003.Att12.SaleTypeEnum.F)
                {
                    rowData.AddPropertyError("E40", "Napačna vrsta prodaje v vrstici", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
