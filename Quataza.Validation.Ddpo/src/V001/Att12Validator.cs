/*
 * Checks each row of the two attachment 12 tables and records each problem on the row instead of
 * stopping, so one row can collect several messages. Missing identifying fields E10, E20 and E30
 * are Critical. Rule breaches on the sale date, the amount in E90 and the sale type use the
 * severity that is a warning for the back end and an error elsewhere. Both tables get the same
 * checks except the sale date, which Table A also requires to be present.
 */
namespace Quataza.Validation.Ddpo.V001
{
    using Quataza.Classes.Ddpo.V001;
    using Quataza.Classes.Common;
    using Quataza.Common;
    using Quataza.Validations.Common;
    using Att12 = Quataza.Classes.Ddpo.V001.Att12;

    internal class Att12Validator : Validator
    {
        /// <summary>
        /// A null E90 counts as zero, so in either table only a negative amount, such as -1, raises
        /// the E90 message, and zero is accepted.
        /// </summary>
        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;

            Quataza.Classes.Ddpo.V001.Att12 att = root.Envelope.Body.DOD_DDPO.Att12;
            // The return's own period bounds the sale date in both tables.
            var main = root.Envelope.Body.DOD_DDPO;

            // Tabela A:
            foreach (Att12.RowData row in att.TableA)
            {
                // E10:  Vrednostni papir oz. delež
                if (row.E10 == null) row.AddPropertyError("E10", "Vrednostni papir oz. delež mora biti vpisan", ErrorType.Critical);

                // E20:  Izdajatelj
                if (row.E20 == null) row.AddPropertyError("E20", "Izdajatelj mora biti vpisan", ErrorType.Critical);

                // E30: Oznaka
                if (row.E30 == null) row.AddPropertyError("E30", "Oznaka mora biti vpisana", ErrorType.Critical);


                // ADD033:  Datum prodaje mora biti vpisan in datum mora biti v obdobju obračuna
                if (row.E50 == null)
                {
                    // A missing date stops here, so the range check below only ever sees a value.
                    row.AddPropertyError("E50", "Datum prodaje mora biti vpisan", ErrorType.Critical);
                }
                else
                {
                    // Both bounds are inclusive: a sale on PeriodStart or PeriodEnd passes, and
                    // one day outside fails.
                    if (row.E50 < main.PeriodStart || row.E50 > main.PeriodEnd)
                    {
                        row.AddPropertyError("E50", "Datum prodaje mora biti v obdobju obračuna", WarningForBackEndAndErrorForOther);
                    }
                }

                // ADD034:  Dobiček mora biti pozitivno število
                if (NullToZero(row.E90) < 0M)
                    row.AddPropertyError("E90", "Ustvarjeni dobiček mora biti pozitivno število", WarningForBackEndAndErrorForOther);

                // ADD035:  Šifra vrste prodaje je lahko 0, 1, 2, 3, 4 ali 5
                if ((row.E40 != Att12.SaleTypeEnum.A)
                    && (row.E40 != Att12.SaleTypeEnum.B)
                    && (row.E40 != Att12.SaleTypeEnum.C)
                    && (row.E40 != Att12.SaleTypeEnum.D)
                    && (row.E40 != Att12.SaleTypeEnum.E)
                    && (row.E40 != Att12.SaleTypeEnum.F))
                {
                    // Any E40 value other than the six listed members is reported here.
                    row.AddPropertyError("E40", "Napačna vrsta prodaje v vrstici", WarningForBackEndAndErrorForOther);
                }

            }

            // Tabela B:
            foreach (Att12.RowData row in att.TableB)
            {
                // E10:  Vrednostni papir oz. delež
                if (row.E10 == null) row.AddPropertyError("E10", "Vrednostni papir oz. delež mora biti vpisan", ErrorType.Critical);

                // E20:  Izdajatelj
                if (row.E20 == null) row.AddPropertyError("E20", "Izdajatelj mora biti vpisan", ErrorType.Critical);


                // E30: Oznaka
                if (row.E30 == null) row.AddPropertyError("E30", "Oznaka mora biti vpisana", ErrorType.Critical);

                // ADD033:  Datum prodaje mora biti v obdobju obračuna
                if (row.E50 < main.PeriodStart || row.E50 > main.PeriodEnd)
                {
                    // Table B has no presence check, so a null E50 makes both comparisons false
                    // and a missing date passes without a message.
                    row.AddPropertyError("E50", "Datum prodaje mora biti v obdobju obračuna", WarningForBackEndAndErrorForOther);
                }

                // ADD036:  Izguba mora biti pozitivno število
                if (NullToZero(row.E90) < 0M)
                    row.AddPropertyError("E90", "Ustvarjena izguba mora biti pozitivno število", WarningForBackEndAndErrorForOther);

                // ADD037:  Šifra vrste prodaje je lahko 0, 1, 2, 3, 4 ali 5
                if ((row.E40 != Att12.SaleTypeEnum.A)
                    && (row.E40 != Att12.SaleTypeEnum.B)
                    && (row.E40 != Att12.SaleTypeEnum.C)
                    && (row.E40 != Att12.SaleTypeEnum.D)
                    && (row.E40 != Att12.SaleTypeEnum.E)
                    && (row.E40 != Att12.SaleTypeEnum.F))
                {
                    // This uses the same six-member set as Table A, and E40 is checked even when
                    // other fields of the row have already failed.
                    row.AddPropertyError("E40", "Napačna vrsta prodaje v vrstici", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
