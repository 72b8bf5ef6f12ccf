namespace Quataza.Validation.Ddpo.V001
{
    using System;
    using Quataza.Classes.Ddpo.V001;
    using Quataza.Classes.Common;
    using Quataza.Common;
    using Quataza.Validations.Common;

    /// <summary>
    /// Checks attachment 13 rows: the described other type, a zero column for one type, a closing
    /// balance of at least zero, and one row per predefined type.
    /// </summary>
    internal class Att13Validator : Validator
    {
        #region Constants

        private const String _mustBeNull = "Polje mora biti prazno.";

        #endregion

        #region Properties
        #endregion
        #region Constructors
        #endregion

        #region IValidator Members

        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;
            Quataza.Classes.Ddpo.V001.Att13 att = root.Envelope.Body.DOD_DDPO.Att13;
            var main = root.Envelope.Body.DOD_DDPO;

            foreach (Att13.RowData row in att.Table)
            {
                // ADD040 Vrsta rezervacije mora biti vpisana, če je šifra vrste dolgoročne rezervacij enaka 8
                if (row.Type == Att13.TypeEnum.CustomType && row.TypeDescription == null)
                {
                    row.AddPropertyError("TypeDescription", "Vrsta dolgoročne rezervacije mora biti vpisana", ErrorType.Critical);
                }

                // ADD041 V šifri 20 ne sme biti vpisana drugačna vrednost od 0
                if (row.Type == Att13.TypeEnum.StandardType7)
                {
                    if (NullToZero(row.E20) != 0M)
                    {
                        // Zero or empty passes; the message asks for an empty field, but an
                        // entered 0 is also accepted.
                        row.AddPropertyError("E20", _mustBeNull, WarningForBackEndAndErrorForOther);
                    }
                }

                // ADD042:  Šifra E50 ne sme biti negativna
                if (NullToZero(row.E50) < 0M)
                {
                    row.AddPropertyError("E50", "Stanje na koncu davčnega obdobja ne sme biti negativno", WarningForBackEndAndErrorForOther);
                }

                // ADD043:  Ena in ista vrsta dolg. rezervacije (razen v vrstici 8) ne sme biti više kot enkrat
                foreach (Att13.RowData row2 in att.Table)
                {
                    // Only the other type may appear more than once; every duplicate row of a
                    // predefined type is flagged on its own pass.
                    if (row.Type != Att13.TypeEnum.CustomType && row != row2 && row.Type == row2.Type)
                    {
                        row.AddPropertyError("TypeDescription", "Vnaprej predpisane vrstice morajo biti vsaka natanko enkrat", ErrorType.Critical);
                    }
                }
            }
        }
        #endregion
    }
}
