/*
 * Checks Att13a. Table A must list at least one family member. Each member's tax number must pass
 * the modulo-11 check and be unique in the table. In calculation mode, it must also be found among
 * insured family members for the year the return period ends. Table B's partial bases E20 and E30
 * must be nonnegative, neither may exceed the total E10, and together they must reach at least
 * E10.
 */
using Quataza.Classes.Ddd.V004;
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V004
{
    class Att13aValidator : Validator
    {
      public override void ValidateInternal()
        {
            Root r = (Root)this.Root;
            DDD_DDD d = r.Envelope.Body.DDD_DDD;
            Att13a priloga=r.Envelope.Body.DDD_DDD.Att13a;


            if (priloga.TableA.Count==0)
            {
                priloga.TableA.AddObjectError("Vsaj en družinski član mora biti vpisan");
            }
            else
            {
                // The insured-members source is opened once before the row loop and closed once
                // after it, under the same two conditions, so IsInsured is only called while the
                // source is open. With no rows, it is neither opened nor closed.
                if (ValidationMode == ValidationMode.BackEnd)
                {
                    ExternalDataControler.EeofDataManager.Odpri();
                }
            }


            try
            {
            foreach (var row in priloga.TableA)
            {
                if (row.TaxNo == null)
                {
                    row.AddPropertyError(nameof(row.TaxNo), "Davčna številka ni vpisana");
                }
                else
                {
                    if (!NumberValidator.ValidateDS(row.TaxNo))
                    {
                        row.AddPropertyError(nameof(row.TaxNo), "Davčna številka ni formalno pravilna (po modulu 11)");
                    }

                    if (ValidationMode == ValidationMode.BackEnd)
                    {
                        // d.PeriodEnd must hold a value here, since .Value on an empty nullable
                        // throws. A failed insurance check is only a warning.
                        if (!ExternalDataControler.EeofDataManager.IsInsured(row.TaxNo, d.PeriodEnd.Value.Year))
                        {
                            row.AddPropertyError(nameof(row.TaxNo), "Preveri - zavezanca ni v seznamu zavarovanih družinskih članov", ErrorType.NonCritical);
                        }
                    }
                }


                // Each pair is compared from both sides, so both rows carrying a repeated number
                // get the error. Rows without a tax number are skipped.
                foreach (var row2 in priloga.TableA)
                {
                    if (row!=row2)
                    {
                        if (row.TaxNo != null && row.TaxNo==row2.TaxNo)
                        {
                            row.AddPropertyError(nameof(row.TaxNo), "Ista davčna številka se ne sme ponoviti v več vrsticah");
                        }
                    }
                }


            }


            }
            finally
            {
            if (priloga.TableA.Count>0)
            {
                if (ValidationMode == ValidationMode.BackEnd)
                {
                    ExternalDataControler.EeofDataManager.Close();
                }
            }
            }




            if (NullToZero(priloga.TableB.E20) < 0)
            {
                priloga.TableB.AddPropertyError(nameof(priloga.TableB.E20), "Polje ne sme bit negativno",WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(priloga.TableB.E30) < 0)
            {
                priloga.TableB.AddPropertyError(nameof(priloga.TableB.E30), "Polje ne sme bit negativno", WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(priloga.TableB.E20) > NullToZero(priloga.TableB.E10))
            {
                priloga.TableB.AddPropertyError(nameof(priloga.TableB.E20), "Del osnove za kmetijsko dejavnost ne more biti večji od celotne osnove",WarningForBackEndAndErrorForOther);
            }
            if (NullToZero(priloga.TableB.E30) > NullToZero(priloga.TableB.E10))
            {
                priloga.TableB.AddPropertyError(nameof(priloga.TableB.E30), "Del osnove za drugo dejavnost ne more biti večji od celotne osnove", WarningForBackEndAndErrorForOther);
            }

            // E20 and E30 may not together fall short of E10. With E10 at 100, E20 at 40 and E30
            // at 50 give 90 and fail, while 60 and 50 give 110 and pass.
            var del = NullToZero(priloga.TableB.E20) + NullToZero(priloga.TableB.E30);
            if (del<NullToZero(priloga.TableB.E10))
            {
                priloga.TableB.AddPropertyError(nameof(priloga.TableB.E10), "Vsota osnov za posamezne dejavnosti ne sme biti manjša od skupne osnove");
            }


        }
    }
}
