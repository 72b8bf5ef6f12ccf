/*
 * Checks an Att04 attachment in one pass over the parsed return. First, two equality checks tie
 * its totals E260 and E270 to the main-form lines E10 and E140. Then every listed line has its
 * CurrentYear value checked for a negative amount, and afterwards its LastYear value. Nothing is
 * computed or changed: each failed check only attaches an error to the property concerned. No
 * check stops the others, so one line can collect several errors.
 */
using Quataza.Classes.Common.V002;
using Quataza.Classes.Ddd.V002;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V002
{
   /// <summary>
   /// Validator for Att04. All work happens in ValidateInternal, which reads everything it needs
   /// from Root; apart from the message constant, the class declares no fields of its own.
   /// </summary>
   internal class Att04Validator : Validator
   {
      #region Constants

      /// <summary>
      /// Shared message for every sign check below, CurrentYear and LastYear alike. Editing it
      /// changes the text of all 54 of those errors.
      /// </summary>
      private const string _positive = @"Vrednost polja mora biti pozitivna.";

      #endregion
      #region Validator Members

      /// <summary>
      /// Runs its checks in a fixed order, so errors are attached in that order: the E260 total
      /// (conditional), the E270 total, then CurrentYear signs, then LastYear signs. It returns
      /// nothing; results exist only as errors added to properties.
      /// </summary>
      public override void ValidateInternal()
      {
         // The cast assumes Root holds this form's Root type. Any other object makes it throw
         // InvalidCastException, and a null Root fails on the member access that follows, before
         // any check runs.
         var root = (Root)Root;
         // att04 and ddd are both read from the same DDD_DDD node, so the comparisons below set
         // attachment amounts against main-form amounts of one and the same return.
         Att04 att04 = root.Envelope.Body.DDD_DDD.Att04;
         DDD_DDD ddd = root.Envelope.Body.DDD_DDD;

         // The income total is compared only when EnclosedAtt03 or EnclosedAtt04 is set. With both
         // false, E260 may differ from E10 without any error, while the expense check below has no
         // such condition.
         if (root.Envelope.Body.DDD_DDD.EnclosedAtt03 || root.Envelope.Body.DDD_DDD.EnclosedAtt04)
         {
            // Both sides pass through NullToZero before the comparison, so the test is on its
            // results rather than on the raw nullable values. Example: E10 = 5000 and
            // E260.CurrentYear = 4800 differ, so the error is attached; equal values add nothing.
            if (!(NullToZero(ddd.E10) == NullToZero(att04.E260.CurrentYear)))
            {
               // The error goes on the CurrentYear property of the attachment's E260 line, not on
               // the main form's E10.
               ddd.Att04.E260.AddPropertyError(@"CurrentYear", @"Skupni prihodki morajo biti enaki znesku v vrstici 1 obračuna.", WarningForBackEndAndErrorForOther);
            }
         }

         // Always runs. Example: E140 = 1200 and E270.CurrentYear = 1000 differ, so E270 gets an
         // error. If E270.CurrentYear were also negative, the sign check further down would add a
         // second error to the same property.
         if (!(NullToZero(ddd.E140) == NullToZero(att04.E270.CurrentYear)))
         {
            // Reported with the same WarningForBackEndAndErrorForOther severity as every other
            // check in this method, unlike the row checks in Att05Validator, which use
            // ErrorType.Critical.
            att04.E270.AddPropertyError(@"CurrentYear", @"Skupni odhodki morajo biti enaki znesku v vrstici 5 obračuna.", WarningForBackEndAndErrorForOther);
         }

         // Pattern used for every sign check that follows: a value below zero gets the shared
         // message. A null value never triggers it, because the lifted < operator returns false
         // when either side is null. Zero passes, since the test is strictly less than zero.
         // Example: -0.01 fails, while 0 and null pass.
         if ((att04.E10.CurrentYear) < (0M) && (att04.E10.CurrentYear).HasValue)
         {
            att04.E10.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         // The list runs E10, then E30 through E250 in steps of ten, then E270 to E290. E20 and
         // E260 are not sign-checked, in this pass or in the LastYear pass.
         if ((att04.E30.CurrentYear) < (0M) && (att04.E30.CurrentYear).HasValue)
         {
            att04.E30.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E40.CurrentYear) < (0M) && (att04.E40.CurrentYear).HasValue)
         {
            att04.E40.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E50.CurrentYear) < (0M) && (att04.E50.CurrentYear).HasValue)
         {
            att04.E50.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E60.CurrentYear) < (0M) && (att04.E60.CurrentYear).HasValue)
         {
            att04.E60.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E70.CurrentYear) < (0M) && (att04.E70.CurrentYear).HasValue)
         {
            att04.E70.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E80.CurrentYear) < (0M) && (att04.E80.CurrentYear).HasValue)
         {
            att04.E80.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E90.CurrentYear) < (0M) && (att04.E90.CurrentYear).HasValue)
         {
            att04.E90.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E100.CurrentYear) < (0M) && (att04.E100.CurrentYear).HasValue)
         {
            att04.E100.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E110.CurrentYear) < (0M) && (att04.E110.CurrentYear).HasValue)
         {
            att04.E110.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E120.CurrentYear) < (0M) && (att04.E120.CurrentYear).HasValue)
         {
            att04.E120.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E130.CurrentYear) < (0M) && (att04.E130.CurrentYear).HasValue)
         {
            att04.E130.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E140.CurrentYear) < (0M) && (att04.E140.CurrentYear).HasValue)
         {
            att04.E140.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E150.CurrentYear) < (0M) && (att04.E150.CurrentYear).HasValue)
         {
            att04.E150.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E160.CurrentYear) < (0M) && (att04.E160.CurrentYear).HasValue)
         {
            att04.E160.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E170.CurrentYear) < (0M) && (att04.E170.CurrentYear).HasValue)
         {
            att04.E170.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E180.CurrentYear) < (0M) && (att04.E180.CurrentYear).HasValue)
         {
            att04.E180.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E190.CurrentYear) < (0M) && (att04.E190.CurrentYear).HasValue)
         {
            att04.E190.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E200.CurrentYear) < (0M) && (att04.E200.CurrentYear).HasValue)
         {
            att04.E200.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E210.CurrentYear) < (0M) && (att04.E210.CurrentYear).HasValue)
         {
            att04.E210.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E220.CurrentYear) < (0M) && (att04.E220.CurrentYear).HasValue)
         {
            att04.E220.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E230.CurrentYear) < (0M) && (att04.E230.CurrentYear).HasValue)
         {
            att04.E230.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E240.CurrentYear) < (0M) && (att04.E240.CurrentYear).HasValue)
         {
            att04.E240.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E250.CurrentYear) < (0M) && (att04.E250.CurrentYear).HasValue)
         {
            att04.E250.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         // E270 is checked here after its equality check above, so a negative total that also
         // differs from E140 yields two errors on its CurrentYear property.
         if ((att04.E270.CurrentYear) < (0M) && (att04.E270.CurrentYear).HasValue)
         {
            att04.E270.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E280.CurrentYear) < (0M) && (att04.E280.CurrentYear).HasValue)
         {
            att04.E280.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E290.CurrentYear) < (0M) && (att04.E290.CurrentYear).HasValue)
         {
            att04.E290.AddPropertyError(@"CurrentYear", _positive, WarningForBackEndAndErrorForOther);
         }

         // Second pass: the same 27 lines in the same order, now for LastYear. LastYear takes part
         // in no equality check, so this sign test is the only rule this method applies to it.
         if ((att04.E10.LastYear) < (0M) && (att04.E10.LastYear).HasValue)
         {
            att04.E10.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E30.LastYear) < (0M) && (att04.E30.LastYear).HasValue)
         {
            att04.E30.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E40.LastYear) < (0M) && (att04.E40.LastYear).HasValue)
         {
            att04.E40.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E50.LastYear) < (0M) && (att04.E50.LastYear).HasValue)
         {
            att04.E50.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E60.LastYear) < (0M) && (att04.E60.LastYear).HasValue)
         {
            att04.E60.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E70.LastYear) < (0M) && (att04.E70.LastYear).HasValue)
         {
            att04.E70.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E80.LastYear) < (0M) && (att04.E80.LastYear).HasValue)
         {
            att04.E80.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E90.LastYear) < (0M) && (att04.E90.LastYear).HasValue)
         {
            att04.E90.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E100.LastYear) < (0M) && (att04.E100.LastYear).HasValue)
         {
            att04.E100.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E110.LastYear) < (0M) && (att04.E110.LastYear).HasValue)
         {
            att04.E110.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E120.LastYear) < (0M) && (att04.E120.LastYear).HasValue)
         {
            att04.E120.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E130.LastYear) < (0M) && (att04.E130.LastYear).HasValue)
         {
            att04.E130.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E140.LastYear) < (0M) && (att04.E140.LastYear).HasValue)
         {
            att04.E140.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E150.LastYear) < (0M) && (att04.E150.LastYear).HasValue)
         {
            att04.E150.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E160.LastYear) < (0M) && (att04.E160.LastYear).HasValue)
         {
            att04.E160.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E170.LastYear) < (0M) && (att04.E170.LastYear).HasValue)
         {
            att04.E170.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E180.LastYear) < (0M) && (att04.E180.LastYear).HasValue)
         {
            att04.E180.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E190.LastYear) < (0M) && (att04.E190.LastYear).HasValue)
         {
            att04.E190.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E200.LastYear) < (0M) && (att04.E200.LastYear).HasValue)
         {
            att04.E200.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E210.LastYear) < (0M) && (att04.E210.LastYear).HasValue)
         {
            att04.E210.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E220.LastYear) < (0M) && (att04.E220.LastYear).HasValue)
         {
            att04.E220.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E230.LastYear) < (0M) && (att04.E230.LastYear).HasValue)
         {
            att04.E230.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E240.LastYear) < (0M) && (att04.E240.LastYear).HasValue)
         {
            att04.E240.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E250.LastYear) < (0M) && (att04.E250.LastYear).HasValue)
         {
            att04.E250.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E270.LastYear) < (0M) && (att04.E270.LastYear).HasValue)
         {
            att04.E270.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         if ((att04.E280.LastYear) < (0M) && (att04.E280.LastYear).HasValue)
         {
            att04.E280.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }

         // Last check of the method. A line added to this list needs an entry in both passes, one
         // for CurrentYear and one for LastYear, or only one of its years is checked.
         if ((att04.E290.LastYear) < (0M) && (att04.E290.LastYear).HasValue)
         {
            att04.E290.AddPropertyError(@"LastYear", _positive, WarningForBackEndAndErrorForOther);
         }
      }

      #endregion
   }
}
