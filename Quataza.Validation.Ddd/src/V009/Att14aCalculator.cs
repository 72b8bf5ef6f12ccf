/*
 * Derives every computed figure of the annex in one pass over the object tree reached through the
 * Root held by the base Calculator. First it sets each detail row's ReserveLoss from that row's
 * own fair and tax values. It then sums the rows column by column into the E80, E110 and E170
 * subtotals, adds E80 and E110 into E120, and subtracts E170's reserve from E120's to give
 * TableA.E180. TableB repeats the row and E80 steps, and its E90 takes TableA.E180 less TableB's
 * own E80 reserve, so TableA must be finished first. Inputs are read from and results written to
 * the same objects, so statement order is what makes each total see finished row values.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V009
{
	/// <summary>
	/// Plugs into the Calculator base through CalculateInternal and keeps no state of its own,
	/// working only on the annex under base.Root.
	/// </summary>
	internal class Att14aCalculator : Calculator
	{
		/// <summary>
		/// Every assignment overwrites a derived field from input fields or earlier results, so a
		/// second run on unchanged input gives the same figures; the path from Root down to Att14a
		/// is followed without checks, so each level must be present.
		/// </summary>
		protected override void CalculateInternal()
		{
			// The cast throws InvalidCastException when base.Root is not this namespace's Root
			// type.
			Root root = (Root) base.Root;
			Att14a annex = root.Envelope.Body.DDD_DDD.Att14a;

			// A row's reserve is fair minus tax, e.g. fair 1000 and tax 800 give 200; these row
			// subtractions use the raw fields, without NullToZero.
			annex.TableA.E10.ReserveLoss = annex.TableA.E10.FairValue - annex.TableA.E10.TaxValue;
			annex.TableA.E20.ReserveLoss = annex.TableA.E20.FairValue - annex.TableA.E20.TaxValue;
			annex.TableA.E30.ReserveLoss = annex.TableA.E30.FairValue - annex.TableA.E30.TaxValue;
			annex.TableA.E40.ReserveLoss = annex.TableA.E40.FairValue - annex.TableA.E40.TaxValue;
			annex.TableA.E50.ReserveLoss = annex.TableA.E50.FairValue - annex.TableA.E50.TaxValue;
			annex.TableA.E60.ReserveLoss = annex.TableA.E60.FairValue - annex.TableA.E60.TaxValue;
			annex.TableA.E70.ReserveLoss = annex.TableA.E70.FairValue - annex.TableA.E70.TaxValue;

			// E90 and E100 are reversed to tax minus fair, so tax 500 against fair 300 gives a
			// positive 200, which the E110 subtotal then adds like any other row.
			annex.TableA.E90.ReserveLoss = annex.TableA.E90.TaxValue - annex.TableA.E90.FairValue;
			annex.TableA.E100.ReserveLoss = annex.TableA.E100.TaxValue - annex.TableA.E100.FairValue;

			// Rows E130 to E160 feed the E170 subtotal, whose reserve is later subtracted from the
			// net rather than added.
			annex.TableA.E130.ReserveLoss = annex.TableA.E130.FairValue - annex.TableA.E130.TaxValue;
			annex.TableA.E140.ReserveLoss = annex.TableA.E140.FairValue - annex.TableA.E140.TaxValue;
			annex.TableA.E150.ReserveLoss = annex.TableA.E150.FairValue - annex.TableA.E150.TaxValue;
			annex.TableA.E160.ReserveLoss = annex.TableA.E160.FairValue - annex.TableA.E160.TaxValue;

			// Subtotals must come after all row differences, because the ReserveLoss sums read the
			// values just written above; each term passes through NullToZero.
			annex.TableA.E80.FairValue = this.NullToZero(annex.TableA.E10.FairValue)
			                             + this.NullToZero(annex.TableA.E20.FairValue)
			                             + this.NullToZero(annex.TableA.E30.FairValue)
			                             + this.NullToZero(annex.TableA.E40.FairValue)
			                             + this.NullToZero(annex.TableA.E50.FairValue)
			                             + this.NullToZero(annex.TableA.E60.FairValue)
			                             + this.NullToZero(annex.TableA.E70.FairValue);
			annex.TableA.E80.TaxValue = this.NullToZero(annex.TableA.E10.TaxValue)
			                            + this.NullToZero(annex.TableA.E20.TaxValue)
			                            + this.NullToZero(annex.TableA.E30.TaxValue)
			                            + this.NullToZero(annex.TableA.E40.TaxValue)
			                            + this.NullToZero(annex.TableA.E50.TaxValue)
			                            + this.NullToZero(annex.TableA.E60.TaxValue)
			                            + this.NullToZero(annex.TableA.E70.TaxValue);
			annex.TableA.E80.ReserveLoss = this.NullToZero(annex.TableA.E10.ReserveLoss)
			                               + this.NullToZero(annex.TableA.E20.ReserveLoss)
			                               + this.NullToZero(annex.TableA.E30.ReserveLoss)
			                               + this.NullToZero(annex.TableA.E40.ReserveLoss)
			                               + this.NullToZero(annex.TableA.E50.ReserveLoss)
			                               + this.NullToZero(annex.TableA.E60.ReserveLoss)
			                               + this.NullToZero(annex.TableA.E70.ReserveLoss);

			// E110 gathers only the two reversed rows, keeping them apart from the E80 subtotal
			// until E120 adds both.
			annex.TableA.E110.FairValue = this.NullToZero(annex.TableA.E90.FairValue)
			                              + this.NullToZero(annex.TableA.E100.FairValue);
			annex.TableA.E110.TaxValue = this.NullToZero(annex.TableA.E90.TaxValue)
			                             + this.NullToZero(annex.TableA.E100.TaxValue);
			annex.TableA.E110.ReserveLoss = this.NullToZero(annex.TableA.E90.ReserveLoss)
			                                + this.NullToZero(annex.TableA.E100.ReserveLoss);

			// E120 reads E80 and E110, so it has to stay after both subtotals are set.
			annex.TableA.E120.FairValue = this.NullToZero(annex.TableA.E80.FairValue)
			                              + this.NullToZero(annex.TableA.E110.FairValue);
			annex.TableA.E120.TaxValue = this.NullToZero(annex.TableA.E80.TaxValue)
			                             + this.NullToZero(annex.TableA.E110.TaxValue);
			annex.TableA.E120.ReserveLoss = this.NullToZero(annex.TableA.E80.ReserveLoss)
			                                + this.NullToZero(annex.TableA.E110.ReserveLoss);

			annex.TableA.E170.FairValue = this.NullToZero(annex.TableA.E130.FairValue)
			                              + this.NullToZero(annex.TableA.E140.FairValue)
			                              + this.NullToZero(annex.TableA.E150.FairValue)
			                              + this.NullToZero(annex.TableA.E160.FairValue);
			annex.TableA.E170.TaxValue = this.NullToZero(annex.TableA.E130.TaxValue)
			                             + this.NullToZero(annex.TableA.E140.TaxValue)
			                             + this.NullToZero(annex.TableA.E150.TaxValue)
			                             + this.NullToZero(annex.TableA.E160.TaxValue);
			annex.TableA.E170.ReserveLoss = this.NullToZero(annex.TableA.E130.ReserveLoss)
			                                + this.NullToZero(annex.TableA.E140.ReserveLoss)
			                                + this.NullToZero(annex.TableA.E150.ReserveLoss)
			                                + this.NullToZero(annex.TableA.E160.ReserveLoss);

			// The net is E120's reserve minus E170's, e.g. 350 - 120 = 230; E180 holds a single
			// value rather than a row with three columns.
			annex.TableA.E180 = this.NullToZero(annex.TableA.E120.ReserveLoss) - this.NullToZero(annex.TableA.E170.ReserveLoss);

			// TableB has no reversed rows; its E10 to E70 use the same fair-minus-tax rule, again
			// without NullToZero.
			annex.TableB.E10.ReserveLoss = annex.TableB.E10.FairValue - annex.TableB.E10.TaxValue;
			annex.TableB.E20.ReserveLoss = annex.TableB.E20.FairValue - annex.TableB.E20.TaxValue;
			annex.TableB.E30.ReserveLoss = annex.TableB.E30.FairValue - annex.TableB.E30.TaxValue;
			annex.TableB.E40.ReserveLoss = annex.TableB.E40.FairValue - annex.TableB.E40.TaxValue;
			annex.TableB.E50.ReserveLoss = annex.TableB.E50.FairValue - annex.TableB.E50.TaxValue;
			annex.TableB.E60.ReserveLoss = annex.TableB.E60.FairValue - annex.TableB.E60.TaxValue;
			annex.TableB.E70.ReserveLoss = annex.TableB.E70.FairValue - annex.TableB.E70.TaxValue;

			annex.TableB.E80.FairValue = this.NullToZero(annex.TableB.E10.FairValue)
			                             + this.NullToZero(annex.TableB.E20.FairValue)
			                             + this.NullToZero(annex.TableB.E30.FairValue)
			                             + this.NullToZero(annex.TableB.E40.FairValue)
			                             + this.NullToZero(annex.TableB.E50.FairValue)
			                             + this.NullToZero(annex.TableB.E60.FairValue)
			                             + this.NullToZero(annex.TableB.E70.FairValue);
			annex.TableB.E80.TaxValue = this.NullToZero(annex.TableB.E10.TaxValue)
			                            + this.NullToZero(annex.TableB.E20.TaxValue)
			                            + this.NullToZero(annex.TableB.E30.TaxValue)
			                            + this.NullToZero(annex.TableB.E40.TaxValue)
			                            + this.NullToZero(annex.TableB.E50.TaxValue)
			                            + this.NullToZero(annex.TableB.E60.TaxValue)
			                            + this.NullToZero(annex.TableB.E70.TaxValue);
			annex.TableB.E80.ReserveLoss = this.NullToZero(annex.TableB.E10.ReserveLoss)
			                               + this.NullToZero(annex.TableB.E20.ReserveLoss)
			                               + this.NullToZero(annex.TableB.E30.ReserveLoss)
			                               + this.NullToZero(annex.TableB.E40.ReserveLoss)
			                               + this.NullToZero(annex.TableB.E50.ReserveLoss)
			                               + this.NullToZero(annex.TableB.E60.ReserveLoss)
			                               + this.NullToZero(annex.TableB.E70.ReserveLoss);
			
			// Carries TableA's net into TableB: with E180 at 230 and a TableB E80 reserve of 50,
			// E90 becomes 180; placing this before the TableA steps would read a stale E180.
			annex.TableB.E90 = this.NullToZero(annex.TableA.E180) - this.NullToZero(annex.TableB.E80.ReserveLoss);
		}
	}
}
