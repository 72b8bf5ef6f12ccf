/*
 * Checks the research and development attachment against the rest of the return. It must come with
 * attachment 8a, needs at least one project, and its E90 total must match E10 of row N in 8a. Two
 * advisory warnings are added on every run.
 */
using Quataza.Classes.Ddd.V008;
using Quataza.Validations.Common;
using Quataza.Common;


namespace Quataza.Validation.Ddd.V008
{
    internal class Att08a1Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            Att08a att08a = root.Envelope.Body.DDD_DDD.Att08a;
            Att08a1 att08a1 = root.Envelope.Body.DDD_DDD.Att08a1;
            DDD_DDD dddddd = root.Envelope.Body.DDD_DDD;

            // Presence is judged only by the EnclosedAtt08a flag on the return body.
            if (!dddddd.EnclosedAtt08a)
            {
                att08a1.AddObjectError("Priloga Pravilnik je lahko oddana le, če je oddana tudi priloga 8a");
            }

            att08a1.AddObjectError("Olajšave za vlaganja v R&R ne morete uveljavljati za tisti del vlaganj v R&R, ki so financirana iz sredstev proračuna RS oz. proračuna EU, če imajo ta sredstva naravo nepovratnih sredstev", ErrorType.NonCritical);
            att08a1.AddObjectError("Davčni zavezanec mora davčnemu organu na njegovo zahtevo nemudoma predložiti poslovni načrt ali posebni razvojni projekt oziroma program ter ločene podatke po posameznih projektih oziroma programih, za katere je v obrazcu prikazal zbirne podatke.", ErrorType.NonCritical);

            // An empty project count reads as zero and fails the same way as 0.
            if (NullToZero(att08a1.NumberoOfProjects) < 1)
            {
                att08a1.AddPropertyError(nameof(att08a1.NumberoOfProjects),
                    "Obvezen je vpis števila projektov, ki ne more biti manjši od 1");
            }

            // E90 is the sum Att08a1Calculator writes from both tables; an empty value on either
            // side is read as zero.
            if (NullToZero(att08a.N.E10) != NullToZero(att08a1.E90))
            {
                att08a1.AddPropertyError(nameof(att08a1.E90),
                    "Znesek Skupaj iz priloge 1 po Pravilniku RR mora biti enak znesku v koloni 2 vrstice n priloge 8a");
            }
        }
    }
}
