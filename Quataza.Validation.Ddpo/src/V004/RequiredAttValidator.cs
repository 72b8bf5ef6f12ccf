/*
 * Decides, for each attachment, whether it must be enclosed, and writes the answer into that
 * attachment's RequiredAttachment flag. The answer comes from main-form amounts, from row N of
 * attachments 7a and 7b, or from the document type. Every block sets the flag in both branches, so
 * a flag left by an earlier run is always overwritten. When a required attachment's Enclosed flag
 * is false and OnlyMarkRequired is not set, an error is added to that attachment object, with
 * severity chosen by WarningForBackEndAndErrorForOther. Each block writes only its own attachment,
 * so the blocks can run in any order.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V004;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V004
{
	/// <summary>
	/// Marks each attachment as required or not from main-form amounts and adds an error when a
	/// required attachment is not enclosed. When OnlyMarkRequired is set, only the
	/// RequiredAttachment flags are set.
	/// </summary>
	public class RequiredAttValidator : Quataza.Validations.Common.RequiredAttValidator
	{
		/// <summary>
		/// Root is cast to the V004 Root type. If Root is of another type, the cast throws
		/// InvalidCastException before any flag is set.
		/// </summary>
		public override void ValidateInternal()
		{
            var root = (Root)Root;

			// The checks write flags and errors through this node, but they read the Enclosed
			// flags through the full path root.Envelope.Body.DOD_DDPO.
			var ddpo = root.Envelope.Body.DOD_DDPO;

			// NullToZero treats an empty amount as 0, so an empty field never makes an attachment
			// required.
			if(NullToZero(ddpo.E763) > 0)
			{
				// The flag is set before the enclosed test. So it is set even in a mark-only run,
				// and even when the attachment is already enclosed.
				ddpo.Att03a.RequiredAttachment = true;
				// Example: E763 = 150, EnclosedAtt03a false and OnlyMarkRequired false add the
				// error. With EnclosedAtt03a true, the flag is still set but nothing is added.
				if( !root.Envelope.Body.DOD_DDPO.EnclosedAtt03a  && !OnlyMarkRequired)
				{
					ddpo.Att03a.AddObjectError("Če je znesek v 12.7 večji od 0, je obvezna oddaja priloge 3a", WarningForBackEndAndErrorForOther);
				}
			}
			else
			{
				// Resetting here means an amount that drops to 0 or below clears a requirement set
				// by an earlier run.
				ddpo.Att03a.RequiredAttachment = false;
			}
			// Either amount alone is enough. For example, E90 = 0 and E280 = 10 still make
			// attachment 4 required.
			if(NullToZero(ddpo.E90) > 0 || NullToZero(ddpo.E280) > 0)
			{
				ddpo.Att04.RequiredAttachment = true;
				if( !root.Envelope.Body.DOD_DDPO.EnclosedAtt04  && !OnlyMarkRequired)
				{
					ddpo.Att04.AddObjectError("Če je znesek v 2.9 ali 6.11 večji od 0, je obvezna oddaja priloge 4.", WarningForBackEndAndErrorForOther);
				}
			}
			else
			{
				ddpo.Att04.RequiredAttachment = false;
			}
			// Any one of the three amounts above 0 triggers attachment 5. All three empty gives 0,
			// 0, 0 and clears the flag.
			if(NullToZero(ddpo.E95) > 0 || NullToZero(ddpo.E790) > 0 || NullToZero(ddpo.E820) > 0)
			{
				ddpo.Att05.RequiredAttachment = true;
				if( !root.Envelope.Body.DOD_DDPO.EnclosedAtt05  && !OnlyMarkRequired)
				{
					ddpo.Att05.AddObjectError("Če je znesek v 2.10 ali 14 ali 15.3 večji od 0, je obvezna oddaja priloge 5.", WarningForBackEndAndErrorForOther);
				}
			}
			else
			{
				ddpo.Att05.RequiredAttachment = false;
			}
			if(NullToZero(ddpo.E830) > 0)
			{
				ddpo.Att06.RequiredAttachment = true;
				if( !root.Envelope.Body.DOD_DDPO.EnclosedAtt06  && !OnlyMarkRequired)
				{
					ddpo.Att06.AddObjectError("Če je znesek v 15.4 večji od 0, je obvezna oddaja priloge 6.", WarningForBackEndAndErrorForOther);
				}
			}
			else
			{
				ddpo.Att06.RequiredAttachment = false;
			}
			if(NullToZero(ddpo.E853) > 0)
			{
				ddpo.Att06a.RequiredAttachment = true;
				if( !root.Envelope.Body.DOD_DDPO.EnclosedAtt06a  && !OnlyMarkRequired)
				{
					ddpo.Att06a.AddObjectError("Če je znesek v 15.8 večji od 0, je obvezna oddaja priloge 6a.", WarningForBackEndAndErrorForOther);
				}
			}
			else
			{
				ddpo.Att06a.RequiredAttachment = false;
			}
			if(NullToZero(ddpo.E850) > 0 || NullToZero(ddpo.E843) > 0)
			{
				ddpo.Att07a.RequiredAttachment = true;
				if( !root.Envelope.Body.DOD_DDPO.EnclosedAtt07a  && !OnlyMarkRequired)
				{
					ddpo.Att07a.AddObjectError("Če je znesek v 15.5 ali 15.6 večji od 0, je obvezna oddaja priloge 7a.", WarningForBackEndAndErrorForOther);
				}
			}
			else
			{
				ddpo.Att07a.RequiredAttachment = false;
			}
			// This depends on a value inside attachment 7a, so Att07a.N must be calculated before
			// this check runs.
			if(NullToZero(ddpo.Att07a.N.E10) > 0)
			{
				ddpo.Att07a1.RequiredAttachment = true;
				if( !root.Envelope.Body.DOD_DDPO.EnclosedAtt07a1  && !OnlyMarkRequired)
				{
					ddpo.Att07a1.AddObjectError("Če je znesek v stolpcu 2 vrstice n v prilogi 7a (20% zneska vlaganj v raziskave in razvoj tekočega obdobja) večji od 0, je obvezna oddaja priloge (poleg priloge 7a) v skladu s Pravilnikom.", WarningForBackEndAndErrorForOther);
				}
			}
			else
			{
				ddpo.Att07a1.RequiredAttachment = false;
			}
			if(NullToZero(ddpo.E846) > 0)
			{
				ddpo.Att07b.RequiredAttachment = true;
				if( !root.Envelope.Body.DOD_DDPO.EnclosedAtt07b  && !OnlyMarkRequired)
				{
					ddpo.Att07b.AddObjectError("Če je znesek v 15.7 večji od 0, je obvezna oddaja priloge 7b.", WarningForBackEndAndErrorForOther);
				}
			}
			else
			{
				ddpo.Att07b.RequiredAttachment = false;
			}
			// Like the 7a1 check, this reads row N of attachment 7b rather than a main-form
			// amount.
			if(NullToZero(ddpo.Att07b.N.E10) > 0)
			{
				ddpo.Att07b1.RequiredAttachment = true;
				if( !root.Envelope.Body.DOD_DDPO.EnclosedAtt07b1  && !OnlyMarkRequired)
				{
					ddpo.Att07b1.AddObjectError("Če je znesek v stolpcu 2 vrstice n v prilogi 7b (10 oz. 20% zneska vlaganj v raziskave in razvoj tekočega obdobja) večji od 0, je obvezna oddaja priloge (poleg priloge 7b) v skladu z Uredbo.", WarningForBackEndAndErrorForOther);
				}
			}
			else
			{
				ddpo.Att07b1.RequiredAttachment = false;
			}
			if(NullToZero(ddpo.E880) > 0 || NullToZero(ddpo.E860) > 0)
			{
				ddpo.Att08.RequiredAttachment = true;
				if( !root.Envelope.Body.DOD_DDPO.EnclosedAtt08  && !OnlyMarkRequired)
				{
					ddpo.Att08.AddObjectError("Če je znesek v 15.10 ali 15.11 večji od 0, je obvezna oddaja priloge 8.", WarningForBackEndAndErrorForOther);
				}
			}
			else
			{
				ddpo.Att08.RequiredAttachment = false;
			}
			if(NullToZero(ddpo.E900) > 0 || NullToZero(ddpo.E903) > 0 || NullToZero(ddpo.E910) > 0)
			{
				ddpo.Att09.RequiredAttachment = true;
				if( !root.Envelope.Body.DOD_DDPO.EnclosedAtt09  && !OnlyMarkRequired)
				{
					ddpo.Att09.AddObjectError("Če je znesek v 15.13, 15.14 ali 15.15 večji od 0, je obvezna oddaja priloge 9.", WarningForBackEndAndErrorForOther);
				}
			}
			else
			{
				ddpo.Att09.RequiredAttachment = false;
			}
			if(NullToZero(ddpo.E960) > 0)
			{
				ddpo.Att10.RequiredAttachment = true;
				if( !root.Envelope.Body.DOD_DDPO.EnclosedAtt10  && !OnlyMarkRequired)
				{
					ddpo.Att10.AddObjectError("Če je znesek v 18 večji od 0, je obvezna oddaja priloge 10.", WarningForBackEndAndErrorForOther);
				}
			}
			else
			{
				ddpo.Att10.RequiredAttachment = false;
			}
			// Here any non-zero amount, negative included, requires the attachment. Most other
			// checks in this method require the amount to be greater than 0.
			if(NullToZero(ddpo.E970) != 0)
			{
				// Example: E970 = -5 passes the != 0 test and makes attachment 11 required, where
				// a > 0 test would not.
				ddpo.Att11.RequiredAttachment = true;
				if( !root.Envelope.Body.DOD_DDPO.EnclosedAtt11  && !OnlyMarkRequired)
				{
					ddpo.Att11.AddObjectError("Če je znesek v 19 različen od 0, je obvezna oddaja priloge 11.", WarningForBackEndAndErrorForOther);
				}
			}
			else
			{
				ddpo.Att11.RequiredAttachment = false;
			}
			// Negative amounts also trigger this requirement.
			if(NullToZero(ddpo.E579) != 0 || NullToZero(ddpo.E648) != 0 || NullToZero(ddpo.E870) != 0)
			{
				// Example: E579 = 0, E648 = -3 and E870 empty give -3 != 0, so attachment 18 is
				// required.
				ddpo.Att18.RequiredAttachment = true;
				if( !root.Envelope.Body.DOD_DDPO.EnclosedAtt18  && !OnlyMarkRequired)
				{
					ddpo.Att18.AddObjectError("Če je znesek v 6.43, 7.12 ali v 15.9 različen od 0, je obvezna oddaja priloge 18.", WarningForBackEndAndErrorForOther);
				}
			}
			else
			{
				ddpo.Att18.RequiredAttachment = false;
			}
			// The test here is greater than 0, so a negative amount does not make attachment 19
			// required.
			if(NullToZero(ddpo.E83) > 0 || NullToZero(ddpo.E550) > 0)
			{
				// Example: E83 = -20 and E550 = 0 fail both tests, so the flag is cleared in the
				// else branch.
				ddpo.Att19.RequiredAttachment = true;
				if( !root.Envelope.Body.DOD_DDPO.EnclosedAtt19  && !OnlyMarkRequired)
				{
					ddpo.Att19.AddObjectError("Če je znesek v 2.7 ali 6.36 različen od 0, je obvezna oddaja priloge 19.", WarningForBackEndAndErrorForOther);
				}
			}
			else
			{
				ddpo.Att19.RequiredAttachment = false;
			}

			// Only document type "I" requires this attachment. For any other type, enclosing it is
			// itself reported as an error.
			if(ddpo.TypeOfDocument == "I")
			{
				// String == is an ordinal, case-sensitive comparison. So "i", an empty string or a
				// null TypeOfDocument all take the else branch.
				ddpo.AttZDavP4.RequiredAttachment = true;
				if( !root.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4  && !OnlyMarkRequired)
				{
					ddpo.AttZDavP4.AddObjectError("Za vrsto dokumenta \"SAMOPRIJAVA – pri zvišanju (po 55. čl. ZDavP-2)\" je obvezna oddaja Priloge 4 Pravilnika o izvajanju ZDavP", WarningForBackEndAndErrorForOther);
				}
			}
			else
			{
				// Enclosing this attachment is invalid for the type; a mark-only run reports nothing.
				if(root.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 && !OnlyMarkRequired)
				{
					ddpo.AttZDavP4.AddObjectError("Oddaja Priloge 4 Pravilnika o izvajanju ZDavP-2 je možna le, če je za vrsto dokumenta izbrana Samoprijava", WarningForBackEndAndErrorForOther);
				}
				// The flag is cleared whether or not the error above was added.
				ddpo.AttZDavP4.RequiredAttachment = false;
			}
		}
	}
}
