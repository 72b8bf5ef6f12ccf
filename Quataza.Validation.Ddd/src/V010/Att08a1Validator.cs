/*
 * Cross-checks the Att08a1 attachment against the main form and Att08a, recording errors and
 * warnings on Att08a1 only. It requires Att08a to be enclosed, always adds two reminder warnings,
 * demands at least one project, and matches the Att08a1 total against row N of Att08a.
 */
using Quataza.Classes;
using Quataza.Validations.Common;
using Atts = Quataza.Classes.Ddd.V010;
using Quataza.Classes.Ddd.V010;

namespace Quataza.Validation.Ddd.V010
{
    internal class Att08a1Validator : Validator
    {
        #region methods

        public override void ValidateInternal()
        {
            Atts.Root rp = (Atts.Root)this.Root;

            Atts.Att08a body = rp.Envelope.Body.DDD_DDD.Att08a;

            Atts.Att08a1 prilp = rp.Envelope.Body.DDD_DDD.Att08a1;

            var obrazec = rp.Envelope.Body.DDD_DDD;

            if (obrazec.EnclosedAtt08a == false)
            {
                prilp.AddObjectError("Priloga Pravilnik je lahko oddana le, če je oddana tudi priloga 8a");
            }

           // These two warnings are added on every run, whatever the entered data.
           prilp.AddObjectError("Olajšave za vlaganja v R&R ne morete uveljavljati za tisti del vlaganj v R&R, ki so financirana iz sredstev proračuna RS oz. proračuna EU, če imajo ta sredstva naravo nepovratnih sredstev", Quataza.Common.ErrorType.NonCritical);
            prilp.AddObjectError("Davčni zavezanec mora davčnemu organu na njegovo zahtevo nemudoma predložiti poslovni načrt ali posebni razvojni projekt oziroma program ter ločene podatke po posameznih projektih oziroma programih, za katere je v obrazcu prikazal zbirne podatke.", Quataza.Common.ErrorType.NonCritical);

            // A blank project count reads as 0 and fails, as does any value below 1.
            if (this.NullToZero(prilp.NumberoOfProjects) < 1) prilp.AddPropertyError("NumberoOfProjects", "Obvezen je vpis števila projektov, ki ne more biti manjši od 1");
            

            // E90 is the grand total that Att08a1Calculator sums from both tables. A blank on
            // either side compares as 0.
            if (this.NullToZero(body.N.E10) != this.NullToZero(prilp.E90))
            {
                prilp.AddPropertyError("E90", "Znesek Skupaj iz priloge 1 po Pravilniku RR mora biti enak znesku v koloni 2 vrstice n priloge 8a");
            }
        }

        #endregion methods
    }
}
