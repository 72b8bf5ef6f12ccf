/*
 * Checks two sections of an annex in the report. Every amount in the current-year and last-year
 * columns is tested against zero: sixteen rows (E10 to E160) in the first section and ten rows
 * (E10 to E100) in the second. The last row of each section is then compared across the two
 * sections. Each failure is attached to the offending row through AddPropertyError, naming the
 * column, so results pile up on the data itself and nothing is returned. No check stops the
 * others, so a single row can collect several errors in one pass.
 */
using Quataza.Classes.Ddd.V004;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V004
{
	/// <summary>
	/// Validator whose only work is the override below; it holds no state apart from the message
	/// constant.
	/// </summary>
	internal class Att03Validator : Validator 
    {
		/// <summary>
		/// Shared message for every sign check below; zero passes because only values below zero
		/// trigger it.
		/// </summary>
		private const string _positive = "Vrednost polja mora biti pozitivna.";

		/// <summary>
		/// Reads the annex through one fixed path, so every object from Envelope down to Att03 must
		/// be present; a null anywhere along it throws NullReferenceException before any check
		/// runs.
		/// </summary>
		public override void ValidateInternal()
		{
			// The cast needs Root to hold this version's Root model; any other object throws
			// InvalidCastException.
			Root root = (Root)Root;
			Att03.Group1Data group1 = root.Envelope.Body.DDD_DDD.Att03.Group1;
			Att03.Group2Data group2 = root.Envelope.Body.DDD_DDD.Att03.Group2;

			// A lifted comparison with null yields false, so an empty cell never raises an error:
			// -5 fails, while 0 and null pass. The error names the CurrentYear property, which
			// lets it point at the exact cell of this row.
			if (group1.E10.CurrentYear! < 0 && group1.E10.CurrentYear != null)
				group1.E10.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E20.CurrentYear! < 0 && group1.E20.CurrentYear != null)
				group1.E20.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E30.CurrentYear! < 0 && group1.E30.CurrentYear != null)
				group1.E30.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E40.CurrentYear! < 0 && group1.E40.CurrentYear != null)
				group1.E40.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E50.CurrentYear! < 0 && group1.E50.CurrentYear != null)
				group1.E50.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E60.CurrentYear! < 0 && group1.E60.CurrentYear != null)
				group1.E60.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E70.CurrentYear! < 0 && group1.E70.CurrentYear != null)
				group1.E70.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E80.CurrentYear! < 0 && group1.E80.CurrentYear != null)
				group1.E80.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E90.CurrentYear! < 0 && group1.E90.CurrentYear != null)
				group1.E90.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E100.CurrentYear! < 0 && group1.E100.CurrentYear != null)
				group1.E100.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E110.CurrentYear! < 0 && group1.E110.CurrentYear != null)
				group1.E110.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E120.CurrentYear! < 0 && group1.E120.CurrentYear != null)
				group1.E120.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E130.CurrentYear! < 0 && group1.E130.CurrentYear != null)
				group1.E130.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E140.CurrentYear! < 0 && group1.E140.CurrentYear != null)
				group1.E140.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E150.CurrentYear! < 0 && group1.E150.CurrentYear != null)
				group1.E150.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E160.CurrentYear! < 0 && group1.E160.CurrentYear != null)
				group1.E160.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

			// Same current-year sign check for the ten rows of the second section, ending at E100,
			// its last row.
			if (group2.E10.CurrentYear! < 0 && group2.E10.CurrentYear != null)
				group2.E10.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group2.E20.CurrentYear! < 0 && group2.E20.CurrentYear != null)
				group2.E20.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group2.E30.CurrentYear! < 0 && group2.E30.CurrentYear != null)
				group2.E30.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group2.E40.CurrentYear! < 0 && group2.E40.CurrentYear != null)
				group2.E40.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group2.E50.CurrentYear! < 0 && group2.E50.CurrentYear != null)
				group2.E50.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group2.E60.CurrentYear! < 0 && group2.E60.CurrentYear != null)
				group2.E60.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group2.E70.CurrentYear! < 0 && group2.E70.CurrentYear != null)
				group2.E70.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group2.E80.CurrentYear! < 0 && group2.E80.CurrentYear != null)
				group2.E80.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group2.E90.CurrentYear! < 0 && group2.E90.CurrentYear != null)
				group2.E90.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			if (group2.E100.CurrentYear! < 0 && group2.E100.CurrentYear != null)
				group2.E100.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);


			// The last-year column repeats the sign check in the same row order. A row that is
			// negative in both columns gets two separate errors, one per property name.
			if (group1.E10.LastYear! < 0 && group1.E10.LastYear != null)
				group1.E10.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E20.LastYear! < 0 && group1.E20.LastYear != null)
				group1.E20.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E30.LastYear! < 0 && group1.E30.LastYear != null)
				group1.E30.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E40.LastYear! < 0 && group1.E40.LastYear != null)
				group1.E40.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E50.LastYear! < 0 && group1.E50.LastYear != null)
				group1.E50.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E60.LastYear! < 0 && group1.E60.LastYear != null)
				group1.E60.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E70.LastYear! < 0 && group1.E70.LastYear != null)
				group1.E70.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E80.LastYear! < 0 && group1.E80.LastYear != null)
				group1.E80.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E90.LastYear! < 0 && group1.E90.LastYear != null)
				group1.E90.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E100.LastYear! < 0 && group1.E100.LastYear != null)
				group1.E100.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E110.LastYear! < 0 && group1.E110.LastYear != null)
				group1.E110.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E120.LastYear! < 0 && group1.E120.LastYear != null)
				group1.E120.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E130.LastYear! < 0 && group1.E130.LastYear != null)
				group1.E130.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E140.LastYear! < 0 && group1.E140.LastYear != null)
				group1.E140.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E150.LastYear! < 0 && group1.E150.LastYear != null)
				group1.E150.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group1.E160.LastYear! < 0 && group1.E160.LastYear != null)
				group1.E160.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			// Last-year sign check for the second section; after this block every amount has been
			// tested once in each column.
			if (group2.E10.LastYear! < 0 && group2.E10.LastYear != null)
				group2.E10.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group2.E20.LastYear! < 0 && group2.E20.LastYear != null)
				group2.E20.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group2.E30.LastYear! < 0 && group2.E30.LastYear != null)
				group2.E30.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group2.E40.LastYear! < 0 && group2.E40.LastYear != null)
				group2.E40.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group2.E50.LastYear! < 0 && group2.E50.LastYear != null)
				group2.E50.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group2.E60.LastYear! < 0 && group2.E60.LastYear != null)
				group2.E60.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group2.E70.LastYear! < 0 && group2.E70.LastYear != null)
				group2.E70.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group2.E80.LastYear! < 0 && group2.E80.LastYear != null)
				group2.E80.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group2.E90.LastYear! < 0 && group2.E90.LastYear != null)
				group2.E90.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			if (group2.E100.LastYear! < 0 && group2.E100.LastYear != null)
				group2.E100.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);

			// Compares the last rows of the two sections, E160 and E100, with lifted inequality.
			// Two nulls count as equal and raise nothing, while a null against any value, for
			// example null against 0, counts as unequal and raises the error.
			if (group1.E160.CurrentYear! != group2.E100.CurrentYear)
			{
				// The same message goes on both rows so that either cell shows the mismatch; a
				// negative E160 can therefore carry both the sign error and this one.
				group1.E160.AddPropertyError("CurrentYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
				group2.E100.AddPropertyError("CurrentYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
			}
			// Same comparison for the last-year column, made regardless of the current-year
			// result, so one report can show mismatches in both columns.
			if (group1.E160.LastYear! != group2.E100.LastYear)
			{
				group1.E160.AddPropertyError("LastYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
				group2.E100.AddPropertyError("LastYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
            }

        }
	}
}
