/*
 * Fills the AttZDavP4 interest attachment by copying the taxpayer name and tax number from the
 * taxpayer header and the period from the DDPO return, and by setting a fixed settlement label. It
 * then computes each table row's interest E40 with InterestsHelper.RacunajObresti on amount E20,
 * from the row's E30Date up to PaymentDate.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Common.Enumerators;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
    public class AttZDavP4Calculator : Calculator
    {
        protected override void CalculateInternal()
        {

			//Koda za izračun obresti
			Root root = (Root) this.Root;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			AttZDavP4 attZDavP4 = root.Envelope.Body.DOD_DDPO.AttZDavP4;

            attZDavP4.Zavezanec = root.GetEdpTaxPayer().name;

            attZDavP4.TaxNo = root.GetEdpTaxPayer().Item;

            attZDavP4.Settlement = "Obračun DDPO";

            attZDavP4.PeriodStart = ddpo.PeriodStart;

            attZDavP4.PeriodEnd = ddpo.PeriodEnd;

            // Only a missing date is defaulted to today, so a date already entered is kept.
            if(attZDavP4.PaymentDate == null)
            {
                attZDavP4.PaymentDate = System.DateTime.Today;
            }

            foreach (AttZDavP4.RowData row in attZDavP4.Table)
            {
                // Interest is computed only when the date and amount are present and one of the
                // two flags is set; otherwise E40 is reset to 0.
                if (row.E30Date != null && attZDavP4.PaymentDate != null && row.E20 != null && (attZDavP4.Is140InspNadzor || attZDavP4.Is55Samoprijava))
                {
                    // When both flags are set, Is55Samoprijava wins and selects the D_55 interest
                    // type over E_140a.
                    if (attZDavP4.Is55Samoprijava)
                    {
                        row.E40 = InterestsHelper.RacunajObresti((System.DateTime)row.E30Date, (System.DateTime)attZDavP4.PaymentDate, InterestsTypesEnum.D_55, (decimal)row.E20);
                    }
                    else
                    {
                        row.E40 = InterestsHelper.RacunajObresti((System.DateTime)row.E30Date, (System.DateTime)attZDavP4.PaymentDate, InterestsTypesEnum.E_140a, (decimal)row.E20);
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
