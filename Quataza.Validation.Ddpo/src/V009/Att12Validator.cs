/*
 * Checks both tables of attachment 12 with the same row rules. E10, E20, E30 and E50 are required,
 * the sale date must fall inside the form's period, E90 must not be negative, and E40 must be one
 * of the six listed sale types. A table may hold more than ten rows, but then it gets a
 * non-critical error on the table itself. Between table A and table B, only the row-count message
 * and the E90 message differ.
 */
namespace Quataza.Validation.Ddpo.V009
{
    using Quataza.Common;
    using Quataza.Classes.Ddpo.V009;
    using Quataza.Common.Registers;
    using Quataza.Validations.Common;

	internal class Att12Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root r = (Root)this.Root;

            Att12 att = r.Envelope.Body.DOD_DDPO.Att12;
            
            DOD_DDPO values = r.Envelope.Body.DOD_DDPO;      
   
            // Eleven or more rows trigger a NonCritical error on the table, and the rows are still
            // checked one by one.
            if (att.TableA.Count > 10)
            {
                att.TableA.AddObjectError("Dovolj je vpisati 10 najvišjih dobičkov", ErrorType.NonCritical);
            }

            foreach (Att12.RowData row in att.TableA)
            {
                //izpolnjeni morajo biti
                if (row.E10 == null)
                {
                    row.AddPropertyError("E10", "Vrednostni papir oz. delež mora biti vpisan");
                }
                if (row.E20 == null)
                {
                    row.AddPropertyError("E20", "Izdajatelj mora biti vpisan");
                }
                if (row.E30 == null)
                {
                    row.AddPropertyError("E30", "Oznaka mora biti vpisana");
                }
                if (row.E50 == null)
                {
                    row.AddPropertyError("E50", "Datum prodaje mora biti vpisan");
                }
                // Both bounds are inclusive. The lifted comparisons are false when E50 or a form
                // date is null, so a missing sale date raises only the error above.
                if (row.E50 < values.PeriodStart || row.E50 > values.PeriodEnd)
                {
                    row.AddPropertyError("E50", "Datum prodaje mora biti v obdobju obračuna", this.WarningForBackEndAndErrorForOther);
                }
                //vrednost ne sme biti manjša od 0
                if (NullToZero(row.E90) < 0)
                {
                    row.AddPropertyError("E90", "Ustvarjeni dobiček mora biti pozitivno število", this.WarningForBackEndAndErrorForOther);
                }

                // Any value other than these six members, such as one cast from an undefined
                // number, is flagged.
                if (row.E40 != Att12.SaleTypeEnum.A
                        && row.E40 != Att12.SaleTypeEnum.B
                        && row.E40 != Att12.SaleTypeEnum.C
                        && row.E40 != Att12.SaleTypeEnum.D
                        && row.E40 != Att12.SaleTypeEnum.E
                        && row.E40 != Att12.SaleTypeEnum.F)
                {
                    row.AddPropertyError("E40", "Napačna vrsta prodaje v vrstici", this.WarningForBackEndAndErrorForOther);
                }

                
            }

            // Table B has the same ten-row limit as table A, with its own message.
            if (att.TableB.Count > 10)
            {
                att.TableB.AddObjectError("Dovolj je vpisati 10 najvišjih izgub", ErrorType.NonCritical);
            }

            foreach (Att12.RowData row in att.TableB)
            {
                //izpolnjeni morajo biti
                if (row.E10 == null)
                {
                    row.AddPropertyError("E10", "Vrednostni papir oz. delež mora biti vpisan");
                }
                if (row.E20 == null)
                {
                    row.AddPropertyError("E20", "Izdajatelj mora biti vpisan");
                }
                if (row.E30 == null)
                {
                    row.AddPropertyError("E30", "Oznaka mora biti vpisana");
                }
                if (row.E50 == null)
                {
                    row.AddPropertyError("E50", "Datum prodaje mora biti vpisan");
                }
                // The same inclusive date rule as in table A applies here, and it is likewise
                // false when a date is null.
                if (row.E50 < values.PeriodStart || row.E50 > values.PeriodEnd)
                {
                    row.AddPropertyError("E50", "Datum prodaje mora biti v obdobju obračuna", this.WarningForBackEndAndErrorForOther);
                }
                //vrednost ne sme biti manjša od 0
                if (NullToZero(row.E90) < 0)
                {
                    row.AddPropertyError("E90", "Ustvarjena izguba mora biti pozitivno število", this.WarningForBackEndAndErrorForOther);
                }

                if (row.E40 != Att12.SaleTypeEnum.A
                        && row.E40 != Att12.SaleTypeEnum.B
                        && row.E40 != Att12.SaleTypeEnum.C
                        && row.E40 != Att12.SaleTypeEnum.D
                        && row.E40 != Att12.SaleTypeEnum.E
                        && row.E40 != Att12.SaleTypeEnum.F)
                {
                    row.AddPropertyError("E40", "Napačna vrsta prodaje v vrstici", this.WarningForBackEndAndErrorForOther);
                }                

                
            }


           

           


            

        }

    }

}
