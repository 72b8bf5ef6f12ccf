/*
 * Computes each Att18 row's E90 amount from how long after E70 its E80 date falls, stores the
 * total in SumE90, and then validates the rows' periods, E20 limits and dates against the return's
 * own period. Att18Calculator writes E90 and SumE90. Att18Validator reads SumE90 as stored, so its
 * total checks match the rows only after the calculator has run. Under Normirani the validator
 * also ties E20, SumE90 and E648 to fields of DOD_DDPO, and under any other kind of expenses a
 * positive SumE90 is an error.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V007
{
    public class Att18Calculator : Calculator
    {
        /// <summary>
        /// The branches are tested in order, so a Dejanski return always gets zero when both dates
        /// are set. Rows missing E70 or E80 keep whatever E90 they already had, and that value
        /// still enters the sum.
        /// </summary>
        protected override void CalculateInternal()
        {
            var root = (Quataza.Classes.Ddpo.V007.Root)this.Root;
            var aForm = root.Envelope.Body.DOD_DDPO.Att18;

            foreach (var row in aForm.Table)
            {
                if (row.E70 != null && row.E80 != null && (root.Envelope.Body.DOD_DDPO.UgotavljanjeNorm.VrstaOdhodkov == Quataza.Classes.Ddpo.V007.DOD_DDPO.VrstaOdhodkovEnum.Dejanski))
                {
                    row.E90 = 0;
                }
                else if (row.E70 != null && row.E80 != null &&
                    row.E80 > row.E70.Value.AddYears(1) &&
                    row.E80 <= row.E70.Value.AddYears(3))
                {
                    // A payment more than one year and at most three years after E70 gets 70% of
                    // E50 plus E60. For example, E50 of 100 and E60 of 50 give 105. A payment
                    // exactly one year after E70 falls to the last branch and gets 0.
                    row.E90 = (this.NullToZero(row.E50) + this.NullToZero(row.E60)) * 0.7m;
                }
                else if (row.E70 != null && row.E80 != null && row.E80 > row.E70.Value.AddYears(3))
                {
                    // A payment more than three years after E70 gets the full E50 plus E60.
                    row.E90 = (this.NullToZero(row.E50) + this.NullToZero(row.E60));
                }
                else if (row.E70 != null && row.E80 != null)
                {
                    row.E90 = 0;
                }
            }
            
            // The sum starts at zero and adds each E90 through NullToZero, so SumE90 is zero
            // rather than null for an empty table.
            var sum = (decimal?)0;
            foreach (var row in aForm.Table)
            {
                sum = sum + this.NullToZero(row.E90);
            }
            aForm.SumE90 = sum;
        }
    }

    class Att18Validator : Validator
    {
        const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

        public override void ValidateInternal()
        {
            var root = (Quataza.Classes.Ddpo.V007.Root)this.Root;
            var aForm = root.Envelope.Body.DOD_DDPO.Att18;
            var ddpo = root.Envelope.Body.DOD_DDPO;

            foreach (var row in aForm.Table)
            {
                if (row.PeriodStart == null)
                {
                    row.AddPropertyError("PeriodStart", "Poslovno leto mora biti vpisano");
                }
                if (row.PeriodEnd == null)
                {
                    row.AddPropertyError("PeriodEnd", "Poslovno leto mora biti vpisano");
                }
                else if (row.PeriodEnd.Value.Year < 2008)
                {
                    row.AddPropertyError("PeriodEnd", "Poslovno leto ne more biti v celoti pred letom 2008");
                }
                if (row.PeriodEnd != null && row.PeriodStart != null && row.PeriodStart > row.PeriodEnd)
                {
                    row.AddPropertyError("PeriodStart", "Začetek obdobja mora biti pred koncem obdobja");
                }
                if (row.PeriodStart != null && row.PeriodStart > ddpo.PeriodEnd)
                {
                    row.AddPropertyError("PeriodStart", "Poslovno leto v vrstici ne sme biti po obdobju obračuna");
                }

                // E20 may not exceed 20% of E10 after EURRoundUp, so an E10 of 1,000 allows at
                // most 200.
                var calcE20 = (this.NullToZero(row.E10)) * 0.2m;
                calcE20 = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(calcE20);
                if (this.NullToZero(row.E20) > calcE20)
                {
                    row.AddPropertyError("E20", "Znesek dobička za delitev ne sme biti več kot 20% dobička");
                }
                // A second cap compares E20 directly with E30.
                if (this.NullToZero(row.E20) > this.NullToZero(row.E30))
                {
                    row.AddPropertyError("E20", "Znesek dobička za delitev ne sme biti več kot 10% zneska letnih bruto plač");
                }
                if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == Quataza.Classes.Ddpo.V007.DOD_DDPO.VrstaOdhodkovEnum.Normirani)
                {
                    // The two negated comparisons are true when the row's period overlaps the
                    // return's period, including a shared boundary day. In that case E579 must
                    // equal E20.
                    if (row.PeriodEnd != null && row.PeriodStart != null && !(ddpo.PeriodStart > row.PeriodEnd) && !(ddpo.PeriodEnd < row.PeriodStart) && this.NullToZero(ddpo.E579) != this.NullToZero(row.E20))
                    {
                        // An exact period match is a critical error, while a partial overlap is
                        // only non-critical.
                        if (ddpo.PeriodStart == row.PeriodStart && ddpo.PeriodEnd == row.PeriodEnd)
                        {
                            row.AddPropertyError("E20", "Če je obdobje v stolpcu 1 enako obdobju obračuna, mora biti 6.43 obračuna enako znesku v stolpcu 3.");
                        }
                        else
                        {
                            row.AddPropertyError("E20","Če je v stolpcu 1 vsaj del obdobja enak obdobju obračuna, mora biti 6.43 obračuna enako znesku v stolpcu 3.", ErrorType.NonCritical);
                        }
                    }
                }

                // This is a lifted nullable comparison: if PeriodEnd or ddpo.PeriodStart is null,
                // the test is false and no warning is raised.
                if (row.PeriodEnd < ddpo.PeriodStart && row.E70 == null)
                {
                    row.AddPropertyError("E70", "Za obdobja, ki so v celoti pred obdobjem obračuna, naj bi bila izpolnjena tudi kolona 8", ErrorType.NonCritical);
                }

                if (row.E70 != null && row.E80 != null && row.E70 > row.E80)
                {
                    row.AddPropertyError("E80", "Datum izplačila ne more biti pred datumom sklepa", this.WarningForBackEndAndErrorForOther);
                }
                if (row.E80 != null)
                {
                    // If ddpo.PeriodEnd or ddpo.PeriodStart is null, that side of the test is
                    // false, so only the known bound is enforced.
                    if (row.E80 > ddpo.PeriodEnd || row.E80 < ddpo.PeriodStart)
                    {
                        row.AddPropertyError("E80", "Datum izplačila mora biti v obdobju obračuna");
                    }
                }

            }
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == Quataza.Classes.Ddpo.V007.DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                // SumE90 is read as stored here and must be at least E870.
                if (this.NullToZero(aForm.SumE90) < this.NullToZero(ddpo.E870))
                {
                    aForm.AddPropertyError("SumE90", "Skupaj znesek možne olajšave ne sme biti manjši kot 15.9 obračuna");
                }

                // E648 must equal SumE90 divided by 100 after EURRoundUp, so a SumE90 of 12,345
                // requires 123.45.
                var calc648 = this.NullToZero(aForm.SumE90) / 100.0m;
                calc648 = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(calc648);

                if (calc648 != this.NullToZero(ddpo.E648))
                {
                    ddpo.AddPropertyError("E648", "Vrednost v 7.12 obračuna mora biti enaka 1% vsote v koloni 10 priloge 18");
                }
            }
            else
            {
                // For any other kind of expenses a positive SumE90 is rejected, while zero or a
                // negative value passes.
                if (this.NullToZero(aForm.SumE90) > 0)
                {
                    aForm.AddPropertyError("SumE90", _mustBeNullNorm);
                }
            }
        }
    }
}
