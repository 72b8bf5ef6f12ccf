/*
 * In BackEnd mode only, fills in the name of each attachment 13 row with the name
 * RdzfoDataManager.NameFromDs returns for its tax number. A row is looked up only when its tax
 * number has exactly eight characters, and its name changes only when a name is found. A name of
 * 50 characters or more is cut to its first 50. In any other mode the rows are left as they are.
 */
namespace Quataza.Validation.Ddd.V005
{
    using Quataza.Classes.Common;
    using Quataza.Classes.Ddd.V005;
    using static Quataza.Common.ExternalDataControler;
    using Quataza.Validations.Common;

    /// <summary>
    /// Calculator for priloga 13.
    /// </summary>
    internal class Att13Calculator : Calculator
    {
        /// <summary>
        /// Calculates class.
        /// </summary>
        protected override void CalculateInternal()
        {
            Root root = (Root)this.Root;
            Att13 att13 = root.Envelope.Body.DDD_DDD.Att13;

            if (this.ValidationMode == ValidationMode.BackEnd)
            {
                string nameSurname = null;
                foreach (Att13.RowData rowData in att13.Table)
                {
                    if (rowData.TaxNo != null &&
                        rowData.TaxNo.Length == 8)
                    {
                        nameSurname = RdzfoDataManager.NameFromDs(rowData.TaxNo);

                        if (nameSurname != null)
                        {
                            if (nameSurname.Length < 50)
                            {
                                rowData.NameSurname = nameSurname;
                            }
                            else
                            {
                                rowData.NameSurname = nameSurname.Substring(0, 50);
                            }
                        }
                    }
                }
            }
        }
    }
}
