/*
 * Checks the loss-coverage periods. The attachment's coverage total must match a main form field,
 * and the fixed set of period rows is passed to a shared helper. Each row is then checked on its
 * own and against the row before it, for completeness, sign, and coverage against the remaining
 * balance. The same array order drives both the helper and the loop.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V001;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddd.V001
{
    class Att06Validator : Validator
    {

        public override void ValidateInternal()
        {
            Root root = (Root)base.Root;

            Att06 att06 = root.Envelope.Body.DDD_DDD.Att06;
            DDD_DDD dddpd = root.Envelope.Body.DDD_DDD;


            // Checking if the totals add up
            if (base.NullToZero(att06.E40Sum) != base.NullToZero(dddpd.E660))
            {
                // The mismatch is reported on the attachment's E40Sum property.
                dddpd.Att06.AddPropertyError("E40Sum", "Skupni znesek pokrivanje davčne izgube mora biti enak polju 15.1 na osnovnem obrazcu ", base.WarningForBackEndAndErrorForOther);
            }
            
            // The order runs from N7 to N, so in the loop below "previous" always means the row
            // listed just before in this array.
            Quataza.Common.Interfaces.INPeriodRow[] periods = new Quataza.Common.Interfaces.INPeriodRow[] { att06.N7, att06.N6, att06.N5, att06.N4, att06.N3, att06.N2, att06.N1, att06.N };
            NPeriodValidationHelper.ValidatePeriods(periods, base.WarningForBackEndAndErrorForOther, att06, 72, 2000, dddpd.PeriodEnd);
            
            for (int i = 0; i < periods.Length; i++)
            {
                // The cast throws InvalidCastException if any element is not PeriodAtt006Data.
                Att06.PeriodAtt006Data period = (Att06.PeriodAtt006Data)periods[i];

                if(i > 0)
                {
                    // The first row, N7, has no predecessor, so it is exempt from this rule.
                    Att06.PeriodAtt006Data periodUp = (Att06.PeriodAtt006Data)periods[i-1];
                    // Example: if the previous row has E50 = 200 and this row has E40 = 50, an
                    // error is recorded. A previous E50 of 0 or null allows any E40.
                    if(base.NullToZero(periodUp.E50) > 0)
                    {
                        if(base.NullToZero(period.E40) > 0)
                        {
                            period.AddPropertyError("E40", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti pokrivanja.", base.WarningForBackEndAndErrorForOther);
                        }
                    }
                }


                // E30 and E50 are not in either trigger list, so a row with only those filled
                // needs neither date. A row with only E10 filled gets both the PeriodStart and
                // PeriodEnd errors.
                if (period.PeriodEnd != null || period.E10 != null || period.E20 != null || period.E40 != null)
                {
                    if (period.PeriodStart == null)
                    {
                        period.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", base.WarningForBackEndAndErrorForOther);
                    }
                }
                if (period.PeriodStart != null || period.E10 != null || period.E20 != null || period.E40 != null)
                {
                    if (period.PeriodEnd == null)
                    {
                        period.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", base.WarningForBackEndAndErrorForOther);
                    }
                }

                // Example: E40 = 300 against E30 = 200 is flagged. Both are null-converted, so E40
                // = 100 with E30 empty is also flagged.
                if (base.NullToZero(period.E40) > base.NullToZero(period.E30))
                {
                    period.AddPropertyError("E40", "Podatek v koloni 5 ne sme biti večji od podatka v koloni 4", base.WarningForBackEndAndErrorForOther);
                }

                // A null compared with 0 gives false, so empty fields pass. E20 gets no sign
                // check.
                if(period.E10 < 0 && period.E10 != null)
                {
                    period.AddPropertyError("E10", "Podatek ne sme biti negativen", base.WarningForBackEndAndErrorForOther);
                }
                if (period.E30 < 0 && period.E30 != null)
                {
                    period.AddPropertyError("E30", "Podatek ne sme biti negativen", base.WarningForBackEndAndErrorForOther);
                }
                if(period.E40 < 0 && period.E40 != null)
                {
                    period.AddPropertyError("E40", "Podatek ne sme biti negativen", base.WarningForBackEndAndErrorForOther);
                }
                if(period.E50 < 0 && period.E50 != null)
                {
                    period.AddPropertyError("E50", "Podatek ne sme biti negativen", base.WarningForBackEndAndErrorForOther);
                }

            }
    
        }
    }
}
