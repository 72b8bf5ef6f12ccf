/*
 * Validates attachment Att03 by reading its two line groups from the document root and attaching
 * findings to the offending line objects, without returning anything or changing the data. A
 * single override walks every line of both groups twice, first the current-year column and then
 * the last-year column. It finishes by tying the last line of group 1 to the last line of group 2.
 * There is no early exit, so every finding is gathered in one pass and a single amount can collect
 * more than one error.
 */
namespace Quataza.Validation.Ddd.V005
{
	using Quataza.Classes.Ddd.V005;
	using Quataza.Common;
	using Quataza.Validations.Common;
	
	internal class Att03Validator : Validator
	{
		/// <summary>
		/// One message is shared by every sign check below. The test is value &lt; 0, so zero
		/// passes and only strictly negative amounts get this message.
		/// </summary>
		private const string _positive = "Vrednost polja mora biti pozitivna.";

		/// <summary>
		/// The checks run in a fixed order: all current-year signs, then all last-year signs, then
		/// the two cross checks. Each one is independent, so reordering them changes only the order
		/// in which errors are added.
		/// </summary>
		public override void ValidateInternal()
		{
			// The inherited Root is cast to this version's Root type. A document of any other type
			// throws InvalidCastException here, before any check runs.
			Root pRoot = (Root) Root;

			// Envelope, Body, DDD_DDD, Att03 and both groups are dereferenced without null checks,
			// so the document must have all of them present or the method throws here.
			Att03.Group1Data group1 = pRoot.Envelope.Body.DDD_DDD.Att03.Group1;
			Att03.Group2Data group2 = pRoot.Envelope.Body.DDD_DDD.Att03.Group2;

			// Group 1 covers lines E10 through E160 in steps of ten. A line added to the group
			// needs its own check here and another in the last-year block below.
			if (group1.E10.CurrentYear < 0)
				group1.E10.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			
			if (group1.E20.CurrentYear < 0)
				group1.E20.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			
			if (group1.E30.CurrentYear < 0)
				group1.E30.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E40.CurrentYear < 0)
				group1.E40.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E50.CurrentYear < 0)
				group1.E50.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E60.CurrentYear < 0)
				group1.E60.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E70.CurrentYear < 0)
				group1.E70.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E80.CurrentYear < 0)
				group1.E80.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E90.CurrentYear < 0)
				group1.E90.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E100.CurrentYear < 0)
				group1.E100.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E110.CurrentYear < 0)
				group1.E110.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E120.CurrentYear < 0)
				group1.E120.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E130.CurrentYear < 0)
				group1.E130.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E140.CurrentYear < 0)
				group1.E140.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E150.CurrentYear < 0)
				group1.E150.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E160.CurrentYear < 0)
				group1.E160.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			// Group 2 has only ten lines, E10 through E100, so its checks stop at E100.
			if (group2.E10.CurrentYear < 0)
				group2.E10.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group2.E20.CurrentYear < 0)
				group2.E20.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group2.E30.CurrentYear < 0)
				group2.E30.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group2.E40.CurrentYear < 0)
				group2.E40.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group2.E50.CurrentYear < 0)
				group2.E50.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group2.E60.CurrentYear < 0)
				group2.E60.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group2.E70.CurrentYear < 0)
				group2.E70.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group2.E80.CurrentYear < 0)
				group2.E80.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group2.E90.CurrentYear < 0)
				group2.E90.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			if (group2.E100.CurrentYear < 0)
				group2.E100.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);


			// These are the same sign checks for the last-year column. The property name given to
			// AddPropertyError is a plain string, so it must keep matching the LastYear property,
			// just as "CurrentYear" must above.
			if (group1.E10.LastYear < 0)
				group1.E10.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E20.LastYear < 0)
				group1.E20.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E30.LastYear < 0)
				group1.E30.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E40.LastYear < 0)
				group1.E40.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E50.LastYear < 0)
				group1.E50.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E60.LastYear < 0)
				group1.E60.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E70.LastYear < 0)
				group1.E70.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E80.LastYear < 0)
				group1.E80.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E90.LastYear < 0)
				group1.E90.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E100.LastYear < 0)
				group1.E100.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E110.LastYear < 0)
				group1.E110.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E120.LastYear < 0)
				group1.E120.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E130.LastYear < 0)
				group1.E130.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E140.LastYear < 0)
				group1.E140.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E150.LastYear < 0)
				group1.E150.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group1.E160.LastYear < 0)
				group1.E160.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group2.E10.LastYear < 0)
				group2.E10.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group2.E20.LastYear < 0)
				group2.E20.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group2.E30.LastYear < 0)
				group2.E30.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group2.E40.LastYear < 0)
				group2.E40.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group2.E50.LastYear < 0)
				group2.E50.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group2.E60.LastYear < 0)
				group2.E60.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group2.E70.LastYear < 0)
				group2.E70.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group2.E80.LastYear < 0)
				group2.E80.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group2.E90.LastYear < 0)
				group2.E90.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			if (group2.E100.LastYear < 0)
				group2.E100.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			// Compares the final lines of both groups, one column at a time. Both lines receive
			// the same message, so the mismatch shows on each side. This check runs regardless of
			// the sign checks: with group 1 E160 at -5 and group 2 E100 at 5, E160 gets both the
			// sign error and this one, while E100 gets only this one.
			if (group1.E160.CurrentYear != group2.E100.CurrentYear)
			{
				group1.E160.AddPropertyError("CurrentYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
				group2.E100.AddPropertyError("CurrentYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
			}

			// The last-year column is compared on its own, so a form can pass the current-year
			// cross check and still fail here.
			if (group1.E160.LastYear != group2.E100.LastYear)
			{
				group1.E160.AddPropertyError("LastYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
				group2.E100.AddPropertyError("LastYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
			}
		}
	}
}
