/*
 * In ValidateIncluded mode only, fills the name of each attachment 13 row that has an
 * eight-character tax number from RdzfoDataManager.NameFromDs. The user's entry is kept when the
 * lookup returns null, and longer names are cut to 50 characters.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddd.V010
{
	class Att13Calculator:Calculator
	{
        protected override void CalculateInternal()
        {
            // Only in extra submissions <> first submission - taken from App., is it possible to make name calculation (only to be filled name/surname by user if rds not found).
            var body = (Root)Root;
            var att13 = body.Envelope.Body.DDD_DDD.Att13;
            string name = null;
            if (ValidationMode == Classes.Common.ValidationMode.BackEnd)
            {
                foreach (var row in att13.Table)
                {
                    // A null or differently sized tax number is not looked up, so the row keeps
                    // its typed name.
                    if (row.TaxNo != null && row.TaxNo.Length == 8)
                    {
                        name = Quataza.Common.ExternalDataControler.RdzfoDataManager.NameFromDs(row.TaxNo);
                        if (name != null)
                        {
                            // A name of exactly 50 characters takes the Substring branch, which
                            // returns it whole.
                            if (name.Length < 50) { row.NameSurname = name; } else { row.NameSurname = name.Substring(0, 50); }
                        }
                    }
                }
            }
		}
	}
}
