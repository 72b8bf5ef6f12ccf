/*
 * Validates attachment 13a. It always posts a warning about which family members may be entered
 * and requires at least one table A row. Each row's name and tax number are then checked for
 * format, for insurance status in the register in electronic mode, and for uniqueness. Last comes
 * the split of the table B base. In electronic mode with rows present, the register connection is
 * opened before the row loop and closed after it, so every IsInsured call falls between Odpri and
 * Close.
 */
namespace Quataza.Validation.Ddd.V009
{
    internal class Att13aValidator : Validations.Common.Validator
    {
        public override void ValidateInternal()
        {


            Classes.Ddd.V009.Root Root = (Classes.Ddd.V009.Root)this.Root;

            // priloga 01
            Classes.Ddd.V009.DDD_DDD DDD_DDD = Root.Envelope.Body.DDD_DDD;

            Classes.Ddd.V009.Att13a Att13a = Root.Envelope.Body.DDD_DDD.Att13a;
            // Added on every run, whatever the content, as a warning rather than an error.
            Att13a.AddObjectError("Vpišete lahko le člane KG, ki so obvezno pokojninsko in invalidsko zavarovani iz naslova kmetijske in dopolnilne dejavnosti.", Quataza.Common.ErrorType.NonCritical);
            if (Att13a.TableA.Count == 0)
            {
                Att13a.TableA.AddObjectError("Vsaj en družinski član mora biti vpisan", Quataza.Common.ErrorType.Critical);
            }
            else
            {
                // Opened only when rows exist; the Close below tests the same two conditions, so
                // the two calls stay paired.
                if (ValidationMode == Classes.Common.ValidationMode.BackEnd)
                {
                    Quataza.Common.ExternalDataControler.EeofDataManager.Odpri(); //pripravi posreduje metodi pri EeofV_1_0  - ni potrebno drugje ponovno odpiranje za preverjanje
                }
            }



            try
            {
            foreach (Classes.Ddd.V009.Att13a.RowData Row in Att13a.TableA)
            {
                // ime         
                if (Row.NameSurname == null)
                    Row.AddPropertyError("NameSurname", "Vpisati morate ime in priimek vzdrževanega člana", Quataza.Common.ErrorType.Critical);


                // davcna                
                if (Row.TaxNo == null)
                {
                    Row.AddPropertyError("TaxNo", "Davčna številka ni vpisana", Quataza.Common.ErrorType.Critical);
                }
                else
                {
                    if (!Validations.Common.NumberValidator.ValidateDS(Row.TaxNo))
                        Row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", Quataza.Common.ErrorType.Critical);

                    // Looks up insurance for the year of the report's PeriodEnd, and .Value throws
                    // if that date is missing. A negative answer is only a warning.
                    if (ValidationMode == Classes.Common.ValidationMode.BackEnd)
                    {
                        // ttt2_2_2014 ----------  kontrola za elektronsko posredovanje v PurTaxN1 ---------------
                        if (Quataza.Common.ExternalDataControler.EeofDataManager.IsInsured(Row.TaxNo, DDD_DDD.PeriodEnd.Value.Year) == false)
                            Row.AddPropertyError("TaxNo", "Preveri - zavezanca ni v seznamu zavarovanih družinskih članov", Quataza.Common.ErrorType.NonCritical);
                    }
                }

                foreach (Classes.Ddd.V009.Att13a.RowData Row2 in Att13a.TableA)
                {
                    if (Row != Row2)
                    {
                        // Rows without a tax number are skipped here. With three rows
                        // sharing a number, each row collects two errors, one for each other row.
                        if (Row.TaxNo != null && Row.TaxNo == Row2.TaxNo)
                        {
                            Row.AddPropertyError("TaxNo", "Ista davčna številka se ne sme ponoviti v več vrsticah", Quataza.Common.ErrorType.Critical);
                        }
                    }
                }



            } // ---------------------- kontrole vrstic
            }
            finally
            {
            if (Att13a.TableA.Count > 0 && ValidationMode == Classes.Common.ValidationMode.BackEnd)
            {
                Quataza.Common.ExternalDataControler.EeofDataManager.Close(); // zaprem 
            }
            }


            // tabela B ---------------------------

            if (NullToZero(Att13a.TableB.E20) < 0)
                Att13a.TableB.AddPropertyError("E20", "Polje ne sme bit negativno", Quataza.Common.ErrorType.Critical);

            if (NullToZero(Att13a.TableB.E30) < 0)
                Att13a.TableB.AddPropertyError("E30", "Polje ne sme bit negativno", Quataza.Common.ErrorType.Critical);

            // E20 and E30 may each not exceed E10, and their sum may not fall below it. With E10 =
            // 1000, E20 = 600 and E30 = 300, the sum of 900 flags E10, whereas 600 + 500 passes.
            if (NullToZero(Att13a.TableB.E20) > NullToZero(Att13a.TableB.E10))
                Att13a.TableB.AddPropertyError("E20", "Del osnove za kmetijsko dejavnost ne more biti večji od celotne osnove", Quataza.Common.ErrorType.Critical);

            if (NullToZero(Att13a.TableB.E30) > NullToZero(Att13a.TableB.E10))
                Att13a.TableB.AddPropertyError("E30", "Del osnove za drugo dejavnost ne more biti večji od celotne osnove", Quataza.Common.ErrorType.Critical);

            decimal Vsotaorzdelitev = NullToZero(Att13a.TableB.E20) + NullToZero(Att13a.TableB.E30);
            if (Vsotaorzdelitev < NullToZero(Att13a.TableB.E10))
                Att13a.TableB.AddPropertyError("E10", "Vsota osnov za posamezne dejavnosti ne sme biti manjša od skupne osnove", Quataza.Common.ErrorType.Critical);

        }
    }
}
