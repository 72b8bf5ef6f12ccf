/*
 * Validates the revenue and expense attachment of the return and records each problem as a
 * property error on the row that holds it. First, the total revenue row E260 is matched with E10
 * of the main form, but only when EnclosedAtt03 or EnclosedAtt04 is set, and the total expense row
 * E270 is always matched with E140. Then every listed row is checked for a negative value, once
 * for CurrentYear and once for LastYear, with the same message and severity throughout. No check
 * stops the ones after it, so a single run can report many errors.
 */
namespace Quataza.Validation.Ddd.V003
{
	using Quataza.Validations;
	using Quataza.Validations.Common;
	using Quataza.Classes.Ddd.V003;

	///<summary>
	///Razred za obveščanje napak nad razredom <see cref="Att04"/>
	///</summary>
	internal class Att04Validator : Validator
	{
		/// <summary>
		/// Shared text for every sign check below; each error is attached under the name of the
		/// column that failed.
		/// </summary>
		private const string _positive = "Vrednost polja mora biti pozitivna.";

		///<summary>
		///Metoda za validacijo atributa <see cref="Att04"/>
		///</summary>
		public override void ValidateInternal()
		{
			// att and ddd come from the same DDD_DDD node, so att.E10 is a row of the attachment
			// while ddd.E10 is a field of the main form with the same name.
			var root = (Root)Root;
			var att = root.Envelope.Body.DDD_DDD.Att04;
			var ddd = root.Envelope.Body.DDD_DDD;

			// When neither flag is set, the revenue total is not compared at all, while the
			// expense total below is compared in every case.
			if (root.Envelope.Body.DDD_DDD.EnclosedAtt03 || root.Envelope.Body.DDD_DDD.EnclosedAtt04)
			{
				// Only CurrentYear takes part here; the LastYear value of E260 is never compared
				// with the main form.
				if (NullToZero(ddd.E10) != NullToZero(att.E260.CurrentYear))
				{
					ddd.Att04.E260.AddPropertyError("CurrentYear", "Skupni prihodki morajo biti enaki znesku v vrstici 1 obračuna.",
						WarningForBackEndAndErrorForOther);
				}
			}
			// This check sits outside the flag test, so a mismatch between E270 and E140 is
			// reported even when neither attachment flag is set.
			if (NullToZero(ddd.E140) != NullToZero(att.E270.CurrentYear))
			{
				att.E270.AddPropertyError("CurrentYear", "Skupni odhodki morajo biti enaki znesku v vrstici 5 obračuna.",
					WarningForBackEndAndErrorForOther);
			}


			// A null decimal? compared with 0 gives false, so an empty cell passes before HasValue
			// is read. Only strictly negative values fail: -0.01 is reported and 0 is not.
			if (att.E10.CurrentYear < 0 && att.E10.CurrentYear.HasValue)
			{
				att.E10.AddPropertyError("CurrentYear", _positive,
					WarningForBackEndAndErrorForOther);
			}

			// Each block stands alone; a negative E10 does not stop E30 or any later row from
			// being checked, and nothing returns early.
			if (att.E30.CurrentYear < 0 && att.E30.CurrentYear.HasValue)
			{
				att.E30.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			if (att.E40.CurrentYear < 0 && att.E40.CurrentYear.HasValue)
			{
				att.E40.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			// att.E50 is a row of this attachment, not the main form's E50 that Att05Validator
			// matches with the exempt income total.
			if (att.E50.CurrentYear < 0 && att.E50.CurrentYear.HasValue)
			{
				att.E50.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			if (att.E60.CurrentYear < 0 && att.E60.CurrentYear.HasValue)
			{
				att.E60.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			if (att.E70.CurrentYear < 0 && att.E70.CurrentYear.HasValue)
			{
				att.E70.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			if (att.E80.CurrentYear < 0 && att.E80.CurrentYear.HasValue)
			{
				att.E80.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			if (att.E90.CurrentYear < 0 && att.E90.CurrentYear.HasValue)
			{
				att.E90.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			if (att.E100.CurrentYear < 0 && att.E100.CurrentYear.HasValue)
			{
				att.E100.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			if (att.E110.CurrentYear < 0 && att.E110.CurrentYear.HasValue)
			{
				att.E110.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			if (att.E120.CurrentYear < 0 && att.E120.CurrentYear.HasValue)
			{
				att.E120.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			if (att.E130.CurrentYear < 0 && att.E130.CurrentYear.HasValue)
			{
				att.E130.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			// att.E140 here is the attachment row, not ddd.E140 of the main form that the expense
			// total is matched with above.
			if (att.E140.CurrentYear < 0 && att.E140.CurrentYear.HasValue)
			{
				att.E140.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			if (att.E150.CurrentYear < 0 && att.E150.CurrentYear.HasValue)
			{
				att.E150.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			if (att.E160.CurrentYear < 0 && att.E160.CurrentYear.HasValue)
			{
				att.E160.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			if (att.E170.CurrentYear < 0 && att.E170.CurrentYear.HasValue)
			{
				att.E170.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			if (att.E180.CurrentYear < 0 && att.E180.CurrentYear.HasValue)
			{
				att.E180.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			if (att.E190.CurrentYear < 0 && att.E190.CurrentYear.HasValue)
			{
				att.E190.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			if (att.E200.CurrentYear < 0 && att.E200.CurrentYear.HasValue)
			{
				att.E200.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			if (att.E210.CurrentYear < 0 && att.E210.CurrentYear.HasValue)
			{
				att.E210.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			if (att.E220.CurrentYear < 0 && att.E220.CurrentYear.HasValue)
			{
				att.E220.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			if (att.E230.CurrentYear < 0 && att.E230.CurrentYear.HasValue)
			{
				att.E230.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			if (att.E240.CurrentYear < 0 && att.E240.CurrentYear.HasValue)
			{
				att.E240.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			if (att.E250.CurrentYear < 0 && att.E250.CurrentYear.HasValue)
			{
				att.E250.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			// E270 can get two errors on CurrentYear in one run: one for a mismatch with ddd.E140
			// above and one for a negative value here.
			if (att.E270.CurrentYear < 0 && att.E270.CurrentYear.HasValue)
			{
				att.E270.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E280.CurrentYear < 0 && att.E280.CurrentYear.HasValue)
			{
				att.E280.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E290.CurrentYear < 0 && att.E290.CurrentYear.HasValue)
			{
				att.E290.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
			}

			// The prior-year column follows the same sign rule for the same rows in the same
			// order, so one row can carry a CurrentYear error and a LastYear error together.
			if (att.E10.LastYear < 0 && att.E10.LastYear.HasValue)
			{
				att.E10.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E30.LastYear < 0 && att.E30.LastYear.HasValue)
			{
				att.E30.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E40.LastYear < 0 && att.E40.LastYear.HasValue)
			{
				att.E40.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E50.LastYear < 0 && att.E50.LastYear.HasValue)
			{
				att.E50.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E60.LastYear < 0 && att.E60.LastYear.HasValue)
			{
				att.E60.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E70.LastYear < 0 && att.E70.LastYear.HasValue)
			{
				att.E70.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E80.LastYear < 0 && att.E80.LastYear.HasValue)
			{
				att.E80.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E90.LastYear < 0 && att.E90.LastYear.HasValue)
			{
				att.E90.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E100.LastYear < 0 && att.E100.LastYear.HasValue)
			{
				att.E100.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E110.LastYear < 0 && att.E110.LastYear.HasValue)
			{
				att.E110.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E120.LastYear < 0 && att.E120.LastYear.HasValue)
			{
				att.E120.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E130.LastYear < 0 && att.E130.LastYear.HasValue)
			{
				att.E130.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E140.LastYear < 0 && att.E140.LastYear.HasValue)
			{
				att.E140.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E150.LastYear < 0 && att.E150.LastYear.HasValue)
			{
				att.E150.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E160.LastYear < 0 && att.E160.LastYear.HasValue)
			{
				att.E160.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E170.LastYear < 0 && att.E170.LastYear.HasValue)
			{
				att.E170.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E180.LastYear < 0 && att.E180.LastYear.HasValue)
			{
				att.E180.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E190.LastYear < 0 && att.E190.LastYear.HasValue)
			{
				att.E190.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E200.LastYear < 0 && att.E200.LastYear.HasValue)
			{
				att.E200.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E210.LastYear < 0 && att.E210.LastYear.HasValue)
			{
				att.E210.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E220.LastYear < 0 && att.E220.LastYear.HasValue)
			{
				att.E220.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E230.LastYear < 0 && att.E230.LastYear.HasValue)
			{
				att.E230.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E240.LastYear < 0 && att.E240.LastYear.HasValue)
			{
				att.E240.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E250.LastYear < 0 && att.E250.LastYear.HasValue)
			{
				att.E250.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			// As in the CurrentYear list, E260 is not in this list, so its values get no sign
			// check in either column.
			if (att.E270.LastYear < 0 && att.E270.LastYear.HasValue)
			{
				att.E270.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			if (att.E280.LastYear < 0 && att.E280.LastYear.HasValue)
			{
				att.E280.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
			// This is the last check; the method returns nothing, and its only effect is the
			// errors added to the rows.
			if (att.E290.LastYear < 0 && att.E290.LastYear.HasValue)
			{
				att.E290.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
			}
		}
	}
}
