/*
 * Fills the AttZDavP4 attachment from the return. It copies the taxpayer name and tax number from
 * GetEdpTaxPayer, sets a fixed Settlement label, takes the period from the DDD_DDD header, and
 * then sets E40 on every table row. E40 is the result of InterestsHelper.RacunajObresti over
 * E30Date to PaymentDate on amount E20, with the interest type chosen by which article flag is
 * set.
 */
using System;
using Quataza.Classes.Ddd.V010;
using Quataza.Validations.Common;
using Quataza.Common.Helpers;
using Quataza.Common;
using Quataza.Common.Enumerators;

namespace Quataza.Validation.Ddd.V010
{
    public class AttZDavP4Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root r = (Root)this.Root;
            var header = r.Envelope.Body.DDD_DDD;
            AttZDavP4 dav = r.Envelope.Body.DDD_DDD.AttZDavP4;
            dav.Zavezanec = r.GetEdpTaxPayer().name;
            dav.TaxNo = r.GetEdpTaxPayer().Item;
            dav.Settlement = "Obračun DohDej";
            dav.PeriodStart = header.PeriodStart;
            dav.PeriodEnd = header.PeriodEnd;
            // Defaulting to today means the PaymentDate test in the row condition below always
            // passes, and a date already entered is kept.
            if (dav.PaymentDate == null)
            {
                dav.PaymentDate = DateTime.Today;
            }

            //stolpec 4
            foreach (AttZDavP4.RowData row in dav.Table)
            {
                // A row missing E30Date or E20, or a form with neither flag set, falls to the else
                // branch and gets E40 = 0, which clears any earlier value.
                if (row.E30Date != null && 
                    dav.PaymentDate != null &&
                    row.E20 != null &&
                    (dav.Is140InspNadzor || dav.Is55Samoprijava))
                {
                    // racunam obresti 
                    if (dav.Is55Samoprijava)
                    {
                        row.E40 = InterestsHelper.RacunajObresti(row.E30Date.Value, dav.PaymentDate.Value, InterestsTypesEnum.D_55, row.E20.Value);
                    }
                    else if (dav.Is140InspNadzor)
                    {
                        row.E40 = InterestsHelper.RacunajObresti(row.E30Date.Value, dav.PaymentDate.Value, InterestsTypesEnum.E_140a, row.E20.Value);
                    }
                }
                else
                {
                    row.E40 = 0;
                }
            }
        }
    }
}
