/*
 * Pre-fills attachment 13a. E10 of table B takes E770 from Att01d, and in electronic mode each
 * table A row with an eight-character tax number gets its name from the register lookup.
 */
namespace Quataza.Validation.Ddd.V009
{
    internal class Att13aCalculator : Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            Classes.Ddd.V009.Root Root = (Classes.Ddd.V009.Root)this.Root;

            // priloga 01
            Classes.Ddd.V009.DDD_DDD DDD_DDD = Root.Envelope.Body.DDD_DDD;
            Classes.Ddd.V009.Att01d Att01d = DDD_DDD.Att01d;
            Classes.Ddd.V009.Att13a Att13a = Root.Envelope.Body.DDD_DDD.Att13a;

            // Runs in every mode and overwrites whatever E10 held, so the table B checks on E10
            // work against this copied value.
            Att13a.TableB.E10 = NullToZero(Att01d.E770);
            string ImePriimek = null;
            if (ValidationMode == Classes.Common.ValidationMode.BackEnd)
            {
                foreach (Classes.Ddd.V009.Att13a.RowData Row in Att13a.TableA)
                {
                    if (Row.TaxNo != null)
                    {

                        if (Row.TaxNo.Length == 8)
                        {
                            ImePriimek = Quataza.Common.ExternalDataControler.RdzfoDataManager.NameFromDs(Row.TaxNo);
                            if (ImePriimek != null)
                            {
                                // Names are cut to 50 characters, so a 63-character name keeps its
                                // first 50. A null lookup leaves the name already in the row.
                                if (ImePriimek.Length < 50)
                                    Row.NameSurname = ImePriimek;
                                else
                                    Row.NameSurname = ImePriimek.Substring(0, 50);
                            }
                        }
                    }
                }
            }
        }
    }
}
