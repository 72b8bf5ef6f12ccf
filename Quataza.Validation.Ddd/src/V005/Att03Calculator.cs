/*
 * Fills the two total lines of attachment 03 for an older report version. Group1's E160 becomes
 * the sum of E10 through E150, and Group2's E100 becomes the sum of E10 through E90, each computed
 * separately for CurrentYear and LastYear.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd;
using Quataza.Classes.Ddd.V005;
using Quataza.Validations.Common;
using static Quataza.Classes.Ddd.V005.Att03;

namespace Quataza.Validation.Ddd.V005
{
  #region Att03Calculator

  /// <summary>
  /// Calculator for attachment 03 of a Classes.Ddd.V005.Root; nothing here reads CalculateMode or
  /// ValidationMode.
  /// </summary>
  internal class Att03Calculator : Calculator
  {
    #region CalculateInternal
    protected override void CalculateInternal()
    {
      // The cast throws InvalidCastException if Root is not a V005 root.
      Classes.Ddd.V005.Root root = (Classes.Ddd.V005.Root)Root;

      // Att03, Group1, Group2 and every E line read below must be non-null; dereferencing a
      // missing one throws NullReferenceException.
      Group1Data child1group1Data = root.Envelope.Body.DDD_DDD.Att03.Group1;
      Group2Data child2group1Data = root.Envelope.Body.DDD_DDD.Att03.Group2;

      // The total overwrites any value already in E160 and is not one of its own inputs, so
      // repeating the call gives the same result. Example: E10 = 100, E20 = 50 and every other
      // term contributing 0 gives E160.CurrentYear = 150.
      child1group1Data.E160.CurrentYear = NullToZero(child1group1Data.E10.CurrentYear) + NullToZero(child1group1Data.E20.CurrentYear) + NullToZero(child1group1Data.E30.CurrentYear) + NullToZero(child1group1Data.E40.CurrentYear) + NullToZero(child1group1Data.E50.CurrentYear) + NullToZero(child1group1Data.E60.CurrentYear) + NullToZero(child1group1Data.E70.CurrentYear) + NullToZero(child1group1Data.E80.CurrentYear) + NullToZero(child1group1Data.E90.CurrentYear) + NullToZero(child1group1Data.E100.CurrentYear) + NullToZero(child1group1Data.E110.CurrentYear) + NullToZero(child1group1Data.E120.CurrentYear) + NullToZero(child1group1Data.E130.CurrentYear) + NullToZero(child1group1Data.E140.CurrentYear) + NullToZero(child1group1Data.E150.CurrentYear);
      child1group1Data.E160.LastYear = NullToZero(child1group1Data.E10.LastYear) + NullToZero(child1group1Data.E20.LastYear) + NullToZero(child1group1Data.E30.LastYear) + NullToZero(child1group1Data.E40.LastYear) + NullToZero(child1group1Data.E50.LastYear) + NullToZero(child1group1Data.E60.LastYear) + NullToZero(child1group1Data.E70.LastYear) + NullToZero(child1group1Data.E80.LastYear) + NullToZero(child1group1Data.E90.LastYear) + NullToZero(child1group1Data.E100.LastYear) + NullToZero(child1group1Data.E110.LastYear) + NullToZero(child1group1Data.E120.LastYear) + NullToZero(child1group1Data.E130.LastYear) + NullToZero(child1group1Data.E140.LastYear) + NullToZero(child1group1Data.E150.LastYear);
      // This uses the same scheme with nine inputs: E10 = 5, E20 = 7 and the rest contributing 0
      // give E100.CurrentYear = 12. LastYear on the next line is summed independently.
      child2group1Data.E100.CurrentYear = NullToZero(child2group1Data.E10.CurrentYear) + NullToZero(child2group1Data.E20.CurrentYear) + NullToZero(child2group1Data.E30.CurrentYear) + NullToZero(child2group1Data.E40.CurrentYear) + NullToZero(child2group1Data.E50.CurrentYear) + NullToZero(child2group1Data.E60.CurrentYear) + NullToZero(child2group1Data.E70.CurrentYear) + NullToZero(child2group1Data.E80.CurrentYear) + NullToZero(child2group1Data.E90.CurrentYear);
      child2group1Data.E100.LastYear = NullToZero(child2group1Data.E10.LastYear) + NullToZero(child2group1Data.E20.LastYear) + NullToZero(child2group1Data.E30.LastYear) + NullToZero(child2group1Data.E40.LastYear) + NullToZero(child2group1Data.E50.LastYear) + NullToZero(child2group1Data.E60.LastYear) + NullToZero(child2group1Data.E70.LastYear) + NullToZero(child2group1Data.E80.LastYear) + NullToZero(child2group1Data.E90.LastYear);
    }

    #endregion CalculateInternal
  }
  #endregion Att03Calculator
}
