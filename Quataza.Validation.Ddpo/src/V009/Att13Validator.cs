/*
 * Checks each row of attachment 13: a custom row needs a description, the closing amount E50 may
 * not be negative, and each predefined row type may appear only once. A negative E50 is reported
 * by two separate checks, so such a row carries two E50 errors.
 */
namespace Quataza.Validation.Ddpo.V009
{
    using System;
    using Quataza.Common;
    using Quataza.Classes.Ddpo.V009;
    using Quataza.Common.Registers;
    using Quataza.Validations.Common;

	internal class Att13Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root r = (Root)this.Root;

            Att13 att = r.Envelope.Body.DOD_DDPO.Att13;
            
            DOD_DDPO values = r.Envelope.Body.DOD_DDPO;       

            decimal strosek = 0;

            foreach (Att13.RowData row in att.Table)
            {
                //vrsta rezervacij mora biti vpisana če ni izbrane nobene
                if (row.Type == Att13.TypeEnum.CustomType && row.TypeDescription == null)
                {
                    row.AddPropertyError("TypeDescription", "Vrsta dolgoročne rezervacije mora biti vpisana");
                }

                //stanje na koncu ne sme biti manjše od 0
                if (NullToZero(row.E50) < 0)
                {
                    row.AddPropertyError("E50", "Stanje na koncu davčnega obdobja ne sme biti negativno", this.WarningForBackEndAndErrorForOther);
                }

                
                //vrstice z 3o,31,33 se seštevajo v kolono 2
                if (row.Type ==Att13.TypeEnum.StandardType4 || row.Type == Att13.TypeEnum.StandardType5 || row.Type == Att13.TypeEnum.StandardType6)
                {
                    strosek += NullToZero(row.E20);
                }

                //vrstice morajo biti v listi natanko enkrat
                foreach (Att13.RowData row2 in att.Table)
                {
                    // Custom rows may repeat. For a predefined type, every other row with the same
                    // type adds one error on TypeDescription, so a type entered three times gets
                    // two errors on each of its rows.
                    if (row.Type != Att13.TypeEnum.CustomType)
                    {
                        if (row != row2)
                        {
                            if (row.Type == row2.Type)
                            {
                                row.AddPropertyError("TypeDescription", "Vnaprej predpisane vrstice morajo biti vsaka natanko enkrat");
                            }
                        }
                    }
                }


                 //vrednost mora biti večja od 0 ali enaka 0
                if (NullToZero(row.E50) < 0)
                {
                    row.AddPropertyError("E50", "Znesek v koloni 6 ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                }
                
                               
            }


            

        }

       

        
    }
}
