/*
 * In server mode only, replaces the name of each attachment-13 dependant that has an
 * eight-character tax number with the looked-up name, truncated to 50 characters. Outside server
 * mode nothing changes.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V006;
using static Quataza.Common.ExternalDataControler;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V006
{
    internal class Att13Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var r = (Quataza.Classes.Ddd.V006.Root)Root;
            Att13 p = r.Envelope.Body.DDD_DDD.Att13;
            // Reused across rows but reassigned before each use, so a failed lookup never carries
            // an earlier row's name.
            string name = null;
            if (ValidationMode == ValidationMode.BackEnd)
            {
                // Uporabimo preneseno ime iz LD
                foreach (var q in p.Table)
                {
                    if (q.TaxNo != null && q.TaxNo.Length == 8)
                    {
                        name = RdzfoDataManager.NameFromDs(q.TaxNo);
                        if (name != null)
                        {
                            // A name of 50 or more characters goes through Substring(0, 50), so
                            // the stored value never exceeds 50.
                            if (name.Length < 50)
                            {
                                q.NameSurname = name;
                            }
                            else
                            {
                                q.NameSurname = name.Substring(0, 50);
                            }
                        }
                    }
                }
            }
        }
    }
}
