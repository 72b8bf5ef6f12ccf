/*
 * Validates attachment 13a, which has table A for farm household members and table B for bases. On
 * every run it adds a warning about the whole attachment, and it requires at least one row in
 * table A. Each row needs a name and a tax number that passes the modulus-11 check and appears in
 * no other row. In BackEnd mode the tax number must also be found as insured by EeofDataManager
 * for the year of the return's end date. EeofDataManager is opened before the row loop and closed
 * after it, under the same condition. In table B, E20 and E30 must not be negative or exceed E10,
 * and their sum must not fall below E10.
 */
namespace Quataza.Validation.Ddd.V005
{
    using Quataza.Classes.Common;
    using Quataza.Classes.Ddd.V005;
    using Quataza.Common;
    using static Quataza.Common.ExternalDataControler;
    using Quataza.Validations.Common;

    /// <summary>
    /// Validator for priloga 13a.
    /// </summary>
    internal class Att13aValidator : Validator
    {
        /// <summary>
        /// Validates class.
        /// </summary>
        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;
            DDD_DDD d_ddd = root.Envelope.Body.DDD_DDD;
            Att13a att13a = root.Envelope.Body.DDD_DDD.Att13a;

            // Added on every run, whatever the table holds, as a warning on the attachment as a
            // whole.
            att13a.AddObjectError("Vpišete lahko le člane KG, ki so obvezno pokojninsko in invalidsko zavarovani iz naslova kmetijske in dopolnilne dejavnosti.", ErrorType.NonCritical);

            if (att13a.TableA.Count == 0)
            {
                att13a.TableA.AddObjectError("Vsaj en družinski član mora biti vpisan");
            }
            else
            {
                // Odpri is called only when there are rows and the mode is BackEnd. The check near
                // the end uses the same two conditions, so Close runs exactly when Odpri did, and
                // every IsInsured call happens between them.
                if (this.ValidationMode == ValidationMode.BackEnd)
                {
                    EeofDataManager.Odpri();
                }
            }

            try
            {
            foreach (Att13a.RowData rowData in att13a.TableA)
            {
                if (rowData.NameSurname == null)
                {
                    rowData.AddPropertyError("NameSurname", "Vpisati morate ime in priimek vzdrževanega člana");
                }

                if (rowData.TaxNo == null)
                {
                    rowData.AddPropertyError("TaxNo", "Davčna številka ni vpisana");
                }
                else
                {
                    if (!NumberValidator.ValidateDS(rowData.TaxNo))
                    {
                        rowData.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)");
                    }

                    if (this.ValidationMode == ValidationMode.BackEnd)
                    {
                        // This reads d_ddd.PeriodEnd.Value, so the return's end date must be set.
                        // On an empty nullable, Value throws InvalidOperationException.
                        if (!EeofDataManager.IsInsured(rowData.TaxNo, d_ddd.PeriodEnd.Value.Year))
                        {
                            rowData.AddPropertyError("TaxNo", "Preveri - zavezanca ni v seznamu zavarovanih družinskih članov", ErrorType.NonCritical);
                        }
                    }
                }

                // There is no break, so a row gets one duplicate error for each other row that
                // shares its number. Example: three rows with the same number give each row two
                // errors. Rows with null tax numbers are skipped here, since they already get the
                // error for a missing number.
                foreach (Att13a.RowData rowData2 in att13a.TableA)
                {
                    if (rowData != rowData2)
                    {
                        if (rowData.TaxNo != null && rowData.TaxNo == rowData2.TaxNo)
                        {
                            rowData.AddPropertyError("TaxNo", "Ista davčna številka se ne sme ponoviti v več vrsticah");
                        }
                    }
                }
            }

            }
            finally
            {
                if (att13a.TableA.Count > 0 && this.ValidationMode == ValidationMode.BackEnd)
                {
                    EeofDataManager.Close();
                }
            }

            // table b
            if (this.NullToZero(att13a.TableB.E20) < 0)
            {
                att13a.TableB.AddPropertyError("E20", "Polje ne sme bit negativno", this.WarningForBackEndAndErrorForOther);
            }

            if (this.NullToZero(att13a.TableB.E30) < 0)
            {
                att13a.TableB.AddPropertyError("E30", "Polje ne sme bit negativno", this.WarningForBackEndAndErrorForOther);
            }

            if (this.NullToZero(att13a.TableB.E20) > this.NullToZero(att13a.TableB.E10))
            {
                att13a.TableB.AddPropertyError("E20", "Del osnove za kmetijsko dejavnost ne more biti večji od celotne osnove", this.WarningForBackEndAndErrorForOther);
            }

            if (this.NullToZero(att13a.TableB.E30) > this.NullToZero(att13a.TableB.E10))
            {
                att13a.TableB.AddPropertyError("E30", "Del osnove za drugo dejavnost ne more biti večji od celotne osnove", this.WarningForBackEndAndErrorForOther);
            }
            
            // Example: E10 100, E20 60 and E30 30 sum to 90, which is below 100, so E10 is marked.
            // E20 60 and E30 50 sum to 110 and pass. This error passes no severity argument,
            // unlike the checks above it.
            decimal sumaOsnov = this.NullToZero(att13a.TableB.E20) + this.NullToZero(att13a.TableB.E30);
            if (sumaOsnov < this.NullToZero(att13a.TableB.E10))
            {
                att13a.TableB.AddPropertyError("E10", "Vsota osnov za posamezne dejavnosti ne sme biti manjša od skupne osnove");
            }
        }
    }
}
