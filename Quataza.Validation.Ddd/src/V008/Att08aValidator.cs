/*
 * Reports errors on the Att08a attachment and attaches each message to the row and property it
 * concerns through NameOf. It first enforces which cells must stay blank. It then
 * ties the current row's period to the return's period and checks the E60 total against
 * Att01d.E666, with the rules chosen by the return's VrstaOdhodkov. Finally, it runs the shared
 * period checks and walks the six rows oldest first, checking the order of relief use, complete
 * dates, E60 not above E50, and non-negative amounts.
 */
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddd.V008
{
    class Att08aValidator : Validator
    {
        #region Constants
        private const string _mustBeNull = "Polje mora biti prazno.";
        private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";
        #endregion

        public override void ValidateInternal()
        {
            var root = (Root)Root;
            var data = root.Envelope.Body.DDD_DDD.Att08a;
            var dddData = root.Envelope.Body.DDD_DDD;
            var att01d = dddData.Att01d;


            // Only the current row N may carry E10, and only rows N1 to N5 may carry E20 and E30.
            // This matches the rows Att08aCalculator adds into E10Sum, E20Sum and E30Sum.
            if (data.N5.E10 != null)
            {
                data.N5.AddPropertyError(NameOf(() => data.N5.E10), _mustBeNull);
            }

            if (data.N4.E10 != null)
            {
                data.N4.AddPropertyError(NameOf(() => data.N4.E10), _mustBeNull);
            }

            if (data.N3.E10 != null)
            {
                data.N3.AddPropertyError(NameOf(() => data.N3.E10), _mustBeNull);
            }

            if (data.N2.E10 != null)
            {
                data.N2.AddPropertyError(NameOf(() => data.N2.E10), _mustBeNull);
            }

            if (data.N1.E10 != null)
            {
                data.N1.AddPropertyError(NameOf(() => data.N1.E10), _mustBeNull);
            }

            if (data.N.E20 != null)
            {
                data.N.AddPropertyError(NameOf(() => data.N.E20), _mustBeNull);
            }

            if (data.N.E30 != null)
            {
                data.N.AddPropertyError(NameOf(() => data.N.E30), _mustBeNull);
            }


            // The check runs only when both dates are present, and either date differing from the
            // return's period is enough to fail it. A row missing one date is reported by the
            // per-row checks in the loop.
            if (data.N.PeriodStart != null && data.N.PeriodEnd != null && (data.N.PeriodStart != dddData.PeriodStart || data.N.PeriodEnd != dddData.PeriodEnd))
            {
                data.N.AddPropertyError(NameOf(() => data.N.PeriodStart), "Obdobje v vrstici N mora biti enako obdobju obračuna");
            }

            // When VrstaOdhodkov is Realno_ugotovljeni_stroski, E60Sum must equal Att01d.E666,
            // with a null on either side counting as zero. Otherwise, the current row may not
            // carry E10 at all.
            if (dddData.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                if (NullToZero(data.E60Sum) != NullToZero(att01d.E666))
                {
                    data.AddPropertyError(NameOf(() => data.E60Sum), "Skupni znesek koriščenja davčne olajšave v dav. obd. n (kolona 7) mora biti enak polju 15.4 na osnovnem obrazcu.");
                }
            }
            else
            {
                if(data.N.E10 != null)
                {
                    data.N.AddPropertyError(NameOf(() => data.N.E10), "V tekočem obdobju zneska vlaganj v raziskave in razvoj ne vpisujete, ker olajšava iz tega naslova ni možna. Davčna osnova se za obdobje obračuna ugotavlja na podlagi dejanskih prihodkov in normiranih odhodkov.");
                }
            }

            // The rows are listed oldest to newest, so index i - 1 in the loop is the period just
            // before row i.
            INPeriodRow[] periodData =
            {
                data.N5,
                data.N4,
                data.N3,
                data.N2,
                data.N1,
                data.N
            };
            NPeriodValidationHelper.ValidatePeriods(periodData, this.WarningForBackEndAndErrorForOther, data, maxMonthsDiference: 99999, oldestYear: 2007, periodEnd: dddData.PeriodEnd);

            for (int i = 0; i < periodData.Length; i++)
            {
                // The cast holds because every element is one of the Att08a row objects listed
                // above.
                var attrPeriod = (Att08a.PeriodAtt008aData)periodData[i];
                if (dddData.VrstaOdhodkov != DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                {
                    // Under any other VrstaOdhodkov, a nonzero E60 is an error in every row,
                    // including the earlier periods.
                    if (NullToZero(attrPeriod.E60) != 0)
                    {
                        attrPeriod.AddPropertyError(NameOf(() => attrPeriod.E60), "Olajšavo je možno koristiti le v davčnem obdobju, za katero se davčna osnova ugotavlja na podlagi dejanskih prihodkov in dejanskih odhodkov.");
                    }
                }
                else
                {
                    // Row N5 has no predecessor. For the other rows, relief may be used only after
                    // the row before is used up. For example, N4.E70 = 50 with N3.E60 = 10 is an
                    // error, while N4.E70 of 0 or less lets N3 use relief.
                    if (i > 0)
                    {
                        Att08a.PeriodAtt008aData attrPeriodPrev = (Att08a.PeriodAtt008aData)periodData[i - 1];
                        if (NullToZero(attrPeriodPrev.E70) > 0 && NullToZero(attrPeriod.E60) > 0)
                        {
                            attrPeriod.AddPropertyError(NameOf(() => attrPeriod.E60), "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.");
                        }
                    }
                }

                // A row is all or nothing: any entered value, or one date, requires both
                // PeriodStart and PeriodEnd. E50 and E70 are left out of the trigger because the
                // calculator fills them in every row.
                if ((attrPeriod.PeriodEnd != null || attrPeriod.E10 != null || attrPeriod.E20 != null || attrPeriod.E30 != null || attrPeriod.E40 != null || attrPeriod.E60 != null) && attrPeriod.PeriodStart == null) attrPeriod.AddPropertyError(NameOf(() => attrPeriod.PeriodStart), "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");
                if ((attrPeriod.PeriodStart != null || attrPeriod.E10 != null || attrPeriod.E20 != null || attrPeriod.E30 != null || attrPeriod.E40 != null || attrPeriod.E60 != null) && attrPeriod.PeriodEnd == null) attrPeriod.AddPropertyError(NameOf(() => attrPeriod.PeriodEnd), "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");
                // A row may not use more relief than it made eligible. Nulls count as zero, so any
                // positive E60 with a blank E50 fails.
                if (NullToZero(attrPeriod.E60) > NullToZero(attrPeriod.E50)) attrPeriod.AddPropertyError(NameOf(() => attrPeriod.E60), "Podatek v koloni 7 ne sme biti večji od podatka v koloni 6");
                // A null compares false with 0 under lifted operators, so blank cells pass these
                // sign checks.
                if (attrPeriod.E10 < 0) attrPeriod.AddPropertyError(NameOf(() => attrPeriod.E10), "Podatek ne sme biti negativen");
                if (attrPeriod.E20 < 0) attrPeriod.AddPropertyError(NameOf(() => attrPeriod.E20), "Podatek ne sme biti negativen");
                if (attrPeriod.E40 < 0) attrPeriod.AddPropertyError(NameOf(() => attrPeriod.E40), "Podatek ne sme biti negativen");
                if (attrPeriod.E50 < 0) attrPeriod.AddPropertyError(NameOf(() => attrPeriod.E50), "Podatek ne sme biti negativen");
                if (attrPeriod.E60 < 0) attrPeriod.AddPropertyError(NameOf(() => attrPeriod.E60), "Podatek ne sme biti negativen");
                if (attrPeriod.E70 < 0) attrPeriod.AddPropertyError(NameOf(() => attrPeriod.E70), "Podatek ne sme biti negativen");
            }
        }
    }
}
