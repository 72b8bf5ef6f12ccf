/*
 * Checks the Priloga 6a attachment of a tax return and records findings on the attachment, its
 * rows or single fields, never changing any value. It first applies whole-form rules, such as no
 * double claim with Priloga 7a, cells that must stay empty, and the match of the column 9 total
 * with E853. It then validates the eight period rows from oldest (N7) to current (N) as one table.
 * Last, for actual-cost returns, it checks the current row's E20 against a share of the invested
 * amount E00 chosen by the return's period years.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V009;
using Quataza.Classes.Ddpo;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Ddpo.V009
{
    /// <summary>
    /// Validator for Priloga 6a; all work happens in ValidateInternal against the V009 Root.
    /// </summary>
    class Att06aValidator : Validator
    {

        /// <summary>
        /// Message for a cell that must stay empty in every case ("Field must be empty").
        /// </summary>
        const string _mustBeNull = @"Polje mora biti prazno.";
        /// <summary>
        /// Message for a cell that must be empty when the return uses standardized (normirani)
        /// expenses.
        /// </summary>
        const string _mustBeNullNorm = @"Za obračun po normiranih stroških mora biti polje prazno.";

        public override void ValidateInternal()
        {
            var root = (Quataza.Classes.Ddpo.V009.Root)this.Root;
            var att06a = root.Envelope.Body.DOD_DDPO.Att06a;
            var ddpo = root.Envelope.Body.DOD_DDPO;


            // When Priloga 7a is also enclosed, both attachments get the same non-critical object
            // error, since a relief for one investment may be claimed in only one of them.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07a)
            {
                att06a.AddObjectError("Zavezanec lahko za isto investicijo uveljavlja davčno olajšavo le enkrat – ali v Prilogi 6a ali v Prilogi 7a.", ErrorType.NonCritical);
                root.Envelope.Body.DOD_DDPO.Att07a.AddObjectError("Zavezanec lahko za isto investicijo uveljavlja davčno olajšavo le enkrat – ali v Prilogi 6a ali v Prilogi 7a.", ErrorType.NonCritical);
            }

            // Under standardized expenses, E00, N.E20 and E90Sum must be zero or null; NullToZero
            // lets a null pass.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                if (NullToZero(att06a.E00) > 0)
                    att06a.AddPropertyError("E00", _mustBeNullNorm);
                if (NullToZero(att06a.N.E20) > 0)
                    att06a.N.AddPropertyError("E20", _mustBeNullNorm);
                if (NullToZero(att06a.E90Sum) > 0)
                    att06a.AddPropertyError("E90Sum", _mustBeNullNorm);
            }

            // These are fixed empty cells: E20 in N1 to N7, E40 in N4 to N7, and E30, E40, E50 in
            // row N. HasValue is tested, so an entered 0 is also flagged.
            if (att06a.N7.E20.HasValue)
                att06a.N7.AddPropertyError("E20", _mustBeNull);
            if (att06a.N6.E20.HasValue)
                att06a.N6.AddPropertyError("E20", _mustBeNull);
            if (att06a.N5.E20.HasValue)
                att06a.N5.AddPropertyError("E20", _mustBeNull);
            if (att06a.N4.E20.HasValue)
                att06a.N4.AddPropertyError("E20", _mustBeNull);
            if (att06a.N3.E20.HasValue)
                att06a.N3.AddPropertyError("E20", _mustBeNull);
            if (att06a.N2.E20.HasValue)
                att06a.N2.AddPropertyError("E20", _mustBeNull);
            if (att06a.N1.E20.HasValue)
                att06a.N1.AddPropertyError("E20", _mustBeNull);


            if (att06a.N7.E40.HasValue)
                att06a.N7.AddPropertyError("E40", _mustBeNull);
            if (att06a.N6.E40.HasValue)
                att06a.N6.AddPropertyError("E40", _mustBeNull);
            if (att06a.N5.E40.HasValue)
                att06a.N5.AddPropertyError("E40", _mustBeNull);
            if (att06a.N4.E40.HasValue)
                att06a.N4.AddPropertyError("E40", _mustBeNull);

            if (att06a.N.E30.HasValue)
                att06a.N.AddPropertyError("E30", _mustBeNull);
            if (att06a.N.E40.HasValue)
                att06a.N.AddPropertyError("E40", _mustBeNull);
            if (att06a.N.E50.HasValue)
                att06a.N.AddPropertyError("E50", _mustBeNull);

            // For actual expenses, E90Sum must equal E853 of the return, with null taken as 0 on
            // both sides.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
                if (NullToZero(ddpo.E853) != NullToZero(att06a.E90Sum))
                    att06a.AddPropertyError("E90Sum", "Skupaj koriščenje davčne olajšave v stolpcu 9 mora biti enako 15.8 obračuna.");



            // Row N's period is compared only when both bounds are set; a missing bound is
            // reported by the per-row checks below.
            if (att06a.N.PeriodStart != null && att06a.N.PeriodEnd != null && (
                 att06a.N.PeriodStart != ddpo.PeriodStart || att06a.N.PeriodEnd != ddpo.PeriodEnd))
                att06a.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna");

            // Order runs from oldest to current; the loop relies on it, because table[i - 1] must
            // be the row older than table[i].
            var table = new INPeriodRow[] { att06a.N7, att06a.N6, att06a.N5, att06a.N4, att06a.N3, att06a.N2, att06a.N1, att06a.N };

            // The shared helper checks the periods of all rows together; 72, 2007 and the return's
            // PeriodEnd are passed through as given.
            NPeriodValidationHelper.ValidatePeriods(
            table,
            WarningForBackEndAndErrorForOther,
            att06a,
            72,
            2007,
            ddpo.PeriodEnd);

            for (int i = 0; i < table.Length; i++)
            {
                // The cast requires every row to be PeriodAtt06aData; any other INPeriodRow throws
                // InvalidCastException.
                var row = (Att06a.PeriodAtt06aData)table[i];

                if (row.PeriodEnd != null 
                    && row.PeriodEnd.Value.Year < 2008)
                    row.AddPropertyError("PeriodEnd", "Za obdobja pred 2008 vnos ni dovoljen");

                if (i > 0)
                {
                    var prevRow = (Att06a.PeriodAtt06aData)table[i - 1];

                    // Non-critical hint: if the older row still has a positive E100 while this row
                    // uses a positive E90, the oldest relief should be used first.
                    if (NullToZero(prevRow.E100) > 0
                        && NullToZero(row.E90) > 0)
                        row.AddPropertyError("E90", "Priporočljivo je, da se najprej koristi najstarejša olajšava", ErrorType.NonCritical);
                }

                // Any of PeriodEnd, E20 to E70 or E90 requires PeriodStart; E80 and E100 do not
                // count here.
                if ((row.PeriodEnd != null
                    || row.E20 != null || row.E30 != null || row.E40 != null || row.E50 != null || row.E60 != null || row.E70 != null || row.E90 != null)
                    && row.PeriodStart == null)
                    row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");

                // The mirror rule: any of PeriodStart, E20 to E70 or E90 requires PeriodEnd.
                if ((row.PeriodStart != null
                    || row.E20 != null || row.E30 != null || row.E40 != null || row.E50 != null || row.E60 != null || row.E70 != null || row.E90 != null)
                    && row.PeriodEnd == null)
                    row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");
                
                // E90 above E80 is an error reported on E80; nulls count as 0.
                if (NullToZero(row.E90) > NullToZero(row.E80))
                    row.AddPropertyError("E80", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8");

                // Rows ending before 2012 may carry at most 30000 in E30, so 30000 passes and
                // 30000.01 fails.
                if (row.PeriodEnd != null
                    && row.PeriodEnd.Value.Year < 2012
                    && NullToZero(row.E30) > 30000
                    )
                {
                    row.AddPropertyError("E30", string.Format("Za obdobja pred letom 2012 neizkoriščen znesek iz preteklega obdobja ne more biti večji od {0} Eur.", 30000));
                }
                #region preverb negativity
                // The negativity check covers E20, E30, E40, E70, E80, E90 and E100; a null never
                // matches.
                if (row.E20 < 0 && row.E20.HasValue)
                    row.AddPropertyError("E20", "Podatek ne sme biti negativen");
                if (row.E30 < 0 && row.E30.HasValue)
                    row.AddPropertyError("E30", "Podatek ne sme biti negativen");
                if (row.E40 < 0 && row.E40.HasValue)
                    row.AddPropertyError("E40", "Podatek ne sme biti negativen");
                if (row.E70 < 0 && row.E70.HasValue)
                    row.AddPropertyError("E70", "Podatek ne sme biti negativen");
                if (row.E80 < 0 && row.E80.HasValue)
                    row.AddPropertyError("E80", "Podatek ne sme biti negativen");
                if (row.E90 < 0 && row.E90.HasValue)
                    row.AddPropertyError("E90", "Podatek ne sme biti negativen");
                if (row.E100 < 0 && row.E100.HasValue)
                    row.AddPropertyError("E100", "Podatek ne sme biti negativen");
                #endregion
            }
            

            // These blocks read .Value of the return's PeriodStart and PeriodEnd, so both must be
            // set or InvalidOperationException is thrown. A 2011/2012 period falls only into the
            // third block.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
            {
                if (root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year < 2012)
                {
                    // Example: E00 = 150000 gives 45000, capped to 30000. E00 = 100000 gives
                    // exactly 30000.
                    var wanted = NullToZero(att06a.E00) * 30 / 100;
                    wanted = CurrencyHelper.EURRoundUp(wanted);
                    if (wanted > 30000)
                        wanted = 30000;

                    // E20 is compared without NullToZero, so a null E20 fails whenever the
                    // expected amount is set.
                    if (att06a.N.E20 != wanted)
                        att06a.N.AddPropertyError("E20", "Znesek v koloni 2 vrstice n mora biti 30% investiranega zneska, vendar ne več kot 30.000", WarningForBackEndAndErrorForOther);
                }

                if (root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year > 2011)
                {
                    // Example: E00 = 150000 requires E20 = 60000, with no cap for periods starting
                    // after 2011.
                    var wanted = NullToZero(att06a.E00) * 40 / 100;
                    wanted = CurrencyHelper.EURRoundUp(wanted);
                    if (NullToZero(att06a.N.E20) != wanted)
                        att06a.N.AddPropertyError("E20", "Znesek v koloni 2 vrstice n mora biti 40% investiranega zneska", WarningForBackEndAndErrorForOther);
                }
                if (root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year == 2011
                    && root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year == 2012)
                {
                    var wanted1 = NullToZero(att06a.E00) * 30 / 100;
                    var wanted2 = NullToZero(att06a.E00) * 40 / 100;
                    wanted1 = CurrencyHelper.EURRoundUp(wanted1);
                    wanted2 = CurrencyHelper.EURRoundUp(wanted2);

                    // Example: E00 = 150000 allows E20 from 45000 to 60000. With a null E20 both
                    // lifted comparisons are false, so no error is added.
                    if (att06a.N.E20 < wanted1 || att06a.N.E20 > wanted2)
                        att06a.N.AddPropertyError("E20", "Znesek v koloni 2 vrstice n mora biti med 30% in 40% investiranega zneska", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
