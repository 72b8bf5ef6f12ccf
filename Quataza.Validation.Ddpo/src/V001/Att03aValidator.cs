/*
 * Checks the attachment 3a values against each other and against the main return fields E690 and
 * E700. Every rule adds a property error and none stops the method, so one run can attach several
 * messages to E190. Most rules use the WarningForBackEndAndErrorForOther severity. The rules
 * expect the derived fields E150 through E180, which Att03aCalculator writes. Only returns whose
 * period ends in 2006 get an extra lower bound on E190.
 */
#region Using-stavki

using Quataza.Classes.Ddpo.V001;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;
#endregion

namespace Quataza.Validation.Ddpo.V001
{
    class Att03aValidator : Validator
    {
        #region ValidateInternal
        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            Att03a priloga3A = root.Envelope.Body.DOD_DDPO.Att03a;
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

            // Ce je 15 izpolnjen, mora biti 17 enako 11.1
            if (NullToZero(priloga3A.TableA.E170) > 0 && !(NullToZero(priloga3A.TableA.E190) == NullToZero(ddpo.E690)))
            {
                ddpo.Att03a.TableA.AddPropertyError("E190", "Če je v prilogi 3a izpolnjen podatek v 15, mora biti znesek v 17 enak znesku v 11.1 obračuna", WarningForBackEndAndErrorForOther);
            }

            // Ce je 16 izpolnjen, mora biti 17 enako 11.2
            if (NullToZero(priloga3A.TableA.E180) > 0 && !(NullToZero(priloga3A.TableA.E190) == NullToZero(ddpo.E700)))
            {
                ddpo.Att03a.TableA.AddPropertyError("E190", "Če je v prilogi 3a izpolnjen podatek v 16, mora biti znesek v 17 enak znesku v 11.2 obračuna", WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(ddpo.Att03a.TableA.E80) > NullToZero(ddpo.Att03a.TableA.E70))
            {
                ddpo.Att03a.TableA.AddPropertyError("E80", "Vrednost v vrstici 7.1 ne sme biti večja od vrednosti v 7", WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(ddpo.Att03a.TableA.E140) > NullToZero(ddpo.Att03a.TableA.E130))
            {
                ddpo.Att03a.TableA.AddPropertyError("E140", "Vrednost v vrstici 12.1 ne sme biti večja od vrednosti v 12", WarningForBackEndAndErrorForOther);
            }

            // These two pairs are each split from one signed difference in the calculator, so only
            // one side of each pair is expected to be positive. When both are, the error is
            // attached to both fields.
            if (NullToZero(ddpo.Att03a.TableA.E150) > 0 && NullToZero(ddpo.Att03a.TableA.E160) > 0)
            {
                ddpo.Att03a.TableA.AddPropertyError("E150", "Polji 13 in 14 ne smeta biti obe večji od 0", WarningForBackEndAndErrorForOther);
                ddpo.Att03a.TableA.AddPropertyError("E160", "Polji 13 in 14 ne smeta biti obe večji od 0", WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(ddpo.Att03a.TableA.E170) > 0 && NullToZero(ddpo.Att03a.TableA.E180) > 0)
            {
                ddpo.Att03a.TableA.AddPropertyError("E170", "Polji 15 in 16 ne smeta biti obe večji od 0", WarningForBackEndAndErrorForOther);
                ddpo.Att03a.TableA.AddPropertyError("E180", "Polji 15 in 16 ne smeta biti obe večji od 0", WarningForBackEndAndErrorForOther);
            }

            //18. Če je obdobje obračuna 2006: če je 15 > 0 : 17 >= 15/3 
            decimal e17;

            // Reads PeriodEnd.Value with no null test. The bound is a third of E170 when E170 is
            // positive, otherwise a third of E180, passed through CurrencyHelper.SITRoundUp. For
            // example, E170 = 90 gives a bound of 30, so an E190 of 25 is reported.
            if (ddpo.PeriodEnd.Value.Year == 2006)
            {
                if (NullToZero(ddpo.Att03a.TableA.E170) > 0)
                {
                    e17 = NullToZero(ddpo.Att03a.TableA.E170) / 3;
                }
                else
                {
                    e17 = NullToZero(ddpo.Att03a.TableA.E180) / 3;
                }

                e17 = CurrencyHelper.SITRoundUp(e17);


                if (e17 > NullToZero(priloga3A.TableA.E190))
                {
                    ddpo.Att03a.TableA.AddPropertyError("E190", "Polje 17 ne sme biti manjše od tretjine polja 15 ali 16", WarningForBackEndAndErrorForOther);
                }
            }

            // Upper bound for E190, using the same choice of E170 or E180 as the 2006 rule. When
            // E170 is 0 or less, E180 is the limit.
            if (NullToZero(ddpo.Att03a.TableA.E170) > 0)
            {
                if (NullToZero(ddpo.Att03a.TableA.E190) > NullToZero(ddpo.Att03a.TableA.E170))
                {
                    ddpo.Att03a.TableA.AddPropertyError("E190", "Vrednost v vrstici 17 ne sme biti večja od vrednosti v vrstici 15 ali 16", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                if (NullToZero(ddpo.Att03a.TableA.E190) > NullToZero(ddpo.Att03a.TableA.E180))
                {
                    ddpo.Att03a.TableA.AddPropertyError("E190", "Vrednost v vrstici 17 ne sme biti večja od vrednosti v vrstici 15 ali 16", WarningForBackEndAndErrorForOther);
                }
            }
        }
        #endregion

    }
}
