/*
 * Validates attachment 18 rows against their own fields and against the DDPO period and amounts,
 * then checks the SumE90 total that Att18Calculator computes. Per row, it checks that the period
 * dates are present and in order and the end year is not before 2008. E20 is capped at a
 * rounded-up 20% of E10 and at E30, and must match E579 for overlapping periods under Dejanski.
 * E80 must follow E70 and lie within the DDPO period. The table-level checks depend on the expense
 * type.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Validations.Common;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V009
{
    class Att18Validator : Validator
    {
        /// <summary>
        /// Reported when SumE90 is positive under any expense type other than Dejanski.
        /// </summary>
        const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";
        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            var att18 = root.Envelope.Body.DOD_DDPO.Att18;

            var ddpo = root.Envelope.Body.DOD_DDPO;

            foreach (Att18.RowData row in att18.Table)
            {
                if (row.PeriodStart == null)
                    row.AddPropertyError("PeriodStart", "Poslovno leto mora biti vpisano");

                if (row.PeriodEnd == null)
                    row.AddPropertyError("PeriodEnd", "Poslovno leto mora biti vpisano");
                else if (row.PeriodEnd.Value.Year < 2008)
                    row.AddPropertyError("PeriodEnd", "Poslovno leto ne more biti v celoti pred letom 2008");
                //obdobje od, obdobje do - datum od, do mora bit validno est date
                if (row.PeriodEnd != null && row.PeriodStart != null && row.PeriodStart > row.PeriodEnd)
                    row.AddPropertyError("PeriodStart", "Začetek obdobja mora biti pred koncem obdobja");
                // If either date is null, the lifted comparison is false and nothing is reported.
                if (row.PeriodStart > ddpo.PeriodEnd)
                    row.AddPropertyError("PeriodStart", "Poslovno leto v vrstici ne sme biti po obdobju obračuna");

                //               1.20 (dobiček)	        * 0,2	 >=   3.21 (znesek dobička za delitev
                var sum = NullToZero(row.E10) * 0.2m;
                // The 20% limit is rounded up before the comparison, so an E20 equal to the
                // rounded value passes.
                sum = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(sum);
                if (NullToZero(row.E20) > sum)
                    row.AddPropertyError("E20", "Znesek dobička za delitev ne sme biti več kot 20% dobička");

                //               1.20 (dobiček)	        	     < ali = 3.21 (znesek dobička za delitev)
                if (NullToZero(row.E20) > NullToZero(row.E30))
                    row.AddPropertyError("E20", "Znesek dobička za delitev ne sme biti več kot 10% zneska letnih bruto plač");

                // 1.20 mora biti enako 3.21
                if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
                    if (row.PeriodEnd != null && row.PeriodStart != null && !(ddpo.PeriodStart > row.PeriodEnd))
                        if (!(ddpo.PeriodEnd < row.PeriodStart))
                            if (NullToZero(ddpo.E579) != NullToZero(row.E20))
                            {
                                // Reached only under Dejanski, when the row period overlaps the
                                // DDPO period and E579 differs from E20, with nulls counted as
                                // zero. An exact period match is a critical error, while a partial
                                // overlap is only NonCritical.
                                if (ddpo.PeriodStart == row.PeriodStart && ddpo.PeriodEnd == row.PeriodEnd)
                                    row.AddPropertyError("E20", "Če je obdobje v stolpcu 1 enako obdobju obračuna, mora biti 6.43 obračuna enako znesku v stolpcu 3.");
                                else
                                    row.AddPropertyError("E20", "Če je v stolpcu 1 vsaj del obdobja enak obdobju obračuna, mora biti 6.43 obračuna enako znesku v stolpcu 3.", ErrorType.NonCritical);
                            }

                //				1.6 prva datumska < 6.1
                //				6.2 je obvezno [280] navodilo17
                if (row.PeriodEnd != null && ddpo.PeriodStart != null && row.PeriodEnd < ddpo.PeriodStart)
                    if (row.E70 == null)
                        row.AddPropertyError("E70", "Za obdobja, ki so v celoti pred obdobjem obračuna, naj bi bila izpolnjena tudi kolona 8", ErrorType.NonCritical);
                //				6.3 >= 6.2
                if (row.E70 != null && row.E80 != null && row.E70 > row.E80)
                    row.AddPropertyError("E80", "Datum izplačila ne more biti pred datumom sklepa", WarningForBackEndAndErrorForOther);
                // ! 6.3 <= 6.4
                if (row.E80 != null)
                    if ((row.E80 > ddpo.PeriodEnd)
                        || (row.E80 < ddpo.PeriodStart))
                        row.AddPropertyError("E80", "Datum izplačila mora biti v obdobju obračuna");
            }

            // Under Dejanski, SumE90 must be at least E870 and E648 must equal its rounded-up 1%.
            // For example, SumE90 = 12345 requires E648 = 123.45. Any other expense type only
            // requires SumE90 not to be positive.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
            {
                // 3.31 >= 7.18 (Znesek obveznosti DDPO)
                if (NullToZero(att18.SumE90) < NullToZero(ddpo.E870))
                    att18.AddPropertyError("SumE90", "Skupaj znesek možne olajšave ne sme biti manjši kot 15.9 obračuna");

                // 7.12 == 1/100 * 3.31
                var result = NullToZero(att18.SumE90) / 100;
                // The same rounding-up is used as for the 20% cap, so a SumE90 of 12345.67 gives
                // 123.4567 before rounding.
                result = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(result);
                if (result != NullToZero(ddpo.E648))
                    ddpo.AddPropertyError("E648", "Vrednost v 7.12 obračuna mora biti enaka 1% vsote v koloni 10 priloge 18");
            }
            else
            {
                //!3.31 == null
                if (NullToZero(att18.SumE90) > 0)
                    att18.AddPropertyError("SumE90", _mustBeNullNorm);
            }
        }
    }
}
