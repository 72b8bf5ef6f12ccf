/*
 * Flags the Att04 attachment of the DDD return when its totals disagree with the main form or any
 * row holds a negative amount. ValidateInternal casts the shared Root to the V007 model and
 * compares total income with main form E10, but only when EnclosedAtt03 or EnclosedAtt04 is set.
 * It always compares total expenses with E140, then scans the CurrentYear and LastYear columns of
 * each listed row for negatives. Nothing is returned: every finding is attached with
 * AddPropertyError to the row object and column name, and no check stops the others.
 */
using Quataza.Validations.Common;
namespace Quataza.Validation.Ddd.V007
{
	/// <summary>
	/// Derives from Validator, which supplies Root, NullToZero and the
	/// WarningForBackEndAndErrorForOther severity used by every message here; the class keeps no
	/// state beyond the message constant.
	/// </summary>
	class Att04Validator : Validator
	{
		/// <summary>
		/// Shared message for every negative-value finding in both columns; it asks for a positive
		/// value, yet zero passes because each test is strictly less than zero.
		/// </summary>
		const string  _positive = "Vrednost polja mora biti pozitivna." ;		

		/// <summary>
		/// Runs all checks in one pass and collects every failure rather than stopping at the
		/// first, so one form can receive many errors, including two on the same row when both
		/// columns are negative.
		/// </summary>
		public override void ValidateInternal ()
		{
			// Root is typed by the base class; the explicit cast throws InvalidCastException if a
			// root of another model is passed in.
			var r = (Quataza.Classes.Ddd.V007.Root)Root ;
			// Att04 and ddd come from the same DDD_DDD body; the checks assume Att04 and each of
			// its row objects are non-null, since a missing one throws NullReferenceException on
			// member access.
			var Att04     = r.Envelope.Body.DDD_DDD.Att04;
			var ddd       = r.Envelope.Body.DDD_DDD;


			// Both flags are plain bools joined with ||; the result gates only the income total
			// check, so expenses are compared even when neither flag is set.
			var enclosedAtt =  r.Envelope.Body.DDD_DDD.EnclosedAtt03 || r.Envelope.Body.DDD_DDD.EnclosedAtt04  ;

			if(enclosedAtt)
			{
				// Both sides pass through NullToZero before ==, and the error lands on
				// Att04.E260's CurrentYear column, never on the main form field: a main form E10
				// of 1200 against an E260 of 1150 flags E260.
				if (!(NullToZero(ddd.E10)  == NullToZero(Att04.E260.CurrentYear))) ddd.Att04.E260.AddPropertyError ("CurrentYear", "Skupni prihodki morajo biti enaki znesku v vrstici 1 obračuna." , WarningForBackEndAndErrorForOther);
			}

			// Same pattern for expenses, main form E140 against Att04.E270, but unconditional;
			// with E140 at 0 and E270 at -5 this message fires and so does the negative check
			// below.
			if (!(NullToZero(ddd.E140) == NullToZero(Att04.E270.CurrentYear))) Att04.E270.AddPropertyError ("CurrentYear", "Skupni odhodki morajo biti enaki znesku v vrstici 5 obračuna."  , WarningForBackEndAndErrorForOther);

			// A lifted < on a null nullable yields false, so an empty field is never flagged and
			// HasValue repeats that guard; only strictly negative values such as -0.01 produce an
			// error.
			if(Att04.E10.CurrentYear  < 0 && Att04.E10.CurrentYear.HasValue  ) Att04.E10.AddPropertyError ("CurrentYear", _positive  , WarningForBackEndAndErrorForOther);			
			if(Att04.E30.CurrentYear  < 0 && Att04.E30.CurrentYear.HasValue  ) Att04.E30.AddPropertyError ("CurrentYear", _positive  , WarningForBackEndAndErrorForOther);			
			if(Att04.E40.CurrentYear  < 0 && Att04.E40.CurrentYear.HasValue  ) Att04.E40.AddPropertyError ("CurrentYear", _positive  , WarningForBackEndAndErrorForOther);			
			if(Att04.E50.CurrentYear  < 0 && Att04.E50.CurrentYear.HasValue  ) Att04.E50.AddPropertyError ("CurrentYear", _positive  , WarningForBackEndAndErrorForOther);			
			if(Att04.E60.CurrentYear  < 0 && Att04.E60.CurrentYear.HasValue  ) Att04.E60.AddPropertyError ("CurrentYear", _positive  , WarningForBackEndAndErrorForOther);			
			if(Att04.E70.CurrentYear  < 0 && Att04.E70.CurrentYear.HasValue  ) Att04.E70.AddPropertyError ("CurrentYear", _positive  , WarningForBackEndAndErrorForOther);			
			if(Att04.E80.CurrentYear  < 0 && Att04.E80.CurrentYear.HasValue  ) Att04.E80.AddPropertyError ("CurrentYear", _positive  , WarningForBackEndAndErrorForOther);			
			if(Att04.E90.CurrentYear  < 0 && Att04.E90.CurrentYear.HasValue  ) Att04.E90.AddPropertyError ("CurrentYear", _positive  , WarningForBackEndAndErrorForOther);			
			if(Att04.E100.CurrentYear < 0 && Att04.E100.CurrentYear.HasValue ) Att04.E100.AddPropertyError ("CurrentYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E110.CurrentYear < 0 && Att04.E110.CurrentYear.HasValue ) Att04.E110.AddPropertyError ("CurrentYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E120.CurrentYear < 0 && Att04.E120.CurrentYear.HasValue ) Att04.E120.AddPropertyError ("CurrentYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E130.CurrentYear < 0 && Att04.E130.CurrentYear.HasValue ) Att04.E130.AddPropertyError ("CurrentYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E140.CurrentYear < 0 && Att04.E140.CurrentYear.HasValue ) Att04.E140.AddPropertyError ("CurrentYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E150.CurrentYear < 0 && Att04.E150.CurrentYear.HasValue ) Att04.E150.AddPropertyError ("CurrentYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E160.CurrentYear < 0 && Att04.E160.CurrentYear.HasValue ) Att04.E160.AddPropertyError ("CurrentYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E170.CurrentYear < 0 && Att04.E170.CurrentYear.HasValue ) Att04.E170.AddPropertyError ("CurrentYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E180.CurrentYear < 0 && Att04.E180.CurrentYear.HasValue ) Att04.E180.AddPropertyError ("CurrentYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E190.CurrentYear < 0 && Att04.E190.CurrentYear.HasValue ) Att04.E190.AddPropertyError ("CurrentYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E200.CurrentYear < 0 && Att04.E200.CurrentYear.HasValue ) Att04.E200.AddPropertyError ("CurrentYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E210.CurrentYear < 0 && Att04.E210.CurrentYear.HasValue ) Att04.E210.AddPropertyError ("CurrentYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E220.CurrentYear < 0 && Att04.E220.CurrentYear.HasValue ) Att04.E220.AddPropertyError ("CurrentYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E230.CurrentYear < 0 && Att04.E230.CurrentYear.HasValue ) Att04.E230.AddPropertyError ("CurrentYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E240.CurrentYear < 0 && Att04.E240.CurrentYear.HasValue ) Att04.E240.AddPropertyError ("CurrentYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E250.CurrentYear < 0 && Att04.E250.CurrentYear.HasValue ) Att04.E250.AddPropertyError ("CurrentYear", _positive , WarningForBackEndAndErrorForOther);			
			// E270 appears here as well as in the mismatch check above, so a negative total
			// expense collects two messages on the same CurrentYear column.
			if(Att04.E270.CurrentYear < 0 && Att04.E270.CurrentYear.HasValue ) Att04.E270.AddPropertyError ("CurrentYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E280.CurrentYear < 0 && Att04.E280.CurrentYear.HasValue ) Att04.E280.AddPropertyError ("CurrentYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E290.CurrentYear < 0 && Att04.E290.CurrentYear.HasValue ) Att04.E290.AddPropertyError ("CurrentYear", _positive , WarningForBackEndAndErrorForOther);

			// The LastYear column gets the same row list and rule; its findings name the LastYear
			// property, so a row negative in both years carries two separate errors, and nothing
			// compares LastYear with the main form.
			if(Att04.E10.LastYear  < 0 && Att04.E10.LastYear.HasValue  ) Att04.E10.AddPropertyError ("LastYear", _positive  , WarningForBackEndAndErrorForOther);			
			if(Att04.E30.LastYear  < 0 && Att04.E30.LastYear.HasValue  ) Att04.E30.AddPropertyError ("LastYear", _positive  , WarningForBackEndAndErrorForOther);			
			if(Att04.E40.LastYear  < 0 && Att04.E40.LastYear.HasValue  ) Att04.E40.AddPropertyError ("LastYear", _positive  , WarningForBackEndAndErrorForOther);			
			if(Att04.E50.LastYear  < 0 && Att04.E50.LastYear.HasValue  ) Att04.E50.AddPropertyError ("LastYear", _positive  , WarningForBackEndAndErrorForOther);			
			if(Att04.E60.LastYear  < 0 && Att04.E60.LastYear.HasValue  ) Att04.E60.AddPropertyError ("LastYear", _positive  , WarningForBackEndAndErrorForOther);			
			if(Att04.E70.LastYear  < 0 && Att04.E70.LastYear.HasValue  ) Att04.E70.AddPropertyError ("LastYear", _positive  , WarningForBackEndAndErrorForOther);			
			if(Att04.E80.LastYear  < 0 && Att04.E80.LastYear.HasValue  ) Att04.E80.AddPropertyError ("LastYear", _positive  , WarningForBackEndAndErrorForOther);			
			if(Att04.E90.LastYear  < 0 && Att04.E90.LastYear.HasValue  ) Att04.E90.AddPropertyError ("LastYear", _positive  , WarningForBackEndAndErrorForOther);			
			if(Att04.E100.LastYear < 0 && Att04.E100.LastYear.HasValue ) Att04.E100.AddPropertyError ("LastYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E110.LastYear < 0 && Att04.E110.LastYear.HasValue ) Att04.E110.AddPropertyError ("LastYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E120.LastYear < 0 && Att04.E120.LastYear.HasValue ) Att04.E120.AddPropertyError ("LastYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E130.LastYear < 0 && Att04.E130.LastYear.HasValue ) Att04.E130.AddPropertyError ("LastYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E140.LastYear < 0 && Att04.E140.LastYear.HasValue ) Att04.E140.AddPropertyError ("LastYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E150.LastYear < 0 && Att04.E150.LastYear.HasValue ) Att04.E150.AddPropertyError ("LastYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E160.LastYear < 0 && Att04.E160.LastYear.HasValue ) Att04.E160.AddPropertyError ("LastYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E170.LastYear < 0 && Att04.E170.LastYear.HasValue ) Att04.E170.AddPropertyError ("LastYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E180.LastYear < 0 && Att04.E180.LastYear.HasValue ) Att04.E180.AddPropertyError ("LastYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E190.LastYear < 0 && Att04.E190.LastYear.HasValue ) Att04.E190.AddPropertyError ("LastYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E200.LastYear < 0 && Att04.E200.LastYear.HasValue ) Att04.E200.AddPropertyError ("LastYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E210.LastYear < 0 && Att04.E210.LastYear.HasValue ) Att04.E210.AddPropertyError ("LastYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E220.LastYear < 0 && Att04.E220.LastYear.HasValue ) Att04.E220.AddPropertyError ("LastYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E230.LastYear < 0 && Att04.E230.LastYear.HasValue ) Att04.E230.AddPropertyError ("LastYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E240.LastYear < 0 && Att04.E240.LastYear.HasValue ) Att04.E240.AddPropertyError ("LastYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E250.LastYear < 0 && Att04.E250.LastYear.HasValue ) Att04.E250.AddPropertyError ("LastYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E270.LastYear < 0 && Att04.E270.LastYear.HasValue ) Att04.E270.AddPropertyError ("LastYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E280.LastYear < 0 && Att04.E280.LastYear.HasValue ) Att04.E280.AddPropertyError ("LastYear", _positive , WarningForBackEndAndErrorForOther);			
			if(Att04.E290.LastYear < 0 && Att04.E290.LastYear.HasValue ) Att04.E290.AddPropertyError ("LastYear", _positive , WarningForBackEndAndErrorForOther);


		}
	}
}
