/*
 * Checks the Att08b1 forms against the rest of the return and matches their project totals with
 * Att08b. Three fixed warnings are attached on every run, then the attachment's presence and form
 * count are checked, then each project's title. Finally the summed TableAllSum values are scaled
 * by the relief percentage, rounded and compared with E10 of row N in Att08b.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Common;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddd.V006;


namespace Quataza.Validation.Ddd.V006
{
    class Att08b1Validator : Validator
    {
        #region Basic

		public override void ValidateInternal()
		{
			var root = (Root)this.Root;
      	  	var ddd = root.Envelope.Body.DDD_DDD;
            var att08b = ddd.Att08b;
      		var data = ddd.Att08b1;

            decimal sum = 0;

            // These three warnings are added unconditionally, whatever the data, with
            // ErrorType.NonCritical severity.
            data.AddObjectError("Zavezanec mora za vsak raziskovalno-razvojni projekt ali program, za katerega je izpolnil "
                                    + "podatke v obrazec(-ce) Priloga Uredba, priložiti še Prilogo(-e) 3 po Uredbi, torej "
                                    + "dodatne Podatke o raziskovalno-razvojnem projektu ali programu, izpolnjene v skladu "
                                    + "z metodologijo iz Priloge 4 Uredbe", ErrorType.NonCritical);

            data.AddObjectError("Zavezanci, ki imajo dejavnost železniškega in cestnega prevoza "
                                    + "ter podjetja v težavah (kot jih opredeljujejo Smernice Skupnosti o državni pomoči za "
                                    + "reševanje in prestrukturiranje podjetij v težavah (UL C št. 244 z dne 1.10.2004)) ne morejo uveljavljati davčne regijske olajšave.", ErrorType.NonCritical);
            data.AddObjectError("Vlaganj v R&R, za katere uveljavljate davčno regijsko olajšavo, ni dovoljeno niti v celoti niti delno kombinirati z nobeno drugo obliko državnih pomoči in pomoči de minimis.", ErrorType.NonCritical);

            if (!ddd.EnclosedAtt08b)
            {
                data.AddObjectError("Priloga Uredba je lahko oddana le, če je oddana tudi priloga 8b");
            }
            // Equal list lengths pass; only more Att08b1 forms than Att08a1 entries is an error.
            if (data.List.Count > root.Envelope.Body.DDD_DDD.Att08a1.List.Count)
            {
                data.AddObjectError("V prilogi Uredba ne sme biti izpolnjenih več obrazcev kot v prilogi Pravilnik");
            }

			foreach (var item in data.List)
			{
                 sum += NullToZero(item.TableAllSum);

                if (item.Title == null || item.Title.Length < 3)
                {
                    item.AddPropertyError("Title", "Ime projekta mora biti vpisano", WarningForBackEndAndErrorForOther);
                }
                else
                {
                    // Every pair is visited from both sides, so both forms sharing a title get the
                    // error, and a title shared by three forms puts two errors on each; item !=
                    // itemSecond compares references, so an entry is never matched with itself.
                    foreach (var itemSecond in data.List)
                    {
                        if (item != itemSecond && item.Title == itemSecond.Title)
                        {
                            item.AddPropertyError("Title", "Imena projektov na različnih obrazcih morajo biti različna", WarningForBackEndAndErrorForOther);
                        }
                    }
                }
			}

			// Any relief type other than Percent10 or Percent20 leaves the percentage at 0, so the
			// expected value becomes 0; e.g. a total of 12,000.00 at 20% gives 2,400.00 before
			// rounding.
			decimal percentage = 0.0m;
			if (att08b.ReliefType == Att08b.ReliefTypeEnum.Relief10)
				percentage = 10.0m;
			if (att08b.ReliefType == Att08b.ReliefTypeEnum.Relief20)
				percentage = 20.0m;

            sum = sum * percentage / 100.0m;
			sum = CurrencyHelper.EURRoundUp(sum);
			if(sum != att08b.N.E10)
				att08b.N.AddPropertyError("E10", String.Format("Podatek v koloni 2 vrstice N priloge 8b mora biti enak {0}% skupnega zneska iz dodatnega obrazca", percentage), WarningForBackEndAndErrorForOther);
		}

        #endregion Basic
    }
}
