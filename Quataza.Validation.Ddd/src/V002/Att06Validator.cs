/*
 * Checks the Att06 attachment and adds property errors to its rows or to the attachment itself. It
 * first checks that row N leaves E20 and E40 empty and that E40Sum equals E660 on the main form.
 * It then walks the eight rows from N7 to N in that order. Each row is compared with the row
 * before it, the last row is compared with E640 on the main form, and each row's own cells are
 * checked for a missing start or end, coverage above E30 and negative values.
 */
namespace Quataza.Validation.Ddd.V002
{
    using Quataza.Classes;
    using Quataza.Classes.Common;
    using Quataza.Classes.Ddd.V002;
    using Quataza.Common.Interfaces;
    using Quataza.Validations.Common;
    using DDD_DDD_V002 = Quataza.Classes.Ddd.V002.Root;

    /// <summary>
    /// Validator class
    /// </summary>
    internal class Att06Validator : Validator
    {
        #region Warnings , errors ---------------------------------------------

        /// <summary>
        /// Message for the two row N cells that must stay empty. These two errors are added without
        /// the WarningForBackEndAndErrorForOther argument that the other checks pass.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";
        #endregion

        /// <summary>
        /// Do the actual validation
        /// </summary>
        public override void ValidateInternal()
        {
            DDD_DDD_V002 root = (DDD_DDD_V002)Root;
            Att06 attachment = root.Envelope.Body.DDD_DDD.Att06;
            DDD_DDD dDD = root.Envelope.Body.DDD_DDD;

            if (attachment.N.E20 != null)
            {
                attachment.N.AddPropertyError("E20", _mustBeNull);
            }

            if (attachment.N.E40 != null)
            {
                attachment.N.AddPropertyError("E40", _mustBeNull);
            }

            // E40Sum is the total that Att06Calculator writes from the E40 cells of N7 to N1. Both
            // sides go through NullToZero, so a null value and zero compare as equal.
            if (NullToZero(attachment.E40Sum) != NullToZero(dDD.E660))
            {
                dDD.Att06.AddPropertyError("E40Sum", "Skupni znesek pokrivanje davčne izgube (kolona 5) mora biti enak polju 15.2 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
            }

            // The order of this array matters. The loop below treats index i - 1 as the previous
            // row, and it compares only the last entry, N, with the main form.
            var periods = new INPeriodRow[] { attachment.N7, attachment.N6, attachment.N5, attachment.N4, attachment.N3, attachment.N2, attachment.N1, attachment.N };
            // Passes the rows in the same order to the shared period checks, together with the
            // attachment and the main form's PeriodEnd.
            NPeriodValidationHelper.ValidatePeriods(periods, WarningForBackEndAndErrorForOther, attachment, 99999, 2000, dDD.PeriodEnd);

            for (int i = 0; i < periods.Length; i++)
            {
                Att06.PeriodAtt006Data period = (Att06.PeriodAtt006Data)periods[i];

                if (i > 0) // Leto -1
                {
                    Att06.PeriodAtt006Data prevPeriod = (Att06.PeriodAtt006Data)periods[i - 1];

                    // A row may not show coverage in E40 while the row before it still has a
                    // positive remainder in E50. For example, N7.E50 of 300 and N6.E40 of 100 give
                    // an error on N6.E40, while an N7.E50 of 0 allows it.
                    if(NullToZero(prevPeriod.E50) > 0 && NullToZero(period.E40) > 0)
                    {
                        period.AddPropertyError("E40", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti pokrivanja.", WarningForBackEndAndErrorForOther);
                    }
                }

                if (i == periods.Length - 1) // Tekoše leto.
                {
                    // Only row N is compared with E640, and a null value and zero count as equal
                    // here.
                    if (NullToZero(period.E10) != NullToZero(dDD.E640))
                    {
                        period.AddPropertyError("E10", "V stolpcu 2 mora biti znesek v vrstici n enak znesku v polju 14 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
                    }
                }

                // The start and end checks mirror each other: if any other date cell or any
                // entered amount is filled, both PeriodStart and PeriodEnd are required. E30 and
                // E50, which Att06Calculator writes, are not part of either condition.
                if(period.PeriodEnd != null || period.E10 != null || period.E20 != null || period.E40 != null)
                {
                    if (period.PeriodStart == null)
                    {
                        period.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                    }
                }

                if (period.PeriodStart != null || period.E10 != null || period.E20 != null || period.E40 != null)
                {
                    if (period.PeriodEnd == null)
                    {
                        period.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
                    }
                }

                // Keeping E40 at or below E30 keeps E50, computed as E30 minus E40, from going
                // negative. For example, E30 700 and E40 900 fail here, and the resulting E50 of
                // -200 also fails the E50 check below.
                if (NullToZero(period.E40) > NullToZero(period.E30))
                    {
                        period.AddPropertyError("E40", "Podatek v koloni 5 ne sme biti večji od podatka v koloni 4", WarningForBackEndAndErrorForOther);
                    }

                    // Each negative-value check applies only to a filled cell, because a lifted
                    // comparison of null with 0 is false.
                    if (period.E10 < 0 && period.E10 != null)
                    {
                        period.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                    }

                    if (period.E30 < 0 && period.E30 != null)
                    {
                        period.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                    }

                    if (period.E40 < 0 && period.E40 != null)
                    {
                        period.AddPropertyError("E40", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                    }

                    if (period.E50 < 0 && period.E50 != null)
                    {
                        period.AddPropertyError("E50", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                    }
            }
        }
    }
}
