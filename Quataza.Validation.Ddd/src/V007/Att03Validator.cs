/*
 * Flags negative amounts in both groups of attachment 03 and checks that the group 1 total E160
 * equals the group 2 total E100, separately for the current and the prior year. ValidateInternal
 * casts the shared Root to the V007 model. It then runs the current-year sign checks over group 1
 * and then group 2, the prior-year checks in the same row order, and finally the two total
 * comparisons. Nothing stops early and nothing is returned: each finding is attached to its row
 * through AddPropertyError, so one row can collect several errors in one run.
 */
using Quataza.Classes.Ddd.V007; 
using Quataza.Validations.Common; 

namespace Quataza.Validation.Ddd.V007 { 
	/// <summary>
	/// Keeps no state apart from the message constant, so the outcome depends only on the values in
	/// the tree when ValidateInternal runs.
	/// </summary>
	internal class Att03Validator :Validator {  
		/// <summary>
		/// One message serves all 52 sign checks, across both years and both groups, so editing it
		/// changes every one of them.
		/// </summary>
		private const string _positive = "Vrednost polja mora biti pozitivna."; 

		/// <summary>
		/// The cast assumes the tree is the V007 Root; any other type throws InvalidCastException
		/// before a single check runs. The two groups are looked up once and reused by every check
		/// below.
		/// </summary>
		public override void ValidateInternal() { 
			var root = (Root) Root; 
			var group1 = root.Envelope.Body.DDD_DDD.Att03.Group1; 
			var group2 = root.Envelope.Body.DDD_DDD.Att03.Group2; 

			// CurrentYear is nullable, and a lifted < with a null operand yields false, so an
			// empty value is never flagged; the != null test gives the same outcome. Only values
			// strictly below zero are reported: -1 is flagged, 0 is not.
			if (group1.E10.CurrentYear < 0 && group1.E10.CurrentYear != null) { 
				// The property is named by a plain string that the compiler does not check against
				// the row type, so renaming CurrentYear or LastYear means editing these literals
				// by hand.
				group1.E10.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E20.CurrentYear < 0 && group1.E20.CurrentYear != null) { 
				group1.E20.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E30.CurrentYear < 0 && group1.E30.CurrentYear != null) { 
				group1.E30.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E40.CurrentYear < 0 && group1.E40.CurrentYear != null) { 
				group1.E40.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E50.CurrentYear < 0 && group1.E50.CurrentYear != null) { 
				group1.E50.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E60.CurrentYear < 0 && group1.E60.CurrentYear != null) { 
				group1.E60.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E70.CurrentYear < 0 && group1.E70.CurrentYear != null) { 
				group1.E70.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E80.CurrentYear < 0 && group1.E80.CurrentYear != null) { 
				group1.E80.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E90.CurrentYear < 0 && group1.E90.CurrentYear != null) { 
				group1.E90.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E100.CurrentYear < 0 && group1.E100.CurrentYear != null) { 
				group1.E100.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E110.CurrentYear < 0 && group1.E110.CurrentYear != null) { 
				group1.E110.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E120.CurrentYear < 0 && group1.E120.CurrentYear != null) { 
				group1.E120.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E130.CurrentYear < 0 && group1.E130.CurrentYear != null) { 
				group1.E130.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E140.CurrentYear < 0 && group1.E140.CurrentYear != null) { 
				group1.E140.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E150.CurrentYear < 0 && group1.E150.CurrentYear != null) { 
				group1.E150.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			// If E160 holds the sum that Att03Calculator writes from E10 to E150, it can only be
			// negative when at least one of those rows is negative, so that row and the total are
			// then flagged together.
			if (group1.E160.CurrentYear < 0 && group1.E160.CurrentYear != null) { 
				group1.E160.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			// Group 2 runs from E10 to E100 only, ten rows against group 1's sixteen; its E100 is
			// the group total, not a line item.
			if (group2.E10.CurrentYear < 0 && group2.E10.CurrentYear != null) { 
				group2.E10.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group2.E20.CurrentYear < 0 && group2.E20.CurrentYear != null) { 
				group2.E20.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group2.E30.CurrentYear < 0 && group2.E30.CurrentYear != null) { 
				group2.E30.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group2.E40.CurrentYear < 0 && group2.E40.CurrentYear != null) { 
				group2.E40.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group2.E50.CurrentYear < 0 && group2.E50.CurrentYear != null) { 
				group2.E50.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group2.E60.CurrentYear < 0 && group2.E60.CurrentYear != null) { 
				group2.E60.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group2.E70.CurrentYear < 0 && group2.E70.CurrentYear != null) { 
				group2.E70.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group2.E80.CurrentYear < 0 && group2.E80.CurrentYear != null) { 
				group2.E80.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group2.E90.CurrentYear < 0 && group2.E90.CurrentYear != null) { 
				group2.E90.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			// The same reasoning applies as for E160: as the sum of E10 to E90, a negative E100
			// means some group 2 row above it is negative too.
			if (group2.E100.CurrentYear < 0 && group2.E100.CurrentYear != null) { 
				group2.E100.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			// The prior-year pass mirrors the current-year one row for row on LastYear; this
			// ordering changes only the sequence in which errors are added, not which rows get
			// them.
			if (group1.E10.LastYear < 0 && group1.E10.LastYear != null) { 
				group1.E10.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E20.LastYear < 0 && group1.E20.LastYear != null) { 
				group1.E20.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E30.LastYear < 0 && group1.E30.LastYear != null) { 
				group1.E30.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E40.LastYear < 0 && group1.E40.LastYear != null) { 
				group1.E40.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E50.LastYear < 0 && group1.E50.LastYear != null) { 
				group1.E50.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E60.LastYear < 0 && group1.E60.LastYear != null) { 
				group1.E60.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E70.LastYear < 0 && group1.E70.LastYear != null) { 
				group1.E70.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E80.LastYear < 0 && group1.E80.LastYear != null) { 
				group1.E80.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E90.LastYear < 0 && group1.E90.LastYear != null) { 
				group1.E90.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E100.LastYear < 0 && group1.E100.LastYear != null) { 
				group1.E100.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E110.LastYear < 0 && group1.E110.LastYear != null) { 
				group1.E110.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E120.LastYear < 0 && group1.E120.LastYear != null) { 
				group1.E120.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E130.LastYear < 0 && group1.E130.LastYear != null) { 
				group1.E130.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E140.LastYear < 0 && group1.E140.LastYear != null) { 
				group1.E140.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E150.LastYear < 0 && group1.E150.LastYear != null) { 
				group1.E150.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group1.E160.LastYear < 0 && group1.E160.LastYear != null) { 
				group1.E160.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group2.E10.LastYear < 0 && group2.E10.LastYear != null) { 
				group2.E10.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group2.E20.LastYear < 0 && group2.E20.LastYear != null) { 
				group2.E20.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group2.E30.LastYear < 0 && group2.E30.LastYear != null) { 
				group2.E30.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group2.E40.LastYear < 0 && group2.E40.LastYear != null) { 
				group2.E40.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group2.E50.LastYear < 0 && group2.E50.LastYear != null) { 
				group2.E50.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group2.E60.LastYear < 0 && group2.E60.LastYear != null) { 
				group2.E60.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group2.E70.LastYear < 0 && group2.E70.LastYear != null) { 
				group2.E70.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group2.E80.LastYear < 0 && group2.E80.LastYear != null) { 
				group2.E80.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group2.E90.LastYear < 0 && group2.E90.LastYear != null) { 
				group2.E90.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 
			if (group2.E100.LastYear < 0 && group2.E100.LastYear != null) { 
				group2.E100.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther); 
			} 

			// The totals are compared as nullable values: two nulls count as equal and pass, while
			// null against any number, even 0, counts as different. With numbers in both, 150
			// against 150 passes and 150 against 140 fails. A failure is recorded on both totals
			// so the mismatch shows on each side of the table.
			if (group1.E160.CurrentYear != group2.E100.CurrentYear) { 
				// The same text is repeated in four calls, so a wording change must be made in
				// each of them.
				group1.E160.AddPropertyError("CurrentYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther); 
				group2.E100.AddPropertyError("CurrentYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther); 
			} 

			// The prior-year totals are compared on their own, so a mismatch in one year neither
			// causes nor hides one in the other; each mismatch adds one error to each total.
			if (group1.E160.LastYear != group2.E100.LastYear) { 
				group1.E160.AddPropertyError("LastYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther); 
				group2.E100.AddPropertyError("LastYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther); 
			} 
		} 
	} 
} 
