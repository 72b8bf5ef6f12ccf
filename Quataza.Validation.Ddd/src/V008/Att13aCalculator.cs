/*
 * Prepares the insured farm household attachment before it is validated. It copies the total base
 * into TableB.E10 on every run, and in import mode it also fills member names from the registry by
 * tax number.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V008;
using static Quataza.Common.ExternalDataControler;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
    internal class Att13aCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            DDD_DDD ddd = root.Envelope.Body.DDD_DDD;

            Att01d att01d = ddd.Att01d;
            Att13a a13 = root.Envelope.Body.DDD_DDD.Att13a;

            // This overwrites any value that was entered; a missing E770 becomes zero.
            a13.TableB.E10 = NullToZero(att01d.E770);

            string nameSurname = null;

            if (ValidationMode == ValidationMode.BackEnd)
            {
                foreach (Att13a.RowData trow in a13.TableA)
                {
                    // Only 8-character tax numbers are looked up, and a null lookup result leaves
                    // the entered name unchanged.
                    if (trow.TaxNo != null && trow.TaxNo.Length == 8)
                    {


                        nameSurname = RdzfoDataManager.NameFromDs(trow.TaxNo);
                        if (nameSurname != null)
                        {
                            // Names are capped at 50 characters: a 60-character name keeps its
                            // first 50, and a name of exactly 50 stays whole through Substring.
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
