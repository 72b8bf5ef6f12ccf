/*
 * Checks Att07a1 against Att07a. It requires Att07a to be enclosed and a project count of at least
 * 1, then compares row N's E10 of Att07a with Att07a1.E90. For a return running from 2011 into
 * 2012 that value may lie anywhere from 40% to 100% of E90; otherwise the two must be equal.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V008
{
    internal class Att07a1Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            Att07a att07a = root.Envelope.Body.DOD_DDPO.Att07a;
            Att07a1 att07a1 = root.Envelope.Body.DOD_DDPO.Att07a1;
            DOD_DDPO dodDdpo = root.Envelope.Body.DOD_DDPO;

            if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt07a)
            {
                att07a1.AddObjectError("Priloga Pravilnik je lahko oddana le, če je oddana tudi priloga 7a", ErrorType.Critical);
            }

            if (att07a1.NumberoOfProjects == null)
            {
                att07a1.AddPropertyError("NumberoOfProjects", "Obvezen je vpis števila projektov", ErrorType.Critical);
            }
            else
            {
                // This branch is reached only for a non-null count, so zero or a negative count
                // gets this error while a missing count gets the one above.
                if (NullToZero(att07a1.NumberoOfProjects) < 1) att07a1.AddPropertyError("NumberoOfProjects", "Število projektov mora biti večje od 0", ErrorType.Critical);
            }

            if (dodDdpo.PeriodStart.Value.Year == 2011)
            {
                if (dodDdpo.PeriodEnd.Value.Year == 2012)
                {
                    // Example: E90 of 1000 gives a lower bound of 400, so an E10 from 400 to 1000
                    // passes, while 399 or 1001 flags both fields.
                    decimal lowerBound = NullToZero(att07a1.E90) * (decimal)40 / (decimal)100;
                    if (NullToZero(att07a.N.E10) < lowerBound || NullToZero(att07a.N.E10) > NullToZero(att07a1.E90))
                    {
                        att07a1.AddPropertyError("E90", "Za obračune za poslovno leto 2011/2012 mora biti znesek v koloni 2 vrstice n priloge 7a med 40% in 100% zneska Skupaj iz priloge 1 po Pravilniku RR", ErrorType.Critical);
                        att07a.N.AddPropertyError("E10", "Za obračune za poslovno leto 2011/2012 mora biti znesek v koloni 2 vrstice n priloge 7a med 40% in 100% zneska Skupaj iz priloge 1 po Pravilniku RR", ErrorType.Critical);
                    }
                    // Returning here keeps the exact-equality check below from also firing for
                    // 2011/2012 returns.
                    return;
                }
            }

            if (NullToZero(att07a.N.E10) != NullToZero(att07a1.E90))
            {
                att07a1.AddPropertyError("E90", "Znesek Skupaj iz priloge 1 po Pravilniku RR mora biti enak znesku v koloni 2 vrstice n priloge 7a", ErrorType.Critical);
            }
        }
    }
}
