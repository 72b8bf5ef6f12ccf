/*
 * Checks attachment Att06 of the DDPO form and records each failure on the row or attachment it
 * concerns. It first requires certain columns to be empty in particular rows. It then compares the
 * E80 total with the main form's E830 and passes the seven rows to a shared period helper. Finally
 * it loops over the rows for checks between neighbouring rows and checks within each row. E70,
 * E80Sum and E90 are read as the calculator leaves them.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V002;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddpo.V002
{
    class Att06Validator : Quataza.Validations.Common.Validator
    {
        /// <summary>
        /// This message is used for every field that must stay empty.
        /// </summary>
        const string mustBeNull = "Polje mora biti prazno.";

        DOD_DDPO ddpo;

        public override void ValidateInternal()
        {
            var root = (Root)Root;
            var data = root.Envelope.Body.DOD_DDPO.Att06;
            var main = root.Envelope.Body.DOD_DDPO;

            // Rows N6, N5 and N4 may not carry E30, which matches the calculator summing E30 only
            // over N3 to N1.
            if (data.N6.E30 != null)
                data.N6.AddPropertyError("E30", mustBeNull);
            if (data.N5.E30 != null)
                data.N5.AddPropertyError("E30", mustBeNull);
            if (data.N4.E30 != null)
                data.N4.AddPropertyError("E30", mustBeNull);
            // N.E20 is checked only when both of row N's dates exist and both fall in a year after
            // 2006. If either date is missing, E20 is allowed.
            if (data.N.PeriodStart != null && data.N.PeriodEnd != null && data.N.PeriodStart.Value.Year > 2006 &&
                data.N.PeriodEnd.Value.Year > 2006)
            {
                if (data.N.E20 != null)
                    data.N.AddPropertyError("E20", mustBeNull);
            }

            // Row N may never carry E30 or E40, whatever its dates.
            if (data.N.E30 != null)
                data.N.AddPropertyError("E30", mustBeNull);
            if (data.N.E40 != null)
                data.N.AddPropertyError("E40", mustBeNull);

            // Both values are compared with null treated as zero, so an empty E80Sum matches an
            // empty E830. The error is recorded with the WarningForBackEndAndErrorForOther
            // severity.
            if (NullToZero(data.E80Sum) != NullToZero(main.E830))
            {
                main.Att06.AddPropertyError("E80Sum", "Skupni znesek koriščenja davčne olajšave (kolona 8) mora biti enak polju 15.4 na osnovnem obrazcu.", this.WarningForBackEndAndErrorForOther);
            }
            

            // The rows are listed in the same N6-to-N order the calculator uses, so index i - 1 is
            // the row listed before row i.
            INPeriodRow[] periods = new INPeriodRow[7]
            {
                data.N6, data.N5, data.N4, data.N3, data.N2,
                data.N1, data.N
            };
            // The helper receives the rows in this order, the severity, the attachment, two
            // numeric arguments and the main form's PeriodEnd.
            Quataza.Classes.Common.NPeriodValidationHelper.ValidatePeriods(periods, this.WarningForBackEndAndErrorForOther, data, 72, 2005, main.PeriodEnd);
            for (int i = 0; i < periods.Length; i++)
            {
                //ZA VRSTICO
                var period = (Att06.PeriodAtt06Data) periods[i];


                // Row 0 has no row before it. For example, if N6.E90 = 20 and N5.E80 = 5, an error
                // is recorded on N5.E80.
                if (i > 0)
                {
                    var pred = (Att06.PeriodAtt06Data) periods[i-1];
                    if (NullToZero(pred.E90) > 0 && NullToZero(period.E80) > 0)
                    {
                        period.AddPropertyError("E80", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti črpanja.", WarningForBackEndAndErrorForOther);
                    }
                }

                // A row with none of these fields filled is left alone. If any one is filled,
                // PeriodStart is required. The calculated columns E70 and E90 are not part of this
                // test.
                if (period.PeriodEnd == null && period.E20 == null && period.E30 == null && period.E40 == null && period.E50 == null && period.E60 == null && period.E80 == null)
                {

                }
                else
                {
                    if(period.PeriodStart == null)
                        period.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                }
                // This mirrors the check above: a filled row also needs PeriodEnd.
                if (period.PeriodStart == null && period.E20 == null && period.E30 == null && period.E40 == null && period.E50 == null && period.E60 == null && period.E80 == null)
                {

                }
                else
                {
                    if (period.PeriodEnd == null)
                        period.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
                }



                // Null is treated as zero on both sides, so an E80 with an empty E70 is reported
                // whenever E80 is above zero.
                if (NullToZero(period.E80) > NullToZero(period.E70))
                {
                    period.AddPropertyError("E80", "Podatek v koloni 8 ne sme biti večji od podatka v koloni 7",
                        WarningForBackEndAndErrorForOther);

                }


                // A null value never triggers these checks. E40 and E50 are not checked for sign.
                if (period.E20 < 0 && period.E20 != null)
                {
                    period.AddPropertyError("E20", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (period.E30 < 0 && period.E30 != null)
                {
                    period.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (period.E60 < 0 && period.E60 != null)
                {
                    period.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                // E70 cannot be negative after the calculator clamps it, but E90 can be.
                if (period.E70 < 0 && period.E70 != null)
                {
                    period.AddPropertyError("E70", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (period.E80 < 0 && period.E80 != null)
                {
                    period.AddPropertyError("E80", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (period.E90 < 0 && period.E90 != null)
                {
                    period.AddPropertyError("E90", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
