/*
 * In electronic mode, fills in the name of every attachment 13 row that has an eight-character tax
 * number, using the register lookup and cutting it to 50 characters. Rows with other tax numbers,
 * or whose lookup returns null, keep their name, and in other modes nothing changes.
 */
namespace Quataza.Validation.Ddd.V009
{

    internal class Att13Calculator : Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            Classes.Ddd.V009.Root Root = (Classes.Ddd.V009.Root)this.Root;
            Classes.Ddd.V009.Att13 Att13 = Root.Envelope.Body.DDD_DDD.Att13;

            string ImePriimek = null;
            if (ValidationMode == Classes.Common.ValidationMode.BackEnd)
            {
                foreach (Classes.Ddd.V009.Att13.RowData Row in Att13.Table)
                {
                    if (Row.TaxNo != null)
                    {

                        // Numbers of any other length are never looked up, so they get no
                        // pre-filled name.
                        if (Row.TaxNo.Length == 8)
                        {
                            ImePriimek = Quataza.Common.ExternalDataControler.RdzfoDataManager.NameFromDs(Row.TaxNo);
                            if (ImePriimek != null)
                            {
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
