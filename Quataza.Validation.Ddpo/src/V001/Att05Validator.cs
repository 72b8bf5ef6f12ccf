/*
 * Validates the Att05 section of a DDPO return taken from the root envelope. Every finding is
 * recorded with AddPropertyError at the base's WarningForBackEndAndErrorForOther severity. It
 * first checks row N and the section totals against fields of the main DOD_DDPO body (E790, E820).
 * It then passes the rows N9 to N to a shared period helper, and finally walks those same rows
 * applying per-row checks, one of which compares each row with the row before it. The ddpo field
 * is set at the start of ValidateInternal and read by the later checks.
 */
using System;

using Quataza.Classes.Ddpo.V001;

namespace Quataza.Validation.Ddpo.V001
{
    class Att05Validator : Quataza.Validations.Common.Validator
    {

        const String _mustBeNull = "Polje mora biti prazno.";

        /// <summary>
        /// Body of the return being validated; it is reassigned on each ValidateInternal call
        /// before any check reads it.
        /// </summary>
        private Quataza.Classes.Ddpo.V001.DOD_DDPO ddpo;

        public override void ValidateInternal()
        {
            var root = (Root)this.Root;
            var att = root.Envelope.Body.DOD_DDPO.Att05;            
            this.ddpo = root.Envelope.Body.DOD_DDPO;

            // Row N must leave E20 and E50 empty, so any non-null value, zero included, is
            // flagged.
            if (att.N.E20 != null) att.N.AddPropertyError("E20", _mustBeNull, WarningForBackEndAndErrorForOther);
            if (att.N.E50 != null) att.N.AddPropertyError("E50", _mustBeNull, WarningForBackEndAndErrorForOther);

            // This check applies only when ChangeOfOwnership25 is false; both sides go through
            // NullToZero, so a null E10 against an E790 of 0 passes, while a null E10 against 5
            // fails.
            if ((! att.ChangeOfOwnership25)
                && ( ! ( NullToZero(att.N.E10) == NullToZero(this.ddpo.E790)) )
                )
                this.ddpo.Att05.N.AddPropertyError("E10", "Če je sprememba lastništva NE, mora biti kolona 2 v vrstici n enaka 14 obračuna",
                    base.WarningForBackEndAndErrorForOther);

            // The mismatch is reported only while ddpo.ContainsErrors is false, so this
            // cross-check is skipped once the body already carries errors.
            if ((NullToZero(att.E50Sum) != NullToZero(this.ddpo.E820))
                && (this.ddpo.ContainsErrors == false)
                )
                this.ddpo.Att05.AddPropertyError("E50Sum", "Skupni znesek pokrivanje davčne izgube mora biti enak polju 15.2 na osnovnem obrazcu ", base.WarningForBackEndAndErrorForOther);

        
            // The order N9 down to N matters, because the loop below compares index i with i - 1:
            // N8 is checked against N9, and so on until N is checked against N1.
            Quataza.Common.Interfaces.INPeriodRow[] periods = new Quataza.Common.Interfaces.INPeriodRow[]
                {
                    att.N9, att.N8, att.N7, att.N6, att.N5, att.N4, att.N3, att.N2, att.N1, att.N
                };

            // The helper receives the same array, severity, section and period end as the loop
            // below, so its findings land on the same row objects.
            Quataza.Classes.Common.NPeriodValidationHelper.ValidatePeriods(periods, base.WarningForBackEndAndErrorForOther,
                att, 96, 2000, ddpo.PeriodEnd);

            for(int i = 0; i<periods.Length; i++)
            {
                        // A direct cast throws InvalidCastException if any element is not a
                        // PeriodAtt05Data.
                        Att05.PeriodAtt05Data month = 
                            (Att05.PeriodAtt05Data) periods[i];


                        // The first element, N9, has no predecessor, so the carry-over check
                        // starts at N8.
                        if (i > 0)
                        {
                            Att05.PeriodAtt05Data prevMonth =
                                (Att05.PeriodAtt05Data)periods[i - 1];

                            // When the previous row's E60 is positive, this row's E50 must not be
                            // positive. For example, a previous E60 of 100 with an E50 of 10 is
                            // flagged, while a previous E60 of 0 or null allows any E50.
                            if ((NullToZero(prevMonth.E60) > 0) && (NullToZero(month.E50) > 0))
                            month.AddPropertyError("E50", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti pokrivanja.",
                                    WarningForBackEndAndErrorForOther);
                        }




                        // E40 and E60 are not among the fields that require dates, so a row
                        // holding only those values needs neither PeriodStart nor PeriodEnd.
                        if ((month.PeriodEnd != null || month.E10 != null || month.E20 != null || month.E30 != null || month.E50 != null)
                        && month.PeriodStart == null)
                            month.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.",
                    base.WarningForBackEndAndErrorForOther);

                if ((month.PeriodStart != null || month.E10 != null || month.E20 != null || month.E30 != null || month.E50 != null)
                        && month.PeriodEnd == null)
                            month.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.",
                    base.WarningForBackEndAndErrorForOther);


                // Only for a change of ownership must both dates not be later than the fixed
                // cut-off below; a date equal to the cut-off passes because the test is strictly
                // greater-than.
                if (ddpo.Att05.ChangeOfOwnership25)
                {
                    if (month.PeriodStart != null && month.PeriodStart > new DateTime(2004, 12, 31))
                        month.AddPropertyError("PeriodStart", "Pri spremembi lastništva se lahko vpisuje le obdobja do 31.12.2004",
                            base.WarningForBackEndAndErrorForOther);

                    if (month.PeriodEnd != null && month.PeriodEnd > new DateTime(2004, 12, 31))
                        month.AddPropertyError("PeriodEnd", "Pri spremembi lastništva se lahko vpisuje le obdobja do 31.12.2004",
                            base.WarningForBackEndAndErrorForOther);



                }




                // Nulls count as zero here, so an E50 of 10 with an empty E40 is flagged.
                if (NullToZero(month.E50) > NullToZero(month.E40))
                    month.AddPropertyError("E50", "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5",
                        base.WarningForBackEndAndErrorForOther);


                // These are lifted nullable comparisons: null < 0 is false, so empty fields pass
                // every negativity check.
                if (month.E10 < 0)
                    month.AddPropertyError("E10", "Podatek ne sme biti negativen",
                                            WarningForBackEndAndErrorForOther);

                if (month.E40 < 0)
                    month.AddPropertyError("E40", "Podatek ne sme biti negativen",
                                            WarningForBackEndAndErrorForOther);

                if (month.E50 < 0)
                    month.AddPropertyError("E50", "Podatek ne sme biti negativen",
                                            WarningForBackEndAndErrorForOther);

                if (month.E60 < 0)
                    month.AddPropertyError("E60", "Podatek ne sme biti negativen",
                                            WarningForBackEndAndErrorForOther);




            }


        }






    }
}
