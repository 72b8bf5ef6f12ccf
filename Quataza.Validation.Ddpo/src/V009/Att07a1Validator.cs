/*
 * Validates the Priloga 1 attachment (Att07a1) against Priloga 7a. It raises a critical error when
 * 7a is not enclosed and requires a project count of at least 1. Its total E90 is then compared
 * with E10 of 7a's row N. For a 2011/2012 return, E10 may fall between 40% and 100% of E90; for
 * any other return the two must be equal.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V009;
using Quataza.Classes.Ddpo;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V009
{
    class Att07a1Validator : Validator
    {
        public override void ValidateInternal()
        {
            var root = (Quataza.Classes.Ddpo.V009.Root)this.Root;
            var att07a = root.Envelope.Body.DOD_DDPO.Att07a;

            var att07a1 = root.Envelope.Body.DOD_DDPO.Att07a1;

            var ddpo = root.Envelope.Body.DOD_DDPO;

            if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt07a)
                att07a1.AddObjectError("Priloga Pravilnik je lahko oddana le, če je oddana tudi priloga 7a", ErrorType.Critical);

            // A missing count gets its own message, so a null is never also reported as below 1.
            if (!att07a1.NumberoOfProjects.HasValue)
                att07a1.AddPropertyError("NumberoOfProjects", "Obvezen je vpis števila projektov");
            else
                if (NullToZero(att07a1.NumberoOfProjects) < 1)
                    att07a1.AddPropertyError("NumberoOfProjects", "Število projektov mora biti večje od 0");

            // Reads .Value of both period bounds, so they must be set. Example: E90 = 1000 accepts
            // E10 from 400 to 1000, and the error goes on both fields.
            if (ddpo.PeriodStart.Value.Year == 2011
                && ddpo.PeriodEnd.Value.Year == 2012)
            {
                var min = NullToZero(att07a1.E90) * 40m / 100;
                if (NullToZero(att07a.N.E10) < min
                    || NullToZero(att07a.N.E10) > NullToZero(att07a1.E90))
                {
                    att07a1.AddPropertyError("E90", "Za obračune za poslovno leto 2011/2012 mora biti znesek v koloni 2 vrstice n priloge 7a med 40% in 100% zneska Skupaj iz priloge 1 po Pravilniku RR");
                    att07a.N.AddPropertyError("E10", "Za obračune za poslovno leto 2011/2012 mora biti znesek v koloni 2 vrstice n priloge 7a med 40% in 100% zneska Skupaj iz priloge 1 po Pravilniku RR");
                }

                // Returning here keeps a 2011/2012 return out of the strict equality check below.
                return;
            }
            
            if ( NullToZero(att07a.N.E10) != NullToZero(att07a1.E90))
                att07a1.AddPropertyError("E90", "Znesek Skupaj iz priloge 1 po Pravilniku RR mora biti enak znesku v koloni 2 vrstice n priloge 7a");
            
        }
    }
}
