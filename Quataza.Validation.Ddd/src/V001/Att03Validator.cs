/*
 * Checks the Att03 section of the DDD form read from the cast Root. Every CurrentYear and LastYear
 * amount in Group1 (E10 to E160) and Group2 (E10 to E100) is tested for a negative value. Then,
 * for each year, the Group1 E160 total is compared with the Group2 E100 total. The checks neither
 * return nor throw; each failure is recorded by calling AddPropertyError on the line object that
 * holds the amount. All checks run in one pass and none stops the others, so a single field can
 * collect several errors, for example a negative E160 that also differs from E100.
 */
#region Usings

using Quataza.Classes.Ddd.V001;
using Quataza.Validations.Common;

#endregion Usings

namespace Quataza.Validation.Ddd.V001
{
  /// <summary>
  /// Root and WarningForBackEndAndErrorForOther come from the Validator base, and the class keeps
  /// no state of its own besides the message constant.
  /// </summary>
  internal class Att03Validator : Validator
  {
    #region Private Constants (1)

    /// <summary>
    /// This message is shared by every sign check below. The tests fire only for amounts below 0,
    /// so a zero amount passes without this message.
    /// </summary>
    private const string _positive = "Vrednost polja mora biti pozitivna.";

    #endregion Private Constants

    #region Protected Methods (1)

    /// <summary>
    /// Runs all CurrentYear sign checks first, then all LastYear sign checks, and finishes with the
    /// two total comparisons. The order only decides the order in which errors are added, since no
    /// check reads the outcome of another.
    /// </summary>
    public override void ValidateInternal()
    {
      // The cast throws InvalidCastException if Root holds any other type, so this validator works
      // only when Root is a Quataza.Classes.Ddd.V001 Root.
      var root = (Root)Root;
      // No step of this chain is checked for null, so a missing Envelope, Body, DDD_DDD or Att03
      // ends validation with a NullReferenceException instead of a field error.
      var ddd = root.Envelope.Body.DDD_DDD;
      var att03 = ddd.Att03;

      // Group1 has sixteen lines, E10 to E160, and Group2 has ten, E10 to E100. Every line object
      // is dereferenced directly, so each must exist even when its amounts are empty.
      var group1 = att03.Group1;
      var group2 = att03.Group2;

      #region Group1

      // Every line repeats this pattern. A null amount gives no error, because the != null test
      // excludes it, while -1 gets an error and 0 or 1 pass. The property is named by the plain
      // string "CurrentYear", so renaming that property is not caught by the compiler.
      var g1E10Current = group1.E10.CurrentYear;
      if (g1E10Current < 0 && g1E10Current != null)
      {
        group1.E10.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E20Current = group1.E20.CurrentYear;
      if (g1E20Current < 0 && g1E20Current != null)
      {
        group1.E20.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E30Current = group1.E30.CurrentYear;
      if (g1E30Current < 0 && g1E30Current != null)
      {
        group1.E30.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E40Current = group1.E40.CurrentYear;
      if (g1E40Current < 0 && g1E40Current != null)
      {
        group1.E40.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E50Current = group1.E50.CurrentYear;
      if (g1E50Current < 0 && g1E50Current != null)
      {
        group1.E50.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E60Current = group1.E60.CurrentYear;
      if (g1E60Current < 0 && g1E60Current != null)
      {
        group1.E60.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E70Current = group1.E70.CurrentYear;
      if (g1E70Current < 0 && g1E70Current != null)
      {
        group1.E70.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E80Current = group1.E80.CurrentYear;
      if (g1E80Current < 0 && g1E80Current != null)
      {
        group1.E80.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E90Current = group1.E90.CurrentYear;
      if (g1E90Current < 0 && g1E90Current != null)
      {
        group1.E90.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E100Current = group1.E100.CurrentYear;
      if (g1E100Current < 0 && g1E100Current != null)
      {
        group1.E100.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E110Current = group1.E110.CurrentYear;
      if (g1E110Current < 0 && g1E110Current != null)
      {
        group1.E110.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E120Current = group1.E120.CurrentYear;
      if (g1E120Current < 0 && g1E120Current != null)
      {
        group1.E120.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E130Current = group1.E130.CurrentYear;
      if (g1E130Current < 0 && g1E130Current != null)
      {
        group1.E130.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E140Current = group1.E140.CurrentYear;
      if (g1E140Current < 0 && g1E140Current != null)
      {
        group1.E140.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E150Current = group1.E150.CurrentYear;
      if (g1E150Current < 0 && g1E150Current != null)
      {
        group1.E150.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E160Current = group1.E160.CurrentYear;
      if (g1E160Current < 0 && g1E160Current != null)
      {
        group1.E160.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      #endregion Group1

      #region Group2

      // Group2 stops at E100, its last line, which is also the total compared with Group1 E160 at
      // the end.
      var g2E10Current = group2.E10.CurrentYear;
      if (g2E10Current < 0 && g2E10Current != null)
      {
        group2.E10.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g2E20Current = group2.E20.CurrentYear;
      if (g2E20Current < 0 && g2E20Current != null)
      {
        group2.E20.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g2E30Current = group2.E30.CurrentYear;
      if (g2E30Current < 0 && g2E30Current != null)
      {
        group2.E30.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g2E40Current = group2.E40.CurrentYear;
      if (g2E40Current < 0 && g2E40Current != null)
      {
        group2.E40.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g2E50Current = group2.E50.CurrentYear;
      if (g2E50Current < 0 && g2E50Current != null)
      {
        group2.E50.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g2E60Current = group2.E60.CurrentYear;
      if (g2E60Current < 0 && g2E60Current != null)
      {
        group2.E60.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g2E70Current = group2.E70.CurrentYear;
      if (g2E70Current < 0 && g2E70Current != null)
      {
        group2.E70.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g2E80Current = group2.E80.CurrentYear;
      if (g2E80Current < 0 && g2E80Current != null)
      {
        group2.E80.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g2E90Current = group2.E90.CurrentYear;
      if (g2E90Current < 0 && g2E90Current != null)
      {
        group2.E90.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g2E100Current = group2.E100.CurrentYear;
      if (g2E100Current < 0 && g2E100Current != null)
      {
        group2.E100.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }

      #endregion Group2

      #region Group1

      // These are the same sign checks for the LastYear column. They are recorded under the
      // property name "LastYear", so the error lands on the other amount of the same line object.
      var g1E10Last = group1.E10.LastYear;
      if (g1E10Last < 0 && g1E10Last != null)
      {
        group1.E10.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E20Last = group1.E20.LastYear;
      if (g1E20Last < 0 && g1E20Last != null)
      {
        group1.E20.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E30Last = group1.E30.LastYear;
      if (g1E30Last < 0 && g1E30Last != null)
      {
        group1.E30.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E40Last = group1.E40.LastYear;
      if (g1E40Last < 0 && g1E40Last != null)
      {
        group1.E40.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E50Last = group1.E50.LastYear;
      if (g1E50Last < 0 && g1E50Last != null)
      {
        group1.E50.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E60Last = group1.E60.LastYear;
      if (g1E60Last < 0 && g1E60Last != null)
      {
        group1.E60.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E70Last = group1.E70.LastYear;
      if (g1E70Last < 0 && g1E70Last != null)
      {
        group1.E70.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E80Last = group1.E80.LastYear;
      if (g1E80Last < 0 && g1E80Last != null)
      {
        group1.E80.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E90Last = group1.E90.LastYear;
      if (g1E90Last < 0 && g1E90Last != null)
      {
        group1.E90.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E100Last = group1.E100.LastYear;
      if (g1E100Last < 0 && g1E100Last != null)
      {
        group1.E100.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E110Last = group1.E110.LastYear;
      if (g1E110Last < 0 && g1E110Last != null)
      {
        group1.E110.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E120Last = group1.E120.LastYear;
      if (g1E120Last < 0 && g1E120Last != null)
      {
        group1.E120.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E130Last = group1.E130.LastYear;
      if (g1E130Last < 0 && g1E130Last != null)
      {
        group1.E130.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E140Last = group1.E140.LastYear;
      if (g1E140Last < 0 && g1E140Last != null)
      {
        group1.E140.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E150Last = group1.E150.LastYear;
      if (g1E150Last < 0 && g1E150Last != null)
      {
        group1.E150.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g1E160Last = group1.E160.LastYear;
      if (g1E160Last < 0 && g1E160Last != null)
      {
        group1.E160.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      #endregion Group1

      #region Group2

      // LastYear sign checks for Group2, again ending at E100.
      var g2E10Last = group2.E10.LastYear;
      if (g2E10Last < 0 && g2E10Last != null)
      {
        group2.E10.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g2E20Last = group2.E20.LastYear;
      if (g2E20Last < 0 && g2E20Last != null)
      {
        group2.E20.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g2E30Last = group2.E30.LastYear;
      if (g2E30Last < 0 && g2E30Last != null)
      {
        group2.E30.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g2E40Last = group2.E40.LastYear;
      if (g2E40Last < 0 && g2E40Last != null)
      {
        group2.E40.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g2E50Last = group2.E50.LastYear;
      if (g2E50Last < 0 && g2E50Last != null)
      {
        group2.E50.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g2E60Last = group2.E60.LastYear;
      if (g2E60Last < 0 && g2E60Last != null)
      {
        group2.E60.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g2E70Last = group2.E70.LastYear;
      if (g2E70Last < 0 && g2E70Last != null)
      {
        group2.E70.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g2E80Last = group2.E80.LastYear;
      if (g2E80Last < 0 && g2E80Last != null)
      {
        group2.E80.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g2E90Last = group2.E90.LastYear;
      if (g2E90Last < 0 && g2E90Last != null)
      {
        group2.E90.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      var g2E100Last = group2.E100.LastYear;
      if (g2E100Last < 0 && g2E100Last != null)
      {
        group2.E100.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }

      #endregion Group2

      // The totals are compared as entered, not recomputed from the lines above them, so this
      // check does not verify that E160 or E100 equals the sum of its own group.
      var totalGroup1Current = group1.E160.CurrentYear;
      var totalGroup2Current = group2.E100.CurrentYear;
      // Nullable inequality treats two nulls as equal and a null against any number as unequal.
      // E160 1000 with E100 1000 passes, and null with null passes, but E160 null with E100 0
      // fails.
      if (totalGroup1Current != totalGroup2Current)
      {
        // The same message is added to both totals so the mismatch shows on each field. A negative
        // total can therefore carry both the sign error and this one.
        group1.E160.AddPropertyError("CurrentYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
        group2.E100.AddPropertyError("CurrentYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
      }

      // This is the same comparison for LastYear, run regardless of the CurrentYear result, so
      // both columns can fail at once.
      var totalGroup1Last = group1.E160.LastYear;
      var totalGroup2Last = group2.E100.LastYear;
      if (totalGroup1Last != totalGroup2Last)
      {
        group1.E160.AddPropertyError("LastYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
        group2.E100.AddPropertyError("LastYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
      }
    }

    #endregion Protected Methods
  }
}
