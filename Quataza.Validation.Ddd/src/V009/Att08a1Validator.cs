/*
 * Validates attachment 8a1 against the main form and attachment 8a. It errors when the form does
 * not mark 8a as enclosed, and it adds two object-level warnings on every run whatever the data.
 * It also requires at least one project and requires the total E90 to equal E10 in row N of 8a.
 * E90 is the sum that Att08a1Calculator writes, so this comparison reflects that calculator's
 * totals of the table cells.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Common;

using S = Quataza.Classes.Ddd.V009;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V009
{
	internal class Att08a1Validator : Validator
	{
 		public override void ValidateInternal()
		{
            S.Root root = (S.Root)Root;
            S.Att08a att08a = root.Envelope.Body.DDD_DDD.Att08a;
            S.Att08a1 att08a1 = root.Envelope.Body.DDD_DDD.Att08a1;
            DDD_DDD dddForm = root.Envelope.Body.DDD_DDD;

            // kodo 8a je lahko oddana le če je 08a1 in je oddan še 8a
            if (!dddForm.EnclosedAtt08a)
            {
                // The rule depends only on the EnclosedAtt08a flag of the main form, not on what
                // att08a holds.
                att08a1.AddObjectError("Priloga Pravilnik je lahko oddana le, če je oddana tudi priloga 8a");
            }

            // komentar iz XI. glave 6. točke
            att08a1.AddObjectError(
                "Olajšave za vlaganja v R&R ne morete uveljavljati za tisti del vlaganj v R&R, ki so financirana iz sredstev proračuna RS oz. proračuna EU, če imajo ta sredstva naravo nepovratnih sredstev", 
                ErrorType.NonCritical);

            // 10. točka prilage 8.6
            att08a1.AddObjectError(
                "Davčni zavezanec mora davčnemu organu na njegovo zahtevo nemudoma predložiti poslovni načrt ali posebni razvojni projekt oziroma program ter ločene podatke po posameznih projektih oziroma programih, za katere je v obrazcu prikazal zbirne podatke.", 
                ErrorType.NonCritical);

            // V glavi tabele 1 mora biti obvezen vpis sevilke vseh projektov v obračunskem obdobju, ki ne more bit manjšnavodila
            // 18. Številka v navodilu za izpolnitev - točka 8.6 RR 
            // Vpiše se število projektov, višina posameznih projektov pa mora biti odvidna iz prilog
            if (NullToZero(att08a1.NumberoOfProjects) < 1)
            {
                // A blank count is read as zero, so blank, 0 and negative values all fail.
                att08a1.AddPropertyError("NumberoOfProjects", "Obvezen je vpis števila projektov, ki ne more biti manjši od 1");
            }

            // 9. Znesek iz 8.6 Skupaj po vrsticah tabele 1, stolpec 5 mora biti enak znesku v Prilogi 1, v koloni 2 v vrstici n.
            if (!(NullToZero(att08a.N.E10) == NullToZero(att08a1.E90)))
            {
                // Both sides treat null as zero. For example, a blank 8a N.E10 together with an
                // all-blank 8a1 gives 0 = 0 and passes.
                att08a1.AddPropertyError("E90", "Znesek Skupaj iz priloge 1 po Pravilniku RR mora biti enak znesku v koloni 2 vrstice n priloge 8a");
            }



		}//ValidateInternal
	}//Att08a1Validator
}//Quataza.Validation.Ddd.V009
