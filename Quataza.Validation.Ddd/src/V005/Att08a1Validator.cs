/*
 * Checks attachment 8a1 against attachment 8a. It requires 8a to be enclosed, posts an object
 * message on every run, and checks that every project title is present and unique. Outside full
 * validation mode, any ticked statement flag is an error. It then compares the total of all rows'
 * TableAllSum values with E10 in row N of Att08a. Periods ending before 2012 use 40 percent of the
 * total, passed through EURRoundUp, and later periods use the full amount.
 */
using System.Collections.Generic;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V005;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V005
{
    internal class Att08a1Validator : Validator
    {
        public override void ValidateInternal()
        {
            var root = (Root) Root;
            var a8a = root.Envelope.Body.DDD_DDD.Att08a;
            var att = root.Envelope.Body.DDD_DDD.Att08a1;
            var ddd = root.Envelope.Body.DDD_DDD;

            // This is the running total of the TableAllSum values written by Att08a1Calculator,
            // with a missing value counted as zero.
            decimal allSum = 0;

            if (!ddd.EnclosedAtt08a)
                att.AddObjectError("Priloga Pravilnik je lahko oddana le, če je oddana tudi priloga 8a");
            // This message is added on every run, whatever the data, with MustCorrectToSend.
            att.AddObjectError("Olajšave za vlaganja v R&R ne morete uveljavljati za tisti del vlaganj v R&R, ki so financirana iz sredstev proračuna RS oz. proračuna EU, če imajo ta sredstva naravo nepovratnih sredstev", ErrorType.Critical);

            foreach (var r in att.List)
            {
                allSum += NullToZero(r.TableAllSum);

                // A title shorter than three characters counts as missing; for example, "AB" is
                // reported.
                if (r.Title == null || r.Title.Length < 3)
                    r.AddPropertyError("Title", "Ime projekta mora biti vpisano", WarningForBackEndAndErrorForOther);
                else
                {
                    // Every row is compared with every other row by reference, which skips the row
                    // itself. Because each of two equal-titled rows finds the other, a duplicate
                    // pair yields two errors. The title comparison is exact and case-sensitive.
                    foreach (var r1 in att.List)
                    {
                        if (r != r1)
                        {
                            if (r.Title == r1.Title)
                                r.AddPropertyError("Title","Imena projektov na različnih obrazcih morajo biti različna", WarningForBackEndAndErrorForOther);
                        }
                    }
                }

                // In full mode the flags are accepted. In other modes, each ticked flag is
                // reported with the default severity, since no ErrorType is passed.
                if (ValidationMode != ValidationMode.BackEnd)
                {
                    if (r.StatementTabele10)
                        r.AddPropertyError("StatementTabele10", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS");
                    if (r.StatementTabele20)
                        r.AddPropertyError("StatementTabele20", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS");
                    if (r.StatementTabele30)
                        r.AddPropertyError("StatementTabele30", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS");
                    if (r.StatementTabele40)
                        r.AddPropertyError("StatementTabele40", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS");
                    if (r.StatementTabele50)
                        r.AddPropertyError("StatementTabele50", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS");
                    if (r.StatementTabele60)
                        r.AddPropertyError("StatementTabele60", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS");
                    if (r.StatementTabele70)
                        r.AddPropertyError("StatementTabele70", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS");
                    if (r.StatementTabele80)
                        r.AddPropertyError("StatementTabele80", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS");
                }
                
            }

            // The year of PeriodEnd decides the rule. For example, under the pre-2012 rule a total
            // of 1000 becomes 400, which is then compared with E10.
            if (root.Envelope.Body.DDD_DDD.PeriodEnd.Value.Year < 2012)
            {
                allSum = allSum * 40 / 100;
                allSum = CurrencyHelper.EURRoundUp(allSum);
                if (allSum != a8a.N.E10)
                    a8a.N.AddPropertyError("E10", "Podatek v koloni 2 vrstice N priloge 7a mora biti enak 40% skupnega zneska iz dodatnega obrazca", WarningForBackEndAndErrorForOther);
            }
            else
            {
                // From 2012 on, the unscaled total must equal E10: a total of 1000 needs E10 of
                // 1000, and an empty E10 never equals the total.
                if (allSum != a8a.N.E10)
                    a8a.N.AddPropertyError("E10", "Podatek v koloni 2 vrstice N priloge 7a mora biti enak skupnemu znesku iz dodatnega obrazca", WarningForBackEndAndErrorForOther);
            }
        }
    }
}
