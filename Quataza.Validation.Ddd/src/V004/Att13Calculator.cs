/*
 * Fills each Att13 row's name from the register lookup for its tax number, but only when
 * calculation is executed.
 */
using Quataza.Classes.Ddd.V004;
using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Validations.Common;


namespace Quataza.Validation.Ddd.V004
{
    class Att13Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root r = (Root)this.Root;
            Att13 priloga = r.Envelope.Body.DDD_DDD.Att13;
            string ime;


            if (ValidationMode == ValidationMode.BackEnd)
            {


                foreach (var row in priloga.Table)
                {
                    // Rows with a null tax number, or one of any length other than eight, are
                    // skipped and keep their entered name.
                    if (row.TaxNo != null && row.TaxNo.Length == 8)
                    {
                        ime = ExternalDataControler.RdzfoDataManager.NameFromDs(row.TaxNo);
                        if (ime != null)
                        {
                            // A name of exactly 50 characters takes the Substring branch and is
                            // kept whole. A null lookup result changes nothing.
                            if (ime.Length < 50)
                            {
                                row.NameSurname = ime;
                            }
                            else
                            {
                                row.NameSurname = ime.Substring(0, 50);
                            }
                        }
                    }

                }
            }
        }
    }
}
