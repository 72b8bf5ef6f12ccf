/*
 * Checks attachment 9's totals against the main return. Each of the two return lines needs a
 * non-zero matching part total. Sum1 may not exceed E310. Each line may not exceed the smaller of
 * its part's sum and check sum.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Validations.Common;
namespace Quataza.Validation.Ddd.V001
{
    internal class Att09Validator : Validator
    {
        public override void ValidateInternal()
        {
            var root = (Quataza.Classes.Ddd.V001.Root)Root;

            var att09 = root.Envelope.Body.DDD_DDD.Att09;
            var ddd = root.Envelope.Body.DDD_DDD;


            // Sum1 and Sum2 are the calculator's totals, so a part whose entries are all zero or
            // null counts as empty here.
            if (NullToZero(ddd.E740) > 0 && NullToZero(att09.Sum1) == 0)
            {
                ddd.Att09.AddObjectError("Če je 15.9 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v prvem delu priloge 9", WarningForBackEndAndErrorForOther);
            }
            if (NullToZero(ddd.E750) > 0 && NullToZero(att09.Sum2) == 0)
            {
                att09.AddObjectError("Če je 15.10 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v drugem delu priloge 9", WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(att09.Sum1) > NullToZero(ddd.E310))
            {
                att09.AddPropertyError("Sum1", "Skupaj kolona 3 v prvem delu tabele ne sme biti večje od 6.16 obračuna", WarningForBackEndAndErrorForOther);
            }
            // The conditional picks the smaller of Sum1 and CheckSum1; e.g. Sum1 5000, CheckSum1
            // 3000 and E740 3500 is flagged, and both properties get the message.
            if (NullToZero(ddd.E740) > (NullToZero(att09.Sum1) < NullToZero(att09.CheckSum1) ? NullToZero(ddd.Att09.Sum1) : NullToZero(att09.CheckSum1)))
            {
                att09.AddPropertyError("Sum1", "15.9 obračuna ne sme biti večje od minimuma skupaj kolon 3 in 4 (prvi del)", WarningForBackEndAndErrorForOther);
                att09.AddPropertyError("CheckSum1", "15.9 obračuna ne sme biti večje od minimuma skupaj kolon 3 in 4 (prvi del)", WarningForBackEndAndErrorForOther);
            }
            // The same minimum rule for the second part; a null CheckSum2 becomes 0, so any
            // positive E750 then fails.
            if (NullToZero(ddd.E750) > (NullToZero(att09.Sum2) < NullToZero(att09.CheckSum2) ? NullToZero(att09.Sum2) : NullToZero(att09.CheckSum2)))
            {
                att09.AddPropertyError("Sum2", "15.10 obračuna ne sme biti večje od minimuma skupaj kolon 3 in 4 (drugi del)", WarningForBackEndAndErrorForOther);
                att09.AddPropertyError("CheckSum2", "15.10 obračuna ne sme biti večje od minimuma skupaj kolon 3 in 4 (drugi del)", WarningForBackEndAndErrorForOther);
            }
        }
    }
}
