/*
 * Checks the two parts of Att09 against main-form fields. A positive E900 or E910 needs a nonzero
 * Sum1 or Sum2. Sum1 must not exceed E430, which is the only error here flagged
 * ErrorType.Critical. E900 must not exceed the smaller of Sum1 and CheckSum1, and E910 the smaller
 * of Sum2 and CheckSum2. Null values count as 0 throughout.
 */
using Quataza.Classes.Ddpo.V001;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V001
{
    internal class Att09Validator : Validator
    {
        public override void ValidateInternal()
        {
            
            var root = (Root)Root;

            Att09 att09 = root.Envelope.Body.DOD_DDPO.Att09;
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

            // The test uses the sum, not a row count, so rows that add up to 0 also trigger the
            // error.
            if (NullToZero(ddpo.E900) > 0 && NullToZero(att09.Sum1) == 0.0m)
            {
                att09.AddObjectError("Če je 15.10 obračuna večji od 0, mora biti vpisana vsaj ena vrstica prvem delu priloge 9", WarningForBackEndAndErrorForOther);
            }
            if (NullToZero(ddpo.E910) > 0 && NullToZero(att09.Sum2) == 0.0m)
            {
                att09.AddObjectError("Če je 15.11 obračuna večji od 0, mora biti vpisana vsaj ena vrstica drugem delu priloge 9", WarningForBackEndAndErrorForOther);
            }


            // Skupaj kolona 3 v prvem delu tabele razen v izjemnih primerih) ne sme biti večje od 6.21 obračuna


            if (NullToZero(att09.Sum1) > NullToZero(ddpo.E430))
            {
                att09.AddPropertyError("Sum1", "Skupaj kolona 3 v prvem delu tabele razen v izjemnih primerih) ne sme biti večje od 6.21 obračuna", ErrorType.Critical);
            }

            // x holds the minimum of each part's two totals and is reused for part two.
            decimal x;
            // For example, Sum1 = 300 and CheckSum1 = 250 gives x = 250, so an E900 of 260 fails.
            // When the two are equal, either branch gives the same value.
            if (NullToZero(att09.Sum1) < NullToZero(att09.CheckSum1))
                x = NullToZero(att09.Sum1);
            else
                x = NullToZero(ddpo.Att09.CheckSum1);

            if (NullToZero(ddpo.E900) > x)
            {
                // The error is attached to both totals because either one may be the bound.
                att09.AddPropertyError("Sum1", "15.10 obračuna ne sme biti večje od minimuma skupaj kolon 3 in 4 (prvi del)", this.WarningForBackEndAndErrorForOther);
                att09.AddPropertyError("CheckSum1", "15.10 obračuna ne sme biti večje od minimuma skupaj kolon 3 in 4 (prvi del)", this.WarningForBackEndAndErrorForOther);
            }

            // The same minimum is taken for part two, from Sum2 and CheckSum2.
            if (NullToZero(att09.Sum2) < NullToZero(att09.CheckSum2))
                x = NullToZero(ddpo.Att09.Sum2);
            else
                x = NullToZero(ddpo.Att09.CheckSum2);

            if (NullToZero(ddpo.E910) > x)
            {
                att09.AddPropertyError("Sum2", "15.11 obračuna ne sme biti večje od minimuma skupaj kolon 3 in 4 (drugi del)", this.WarningForBackEndAndErrorForOther);
                att09.AddPropertyError("CheckSum2", "15.11 obračuna ne sme biti večje od minimuma skupaj kolon 3 in 4 (drugi del)", this.WarningForBackEndAndErrorForOther);
            }

         
        }
    }
}
