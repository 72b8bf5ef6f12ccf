/*
 * Checks attachment 7b1 against the body period and attachment 7b. It rejects periods starting
 * after 2011, adds fixed non-critical notices, requires EnclosedAtt07b, and validates project
 * titles. It then compares a rounded percentage of the summed TableAllSum values, which
 * Att07b1Calculator sets, with att07b.N.E10.
 */
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddpo.V006;


namespace Quataza.Validation.Ddpo.V006
{
	class Att07b1Validator : Validator
	{
	    public override void ValidateInternal()
		{
			Classes.Ddpo.V006.Root root = (Classes.Ddpo.V006.Root) this.Root;
			Classes.Ddpo.V006.Att07b att07b = root.Envelope.Body.DOD_DDPO.Att07b;
			Classes.Ddpo.V006.Att07b1 att07b1 = root.Envelope.Body.DOD_DDPO.Att07b1;
			Classes.Ddpo.V006.DOD_DDPO body = root.Envelope.Body.DOD_DDPO;

			decimal sum = 0;

		    // PeriodStart and PeriodEnd are read with .Value, so both must be set on the body.
		    if (body.PeriodStart.Value.Year > 2011)
		        att07b1.AddObjectError("Olajšava se je lahko uveljavljala le do leta 2012", this.WarningForBackEndAndErrorForOther);

		    if (body.PeriodStart.Value.Year == 2011 && body.PeriodEnd.Value.Year == 2012)
                att07b1.AddObjectError("V prilogo vpisujete lahko le za vlaganja oziroma stroške do 31.12.2011", ErrorType.NonCritical);


			// These three notices are added on every run whatever the data.
			att07b1.AddObjectError("Zavezanec mora za vsak raziskovalno-razvojni projekt ali program, za katerega je izpolnil podatke v obrazec(-ce) Priloga Uredba, priložiti še Prilogo(-e) 3 po Uredbi, torej dodatne Podatke o raziskovalno-razvojnem projektu ali programu, izpolnjene v skladu z metodologijo iz Priloge 4 Uredbe. Navedene podatke oddajte kot prilogo v programu Quataza.", ErrorType.NonCritical);
            att07b1.AddObjectError("Zavezanci, ki imajo dejavnost železniškega in cestnega prevoza ter podjetja v težavah (kot jih opredeljujejo Smernice Skupnosti o državni pomoči za reševanje in prestrukturiranje podjetij v težavah (UL C št. 244 z dne 1.10.2004)) ne morejo uveljavljati davčne regijske olajšave", ErrorType.NonCritical);
            att07b1.AddObjectError("Vlaganj v R&R, za katere uveljavljate davčno regijsko olajšavo, ni dovoljeno niti v celoti niti delno kombinirati z nobeno drugo obliko državnih pomoči in pomoči de minimis", ErrorType.NonCritical);

            if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt07b)
                att07b1.AddObjectError("Priloga Uredba je lahko oddana le, če je oddana tudi priloga 7b", ErrorType.Critical);

            foreach (Quataza.Classes.Ddpo.V006.Att07b1.RowData rowData in att07b1.List)
				{
					// The total is added before the title checks, so rows with a bad title still
					// count toward it.
					sum += NullToZero(rowData.TableAllSum);

                    if (rowData.Title == null || rowData.Title.Length < 3)
                        rowData.AddPropertyError("Title", "Ime projekta mora biti vpisano", this.WarningForBackEndAndErrorForOther);
                    else
                    {
                        // Each pair is compared in both directions, so two rows with the same
                        // title each get one error and three each get two.
                        foreach (Quataza.Classes.Ddpo.V006.Att07b1.RowData innerRowData in att07b1.List)
                        {
                            if (rowData != innerRowData)
                                if (rowData.Title == innerRowData.Title)
                                    rowData.AddPropertyError("Title", "Imena projektov na različnih obrazcih morajo biti različna", this.WarningForBackEndAndErrorForOther);

                        }
                    }
				}

			// Relief stays 0 unless ReliefType is Relief10 or Relief20, and it is forced back to 0
			// for periods starting after 2011.
			decimal relief = 0;


			if (att07b.ReliefType == Att07b.ReliefTypeEnum.Relief10)
				relief = 10;

			if (att07b.ReliefType == Att07b.ReliefTypeEnum.Relief20)
				relief = 20;

            if (root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year > 2011)
                relief = 0;

			// Example: a total of 12345.67 at 10% gives 1234.567 before EURRoundUp.
			sum = (sum * relief / 100);
			sum = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(sum);

			// The check is skipped for periods starting after 2011, so a relief forced to 0 never
			// reaches this comparison.
			if(sum != att07b.N.E10 && root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year < 2012)
				att07b.N.AddPropertyError("E10", string.Format("Podatek v koloni 2 vrstice N priloge 7b mora biti enak {0}% skupnega zneska iz dodatnega obrazca",relief), this.WarningForBackEndAndErrorForOther);
		
		}
	}
}
