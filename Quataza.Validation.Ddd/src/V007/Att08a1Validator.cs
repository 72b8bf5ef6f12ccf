/*
 * Validates the R&D rules attachment. It requires attachment 8a to be enclosed, always adds two
 * fixed warnings, and requires at least one project. It then compares E90, the total
 * Att08a1Calculator fills, with E10 of row N in Att08a.
 */
using Quataza.Common;
using Quataza.Classes.Ddd.V007;
using Quataza.Validations.Common;
using DddRoot = Quataza.Classes.Ddd.V007.Root;

namespace Quataza.Validation.Ddd.V007
{
  class Att08a1Validator:Validator
  {

    public override void ValidateInternal()
    {
      DddRoot root = (DddRoot) Root;
      Att08a att08a = root.Envelope.Body.DDD_DDD.Att08a;
      Att08a1 att08a1 = root.Envelope.Body.DDD_DDD.Att08a1;
      DDD_DDD ddd = root.Envelope.Body.DDD_DDD;

      if(!ddd.EnclosedAtt08a)
      {
        att08a1.AddObjectError("Priloga Pravilnik je lahko oddana le, če je oddana tudi priloga 8a", ErrorType.Critical);
      }

      // These two warnings are added on every run, whatever the data.
      att08a1.AddObjectError("Olajšave za vlaganja v R&R ne morete uveljavljati za tisti del vlaganj v R&R, ki so financirana iz sredstev proračuna RS oz. proračuna EU, če imajo ta sredstva naravo nepovratnih sredstev", ErrorType.NonCritical);
      att08a1.AddObjectError("Davčni zavezanec mora davčnemu organu na njegovo zahtevo nemudoma predložiti poslovni načrt ali posebni razvojni projekt oziroma program ter ločene podatke po posameznih projektih oziroma programih, za katere je v obrazcu prikazal zbirne podatke.", ErrorType.NonCritical);

      // A null project count is treated as zero and so fails this check.
      if (NullToZero(att08a1.NumberoOfProjects) < 1)
        att08a1.AddPropertyError("NumberoOfProjects", "Obvezen je vpis števila projektov, ki ne more biti manjši od 1", WarningForBackEndAndErrorForOther);


      //E90= att08/N/E10
      if (NullToZero(att08a.N.E10) != NullToZero(att08a1.E90))
        att08a1.AddPropertyError("E90", "Znesek Skupaj iz priloge 1 po Pravilniku RR mora biti enak znesku v koloni 2 vrstice n priloge 8a", WarningForBackEndAndErrorForOther);



    }
  }
}
