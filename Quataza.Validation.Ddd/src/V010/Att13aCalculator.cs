/*
 * Fills attachment 13a: TableB's E10 always takes E770 from Att01d. In ValidateIncluded mode only,
 * the name of each TableA row with an eight-character tax number is taken from
 * RdzfoDataManager.NameFromDs and cut to 50 characters.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V010;
using Quataza.Common;

namespace Quataza.Validation.Ddd.V010
{
	class Att13aCalculator:Calculator
	{
        protected override void CalculateInternal()
        {
            // First row should take value E770 from Att01d. It is uncontrolled, thus always calculated.
            var body = (Root)Root;
            var ddd_ddd = body.Envelope.Body.DDD_DDD;
            var att01d = ddd_ddd.Att01d;
            var att13a = body.Envelope.Body.DDD_DDD.Att13a;
            // NullToZero stores 0 when E770 is missing, so E10 is never left null by this step.
            att13a.TableB.E10 = NullToZero(att01d.E770);

            // Only in extra submissions <> first submission - taken from App., is it possible to make name calculation (only to be filled name/surname by user if rds not found).
            string name = null;
            if (ValidationMode == Classes.Common.ValidationMode.BackEnd)
            {
                foreach (var row in att13a.TableA)
                {
                    // Only eight-character numbers are looked up; other rows keep whatever name
                    // the user typed.
                    if (row.TaxNo != null && row.TaxNo.Length == 8)
                    {
                        name = Quataza.Common.ExternalDataControler.RdzfoDataManager.NameFromDs(row.TaxNo);
                        if (name != null)
                        {
                            // A null lookup keeps the existing name. Names of 50 or more
                            // characters are cut to their first 50.
                            if (name.Length < 50) { row.NameSurname = name; } else { row.NameSurname = name.Substring(0, 50); }
                        }
                    }
                }
            }
		}
	}
}
