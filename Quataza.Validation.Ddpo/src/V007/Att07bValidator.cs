/*
 * Checks the Att07b relief schedule of the return and attaches critical errors to the fields that
 * break its rules. It reads Att07b and the main DOD_DDPO form from the same root. First it runs
 * form-level checks: the relief type, the fields that must stay empty, the E70Sum total and the
 * row N period. It then gathers rows N7 through N into one ordered array. That array goes to
 * NPeriodValidationHelper and then through a per-row loop. In that loop, the expense method in
 * UgotavljanjeNorm.VrstaOdhodkov decides which E70 rules apply.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddpo.V007
{
    internal class Att07bValidator : Validator
    {
        private const string _mustBeNull = "Polje mora biti prazno.";
        private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            Att07b att07b = root.Envelope.Body.DOD_DDPO.Att07b;
            DOD_DDPO dodDdpo = root.Envelope.Body.DOD_DDPO;


            // Any relief type other than Relief00 is rejected, so the only value that passes is
            // Relief00.
            if (att07b.ReliefType != Att07b.ReliefTypeEnum.Relief00)
            {
                att07b.AddPropertyError("ReliefType", "Za obračune od leta 2012 dalje ni več možno uveljavljanje novih olajšav", ErrorType.Critical);
            }


            // E10 and E30 must be empty in every row from N7 to N, and E20 and E40 only in row N.
            // Each non-null field gets its own error, so one row can collect several.
            if (att07b.N7.E10 != null) att07b.N7.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            if (att07b.N6.E10 != null) att07b.N6.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            if (att07b.N5.E10 != null) att07b.N5.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            if (att07b.N4.E10 != null) att07b.N4.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            if (att07b.N3.E10 != null) att07b.N3.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            if (att07b.N2.E10 != null) att07b.N2.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            if (att07b.N1.E10 != null) att07b.N1.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            if (att07b.N.E10 != null) att07b.N.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            if (att07b.N.E20 != null) att07b.N.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);

            if (att07b.N7.E30 != null) att07b.N7.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            if (att07b.N6.E30 != null) att07b.N6.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            if (att07b.N5.E30 != null) att07b.N5.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            if (att07b.N4.E30 != null) att07b.N4.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            if (att07b.N3.E30 != null) att07b.N3.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            if (att07b.N2.E30 != null) att07b.N2.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            if (att07b.N1.E30 != null) att07b.N1.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            if (att07b.N.E30 != null) att07b.N.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            if (att07b.N.E40 != null) att07b.N.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);


            // With Normirani expenses, E70Sum may not be positive. With any other expense method,
            // it must match E846 on the main form after NullToZero; for example, E70Sum 100
            // against E846 90 is rejected.
            if (dodDdpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                if (NullToZero(att07b.E70Sum) > 0)
                {
                    att07b.AddPropertyError("E70Sum", _mustBeNullNorm, ErrorType.Critical);
                }
            }
            else if (NullToZero(att07b.E70Sum) != NullToZero(dodDdpo.E846))
            {
                att07b.AddPropertyError("E70Sum", "Skupni znesek koriščenja davčne olajšave (kolona 9) mora biti enak polju 15.7 na osnovnem obrazcu.", ErrorType.Critical);
            }


            

            // The comparison runs only when row N has both dates. A mismatch in either date is
            // reported on PeriodStart alone. If the return's own PeriodStart is null while row N's
            // is set, the lifted != is true and the error is raised.
            if (att07b.N.PeriodStart != null && att07b.N.PeriodEnd != null
                &&
                (
                att07b.N.PeriodStart != dodDdpo.PeriodStart ||
                att07b.N.PeriodEnd != dodDdpo.PeriodEnd
                )
                )
            {
                att07b.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", ErrorType.Critical);
            } 
           

            // The order is significant: the loop below treats the element at i-1 as the previous
            // row, so N7 has no predecessor and N comes last.
            INPeriodRow[] periods = new INPeriodRow[]{
                att07b.N7,
                att07b.N6,
                att07b.N5,
                att07b.N4,
                att07b.N3,
                att07b.N2,
                att07b.N1,
                att07b.N
            };

            // The helper runs before the per-row loop and receives the rows in the array order
            // above, together with the arguments as they stand here.
            NPeriodValidationHelper.ValidatePeriods(periods, WarningForBackEndAndErrorForOther, att07b, 72, 2006, dodDdpo.PeriodEnd);


            for (int i = 0; i < periods.Length; i++)
            {
                // The cast requires every array element to be an Att07b.PeriodAtt07bData; any
                // other INPeriodRow would throw here.
                Att07b.PeriodAtt07bData period = (Att07b.PeriodAtt07bData)periods[i];

                // Only the year is checked: a start of 2011-12-31 passes, while 2012-01-01 is
                // rejected.
                if (period.PeriodStart != null && period.PeriodStart.Value.Year > 2011)
                {
                    period.AddPropertyError("PeriodStart", "Vnos je možen le za obdobja do konca leta 2011", ErrorType.Critical);
                }

                // Only under Dejanski expenses, and from the second row on: if the previous row's
                // E80 is positive, this row's E70 must not be positive. For example, N6.E80 = 50
                // together with N5.E80 = 0 and N5.E70 = 30 is rejected.
                if (dodDdpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski && i > 0)
                {
                    Att07b.PeriodAtt07bData previousPeriod = (Att07b.PeriodAtt07bData)periods[i-1];

                    if(NullToZero(previousPeriod.E80) > 0 && NullToZero(period.E70) > 0)
                    {
                        period.AddPropertyError("E70", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.", ErrorType.Critical);
                    }
                }

                // Any filled value other than PeriodStart requires PeriodStart. E60 and E80 are
                // not in this list, so they alone do not trigger the rule.
                if (period.PeriodEnd != null ||
                     period.E10 != null ||
                     period.E20 != null ||
                     period.E30 != null ||
                     period.E40 != null ||
                     period.E50 != null ||
                     period.E55 != null ||
                     period.E70 != null)
                {
                    if (period.PeriodStart == null)
                    {
                        period.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", ErrorType.Critical);
                    }
                }

                // This mirrors the rule above for PeriodEnd, with PeriodStart now counted as data.
                if (period.PeriodStart != null ||
                    period.E10 != null ||
                    period.E20 != null ||
                    period.E30 != null ||
                    period.E40 != null ||
                    period.E50 != null ||
                    period.E55 != null ||
                    period.E70 != null)
                {
                    if (period.PeriodEnd == null)
                    {
                        period.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", ErrorType.Critical);
                    }
                }


                // Under Dejanski, E70 may not exceed E60 (for example, 120 against 100 fails).
                // Under any other method, any positive E70 is rejected.
                if (dodDdpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
                {
                    if (NullToZero(period.E70) > NullToZero(period.E60))
                    {
                        period.AddPropertyError("E70", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8", ErrorType.Critical);
                    }
                }
                else if (NullToZero(period.E70) > 0)
                {
                    period.AddPropertyError("E70", _mustBeNullNorm, ErrorType.Critical);
                }

                // A lifted < on a null value yields false, so empty fields never raise these
                // errors. Only E40 and E50 are not checked for sign.
                if (period.E10 < 0 && period.E10 != null) period.AddPropertyError("E10", "Podatek ne sme biti negativen", ErrorType.Critical);
                if (period.E20 < 0 && period.E20 != null) period.AddPropertyError("E20", "Podatek ne sme biti negativen", ErrorType.Critical);
                if (period.E30 < 0 && period.E30 != null) period.AddPropertyError("E30", "Podatek ne sme biti negativen", ErrorType.Critical);
                if (period.E55 < 0 && period.E55 != null) period.AddPropertyError("E55", "Podatek ne sme biti negativen", ErrorType.Critical);
                if (period.E60 < 0 && period.E60 != null) period.AddPropertyError("E60", "Podatek ne sme biti negativen", ErrorType.Critical);
                if (period.E70 < 0 && period.E70 != null) period.AddPropertyError("E70", "Podatek ne sme biti negativen", ErrorType.Critical);
                if (period.E80 < 0 && period.E80 != null) period.AddPropertyError("E80", "Podatek ne sme biti negativen", ErrorType.Critical);
            }
        }
    }
}
