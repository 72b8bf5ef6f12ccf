/*
 * Derives and checks the two totals of attachment 03 in the V006 model. Att03Calculator writes the
 * Group1 total into E160 and the Group2 total into E100, separately for the current and the last
 * year, and overwrites whatever those fields held. Att03Validator reports every negative item,
 * totals included, on the field and year where it occurs. It also flags both totals whenever
 * Group1's E160 and Group2's E100 differ in either year. The validator reads the stored totals
 * rather than recomputing them, so its result depends on whether the calculator has already run on
 * the same model.
 */
using Quataza.Classes.Ddd.V006;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V006
{
  /// <summary>
  /// Fills in the computed totals of attachment 03. It writes only E160 of Group1 and E100 of
  /// Group2 and leaves every entered item untouched.
  /// </summary>
  internal class Att03Calculator : Calculator
  {
    protected override void CalculateInternal()
    {
      // The cast ties this calculator to the V006 model. Att03, Group1 and Group2 are dereferenced
      // without null checks, so they must exist on the body before calculating.
      var root = (Quataza.Classes.Ddd.V006.Root)Root;
      var att1 = root.Envelope.Body.DDD_DDD.Att03.Group1;
      var att2 = root.Envelope.Body.DDD_DDD.Att03.Group2;

      // The E160 current-year value is the sum of the fifteen Group1 items E10 through E150, each
      // passed through NullToZero first. For example, E10 = 100, E20 = 250 and E150 = 50 with all
      // other items at zero give E160 = 400.
      att1.E160.CurrentYear = NullToZero(att1.E10.CurrentYear) + NullToZero(att1.E20.CurrentYear) +
                              NullToZero(att1.E30.CurrentYear) +
                              NullToZero(att1.E40.CurrentYear) + NullToZero(att1.E50.CurrentYear) +
                              NullToZero(att1.E60.CurrentYear) +
                              NullToZero(att1.E70.CurrentYear) + NullToZero(att1.E80.CurrentYear) +
                              NullToZero(att1.E90.CurrentYear) +
                              NullToZero(att1.E100.CurrentYear) + NullToZero(att1.E110.CurrentYear) +
                              NullToZero(att1.E120.CurrentYear) +
                              NullToZero(att1.E130.CurrentYear) + NullToZero(att1.E140.CurrentYear) +
                              NullToZero(att1.E150.CurrentYear);
      // Same sum for the last year. The two years are computed independently, each only from its
      // own year's item values.
      att1.E160.LastYear = NullToZero(att1.E10.LastYear) + NullToZero(att1.E20.LastYear) +
                           NullToZero(att1.E30.LastYear) +
                           NullToZero(att1.E40.LastYear) + NullToZero(att1.E50.LastYear) +
                           NullToZero(att1.E60.LastYear) +
                           NullToZero(att1.E70.LastYear) + NullToZero(att1.E80.LastYear) +
                           NullToZero(att1.E90.LastYear) +
                           NullToZero(att1.E100.LastYear) + NullToZero(att1.E110.LastYear) +
                           NullToZero(att1.E120.LastYear) +
                           NullToZero(att1.E130.LastYear) + NullToZero(att1.E140.LastYear) +
                           NullToZero(att1.E150.LastYear);
      // Group2's total E100 adds its nine items E10 through E90. The validator later requires it
      // to equal Group1's E160 in each year.
      att2.E100.CurrentYear = NullToZero(att2.E10.CurrentYear) + NullToZero(att2.E20.CurrentYear) +
                              NullToZero(att2.E30.CurrentYear) +
                              NullToZero(att2.E40.CurrentYear) + NullToZero(att2.E50.CurrentYear) +
                              NullToZero(att2.E60.CurrentYear) +
                              NullToZero(att2.E70.CurrentYear) + NullToZero(att2.E80.CurrentYear) +
                              NullToZero(att2.E90.CurrentYear);
      // Last-year counterpart of the Group2 total, built from the LastYear values of the same nine
      // items.
      att2.E100.LastYear = NullToZero(att2.E10.LastYear) + NullToZero(att2.E20.LastYear) +
                           NullToZero(att2.E30.LastYear) +
                           NullToZero(att2.E40.LastYear) + NullToZero(att2.E50.LastYear) +
                           NullToZero(att2.E60.LastYear) +
                           NullToZero(att2.E70.LastYear) + NullToZero(att2.E80.LastYear) +
                           NullToZero(att2.E90.LastYear);
    }
  }

  /// <summary>
  /// Validates attachment 03: sign checks on every item and total for both years, then the match
  /// between the Group1 and Group2 totals.
  /// </summary>
  internal class Att03Validator : Validator
  {
    /// <summary>
    /// _positive is the single message shared by every sign error below, for both years and both
    /// groups.
    /// </summary>
    private const string _positive = "Vrednost polja mora biti pozitivna.";
    
    public override void ValidateInternal()
    {
      var root = (Quataza.Classes.Ddd.V006.Root)Root;
      var body = root.Envelope.Body.DDD_DDD;
      var att03 = root.Envelope.Body.DDD_DDD.Att03;
      var att1 = att03.Group1;
      var att2 = att03.Group2;
      // A field is flagged only when it holds a value below zero, so an empty field compares false
      // and is never reported, and zero passes. Each error is attached to the item itself under
      // the property name CurrentYear, and every check in this method passes
      // WarningForBackEndAndErrorForOther as the third argument.
      if (att1.E10.CurrentYear < 0 && att1.E10.CurrentYear != null)
      {
        att1.E10.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E20.CurrentYear < 0 && att1.E20.CurrentYear != null)
      {
        att1.E20.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E30.CurrentYear < 0 && att1.E30.CurrentYear != null)
      {
        att1.E30.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E40.CurrentYear < 0 && att1.E40.CurrentYear != null)
      {
        att1.E40.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E50.CurrentYear < 0 && att1.E50.CurrentYear != null)
      {
        att1.E50.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E60.CurrentYear < 0 && att1.E60.CurrentYear != null)
      {
        att1.E60.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E70.CurrentYear < 0 && att1.E70.CurrentYear != null)
      {
        att1.E70.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E80.CurrentYear < 0 && att1.E80.CurrentYear != null)
      {
        att1.E80.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E90.CurrentYear < 0 && att1.E90.CurrentYear != null)
      {
        att1.E90.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E100.CurrentYear < 0 && att1.E100.CurrentYear != null)
      {
        att1.E100.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E110.CurrentYear < 0 && att1.E110.CurrentYear != null)
      {
        att1.E110.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E120.CurrentYear < 0 && att1.E120.CurrentYear != null)
      {
        att1.E120.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E130.CurrentYear < 0 && att1.E130.CurrentYear != null)
      {
        att1.E130.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E140.CurrentYear < 0 && att1.E140.CurrentYear != null)
      {
        att1.E140.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E150.CurrentYear < 0 && att1.E150.CurrentYear != null)
      {
        att1.E150.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      // The total E160 goes through the same sign check as its items. Negative items large enough
      // to pull the sum below zero therefore also produce an error on the total.
      if (att1.E160.CurrentYear < 0 && att1.E160.CurrentYear != null)
      {
        att1.E160.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      // Group2 items are checked the same way, and each group's errors land on its own fields.
      if (att2.E10.CurrentYear < 0 && att2.E10.CurrentYear != null)
      {
        att2.E10.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att2.E20.CurrentYear < 0 && att2.E20.CurrentYear != null)
      {
        att2.E20.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att2.E30.CurrentYear < 0 && att2.E30.CurrentYear != null)
      {
        att2.E30.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att2.E40.CurrentYear < 0 && att2.E40.CurrentYear != null)
      {
        att2.E40.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att2.E50.CurrentYear < 0 && att2.E50.CurrentYear != null)
      {
        att2.E50.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att2.E60.CurrentYear < 0 && att2.E60.CurrentYear != null)
      {
        att2.E60.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att2.E70.CurrentYear < 0 && att2.E70.CurrentYear != null)
      {
        att2.E70.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att2.E80.CurrentYear < 0 && att2.E80.CurrentYear != null)
      {
        att2.E80.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att2.E90.CurrentYear < 0 && att2.E90.CurrentYear != null)
      {
        att2.E90.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      // Group2's total E100 gets its own sign check, just as E160 does.
      if (att2.E100.CurrentYear < 0 && att2.E100.CurrentYear != null)
      {
        att2.E100.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
      }
      // The LastYear checks repeat the current-year pass field for field. They attach errors under
      // the property name LastYear, so the two years of one item are reported separately.
      if (att1.E10.LastYear < 0 && att1.E10.LastYear != null)
      {
        att1.E10.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E20.LastYear < 0 && att1.E20.LastYear != null)
      {
        att1.E20.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E30.LastYear < 0 && att1.E30.LastYear != null)
      {
        att1.E30.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E40.LastYear < 0 && att1.E40.LastYear != null)
      {
        att1.E40.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E50.LastYear < 0 && att1.E50.LastYear != null)
      {
        att1.E50.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E60.LastYear < 0 && att1.E60.LastYear != null)
      {
        att1.E60.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E70.LastYear < 0 && att1.E70.LastYear != null)
      {
        att1.E70.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E80.LastYear < 0 && att1.E80.LastYear != null)
      {
        att1.E80.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E90.LastYear < 0 && att1.E90.LastYear != null)
      {
        att1.E90.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E100.LastYear < 0 && att1.E100.LastYear != null)
      {
        att1.E100.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E110.LastYear < 0 && att1.E110.LastYear != null)
      {
        att1.E110.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E120.LastYear < 0 && att1.E120.LastYear != null)
      {
        att1.E120.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E130.LastYear < 0 && att1.E130.LastYear != null)
      {
        att1.E130.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E140.LastYear < 0 && att1.E140.LastYear != null)
      {
        att1.E140.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att1.E150.LastYear < 0 && att1.E150.LastYear != null)
      {
        att1.E150.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      // Group1 last-year total, checked like its current-year counterpart.
      if (att1.E160.LastYear < 0 && att1.E160.LastYear != null)
      {
        att1.E160.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      // Group2 last-year items follow, in the same order as the current-year pass.
      if (att2.E10.LastYear < 0 && att2.E10.LastYear != null)
      {
        att2.E10.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att2.E20.LastYear < 0 && att2.E20.LastYear != null)
      {
        att2.E20.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att2.E30.LastYear < 0 && att2.E30.LastYear != null)
      {
        att2.E30.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att2.E40.LastYear < 0 && att2.E40.LastYear != null)
      {
        att2.E40.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att2.E50.LastYear < 0 && att2.E50.LastYear != null)
      {
        att2.E50.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att2.E60.LastYear < 0 && att2.E60.LastYear != null)
      {
        att2.E60.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att2.E70.LastYear < 0 && att2.E70.LastYear != null)
      {
        att2.E70.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att2.E80.LastYear < 0 && att2.E80.LastYear != null)
      {
        att2.E80.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      if (att2.E90.LastYear < 0 && att2.E90.LastYear != null)
      {
        att2.E90.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      // Last sign check; sign errors stay reported even if the totals comparison below also fails.
      if (att2.E100.LastYear < 0 && att2.E100.LastYear != null)
      {
        att2.E100.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
      }
      // The totals are compared as nullable values. Two equal numbers pass, a null on one side and
      // a number (even zero) on the other counts as different, and two nulls compare equal.
      // Example: Group1 items summing to 1000 and Group2 items summing to 900 give E160 = 1000 and
      // E100 = 900, so both fields get the mismatch error.
      if (att1.E160.CurrentYear != att2.E100.CurrentYear)
      {
        // The same message is attached to both totals so that the mismatch shows on each side.
        att1.E160.AddPropertyError("CurrentYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
        att2.E100.AddPropertyError("CurrentYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
      }
      // The last-year totals are compared on their own, so a mismatch in one year never marks the
      // other year's fields.
      if (att1.E160.LastYear != att2.E100.LastYear)
      {
        att1.E160.AddPropertyError("LastYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
        att2.E100.AddPropertyError("LastYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
      }
    }
  }
}
