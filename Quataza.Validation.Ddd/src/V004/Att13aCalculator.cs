/*
 * Copies the return's E770 into Table B's E10, with an empty value becoming zero. Only when
 * calculation is executed, it also fills each Table A row's name from the register lookup for that
 * row's tax number.
 */
using Quataza.Classes.Ddd.V004;
using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V004
{
    class Att13aCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root r = (Root)this.Root;
            DDD_DDD dddDdd = r.Envelope.Body.DDD_DDD;
            Att13a priloga=r.Envelope.Body.DDD_DDD.Att13a;

            priloga.TableB.E10 = NullToZero(dddDdd.E770);


            if (ValidationMode == ValidationMode.BackEnd)
            {
                string ime;

                foreach (var row in priloga.TableA)
                {
                    // Only tax numbers of exactly eight characters are looked up; all other rows
                    // keep the name already entered.
                    if (row.TaxNo!=null && row.TaxNo.Length==8)
                    {
                        ime = ExternalDataControler.RdzfoDataManager.NameFromDs(row.TaxNo);
                        if (ime != null)
                        {
                            // A null result leaves the entered name in place. Longer names are cut
                            // to their first 50 characters, so a 62-character name becomes 50.
                            if (ime.Length < 50)
                            {
                                row.NameSurname = ime;
                            }
                            else
                            {
                                row.NameSurname = ime.Substring(0,50);
                            }
                        }
                    }
                }
            }
        }
    }
}
