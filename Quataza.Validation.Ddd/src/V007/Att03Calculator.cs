/*
 * Recomputes the two totals of attachment 03 from their line items, for the current and the prior
 * year. Group 1's total E160 is the sum of rows E10 to E150, and group 2's total E100 is the sum
 * of rows E10 to E90. These are the two values that Att03Validator compares with each other.
 */
using Quataza.Classes.Ddd.V007; 
using Quataza.Validations.Common; 

namespace Quataza.Validation.Ddd.V007 { 
	internal class Att03Calculator :Calculator {   
		protected override void CalculateInternal() { 
			Root root = (Root)Root; 
 
			var group1 = root.Envelope.Body.DDD_DDD.Att03.Group1; 
			var group2 = root.Envelope.Body.DDD_DDD.Att03.Group2; 

			// The total is always overwritten, so any amount entered in E160 itself is lost. Each
			// term goes through NullToZero, so an empty row adds nothing. For example, with E10 =
			// 100, E20 = 50 and all other rows empty, E160 becomes 150.
			group1.E160.CurrentYear = NullToZero(group1.E10.CurrentYear) + NullToZero(group1.E20.CurrentYear) + NullToZero(group1.E30.CurrentYear) + NullToZero(group1.E40.CurrentYear) + NullToZero(group1.E50.CurrentYear) + NullToZero(group1.E60.CurrentYear) + NullToZero(group1.E70.CurrentYear) + NullToZero(group1.E80.CurrentYear) + NullToZero(group1.E90.CurrentYear) + NullToZero(group1.E100.CurrentYear) + NullToZero(group1.E110.CurrentYear) + NullToZero(group1.E120.CurrentYear) + NullToZero(group1.E130.CurrentYear) + NullToZero(group1.E140.CurrentYear) + NullToZero(group1.E150.CurrentYear); 
			group1.E160.LastYear = NullToZero(group1.E10.LastYear) + NullToZero(group1.E20.LastYear) + NullToZero(group1.E30.LastYear) + NullToZero(group1.E40.LastYear) + NullToZero(group1.E50.LastYear) + NullToZero(group1.E60.LastYear) + NullToZero(group1.E70.LastYear) + NullToZero(group1.E80.LastYear) + NullToZero(group1.E90.LastYear) + NullToZero(group1.E100.LastYear) + NullToZero(group1.E110.LastYear) + NullToZero(group1.E120.LastYear) + NullToZero(group1.E130.LastYear) + NullToZero(group1.E140.LastYear) + NullToZero(group1.E150.LastYear); 

			// Group 2 sums only nine rows, and E100 stays out of its own sum because it is the
			// field being assigned.
			group2.E100.CurrentYear = NullToZero(group2.E10.CurrentYear) + NullToZero(group2.E20.CurrentYear) + NullToZero(group2.E30.CurrentYear) + NullToZero(group2.E40.CurrentYear) + NullToZero(group2.E50.CurrentYear) + NullToZero(group2.E60.CurrentYear) + NullToZero(group2.E70.CurrentYear) + NullToZero(group2.E80.CurrentYear) + NullToZero(group2.E90.CurrentYear); 
			group2.E100.LastYear = NullToZero(group2.E10.LastYear) + NullToZero(group2.E20.LastYear) + NullToZero(group2.E30.LastYear) + NullToZero(group2.E40.LastYear) + NullToZero(group2.E50.LastYear) + NullToZero(group2.E60.LastYear) + NullToZero(group2.E70.LastYear) + NullToZero(group2.E80.LastYear) + NullToZero(group2.E90.LastYear); 

		} 
	} 
} 
