/*
 * Checks each row of the attachment, then the set of rows as a whole, attaching errors to the row,
 * entry, attachment or form field concerned. During the row loop it counts rows per transformation
 * type and per FormRelatingToType. It also accumulates a reserve-or-loss total from TotalSum,
 * which Att03aCalculator fills in. After the loop, the counts decide whether the number and mix of
 * Segmentation and Join rows is acceptable, and the total is compared with E763 on the DOD_DDPO
 * form.
 */
using System;
using System.Collections.Generic;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Common.Registers;
using Quataza.Classes.Ddpo.V004;
using Quataza.Classes.Common.V004;

namespace Quataza.Validation.Ddpo.V004
{
    class Att03aValidator : Validator
    {
        #region Internal Methods

        /// <summary>
        /// Calls all validation implementations relative to the current form
        /// </summary>
        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;
            Quataza.Classes.Ddpo.V004.Att03a att03a = root.Envelope.Body.DOD_DDPO.Att03a;
            Quataza.Classes.Ddpo.V004.DOD_DDPO dod = root.Envelope.Body.DOD_DDPO;
            decimal? sum = 0;
            int countDelitev = 0;
            int countZdruzitev = 0;
            int countDelitvPreostanek = 0;
            int countDelitevPrenos = 0;

            // This is added on every run, whatever the rows contain, with ErrorType.NonCritical,
            // so it acts as a standing notice.
            att03a.AddObjectError("Navedeno prilogo izpolni zavezanec – prevzeta družba, pri katerem je prišlo do statusnega preoblikovanja (združitve oziroma delitve) in sicer ne glede na to, ali je bila opravljena priglasitev po 381. členu ZDavP-2 ali ne.", ErrorType.NonCritical);

            foreach (Quataza.Classes.Ddpo.V004.Att03a.RowData row in att03a.List)
            {
                if (row.TransformationType == Quataza.Classes.Ddpo.V004.Att03a.TransformationTypeEnum.Segmentation)
                {
                    countDelitev++;
                    if (row.FormRelatingToType == Quataza.Classes.Ddpo.V004.Att03a.FormRelatingToTypeEnum.TransferredProperty)
                        countDelitvPreostanek++;
                    if (row.FormRelatingToType == Quataza.Classes.Ddpo.V004.Att03a.FormRelatingToTypeEnum.RemainingProperty)
                        countDelitevPrenos++;
                }

                if (row.TransformationType == Quataza.Classes.Ddpo.V004.Att03a.TransformationTypeEnum.Join)
                    countZdruzitev++;

                // Any other transformation type gets this error through the two-argument overload,
                // without the WarningForBackEndAndErrorForOther severity that the later checks
                // pass.
                if (row.TransformationType != Quataza.Classes.Ddpo.V004.Att03a.TransformationTypeEnum.Join && row.TransformationType != Quataza.Classes.Ddpo.V004.Att03a.TransformationTypeEnum.Segmentation)
                    row.AddPropertyError("TransformationType", "Izbrana mora biti združitev ali delitev");

                if (!row.Date.HasValue) row.AddPropertyError("Date", "Datum združitve ali delitve mora biti vpisan");

                // Only Segmentation rows contribute: every one when the list holds a single row,
                // otherwise only those marked RemainingProperty. Example: two Segmentation rows,
                // RemainingProperty with 500 and TransferredProperty with 300, give a sum of 500.
                if(row.TransformationType == Quataza.Classes.Ddpo.V004.Att03a.TransformationTypeEnum.Segmentation)
                    if (att03a.List.Count == 1  || row.FormRelatingToType == Quataza.Classes.Ddpo.V004.Att03a.FormRelatingToTypeEnum.RemainingProperty)
                        sum += NullToZero(row.TotalSum.ReserveOrLoss);

                foreach (Quataza.Classes.Ddpo.V004.Att03a.RowResourceData resource in row.Resource)
                {
                    if (NullToZero(resource.FairValue) < 0)
                        resource.AddPropertyError("FairValue", "Znesek v koloni 2 ne sme biti negativen", WarningForBackEndAndErrorForOther);

                    if (NullToZero(resource.TaxValue) < 0)
                        resource.AddPropertyError("TaxValue", "Znesek v koloni 3 ne sme biti negativen", WarningForBackEndAndErrorForOther);

                    // Each entry is compared by reference with every other entry in the same list,
                    // so an entry whose Type appears three times receives two errors, one per
                    // matching sibling.
                    foreach (Quataza.Classes.Ddpo.V004.Att03a.RowResourceData resource2 in row.Resource)
                    {
                        if (resource != resource2 && resource.Type == resource2.Type)
                            resource.AddPropertyError("Type", "Vrstice se ne smejo ponavljati", WarningForBackEndAndErrorForOther);
                    }
                }

                foreach (Quataza.Classes.Ddpo.V004.Att03a.RowObligationToResourceData resource in row.ObligationToResource)
                {
                    if (NullToZero(resource.FairValue) < 0)
                        resource.AddPropertyError("FairValue", "Znesek v koloni 2 ne sme biti negativen", WarningForBackEndAndErrorForOther);

                    if (NullToZero(resource.TaxValue) < 0)
                        resource.AddPropertyError("TaxValue", "Znesek v koloni 3 ne sme biti negativen", WarningForBackEndAndErrorForOther);

                    foreach (Quataza.Classes.Ddpo.V004.Att03a.RowObligationToResourceData resource2 in row.ObligationToResource)
                    {
                        if (resource != resource2 && resource.Type == resource2.Type)
                            resource.AddPropertyError("Type", "Vrstice se ne smejo ponavljati", WarningForBackEndAndErrorForOther);
                    }
                }
            }

            // Zero or exactly two Segmentation rows pass; one, or three or more, raise the
            // attachment error.
            switch (countDelitev)
            {
                case 0: break;
                case 2: break;
                default:
                    att03a.AddObjectError("Za delitev je potrebno oddati 2 prilogi 3a", WarningForBackEndAndErrorForOther);
                    break;
            }

            if (countDelitev == 2)
            {
                // With two Segmentation rows, each counter must be exactly 1. If both rows are
                // marked RemainingProperty, countDelitevPrenos is 2 and countDelitvPreostanek is
                // 0, which fails.
                if (countDelitvPreostanek != 1 || countDelitevPrenos != 1)
                    att03a.AddObjectError("Za delitev mora biti en obrazec za preostalo in en za preneseno premoženje", WarningForBackEndAndErrorForOther);
            }

            // More than one Join row is reported; zero or one passes.
            if (countZdruzitev != 1 && countZdruzitev != 0)
                att03a.AddObjectError("Za združitev je potrebno oddati 1 prilogo 3a", WarningForBackEndAndErrorForOther);

            // A null or non-positive E763 skips the comparison, because the lifted comparison with
            // null yields false.
            if(dod.E763 > 0)
                if (sum != NullToZero(dod.E763))
                    dod.AddPropertyError("E763", "Če je znesek v 12.7 večji od 0, mora biti enak skupni vsoti v koloni 4 priloge 3a", WarningForBackEndAndErrorForOther);
        }
        #endregion
    }
}
