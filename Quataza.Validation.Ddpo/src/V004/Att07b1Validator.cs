/*
 * Checks the Att07b1 forms against the rest of the return and ties their total to row N of
 * attachment 7b. It always adds three non-critical notices to the attachment. It adds critical
 * errors when attachment 7b is not enclosed or when there are more Att07b1 forms than Att07a1
 * forms. Each form's title is checked while its TableAllSum, as filled by Att07b1Calculator, is
 * added up, and that sum times the relief percentage must equal att.N.E10.
 */
namespace Quataza.Validation.Ddpo.V004
{
	using Quataza.Classes.Ddpo.V004;
	using System;
	using Quataza.Common;

	/// <summary>
	/// Summary description for Att07b1Validator.
	/// </summary>
	internal class Att07b1Validator : Quataza.Validations.Common.Validator
	{
        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;
            Att07b att = root.Envelope.Body.DOD_DDPO.Att07b;
            Att07b1 att07b1_Uredba = root.Envelope.Body.DOD_DDPO.Att07b1;
            DOD_DDPO dddpo = root.Envelope.Body.DOD_DDPO;


            decimal eSum = 0;
            att07b1_Uredba.AddObjectError("Zavezanec mora za vsak raziskovalno-razvojni projekt ali program, za katerega je izpolnil podatke v obrazec(-ce) Priloga Uredba, priložiti še Prilogo(-e) 3 po Uredbi, torej dodatne Podatke o raziskovalno-razvojnem projektu ali programu, izpolnjene v skladu z metodologijo iz Priloge 4 Uredbe. Navedene podatke oddajte kot prilogo v programu Quataza.", ErrorType.NonCritical);
            att07b1_Uredba.AddObjectError("Zavezanci, ki imajo dejavnost železniškega in cestnega prevoza ter podjetja v težavah (kot jih opredeljujejo Smernice Skupnosti o državni pomoči za reševanje in prestrukturiranje podjetij v težavah (UL C št. 244 z dne 1.10.2004)) ne morejo uveljavljati davčne regijske olajšave", ErrorType.NonCritical);
            att07b1_Uredba.AddObjectError("Vlaganj v R&R, za katere uveljavljate davčno regijsko olajšavo, ni dovoljeno niti v celoti niti delno kombinirati z nobeno drugo obliko državnih pomoči in pomoči de minimis", ErrorType.NonCritical);
			if(!dddpo.EnclosedAtt07b)
			{
				att07b1_Uredba.AddObjectError("Priloga Uredba je lahko oddana le, če je oddana tudi priloga 7b", ErrorType.Critical);
			}
            
            if(att07b1_Uredba.List.Count > root.Envelope.Body.DOD_DDPO.Att07a1.List.Count)
            {
                att07b1_Uredba.AddObjectError("V prilogi Uredba ne sme biti izpolnjenih več obrazcev kot v prilogi Pravilnik", ErrorType.Critical);            
            }
            
            foreach (Att07b1.RowData row in att07b1_Uredba.List)
            {
                eSum += NullToZero(row.TableAllSum);
                
                // A title that is null or shorter than three characters is rejected; only other
                // titles are compared with every other form.
                if(row.Title == null  || row.Title.Length < 3)
                {
                    row.AddPropertyError("Title", "Ime projekta mora biti vpisano", WarningForBackEndAndErrorForOther);
                }
                else
                {
                    foreach(Att07b1.RowData rowCheck in att07b1_Uredba.List)
                    {
                        // Reference inequality skips the row itself, and titles are compared
                        // case-sensitively. Each matching other form adds one more error, so three
                        // equal titles give each of those rows two errors.
                        if(row != rowCheck && row.Title == rowCheck.Title)
                        {
                            row.AddPropertyError("Title", "Imena projektov na različnih obrazcih morajo biti različna", WarningForBackEndAndErrorForOther);
                        }
                    }
                }
            }
				
			// Relief10 gives 10 and Relief20 gives 20; any other relief type leaves 0, which makes
			// the expected amount 0.
			decimal skupaj = 0;
			if (att.ReliefType == Att07b.ReliefTypeEnum.Relief10)
			{
				skupaj = 10;
			}
			if (att.ReliefType == Att07b.ReliefTypeEnum.Relief20)
			{
				skupaj = 20;
			}
			// For example, a total of 12,345 under Relief20 gives 2,469, which EURRoundUp then
			// rounds before the comparison.
			eSum = (eSum * skupaj) / 100;
			
			eSum = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(eSum);
			// A null N.E10 never equals a decimal, so an empty column 2 is always reported.
			if (eSum != att.N.E10)
			{
				att.N.AddPropertyError("E10", string.Format("Podatek v koloni 2 vrstice N priloge 7b mora biti enak {0}% skupnega zneska iz dodatnega obrazca", skupaj), WarningForBackEndAndErrorForOther);
			}
		}
	}
}
