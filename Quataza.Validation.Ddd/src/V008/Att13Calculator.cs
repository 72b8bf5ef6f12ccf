/*
 * Fills in the names of dependent family members from the registry in import-and-calculate mode;
 * in every other mode nothing changes.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V008;
using static Quataza.Common.ExternalDataControler;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
    internal class Att13Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            Att13 a13 = root.Envelope.Body.DDD_DDD.Att13;

            string nameSurname = null;

            if (ValidationMode == ValidationMode.BackEnd)
            {

                foreach (Att13.RowData trow in a13.Table)
                {
                    // Only 8-character tax numbers are looked up, and a null lookup result keeps
                    // the entered name.
                    if (trow.TaxNo != null && trow.TaxNo.Length == 8)
                    {


                        nameSurname = RdzfoDataManager.NameFromDs(trow.TaxNo);
                        if (nameSurname != null)
                        {
                            // Names of 50 characters or more are cut to their first 50, and
                            // shorter names are used as returned.
                            if (nameSurname.Length < 50)
                            {
                                trow.NameSurname = nameSurname;
                            }
                            else
                            {
                                trow.NameSurname = nameSurname.Substring(0, 50);
                            }
                        }
                    }
                } // for
            } // modeCalculate
        }
    }
}
