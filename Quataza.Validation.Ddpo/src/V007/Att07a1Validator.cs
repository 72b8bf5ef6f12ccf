/*
 * Validates the Att07a1 attachment against attachment 7a and the return's period. It requires
 * attachment 7a to be enclosed and at least one project to be given. It then compares the Att07a1
 * total E90 with the amount E10 in row N of attachment 7a, either as a 40%–100% range for a
 * 2011/2012 return or as exact equality otherwise.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Validations.Common;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Ddpo.V007
{
    /// <summary>
    /// Class to validate Att07a1 object
    /// </summary>
    class Att07a1Validator : Validator
    {
        /// <summary>
        /// Validates Att07a1
        /// </summary>
        /// <remarks>Internal structure contains aplication specific logic for checking validity of converted data. 
        /// It supports recognized errors, warnings and notifications.</remarks>
        public override void ValidateInternal()
        {
            #region Shortcuts

            Root r = (Root)Root;
            Att07a a = r.Envelope.Body.DOD_DDPO.Att07a;
            Att07a1 a1 = r.Envelope.Body.DOD_DDPO.Att07a1;
            DOD_DDPO d = r.Envelope.Body.DOD_DDPO;
            #endregion


            // Without attachment 7a, this attachment cannot be submitted, and the error is
            // critical.
            if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt07a)
            {
                a1.AddObjectError("Priloga Pravilnik je lahko oddana le, če je oddana tudi priloga 7a", Quataza.Common.ErrorType.Critical);
            }

            // A missing count and a count below 1 get different messages, and 0 or a negative
            // count falls into the second branch.
            if (a1.NumberoOfProjects == null)
            {
                a1.AddPropertyError("NumberoOfProjects", "Obvezen je vpis števila projektov");
            }
            else if (NullToZero(a1.NumberoOfProjects) < 1)
            {
                a1.AddPropertyError("NumberoOfProjects", "Število projektov mora biti večje od 0");
            }

            // The return's PeriodStart and PeriodEnd must have values, because .Value is read
            // directly.
            if (d.PeriodStart.Value.Year == 2011)
            {
                if (d.PeriodEnd.Value.Year == 2012)
                {
                    // For example, E90 = 50000 gives Min = 20000, so N.E10 must lie between 20000
                    // and 50000 inclusive. If it does not, the error is recorded on both
                    // attachments.
                    decimal Min = NullToZero(a1.E90) * 40 / 100;
                    if (NullToZero(a.N.E10) < Min || NullToZero(a.N.E10) > NullToZero(a1.E90))
                    {
                        a1.AddPropertyError("E90", "Za obračune za poslovno leto 2011/2012 mora biti znesek v koloni 2 vrstice n priloge 7a med 40% in 100% zneska Skupaj iz priloge 1 po Pravilniku RR");
                        a.N.AddPropertyError("E10", "Za obračune za poslovno leto 2011/2012 mora biti znesek v koloni 2 vrstice n priloge 7a med 40% in 100% zneska Skupaj iz priloge 1 po Pravilniku RR");
                    }
                    // Returning here skips the exact-equality rule below, so a 2011/2012 return is
                    // held only to the range.
                    return;
                }
            }

            if (NullToZero(a.N.E10) != NullToZero(a1.E90))
            {
                a1.AddPropertyError("E90", "Znesek Skupaj iz priloge 1 po Pravilniku RR mora biti enak znesku v koloni 2 vrstice n priloge 7a");
            }
        }
    }
}
