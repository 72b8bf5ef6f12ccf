/*
 * Checks the Att07b1 rows against the return period, against Att07b and Att07a1, and against each
 * other. It also recomputes the relief amount expected in Att07b row N. Three fixed non-critical
 * notices are added on every run, and missing or repeated project titles are flagged. Each row's
 * TableAllSum, as filled by Att07b1Calculator, is summed into the base for the relief check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V005 {
    class Att07b1Validator
      : Validations.Common.Validator {

        public override void ValidateInternal() {
            Classes.Ddpo.V005.Root root = (Classes.Ddpo.V005.Root)this.Root;
            Classes.Ddpo.V005.Att07b att = root.Envelope.Body.DOD_DDPO.Att07b;
            Classes.Ddpo.V005.Att07b1 att1 = root.Envelope.Body.DOD_DDPO.Att07b1;
            Classes.Ddpo.V005.DOD_DDPO doddpo = root.Envelope.Body.DOD_DDPO;

            decimal sum = 0;

            // Start years of 2012 or later are rejected; a period that starts in 2011 and ends in
            // 2012 only gets the non-critical notice below.
            if (doddpo.PeriodStart.Value.Year > 2011)
                att1.AddObjectError("Olajšava se je lahko uveljavljala le do leta 2012", WarningForBackEndAndErrorForOther);

            if (doddpo.PeriodStart.Value.Year == 2011 && doddpo.PeriodEnd.Value.Year == 2012)
                att1.AddObjectError("V prilogo vpisujete lahko le za vlaganja oziroma stroške do 31.12.2011", ErrorType.NonCritical);

            att1.AddObjectError("Zavezanec mora za vsak raziskovalno-razvojni projekt ali program, za katerega je izpolnil podatke v obrazec(-ce) Priloga Uredba, priložiti še Prilogo(-e) 3 po Uredbi, torej dodatne Podatke o raziskovalno-razvojnem projektu ali programu, izpolnjene v skladu z metodologijo iz Priloge 4 Uredbe. Navedene podatke oddajte kot prilogo v programu Quataza.", ErrorType.NonCritical);
            att1.AddObjectError("Zavezanci, ki imajo dejavnost železniškega in cestnega prevoza ter podjetja v težavah (kot jih opredeljujejo Smernice Skupnosti o državni pomoči za reševanje in prestrukturiranje podjetij v težavah (UL C št. 244 z dne 1.10.2004)) ne morejo uveljavljati davčne regijske olajšave", ErrorType.NonCritical);
            att1.AddObjectError("Vlaganj v R&R, za katere uveljavljate davčno regijsko olajšavo, ni dovoljeno niti v celoti niti delno kombinirati z nobeno drugo obliko državnih pomoči in pomoči de minimis", ErrorType.NonCritical);

            if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt07b)
                att1.AddObjectError("Priloga Uredba je lahko oddana le, če je oddana tudi priloga 7b", ErrorType.Critical);
            // Only row counts are compared: Att07b1 may hold at most as many rows as Att07a1.
            if (att1.List.Count > root.Envelope.Body.DOD_DDPO.Att07a1.List.Count)
                att1.AddObjectError("V prilogi Uredba ne sme biti izpolnjenih več obrazcev kot v prilogi Pravilnik", ErrorType.Critical);

            foreach (Classes.Ddpo.V005.Att07b1.RowData row in att1.List) {
                sum += (decimal)NullToZero(row.TableAllSum);
                // Titles shorter than three characters count as missing and skip the duplicate
                // test.
                if (row.Title == null || row.Title.Length < 3) {
                    row.AddPropertyError("Title", "Ime projekta mora biti vpisano", WarningForBackEndAndErrorForOther);
                }
                else
                {
                    // Each row is compared with every other row by exact, case-sensitive string
                    // equality. Both rows of a duplicate pair are therefore flagged, and a title
                    // shared by three rows gives each of them two errors.
                    foreach (Classes.Ddpo.V005.Att07b1.RowData loopRow in att1.List) {
                        if (row != loopRow)
                        {
                            if (row.Title == loopRow.Title)
                                row.AddPropertyError("Title", "Imena projektov na različnih obrazcih morajo biti različna", WarningForBackEndAndErrorForOther);
                        }
                    }
                }
            }

            {
                decimal olajsavaProcent = 0;
                // Any other ReliefType leaves the rate at 0, as does a start year after 2011.
                if (att.ReliefType == Classes.Ddpo.V005.Att07b.ReliefTypeEnum.Relief10)
                    olajsavaProcent = 10;
                if (att.ReliefType == Classes.Ddpo.V005.Att07b.ReliefTypeEnum.Relief20)
                    olajsavaProcent = 20;

                if (doddpo.PeriodStart.Value.Year > 2011)
                    olajsavaProcent = 0;

                // E.g. row totals of 1000 and 500 at Relief20 give 300 before rounding up to the
                // currency step.
                sum = sum * olajsavaProcent / 100;
                sum = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(sum);

                // An empty E10 compares as unequal, so it is flagged whenever the expected amount
                // applies; from 2012 on the mismatch is not reported at all.
                if (sum != att.N.E10) {
                    if (doddpo.PeriodStart.Value.Year < 2012)
                        att.N.AddPropertyError("E10", string.Format("Podatek v koloni 2 vrstice N priloge 7b mora biti enak {0}% skupnega zneska iz dodatnega obrazca", olajsavaProcent), WarningForBackEndAndErrorForOther);
                }
            }
        }

    }

}
