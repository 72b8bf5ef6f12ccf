/*
 * Derives each Att18 row's E90 from the gap between its dates E70 and E80, totals E90 into SumE90,
 * and then checks the rows and totals against the main DOD_DDPO form. The calculator writes E90
 * and SumE90 on the Att18 object reached through Root, and the validator reads that same object,
 * so its SumE90 checks use whatever value the calculator last stored. Validation records each
 * problem through AddPropertyError on the row, the attachment or the main form and keeps going
 * instead of stopping at the first one.
 */
using Quataza.Classes.Ddpo.V005;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V005
{
    public class Att18Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var r = (Quataza.Classes.Ddpo.V005.Root)Root;

            Att18 p = r.Envelope.Body.DOD_DDPO.Att18;

            // Rows lacking E70 or E80 keep whatever E90 they already hold; the three tests below
            // do not overlap, so exactly one of them sets E90 when both dates exist.
            foreach (Att18.RowData rd in p.Table)
            {
                if (rd.E70 != null)
                {
                    if (rd.E80 != null)
                    {
                        // An E80 up to one year after E70, or any E80 before it, gives zero;
                        // example: E50 = 1000, E60 = 500 and E80 two years after E70 takes the
                        // next branch and gives 1050, while more than three years gives 1500.
                        if (rd.E80 <= rd.E70.Value.AddYears(1)) {
                            rd.E90 = 0;
                        }
                        if (rd.E80 > rd.E70.Value.AddYears(1) && rd.E80 <= rd.E70.Value.AddYears(3))
                        {
                            rd.E90 = (NullToZero(rd.E50) + NullToZero(rd.E60)) * (decimal)0.7;
                        }
                        if (rd.E80 > rd.E70.Value.AddYears(3))
                        {
                            rd.E90 = NullToZero(rd.E50) + NullToZero(rd.E60);
                        }
                    }
                }
            }

            // Summed over every row, including rows the loop above skipped; a null E90 counts as
            // zero and an empty table gives 0.
            decimal? sum = 0;
            foreach (Att18.RowData rd in p.Table)
            {
                sum = sum + NullToZero(rd.E90);
            }
            p.SumE90 = sum;
        }
    }

    internal class Att18Validator : Validator
    {
        public override void ValidateInternal()
        {
            var r = (Quataza.Classes.Ddpo.V005.Root)Root;

            Att18 p = r.Envelope.Body.DOD_DDPO.Att18;
            DOD_DDPO m1 = r.Envelope.Body.DOD_DDPO;

            foreach (Att18.RowData rd in p.Table)
            {
                if (rd.PeriodStart == null)
                    rd.AddPropertyError("PeriodStart", "Poslovno leto mora biti vpisano", WarningForBackEndAndErrorForOther);

                if (rd.PeriodEnd == null)
                    rd.AddPropertyError("PeriodEnd", "Poslovno leto mora biti vpisano", WarningForBackEndAndErrorForOther);
                else if (rd.PeriodEnd.Value.Year < 2008)
                    rd.AddPropertyError("PeriodEnd", "Poslovno leto ne more biti v celoti pred letom 2008", WarningForBackEndAndErrorForOther);


                if (rd.PeriodEnd != null && rd.PeriodStart != null && rd.PeriodStart > rd.PeriodEnd)
                {
                    rd.AddPropertyError("PeriodStart", "Začetek obdobja mora biti pred koncem obdobja", WarningForBackEndAndErrorForOther);
                }

                if (rd.PeriodStart != null && rd.PeriodStart > m1.PeriodEnd)
                {
                    rd.AddPropertyError("PeriodStart", "Poslovno leto v vrstici ne sme biti po obdobju obračuna", WarningForBackEndAndErrorForOther);
                }

                // Example: E10 = 1000 gives a limit of 200 after EURRoundUp, so E20 = 200.01 is
                // reported; null amounts count as zero.
                decimal trr = NullToZero(rd.E10) * (decimal)0.2;
                trr = CurrencyHelper.EURRoundUp(trr);
                if (NullToZero(rd.E20) > trr)
                {
                    rd.AddPropertyError("E20", "Znesek dobička za delitev ne sme biti več kot 20% dobička", WarningForBackEndAndErrorForOther);
                }
                if (NullToZero(rd.E20) > NullToZero(rd.E30))
                {
                    rd.AddPropertyError("E20", "Znesek dobička za delitev ne sme biti več kot 10% zneska letnih bruto plač", WarningForBackEndAndErrorForOther);
                }

                // Runs only when the row's period overlaps the return period, meaning the return
                // neither starts after the row ends nor ends before it starts; an exact match of
                // both bounds is reported with WarningForBackEndAndErrorForOther, and a partial
                // overlap is reported only as NonCritical.
                if (rd.PeriodEnd != null && rd.PeriodStart != null
                    && !(m1.PeriodStart > rd.PeriodEnd))
                {
                    if (!(m1.PeriodEnd < rd.PeriodStart)
                        && NullToZero(m1.E579) != NullToZero(rd.E20))
                    {
                        if (m1.PeriodStart == rd.PeriodStart && m1.PeriodEnd == rd.PeriodEnd)
                            rd.AddPropertyError("E20", "Če je obdobje v stolpcu 1 enako obdobju obračuna, mora biti 6.43 obračuna enako znesku v stolpcu 3.", WarningForBackEndAndErrorForOther);
                        else rd.AddPropertyError("E20", "Če je v stolpcu 1 vsaj del obdobja enak obdobju obračuna, mora biti 6.43 obračuna enako znesku v stolpcu 3.", ErrorType.NonCritical);
                    }
                }

                // A null PeriodEnd makes this lifted comparison false, so such rows are not asked
                // for E70.
                if (rd.PeriodEnd < m1.PeriodStart)
                {
                    if (rd.E70 == null) rd.AddPropertyError("E70", "Za obdobja, ki so v celoti pred obdobjem obračuna, naj bi bila izpolnjena tudi kolona 8", ErrorType.NonCritical);
                }

                if (rd.E70 != null && rd.E80 != null)
                {
                    if (rd.E70 > rd.E80)
                    {
                        rd.AddPropertyError("E80", "Datum izplačila ne more biti pred datumom sklepa", WarningForBackEndAndErrorForOther);
                    }
                }

                // An E80 outside the return period in either direction is reported; a null E80
                // skips the check.
                if (rd.E80 != null && (rd.E80 > m1.PeriodEnd || rd.E80 < m1.PeriodStart))
                {
                    rd.AddPropertyError("E80", "Datum izplačila mora biti v obdobju obračuna", WarningForBackEndAndErrorForOther);
                }
            }

            if (NullToZero(p.SumE90) < NullToZero(m1.E870))
            {
                p.AddPropertyError("SumE90", "Skupaj znesek možne olajšave ne sme biti manjši kot 15.9 obračuna", WarningForBackEndAndErrorForOther);
            }

            {
                // One percent of SumE90, rounded by EURRoundUp, must equal E648; the error is
                // attached to the main form, not to Att18.
                decimal trr = NullToZero(p.SumE90) / 100;
                trr = CurrencyHelper.EURRoundUp(trr);
                if (trr != NullToZero(m1.E648))
                {
                    m1.AddPropertyError("E648", "Vrednost v 7.12 obračuna mora biti enaka 1% vsote v koloni 10 priloge 18", WarningForBackEndAndErrorForOther);
                }
            }

        }
    }
}
