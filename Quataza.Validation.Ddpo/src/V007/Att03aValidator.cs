/*
 * Checks attachment 3a against the status-change type chosen in the main DDPO return and against
 * its own rows. Each failed check records a Critical error on the attachment, a row, an entry or
 * the E763 property, and checking continues. One pass over the rows checks transformation type,
 * date, negative amounts and duplicate entry types. The same pass counts Segmentation and Join
 * rows and takes a row's TotalSum.ReserveOrLoss. The counts and that amount are judged only after
 * the loop. TotalSum is written by Att03aCalculator, so the E763 comparison reflects the current
 * entries only if that calculation has run first.
 */
using System;
using System.Collections.Generic;

namespace Quataza.Validation.Ddpo.V007
{
    class Att03aValidator : Quataza.Validations.Common.Validator
    {
        #region Public Methods

        public override void ValidateInternal()
        {
            Quataza.Classes.Ddpo.V007.Root itemRoot = (Quataza.Classes.Ddpo.V007.Root)this.Root;
            Quataza.Classes.Ddpo.V007.Att03a itemAtt03a = itemRoot.Envelope.Body.DOD_DDPO.Att03a;
            Quataza.Classes.Ddpo.V007.DOD_DDPO itemDDPO = itemRoot.Envelope.Body.DOD_DDPO;

            // This is the amount compared with E763 at the end. It stays 0 if no row assigns it.
            decimal? additionalIncreaseSum = 0;
            // The Segmentation count and its two sub-counts feed the split rules after the loop,
            // and the Join count feeds the single-join rule.
            int countDelitev = 0;
            int countZdruzitev = 0;
            int countZaPreostaloPremozenjeDelitev = 0;
            int countZaPreneseno = 0;
            #region OIZ

            // tipObračuna: 5,6,7 if npr OIZ ZA omenjene statusne spremembe (, Davčni obračun pri združitvah’’, ‘’Davčni obračun pri razdelitvah’, 3-Davčni obračun pri oddelitvah) in priloga A03a izpolnjena, javi da mora biti izpolnjena vrsta U3a <> 0
            if (itemDDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.Join
                   && itemDDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.SpinOff
                   && itemDDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.Divide)
            {
                // Reached when the status-change type is none of Join, SpinOff or Divide. The
                // attachment as a whole gets the error, and the row checks below still run.
                itemAtt03a.AddObjectError(string.Format("Podatki v prilogo 3a se vpisujejo le, če je v osnovnem obračunu pod vrsta oddanega obračuna izbran Davčni obračun v primeru statusnih sprememb/Davčni obračun pri združitvah ali Davčni obračun pri razdelitvah ali Davčni obračun pri oddelitvah"), Quataza.Common.ErrorType.Critical);
            }

            // Each row is checked on its own. Errors go to the row or its entries, while the
            // counters gather what the post-loop rules need.
            foreach (Quataza.Classes.Ddpo.V007.Att03a.RowData itemRowData in itemAtt03a.List)
            {
                // Poišči za Delitev
                if (itemRowData.TransformationType == Quataza.Classes.Ddpo.V007.Att03a.TransformationTypeEnum.Segmentation)
                {
                    // tipObračuna: 7,5 if vrsta obračuna = 2 (delitev) za omenjene statusne spremembe  (, Davčni obračun pri razdelitvah’, ‘3-Davčni obračun pri oddelitvah) potem:
                    if (itemDDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.Divide
                        && itemDDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.SpinOff)
                    {
                        // A Segmentation row is allowed only under Divide or SpinOff. The row is
                        // still counted below even when this error is added.
                        itemRowData.AddPropertyError("TransformationType", string.Format("Opcijo Delitev lahko izberete le, če je v osnovnem obračunu pod vrsta oddanega obračuna izbran Davčni obračun v primeru statusnih sprememb/Davčni obračun pri razdelitvah ali Davčni obračun pri oddelitvah"), Quataza.Common.ErrorType.Critical);
                    }

                    countDelitev++;

                    // A Segmentation row with any other FormRelatingToType raises neither
                    // sub-count. When there are two Segmentation rows, such a row makes the
                    // one-and-one rule fail.
                    if (itemRowData.FormRelatingToType == Quataza.Classes.Ddpo.V007.Att03a.FormRelatingToTypeEnum.RemainingProperty)
                    {
                        countZaPreostaloPremozenjeDelitev++;
                    }

                    if (itemRowData.FormRelatingToType == Quataza.Classes.Ddpo.V007.Att03a.FormRelatingToTypeEnum.TransferredProperty)
                    {
                        countZaPreneseno++;
                    }
                    
                }

                // Poišči za Zdruzitev
                if (itemRowData.TransformationType == Quataza.Classes.Ddpo.V007.Att03a.TransformationTypeEnum.Join)
                {
                    // tipObračuna: 5 if vrsta obračuna = 1 (združitev)
                    if (itemDDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.Join)
                    {
                        // Join rows require the Join status-change type.
                        itemRowData.AddPropertyError("TransformationType", string.Format("Opcijo Združitev lahko izberete le, če je v osnovnem obračunu pod vrsta oddanega obračuna izbran Davčni obračun v primeru statusnih sprememb/Davčni obračun pri združitvah"), Quataza.Common.ErrorType.Critical);
                    }
                    
                    countZdruzitev++;
                }

                // Rows with any other TransformationType get this error, and they also take the
                // non-Segmentation branch when the amount is set.
                if (itemRowData.TransformationType != Quataza.Classes.Ddpo.V007.Att03a.TransformationTypeEnum.Join && itemRowData.TransformationType != Quataza.Classes.Ddpo.V007.Att03a.TransformationTypeEnum.Segmentation)
                {
                    itemRowData.AddPropertyError("TransformationType", string.Format("Izbrana mora biti združitev ali delitev"), Quataza.Common.ErrorType.Critical);
                }

                // Preveri datum
                if (!itemRowData.Date.HasValue)
                {
                    // A missing date ends the date checks for the row, so the equality check runs
                    // only when a date is present.
                    itemRowData.AddPropertyError("Date", string.Format("Datum združitve ali delitve mora biti vpisan"), Quataza.Common.ErrorType.Critical);
                }
                else
                {
                    // tipObračuna: 5,6,7 Za omenjene statusne spremembe if Datum nastanka dogodka <> Obračunski dan (0.3.4.2.4+0.3.4.2.5+0.3.4.2.6)
                    if (itemDDPO.AssessmentOfTaxStatus.StatusChangeDetails.AssessmentDate != null && (itemRowData.Date != itemDDPO.AssessmentOfTaxStatus.StatusChangeDetails.AssessmentDate))
                    {
                        // Reached only when AssessmentDate is set and differs from the row date.
                        // With no AssessmentDate, the row date is not compared at all.
                        itemRowData.AddPropertyError("Date", string.Format("Datum mora biti enak Obračunskemu dnevu (na osnovnem obračunu pod Vrsta oddanega obračuna)"), Quataza.Common.ErrorType.Critical);
                    }
                }

                // Segmentation rows set the amount only when they describe transferred property,
                // and remaining-property rows leave it as it was. Every other row, Join or not,
                // sets it from its own TotalSum.ReserveOrLoss.
                if (itemRowData.TransformationType == Quataza.Classes.Ddpo.V007.Att03a.TransformationTypeEnum.Segmentation)
                {
                    // tipObračuna: 7, 5 Za omenjene statusne spremembe if vrsta obračuna = 2 (delitev) and R1162 za preneseno premoženje NI 0
                    if (itemRowData.FormRelatingToType == Quataza.Classes.Ddpo.V007.Att03a.FormRelatingToTypeEnum.TransferredProperty)
                    {
                        additionalIncreaseSum = NullToZero(itemRowData.TotalSum.ReserveOrLoss);
                    }
                }
                else
                {
                    // tipObračuna: 7, 5 Za omenjene statusne spremembe if R1162 v vrsticah priloge A03a NI 0
                    additionalIncreaseSum = NullToZero(itemRowData.TotalSum.ReserveOrLoss);
                }

                // tipObračuna: 5,6,7 Za omenjene statusne spremembe and R1162 < 0
                foreach (Quataza.Classes.Ddpo.V007.Att03a.RowResourceData itemRowResourceData in itemRowData.Resource)
                {
                    // Each amount goes through NullToZero before the sign test.
                    if (NullToZero(itemRowResourceData.FairValue) < 0)
                    {
                        itemRowResourceData.AddPropertyError("FairValue", string.Format("Znesek v koloni 2 ne sme biti negativen"), Quataza.Common.ErrorType.Critical);
                    }

                    if (NullToZero(itemRowResourceData.TaxValue) < 0)
                    {
                        itemRowResourceData.AddPropertyError("TaxValue", string.Format("Znesek v koloni 3 ne sme biti negativen"), Quataza.Common.ErrorType.Critical);
                    }

                    // tipObračuna: 5,6,7 Za omenjene statusne spremembe If obstajajo dvakratni vpisi v M01 - oz.stolpcu, ravnanje s premoženjem za identične postavke
                    foreach (Quataza.Classes.Ddpo.V007.Att03a.RowResourceData itemRowResourceData2 in itemRowData.Resource)
                    {
                        // Every pair of distinct entries with the same Type is compared in both
                        // orders, so each of two duplicates gets its own error. With three entries
                        // of one Type, each entry gets two errors.
                        if (itemRowResourceData != itemRowResourceData2)
                        {
                            if (itemRowResourceData.Type == itemRowResourceData2.Type)
                            {
                                itemRowResourceData.AddPropertyError("Type", string.Format("Vrstice se ne smejo ponavljati"), Quataza.Common.ErrorType.Critical);
                            }
                        }
                    }
                }

                // tipObračuna: 5,6,7 Za omenjene statusne spremembe If obstajajo dvakratni vpisi v M01 - oz.stolpcu, ravnanje s premoženjem za identične postavke
                foreach (Quataza.Classes.Ddpo.V007.Att03a.RowObligationToResourceData itemRowResourceData in itemRowData.ObligationToResource)
                {
                    // Obligation entries get the same sign and duplicate-Type checks as resources,
                    // but only within their own list. A resource and an obligation sharing a Type
                    // are therefore not compared.
                    if (NullToZero(itemRowResourceData.FairValue) < 0)
                    {
                        itemRowResourceData.AddPropertyError("FairValue", string.Format("Znesek v koloni 2 ne sme biti negativen"), Quataza.Common.ErrorType.Critical);
                    }

                    if (NullToZero(itemRowResourceData.TaxValue) < 0)
                    {
                        itemRowResourceData.AddPropertyError("TaxValue", string.Format("Znesek v koloni 3 ne sme biti negativen"), Quataza.Common.ErrorType.Critical);
                    }

                    foreach (Quataza.Classes.Ddpo.V007.Att03a.RowObligationToResourceData itemRowResourceData2 in itemRowData.ObligationToResource)
                    {
                        if (itemRowResourceData != itemRowResourceData2)
                        {
                            if (itemRowResourceData.Type == itemRowResourceData2.Type)
                            {
                                itemRowResourceData.AddPropertyError("Type", string.Format("Vrstice se ne smejo ponavljati"), Quataza.Common.ErrorType.Critical);
                            }
                        }
                    }
                }
            }

            // Zero Segmentation rows means no split is declared, and two is the required pair.
            // One, three or more rows add this error once for the attachment.
            switch (countDelitev)
            {
                case 0:
                    break;
                case 2:
                    break;
                default:
                    itemAtt03a.AddObjectError(string.Format("Za delitev je potrebno oddati 2 prilogi 3a"), Quataza.Common.ErrorType.Critical);
                    break;
            }

            // obvezno za DELITEV
            if (countDelitev == 2)
            {
                // With exactly two Segmentation rows, one must be RemainingProperty and one
                // TransferredProperty. Two rows of the same kind fail here.
                if (countZaPreostaloPremozenjeDelitev != 1 || countZaPreneseno != 1)
                {
                    itemAtt03a.AddObjectError(string.Format("Za delitev mora biti en obrazec za preostalo in en za preneseno premoženje"), Quataza.Common.ErrorType.Critical);
                }
            }

            // Join rows are accepted only in a count of zero or one.
            if (countZdruzitev != 0 && countZdruzitev != 1)
            {
                itemAtt03a.AddObjectError(string.Format("Za združitev je potrebno oddati 1 prilogo 3a"), Quataza.Common.ErrorType.Critical);
            }

            // tipObračuna: 17 if E763 (R 12.7 Drugo - Drugi odhodki (+/-), namenjeni za povečanje obstoječih rezerv), oz ni prazno pripiši k.4 pril. 3a /// W010322
            if (itemDDPO.E763 > 0 && itemDDPO.E763 != null)
            {
                // When E763 is null, the lifted comparison with 0 is false, so the check is
                // skipped, as it is for zero or negative values. Otherwise E763 must exactly equal
                // the amount taken from the rows.
                if (additionalIncreaseSum != itemDDPO.E763)
                {
                    itemDDPO.AddPropertyError("E763", string.Format("Če je znesek v 12.7 večji od 0, mora biti enak skupni vsoti v koloni 4 priloge 3a"), Quataza.Common.ErrorType.Critical);
                }
            }
            #endregion
        }
        #endregion
    }
}
