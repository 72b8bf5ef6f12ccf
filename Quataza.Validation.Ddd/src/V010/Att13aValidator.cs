/*
 * Checks attachment 13a. An info note is always added, and TableA must list at least one member.
 * Each member needs a name and a formally valid, non-repeated tax number. In ValidateIncluded mode
 * each number is also checked against the insured family member data, which is opened before the
 * row loop and closed after it. TableB must then hold a complete, non-negative split of the base
 * E10 into E20 and E30. For one combination of the return's flags, both parts must be non-zero.
 */
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Classes;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V010;
namespace Quataza.Validation.Ddd.V010
{
    class Att13aValidator : Validator
    {
        public override void ValidateInternal()
        {
            var body = (Root)Root;
            var ddd_ddd = body.Envelope.Body.DDD_DDD;

            // Declaration of variables
            var att13a = body.Envelope.Body.DDD_DDD.Att13a;

            // 8.1.2
            att13a.AddObjectError("Vpišete lahko le člane KG, ki so obvezno pokojninsko in invalidsko zavarovani iz naslova kmetijske in dopolnilne dejavnosti. Če je bil na tak način zavarovan en sam član kmečkega gospodinjstva (kot član se šteje tudi nosilec sam), se tabela ne izpolnjuje.", ErrorType.NonCritical);

            // The data source is opened only when rows exist in ValidateIncluded mode. The same
            // condition guards Close below, so opening and closing stay paired.
            if (att13a.TableA.Count == 0)
            {
                att13a.TableA.AddObjectError("Vsaj en družinski član mora biti vpisan");
            }
            else if (ValidationMode == Classes.Common.ValidationMode.BackEnd)
            {
                ExternalDataControler.EeofDataManager.Odpri();
            }

            //VALIDACIJE TABELA
            foreach (var row in att13a.TableA)
            {
                if (row.NameSurname == null)
                {
                    row.AddPropertyError("NameSurname", "Vpisati morate ime in priimek vzdrževanega člana");
                }
                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Davčna številka ni vpisana");

                }
                else
                {
                    //DS
                    if (!NumberValidator.ValidateDS(row.TaxNo))
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)");
                    }
                    //Preveri ali je zavarovanec v particijah družinskih članov:
                    if (ValidationMode == Classes.Common.ValidationMode.BackEnd)
                    {
                        // PeriodEnd must be set here, because .Value on an empty nullable throws.
                        // Only its year is passed.
                        if (!ExternalDataControler.EeofDataManager.IsInsured(row.TaxNo, ddd_ddd.PeriodEnd.Value.Year))
                        {                            
                            // A number missing from the insured list is reported only as Info.
                            row.AddPropertyError("TaxNo", "Preveri - zavezanca ni v seznamu zavarovanih družinskih članov", ErrorType.NonCritical);
                        }
                    }
                }
                //ISTA DAVČNA SE NE SME PONOVITI
                foreach (var innerrow in att13a.TableA)
                {
                    // Rows that lack TaxNo are skipped here, since they already get the required
                    // error. A row gets the error once for every other row sharing its number.
                    if (row != innerrow && row.TaxNo != null && row.TaxNo == innerrow.TaxNo)
                    {
                        row.AddPropertyError("TaxNo", "Ista davčna številka se ne sme ponoviti v več vrsticah");
                    }
                }
            }
            if (att13a.TableA.Count > 0 && ValidationMode == Classes.Common.ValidationMode.BackEnd)
            {
                ExternalDataControler.EeofDataManager.Close();
            }

            //TABELA  GIBALNE OSNOVA ZA ODMERO - MORA BITI VEDNO IZPOLNJENA
            if (att13a.TableB.E10 == null)
            {
                att13a.TableB.AddPropertyError("E10", "Vnos v vrstico 1 je obvezen");
            }
            if (att13a.TableB.E20 == null)
            {
                att13a.TableB.AddPropertyError("E20", "Vnos v vrstico 1.1 je obvezen");
            }
            if (att13a.TableB.E30 == null)
            {
                att13a.TableB.AddPropertyError("E30", "Vnos v vrstico 1.2 je obvezen");
            }
            // A lifted comparison treats null as not negative, so a missing field gets only the
            // required error above.
            if (att13a.TableB.E20 < 0)
            {
                att13a.TableB.AddPropertyError("E20", "Polje ne sme bit negativno");
            }
            if (att13a.TableB.E30 < 0)
            {
                att13a.TableB.AddPropertyError("E30", "Polje ne sme bit negativno");
            }
            // Missing values count as zero. For example, E10 100 with E20 120 flags E20.
            if (NullToZero(att13a.TableB.E20) > NullToZero(att13a.TableB.E10))
            {
                att13a.TableB.AddPropertyError("E20", "Del osnove za kmetijsko dejavnost ne more biti večji od celotne osnove");
            }
            if (NullToZero(att13a.TableB.E30) > NullToZero(att13a.TableB.E10))
            {
                att13a.TableB.AddPropertyError("E30", "Del osnove za drugo dejavnost ne more biti večji od celotne osnove");
            }
            // Together with the two checks above, each part must fit within E10 while the parts
            // sum to at least E10. E10 100, E20 60 and E30 30 gives 90 and is flagged, while 60
            // and 50 gives 110 and passes.
            decimal suma = NullToZero(att13a.TableB.E20) + NullToZero(att13a.TableB.E30);
            if ((suma < NullToZero(att13a.TableB.E10)))
            {
                att13a.TableB.AddPropertyError("E10", "Vsota osnov za posamezne dejavnosti ne sme biti manjša od skupne osnove");
            }
            // This applies only when NosilecKmtDej, IsNormNextYear and IsPavsalKD are all true and
            // E10 is positive; both parts must then be filled.
            if (ddd_ddd.TaxSubjectExt.NosilecKmtDej && ddd_ddd.MannerChange.IsNormNextYear && ddd_ddd.MannerChange.IsPavsalKD && NullToZero(att13a.TableB.E10) > 0)
            {
                if (NullToZero(att13a.TableB.E20) == 0 || NullToZero(att13a.TableB.E30) == 0)
                {
                    // If both parts are zero only E20 is flagged, since the else branch is reached
                    // only when E20 is non-zero.
                    if (NullToZero(att13a.TableB.E20) == 0)
                    {
                        ddd_ddd.Att13a.TableB.AddPropertyError("E20", "Iz podatkov v obračunu izhaja, da zavezanec poleg OKGD opravlja tudi nekmetijske dejavnosti. Obvezna je predložitev Priloge 13a in razmejitev osnov v TABELI B");
                    }
                    else
                    {
                        ddd_ddd.Att13a.TableB.AddPropertyError("E30", "Iz podatkov v obračunu izhaja, da zavezanec poleg OKGD opravlja tudi nekmetijske dejavnosti. Obvezna je predložitev Priloge 13a in razmejitev osnov v TABELI B");
                    }
                }
            }
        }
    }
}
