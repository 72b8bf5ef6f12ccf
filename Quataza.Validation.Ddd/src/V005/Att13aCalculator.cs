/*
 * Copies E770 from the return into TableB.E10 of attachment 13a, with null stored as zero,
 * whatever the validation mode. In BackEnd mode only, it also fills in the name of each TableA row
 * from RdzfoDataManager.NameFromDs. A row is looked up only when its tax number has exactly eight
 * characters. Rows with any other tax number, or whose lookup returns null, keep the name they
 * were given.
 */
namespace Quataza.Validation.Ddd.V005
{
    using Quataza.Classes.Common;
    using Quataza.Classes.Ddd.V005;
    using static Quataza.Common.ExternalDataControler;
    using Quataza.Validations.Common;

    /// <summary>
    /// Calculator for priloga 13a.
    /// </summary>
    internal class Att13aCalculator : Calculator
    {
        /// <summary>
        /// Calculates class.
        /// </summary>
        protected override void CalculateInternal()
        {
            Root root = (Root)this.Root;
            DDD_DDD d_ddd = root.Envelope.Body.DDD_DDD;
            Att13a att13a = root.Envelope.Body.DDD_DDD.Att13a;

            att13a.TableB.E10 = this.NullToZero(d_ddd.E770);

            if (this.ValidationMode == ValidationMode.BackEnd)
            {
                // The variable is reassigned on every lookup, so a name found for one row never
                // carries over to a later row.
                string nameSurname = null;
                foreach (Att13a.RowData rowData in att13a.TableA)
                {
                    if (rowData.TaxNo != null &&
                        rowData.TaxNo.Length == 8)
                    {
                        nameSurname = RdzfoDataManager.NameFromDs(rowData.TaxNo);

                        if (nameSurname != null)
                        {
                            // A name shorter than 50 characters is stored whole. A name of 50 or
                            // more is cut to its first 50 characters, so the stored name never
                            // exceeds 50.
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
