/*
 * Checks the loss-carry-forward attachment of the return and records each problem as a property
 * error on the row or attachment it concerns, without changing any values. The expense type on the
 * main body decides which rules run. For F006 the relief totals must match fields of Att01d and
 * stay within half of E630; for any other type, relief is rejected. It then hands the twenty-one
 * period rows to NPeriodValidationHelper and runs per-row rules on the same array, where row order
 * matters because each row is compared with the one before it.
 */
using Quataza.Common;
using Quataza.Classes.Ddd.V008;
using DDD_DDD = Quataza.Classes.Ddd.V008.DDD_DDD;
using Quataza.Classes.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddd.V008
{
    /// <summary>
    /// Reads the form through Root and reports problems only through AddPropertyError; it assigns
    /// no field values.
    /// </summary>
    class Att06Validator : Quataza.Validations.Common.Validator
    {
        /// <summary>
        /// Shared message for row N fields that must stay empty, used for both E20 and E40.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";
        private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

        public override void ValidateInternal()
        {
            var root = (Root)Root;
            var att06 = root.Envelope.Body.DDD_DDD.Att06;
            var dddDddBody = root.Envelope.Body.DDD_DDD;
            var att01 = dddDddBody.Att01d;
            var att01N = dddDddBody.Att01n;
            // Cap on the total loss relief, assigned and read only inside the F006 branch further
            // down.
            decimal E40_15;

            //Prazno mora biti E20
            if (att06.N.E20 != null)
                att06.N.AddPropertyError("E20", _mustBeNull);

            //Prazno mora biti E40
            if (att06.N.E40 != null)
                att06.N.AddPropertyError("E40", _mustBeNull);

            // Under F006 the attachment must mirror the main form: E40Sum must equal Att01d.E660
            // and row N's E10 must equal Att01d.E640. Nulls are read as zero, so an empty field
            // equals 0.
            if (dddDddBody.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                if (NullToZero(att06.E40Sum) != NullToZero(att01.E660))
                    dddDddBody.Att06.AddPropertyError("E40Sum", "Skupni znesek pokrivanje davčne izgube (kolona 5) mora biti enak polju 15.2 na osnovnem obrazcu.");

                if (NullToZero(att06.N.E10) != NullToZero(att01.E640))
                    dddDddBody.Att06.N.AddPropertyError("E10", "V stolpcu 2 mora biti znesek v vrstici n enak znesku v polju 14 na osnovnem obrazcu.");
            }
            else
            {
                // Any other expense type allows no relief, so a positive total is reported; a zero
                // or negative E40Sum passes this check.
                if (NullToZero(att06.E40Sum) > 0)
                    dddDddBody.Att06.AddPropertyError("E40Sum", "Izgubo je možno pokrivati le v davčnem obdobju, za katero se davčna osnova ugotavlja na podlagi dejanskih prihodkov in dejanskih odhodkov.");

                if (NullToZero(att06.N.E10) != 0)
                    att06.N.AddPropertyError("E10", "V tekočem obdobju izguba ni možna. Davčna osnova se za obdobje obračuna ugotavlja na podlagi dejanskih prihodkov in normiranih odhodkov.");
            }

            //Obdobje v vrstici N mora biti enako obdobju obračuna
            if (att06.N.PeriodStart != null && att06.N.PeriodEnd != null)
                if (att06.N.PeriodStart != dddDddBody.PeriodStart || att06.N.PeriodEnd != dddDddBody.PeriodEnd)
                    att06.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna");

            if (dddDddBody.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                //50% davkne osnove leta
                E40_15 = CurrencyHelper.EURRoundUp(NullToZero(att01.E630) / 2);

                // The cap is half of Att01d.E630, rounded by EURRoundUp. For example, an E630 of
                // 1000 gives 500, so an E40Sum of 600 is reported and 500 passes.
                if (NullToZero(att06.E40Sum) > E40_15)
                    att06.AddPropertyError("E40Sum", "Za obdobja obračuna, ki se začnejo po 31.12.2012 velja, da se izguba v letu n lahko pokriva največ v višini 50% davčne osnove tega leta.");
            }

            // Rows run from N20 to the current row N, so index - 1 is always the row listed just
            // before. Row N is included and gets every per-row check below.
            var allPeriods = new INPeriodRow[] { att06.N20, att06.N19, att06.N18, att06.N17, att06.N16, att06.N15, att06.N14, att06.N13, att06.N12, att06.N11, att06.N10, att06.N9, att06.N8, att06.N7, att06.N6, att06.N5, att06.N4, att06.N3, att06.N2, att06.N1, att06.N };
            // The helper receives the same ordered array, the attachment and the return's
            // PeriodEnd; the severity it reports with comes from
            // WarningForBackEndAndErrorForOther.
            NPeriodValidationHelper.ValidatePeriods(allPeriods, WarningForBackEndAndErrorForOther, att06, 99999, 2000, dddDddBody.PeriodEnd);
            for (int index = 0; index < allPeriods.Length; index++)
            {
                // Every row must be a PeriodAtt006Data; any other INPeriodRow makes this cast
                // throw InvalidCastException.
                Att06.PeriodAtt006Data period = (Att06.PeriodAtt006Data)allPeriods[index];
                if (dddDddBody.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                {
                    // The first row has no predecessor and is skipped. A row may claim relief only
                    // when the row before has no positive remainder: a previous E50 of 20 with a
                    // current E40 of 5 is reported, while a previous E50 of 0 is not.
                    if (index > 0)
                    {
                        Att06.PeriodAtt006Data prevPeriod = (Att06.PeriodAtt006Data)allPeriods[index - 1];
                        if (NullToZero(prevPeriod.E50) > 0 && NullToZero(period.E40) > 0)
                            period.AddPropertyError("E40", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti pokrivanja.");
                    }
                }
                else
                {
                    // Without F006, every row's E40 must be zero or empty, row N included.
                    if (NullToZero(period.E40) != 0)
                        period.AddPropertyError("E40", "Izgubo je možno pokrivati le v davčnem obdobju, za katero se davčna osnova ugotavlja na podlagi dejanskih prihodkov in dejanskih odhodkov.");
                }

                // E30 and E50 are not among these triggers, so a row holding only those values
                // needs no dates.
                if (period.PeriodEnd != null || period.E10 != null || period.E20 != null || period.E40 != null)
                    if (period.PeriodStart == null)
                        period.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");

                if (period.PeriodStart != null || period.E10 != null || period.E20 != null || period.E40 != null)
                    if (period.PeriodEnd == null)
                        period.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");

                // Nulls count as zero, so any positive E40 on a row with an empty E30 is reported.
                if (NullToZero(period.E40) > NullToZero(period.E30))
                    period.AddPropertyError("E40", "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5");
                // A null value compares false here and is never reported; the same holds for the
                // three checks below.
                if (period.E10 < 0 && period.E10 != null)
                    period.AddPropertyError("E10", "Podatek ne sme biti negativen");

                if (period.E30 < 0 && period.E30 != null)
                    period.AddPropertyError("E30", "Podatek ne sme biti negativen");

                if (period.E40 < 0 && period.E40 != null)
                    period.AddPropertyError("E40", "Podatek ne sme biti negativen");

                if (period.E50 < 0 && period.E50 != null)
                    period.AddPropertyError("E50", "Podatek ne sme biti negativen");
            }
        }
    }
}
