/*
 * Checks the attachment-4 part of the return: its total income and total expense lines must equal
 * the matching lines on the main form, and its current-year and last-year amounts must not be
 * negative. The main-form lines used depend on the expense type. When it is DEJANSKI_ODHODKI, the
 * Att01d lines are used and two further amounts are compared against attachment lines, producing
 * warnings. For any other value, the Att01n lines are used. Every problem is recorded with
 * AddPropertyError on the object and property it concerns rather than thrown, so all checks always
 * run and a return can collect many errors at once.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V008;

namespace Quataza.Validation.Ddd.V008 {
    class Att04Validator : Validator {
        /// <summary>
        /// Shared message for every sign check below. Zero is accepted; only strictly negative
        /// amounts get this message.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";
        
        /// <summary>
        /// Works through three stages in fixed order: the expense-type branch cross-checks against
        /// the main form, then the CurrentYear sign checks, then the LastYear sign checks. Each
        /// stage stands on its own, so they could be reordered without changing which errors
        /// appear.
        /// </summary>
        public override void ValidateInternal() {
            Root root = (Root)Root;
            // att and ddd.Att04 are the same object, so errors added through either path land on
            // the same attachment fields.
            Att04 att = root.Envelope.Body.DDD_DDD.Att04;
            DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
            Att01d att01d = ddd.Att01d;
            Att01n att01n = ddd.Att01n;
            // Only DEJANSKI_ODHODKI takes this branch; every other value of VrstaOdhodkov falls to
            // the else branch and is checked against Att01n.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski) {
                // The income total is compared only when attachment 3 or 4 is flagged as enclosed.
                // The expense comparison below runs regardless of those flags.
                if(root.Envelope.Body.DDD_DDD.EnclosedAtt03 || root.Envelope.Body.DDD_DDD.EnclosedAtt04) {
                    // Both sides pass through NullToZero before the inequality test. For example,
                    // E10 = 1000 against E260 = 999 reports an error on E260.CurrentYear.
                    if (NullToZero(att01d.E10) != NullToZero(att.E260.CurrentYear)) {
                        ddd.Att04.E260.AddPropertyError("CurrentYear","Prihodki v zap.1 Izračuna akontacije dohodnine od dohodka iz dejavnosti (Del V. Priloga 1) se morajo ujemati s Skupnimi prihodki za tekoče leto v zap. 17 Priloge 4 .");
                    }
                }
                if (NullToZero(att01d.E140) != NullToZero(att.E270.CurrentYear)) {

                    att.E270.AddPropertyError("CurrentYear","Odhodki v zap.5 Izračuna akontacije dohodnine od dohodka iz dejavnosti (Del V. Priloga 1) se morajo ujemati s Skupnimi odhodki za tekoče leto v zap. 18 Priloge 4 .");
                }
                // This is a WARNING rather than an error. For example, claiming E730 = 500 while
                // E110 in the current year is 300 warns on E730. Equal amounts pass because the
                // test is strictly greater.
                if (NullToZero(att01d.E730) > NullToZero(att.E110.CurrentYear)) {
                    att01d.AddPropertyError("E730","Na podlagi izkazanih stroškov pokojninskih zavarovanj ni možno uveljavljati olajšave v navedeni višini.", Quataza.Common.ErrorType.NonCritical);
                }
                // Same warning pattern as above, comparing E769 on the main form with E170 in the
                // current year of this attachment.
                if (NullToZero(att01d.E769) > NullToZero(att.E170.CurrentYear)) {
                    att01d.AddPropertyError("E769", "Na podlagi drugih poslovnih odhodkov ni možno uveljavljati olajšave v navedeni višini.", Quataza.Common.ErrorType.NonCritical);
                }
            }
            else {
                // This mirrors the first branch but compares against Att01n and uses shorter
                // messages. No warning checks exist for this expense type.
                if (root.Envelope.Body.DDD_DDD.EnclosedAtt03 || root.Envelope.Body.DDD_DDD.EnclosedAtt04) {
                    if (NullToZero(att01n.E10) != NullToZero(att.E260.CurrentYear)) {
                        ddd.Att04.E260.AddPropertyError("CurrentYear","Skupni prihodki morajo biti enaki znesku v vrstici 1 obračuna.");
                    }
                }
                if (NullToZero(att01n.E140) != NullToZero(att.E270.CurrentYear)) {
                    att.E270.AddPropertyError("CurrentYear", "Skupni odhodki morajo biti enaki znesku v vrstici 5 obračuna.");
                }
            }
            // A lifted comparison on a null nullable decimal yields false, so a missing amount
            // never gets the message. The sign checks cover E10, E30 through E250, and E270
            // through E290.
            if(att.E10.CurrentYear < 0 && att.E10.CurrentYear != null) {
                att.E10.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E30.CurrentYear < 0 && att.E30.CurrentYear != null) {
                att.E30.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E40.CurrentYear < 0 && att.E40.CurrentYear != null) {
                att.E40.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E50.CurrentYear < 0 && att.E50.CurrentYear != null) {
                att.E50.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E60.CurrentYear < 0 && att.E60.CurrentYear != null) {
                att.E60.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E70.CurrentYear < 0 && att.E70.CurrentYear != null) {
                att.E70.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E80.CurrentYear < 0 && att.E80.CurrentYear != null) {
                att.E80.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E90.CurrentYear < 0 && att.E90.CurrentYear != null) {
                att.E90.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E100.CurrentYear < 0 && att.E100.CurrentYear != null) {
                att.E100.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E110.CurrentYear < 0 && att.E110.CurrentYear != null) {
                att.E110.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E120.CurrentYear < 0 && att.E120.CurrentYear != null) {
                att.E120.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E130.CurrentYear < 0 && att.E130.CurrentYear != null) {
                att.E130.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E140.CurrentYear < 0 && att.E140.CurrentYear != null) {
                att.E140.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E150.CurrentYear < 0 && att.E150.CurrentYear != null) {
                att.E150.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E160.CurrentYear < 0 && att.E160.CurrentYear != null) {
                att.E160.AddPropertyError("CurrentYear",_positive);
            }
            
            if(att.E170.CurrentYear < 0 && att.E170.CurrentYear != null) {
                att.E170.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E180.CurrentYear < 0 && att.E180.CurrentYear != null) {
                att.E180.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E190.CurrentYear < 0 && att.E190.CurrentYear != null) {
                att.E190.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E200.CurrentYear < 0 && att.E200.CurrentYear != null) {
                att.E200.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E210.CurrentYear < 0 && att.E210.CurrentYear != null) {
                att.E210.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E220.CurrentYear < 0 && att.E220.CurrentYear != null) {
                att.E220.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E230.CurrentYear < 0 && att.E230.CurrentYear != null) {
                att.E230.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E240.CurrentYear < 0 && att.E240.CurrentYear != null) {
                att.E240.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E250.CurrentYear < 0 && att.E250.CurrentYear != null) {
                att.E250.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E270.CurrentYear < 0 && att.E270.CurrentYear != null) {
                att.E270.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E280.CurrentYear < 0 && att.E280.CurrentYear != null) {
                att.E280.AddPropertyError("CurrentYear",_positive);
            }
            if(att.E290.CurrentYear < 0 && att.E290.CurrentYear != null) {
                att.E290.AddPropertyError("CurrentYear",_positive);
            }  
            // The same set of lines is checked again for the LastYear column. Each error is keyed
            // by "LastYear", so one line can carry both a current-year and a last-year error.
            if(att.E10.LastYear < 0 && att.E10.LastYear != null) {
                att.E10.AddPropertyError("LastYear",_positive);
            }
            if(att.E30.LastYear < 0 && att.E30.LastYear != null) {
                att.E30.AddPropertyError("LastYear",_positive);
            }
            if(att.E40.LastYear < 0 && att.E40.LastYear != null) {
                att.E40.AddPropertyError("LastYear",_positive);
            }
            if(att.E50.LastYear < 0 && att.E50.LastYear != null) {
                att.E50.AddPropertyError("LastYear",_positive);
            }
            if(att.E60.LastYear < 0 && att.E60.LastYear != null) {
                att.E60.AddPropertyError("LastYear",_positive);
            }
            if(att.E70.LastYear < 0  && att.E70.LastYear != null) {
                att.E70.AddPropertyError("LastYear",_positive);
            }
            if(att.E80.LastYear < 0 && att.E80.LastYear != null) {
                att.E80.AddPropertyError("LastYear",_positive);
            }
            if(att.E90.LastYear < 0 && att.E90.LastYear != null) {
                att.E90.AddPropertyError("LastYear",_positive);
            }
            if(att.E100.LastYear < 0 && att.E100.LastYear != null) {
                att.E100.AddPropertyError("LastYear",_positive);
            }
            if(att.E110.LastYear < 0 && att.E110.LastYear != null) {
                att.E110.AddPropertyError("LastYear",_positive);
            }
            if(att.E120.LastYear < 0 && att.E120.LastYear != null) {
                att.E120.AddPropertyError("LastYear",_positive);
            }
            if(att.E130.LastYear < 0 && att.E130.LastYear != null) {
                att.E130.AddPropertyError("LastYear",_positive);
            }
            if(att.E140.LastYear < 0 && att.E140.LastYear != null) {
                att.E140.AddPropertyError("LastYear",_positive);
            }
            if(att.E150.LastYear < 0 && att.E150.LastYear != null) {
                att.E150.AddPropertyError("LastYear",_positive);
            }
            if(att.E160.LastYear < 0 && att.E160.LastYear != null) {
                att.E160.AddPropertyError("LastYear",_positive);
            }
            if(att.E170.LastYear < 0 && att.E170.LastYear != null) {
                att.E170.AddPropertyError("LastYear",_positive);
            }
            if(att.E180.LastYear < 0 && att.E180.LastYear != null) {
                att.E180.AddPropertyError("LastYear",_positive);
            }
            if(att.E190.LastYear < 0 && att.E190.LastYear != null) {
                att.E190.AddPropertyError("LastYear",_positive);
            }
            if(att.E200.LastYear < 0 && att.E200.LastYear != null) {
                att.E200.AddPropertyError("LastYear",_positive);
            }
            if(att.E210.LastYear < 0 && att.E210.LastYear != null) {
                att.E210.AddPropertyError("LastYear",_positive);
            }
            if(att.E220.LastYear < 0 && att.E220.LastYear != null) {
                att.E220.AddPropertyError("LastYear",_positive);
            }
            if(att.E230.LastYear < 0 && att.E230.LastYear != null) {
                att.E230.AddPropertyError("LastYear",_positive);
            }
            if(att.E240.LastYear < 0 && att.E240.LastYear != null) {
                att.E240.AddPropertyError("LastYear",_positive);
            }
            if(att.E250.LastYear < 0 && att.E250.LastYear != null) {
                att.E250.AddPropertyError("LastYear",_positive);
            }
            if(att.E270.LastYear < 0 && att.E270.LastYear != null) {
                att.E270.AddPropertyError("LastYear",_positive);
            }
            if(att.E280.LastYear < 0 && att.E280.LastYear != null) {
                att.E280.AddPropertyError("LastYear",_positive);
            }
            if(att.E290.LastYear < 0 && att.E290.LastYear != null) {
                att.E290.AddPropertyError("LastYear",_positive);
            }
            
        }
    }
}
