/*
 * Checks the two tables of attachment 12 against the return's period. Rows in TableA and TableB go
 * through the same field checks, and each table gets a non-critical note when it holds more than
 * 10 rows. Every check runs on its own, so one row can collect several errors and nothing stops at
 * the first failure. The only data read from outside the attachment is the return's PeriodStart
 * and PeriodEnd, which bound the sale date.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V007
{
    class Att12Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root rootObject = (Root)Root;
            Att12 att12 = rootObject.Envelope.Body.DOD_DDPO.Att12;
            DOD_DDPO ddpo = rootObject.Envelope.Body.DOD_DDPO;

            // More than 10 rows is only a warning; the rows are still validated.
            if (att12.TableA.Count > 10)
            {
                // The note is attached to the table object rather than to a row, so it appears
                // once however many rows go over the limit; with 11 or with 30 rows there is a
                // single message.
                att12.TableA.AddObjectError("Dovolj je vpisati 10 najvišjih dobičkov", ErrorType.NonCritical);
            }

            foreach (Att12.RowData row in att12.TableA)
            {
                //Obvezna polja: E10, E20, E30, E50, E90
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
                if (!row.E50.HasValue)
                {
                    row.AddPropertyError("E50", "Datum prodaje mora biti vpisan", ErrorType.Critical);
                }

                //Datum prodaje je znotraj obdobja obračuna
                if (row.E50 < ddpo.PeriodStart || row.E50 > ddpo.PeriodEnd)
                {
                    // The comparisons are strict, so a sale on the first or last day of the period
                    // passes. When E50 is missing, both lifted comparisons are false, so a missing
                    // date gets only the Critical message above and not this one as well.
                    row.AddPropertyError("E50", "Datum prodaje mora biti v obdobju obračuna", WarningForBackEndAndErrorForOther);
                }

                //E90 pozitivno
                if (NullToZero(row.E90) < 0)
                {
                    // The test is strictly below zero, so a value of 0 is accepted.
                    row.AddPropertyError("E90", "Ustvarjeni dobiček mora biti pozitivno število", WarningForBackEndAndErrorForOther);
                }

                //Preveri, ali je vrsta posla ustrezna (E40)
                if (row.E40 != Att12.SaleTypeEnum.A
                    && row.E40 != Att12.SaleTypeEnum.B 
                    && row.E40 != Att12.SaleTypeEnum.C
                    && row.E40 != Att12.SaleTypeEnum.D
                    && row.E40 != Att12.SaleTypeEnum.E 
                    && row.E40 != Att12.SaleTypeEnum.F
                    )
                {
                    // Any E40 value other than the six members A to F reaches this error, for
                    // example a value cast from a number the enum does not define.
                    row.AddPropertyError("E40", "Napačna vrsta prodaje v vrstici", WarningForBackEndAndErrorForOther);
                }
            }

            // TableB repeats the TableA rules. Only the E90 message differs, because this table
            // holds losses.
            if (att12.TableB.Count > 10)
            {
                // This limit is counted separately from TableA, so each table may hold up to 10
                // rows before its own note is added.
                att12.TableB.AddObjectError("Dovolj je vpisati 10 najvišjih izgub", ErrorType.NonCritical);
            }

            foreach (Att12.RowData row in att12.TableB)
            {
                //Obvezna polja: E10, E20, E30, E50, E90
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
                if (!row.E50.HasValue)
                {
                    row.AddPropertyError("E50", "Datum prodaje mora biti vpisan", ErrorType.Critical);
                }

                //Datum prodaje je znotraj obdobja obračuna
                if (row.E50 < ddpo.PeriodStart || row.E50 > ddpo.PeriodEnd)
                {
                    // The bounds are strict here as in TableA, so the period's first and last days
                    // are accepted.
                    row.AddPropertyError("E50", "Datum prodaje mora biti v obdobju obračuna", WarningForBackEndAndErrorForOther);
                }

                //E90 pozitivno
                if (NullToZero(row.E90) < 0)
                {
                    row.AddPropertyError("E90", "Ustvarjena izguba mora biti pozitivno število", WarningForBackEndAndErrorForOther);
                }

                //Preveri, ali je vrsta posla ustrezna (E40)
                if (row.E40 != Att12.SaleTypeEnum.A
                    && row.E40 != Att12.SaleTypeEnum.B
                    && row.E40 != Att12.SaleTypeEnum.C
                    && row.E40 != Att12.SaleTypeEnum.D
                    && row.E40 != Att12.SaleTypeEnum.E
                    && row.E40 != Att12.SaleTypeEnum.F
                    )
                {
                    row.AddPropertyError("E40", "Napačna vrsta prodaje v vrstici", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
