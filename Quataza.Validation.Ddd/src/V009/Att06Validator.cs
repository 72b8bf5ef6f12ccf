/*
 * Checks the loss carry-forward attachment Att06 of a DDD_DDD return and records each breach on
 * the offending object through AddPropertyError without stopping, so one run can report many
 * errors. The total and the current row N are first compared with fields of Att01d, and which
 * rules apply depends on the return's VrstaOdhodkov value. Then the rows N20 through N go to
 * NPeriodValidationHelper for period checks and are walked one by one for row-level rules. No data
 * is changed.
 */
namespace Quataza.Validation.Ddd.V009
{
    using Quataza.Classes.Common;
    using Quataza.Classes.Ddd.V009;
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Validations.Common;

    internal class Att06Validator : Validator
    {
        private const string _mustBeNull = "Polje mora biti prazno.";
        private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

        public override void ValidateInternal()
        {
            Root root = (Root)base.Root;
            Att06 att = root.Envelope.Body.DDD_DDD.Att06;
            DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
            Att01d att01d = ddd.Att01d;
            _ = ddd.Att01n;

            if (att.N.E20.HasValue)
            {
                att.N.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            }
            if (att.N.E40.HasValue)
            {
                att.N.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);
            }
            // Under VrstaOdhodkov _0 the attachment must agree with the main form: E40Sum with
            // Att01d.E660, and row N's E10 with Att01d.E640. Empty values on either side count as
            // 0, so both empty passes.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                if (base.NullToZero(att.E40Sum) != base.NullToZero(att01d.E660))
                {
                    ddd.Att06.AddPropertyError("E40Sum", "Skupni znesek pokrivanje davčne izgube (kolona 5) mora biti enak polju 15.2 na osnovnem obrazcu.", ErrorType.Critical);
                }
                if (base.NullToZero(att.N.E10) != base.NullToZero(att01d.E640))
                {
                    ddd.Att06.N.AddPropertyError("E10", "V stolpcu 2 mora biti znesek v vrstici n enak znesku v polju 14 na osnovnem obrazcu.", ErrorType.Critical);
                }
            }
            else
            {
                // For any other VrstaOdhodkov value, a positive E40Sum is an error, and so is any
                // non-zero N.E10, negative included.
                if (base.NullToZero(att.E40Sum) > 0M)
                {
                    ddd.Att06.AddPropertyError("E40Sum", "Izgubo je možno pokrivati le v davčnem obdobju, za katero se davčna osnova ugotavlja na podlagi dejanskih prihodkov in dejanskih odhodkov.", ErrorType.Critical);
                }
                if (base.NullToZero(att.N.E10) != 0M)
                {
                    att.N.AddPropertyError("E10", "V tekočem obdobju izguba ni možna. Davčna osnova se za obdobje obračuna ugotavlja na podlagi dejanskih prihodkov in normiranih odhodkov.", ErrorType.Critical);
                }
            }

            // Row N is compared only when it carries both dates; a row missing a date is caught by
            // the per-row checks below. The error goes on PeriodStart even when only the end
            // differs.
            if ((att.N.PeriodStart.HasValue) &&
                (att.N.PeriodEnd.HasValue) &&
                ((att.N.PeriodStart != ddd.PeriodStart) ||
                 (att.N.PeriodEnd != ddd.PeriodEnd)))
            {
                att.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", ErrorType.Critical);
            }

            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                // The total offset is capped at half of Att01d.E630, passed through
                // CurrencyHelper.EURRoundUp. For example, an E630 of 1000 gives a cap of 500, so
                // an E40Sum of 500.01 is flagged, while an empty E40Sum counts as 0.
                decimal e40SumCap = CurrencyHelper.EURRoundUp(base.NullToZero(att01d.E630) / 2M);
                if (base.NullToZero(att.E40Sum) > e40SumCap)
                {
                    att.AddPropertyError("E40Sum", "Za obdobja obračuna, ki se začnejo po 31.12.2012 velja, da se izguba v letu n lahko pokriva največ v višini 50% davčne osnove tega leta.", ErrorType.Critical);
                }
            }

            // N20 comes first and N last; the loop treats rows[i - 1] as the row before rows[i],
            // so reordering changes which pairs are compared.
            INPeriodRow[] rows = new INPeriodRow[] { att.N20, att.N19, att.N18, att.N17, att.N16, att.N15, att.N14, att.N13, att.N12, att.N11, att.N10, att.N9, att.N8, att.N7, att.N6, att.N5, att.N4, att.N3, att.N2, att.N1, att.N };
            NPeriodValidationHelper.ValidatePeriods(rows, base.WarningForBackEndAndErrorForOther, att, 0x1869f, 0x7d0, ddd.PeriodEnd);

            for (int i = 0; i < rows.Length; i++)
            {
                var row = (Att06.PeriodAtt006Data)rows[i];

                if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                {
                    // N20 has no predecessor and is skipped. For example, a previous E50 of 100
                    // with this row's E40 of 20 is an error, while a previous E50 that is 0 or
                    // empty lets any E40 through.
                    if (i > 0)
                    {
                        var previousRow = (Att06.PeriodAtt006Data)rows[i - 1];
                        if (base.NullToZero(previousRow.E50) > 0M && base.NullToZero(row.E40) > 0M)
                        {
                            row.AddPropertyError("E40", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti pokrivanja.", ErrorType.Critical);
                        }
                    }
                }
                else if (base.NullToZero(row.E40) != 0M)
                {
                    row.AddPropertyError("E40", "Izgubo je možno pokrivati le v davčnem obdobju, za katero se davčna osnova ugotavlja na podlagi dejanskih prihodkov in dejanskih odhodkov.", ErrorType.Critical);
                }

                // Any of PeriodEnd, E10, E20 or E40 set without PeriodStart is an error, and the
                // check below mirrors this for PeriodEnd. E30 or E50 on their own trigger neither
                // check.
                if (((row.PeriodEnd.HasValue) || ((row.E10.HasValue || row.E20.HasValue) || row.E40.HasValue)) && !row.PeriodStart.HasValue)
                {
                    row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", ErrorType.Critical);
                }

                if (((row.PeriodStart.HasValue) || ((row.E10.HasValue || row.E20.HasValue) || row.E40.HasValue)) && !row.PeriodEnd.HasValue)
                {
                    row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", ErrorType.Critical);
                }

                // Nulls count as 0, so an E40 of 10 with an empty E30 is flagged, while an E40
                // equal to E30 passes.
                if (base.NullToZero(row.E40) > base.NullToZero(row.E30))
                {
                    row.AddPropertyError("E40", "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5", ErrorType.Critical);
                }
                if ((row.E10.HasValue && (row.E10 < 0M)) && row.E10.HasValue)
                {
                    row.AddPropertyError("E10", "Podatek ne sme biti negativen", ErrorType.Critical);
                }
                if ((row.E30.HasValue && (row.E30 < 0M)) && row.E30.HasValue)
                {
                    row.AddPropertyError("E30", "Podatek ne sme biti negativen", ErrorType.Critical);
                }
                if ((row.E40.HasValue && (row.E40 < 0M)) && row.E40.HasValue)
                {
                    row.AddPropertyError("E40", "Podatek ne sme biti negativen", ErrorType.Critical);
                }
                if ((row.E50.HasValue && (row.E50 < 0M)) && row.E50.HasValue)
                {
                    row.AddPropertyError("E50", "Podatek ne sme biti negativen", ErrorType.Critical);
                }
            }
        }
    }
}
