/*
 * Validates the Att18 rows against the DOD_DDPO filing period and amounts, then checks the column
 * total SumE90. For each row it checks the row period, E20 against E10 and E30, E20 against E579
 * when expenses are Dejanski, and the dates E70 and E80. The total check reads SumE90 as stored on
 * the attachment, which Att18Calculator sets. Under Dejanski the total is compared with E870 and
 * E648; otherwise it must be zero.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V008
{
    class Att18Validator : Validator
    {
        /// <summary>
        /// Message used when SumE90 is above zero although expenses are not Dejanski.
        /// </summary>
        private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";
        
        public override void ValidateInternal()
        {
            Root R = (Root)this.Root;
            Att18 priloga = R.Envelope.Body.DOD_DDPO.Att18;
            DOD_DDPO ddpo = R.Envelope.Body.DOD_DDPO;

            foreach (Att18.RowData row in priloga.Table)
            {
                if (row.PeriodStart == null)
                {
                    row.AddPropertyError("PeriodStart", "Poslovno leto mora biti vpisano", ErrorType.Critical);
                }

                if (row.PeriodEnd == null)
                {
                    row.AddPropertyError("PeriodEnd", "Poslovno leto mora biti vpisano", ErrorType.Critical);
                }
                else
                {
                    // Only the end year is checked, so a row starting before 2008 and ending in
                    // 2008 or later passes.
                    if (row.PeriodEnd.Value.Year < 2008)
                    {
                        row.AddPropertyError("PeriodEnd", "Poslovno leto ne more biti v celoti pred letom 2008", ErrorType.Critical);
                    }
                }
                if (row.PeriodEnd != null && row.PeriodStart != null)
                {
                    if (row.PeriodStart > row.PeriodEnd)
                    {
                        row.AddPropertyError("PeriodStart", "Začetek obdobja mora biti pred koncem obdobja", ErrorType.Critical);
                    }
                }

                

                // A lifted comparison on nullable dates is false when either side is null, so a
                // missing date skips this check without adding an error.
                if (row.PeriodStart > ddpo.PeriodEnd)
                {
                    row.AddPropertyError("PeriodStart", "Poslovno leto v vrstici ne sme biti po obdobju obračuna", ErrorType.Critical);
                }

                // check E20 <= E10 * 0.2
                decimal oneFifth = NullToZero(row.E10) * 0.2M;
                // Rounding the limit up lets E20 reach the rounded value; a null E10 gives a limit
                // of 0, so any positive E20 fails.
                oneFifth = CurrencyHelper.EURRoundUp(oneFifth);  // roundup
                if (NullToZero(row.E20) > oneFifth)
                {
                    row.AddPropertyError("E20", "Znesek dobička za delitev ne sme biti več kot 20% dobička", ErrorType.Critical);
                }

                // check E20 <= E30

                if (NullToZero(row.E20) > NullToZero(row.E30))
                {
                    row.AddPropertyError("E20", "Znesek dobička za delitev ne sme biti več kot 10% zneska letnih bruto plač", ErrorType.Critical);
                }

                if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
                {
                    if (row.PeriodEnd != null && row.PeriodStart != null)
                    {
                        // True when the row period overlaps the filing period at all: it neither
                        // ends before the filing start nor starts after the filing end.
                        if (!(ddpo.PeriodStart > row.PeriodEnd) && !(ddpo.PeriodEnd < row.PeriodStart))
                        {
                            if (NullToZero(ddpo.E579) != NullToZero(row.E20))
                            {
                                // An exact period match is Critical and a partial overlap only
                                // NonCritical; example: a row period equal to the filing period
                                // with E20 = 500 and E579 = 400 gets the Critical message.
                                if (ddpo.PeriodStart == row.PeriodStart && ddpo.PeriodEnd == row.PeriodEnd)
                                {
                                    row.AddPropertyError("E20", "Če je obdobje v stolpcu 1 enako obdobju obračuna, mora biti 6.43 obračuna enako znesku v stolpcu 3.", ErrorType.Critical);
                                }
                                else
                                {
                                    row.AddPropertyError("E20", "Če je v stolpcu 1 vsaj del obdobja enak obdobju obračuna, mora biti 6.43 obračuna enako znesku v stolpcu 3.", ErrorType.NonCritical);
                                }
                            }
                        }
                    }
                }

                // A row period that lies wholly before the filing period is treated as an earlier
                // one, so E70 is expected, but leaving it empty is only NonCritical.
                if (row.PeriodEnd != null && ddpo.PeriodStart != null && row.PeriodEnd < ddpo.PeriodStart)
                {
                    // past contract
                    if (row.E70 == null)
                    {
                        row.AddPropertyError("E70", "Za obdobja, ki so v celoti pred obdobjem obračuna, naj bi bila izpolnjena tudi kolona 8", ErrorType.NonCritical);
                    }
                }


                //- check contract date versus date of payment (E70, E80)
                if (row.E70 != null && row.E80 != null)
                {
                    if (row.E70 > row.E80)
                    {
                        row.AddPropertyError("E80", "Datum izplačila ne more biti pred datumom sklepa", WarningForBackEndAndErrorForOther);
                    }
                }

                if (row.E80 != null)
                {
                    // If a filing bound is null, the lifted comparison against it is false, so
                    // only the bound that is present is enforced.
                    if (row.E80 > ddpo.PeriodEnd || row.E80 < ddpo.PeriodStart)
                    {
                        row.AddPropertyError("E80", "Datum izplačila mora biti v obdobju obračuna", ErrorType.Critical);
                    }
                }


            }

            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
            {
                //* Section 18 SumE90 >= 15.9 iz obračuna
                if (NullToZero(priloga.SumE90) < NullToZero(ddpo.E870))
                {
                    priloga.AddPropertyError("SumE90", "Skupaj znesek možne olajšave ne sme biti manjši kot 15.9 obračuna", ErrorType.Critical);
                }

                // E648 must equal one percent of SumE90 after EURRoundUp; example: SumE90 = 12300
                // gives 123, so any other E648 puts the error on the filing itself rather than on
                // the attachment.
                decimal percentage = NullToZero(priloga.SumE90) / 100;
                percentage = CurrencyHelper.EURRoundUp(percentage);
                if (percentage != NullToZero(ddpo.E648))
                {
                    ddpo.AddPropertyError("E648", "Vrednost v 7.12 obračuna mora biti enaka 1% vsote v koloni 10 priloge 18", ErrorType.Critical);
                }
            }
            else if (NullToZero(priloga.SumE90) > 0)
            {
                // vrsta odhodkov ugotovljena za vsakega zavezanca posebej
                priloga.AddPropertyError("SumE90", _mustBeNullNorm, ErrorType.Critical);
            }

        }
    }
}
