/*
 * Fills the derived rows of attachment 04, running the same formulas independently for the current
 * and the prior year. Three subtotals come first, then the grand totals E260 and E270, and last
 * the difference between those two is placed in either E280 or E290. Every derived field is
 * overwritten, whatever it held before.
 */
using Quataza.Classes.Ddd.V007; 
using Quataza.Validations.Common; 

namespace Quataza.Validation.Ddd.V007 { 
	internal class Att04Calculator :Calculator {   
		protected override void CalculateInternal() { 
			Root root = (Root)Root; 
			Att04 tablica5 = root.Envelope.Body.DDD_DDD.Att04; 
			// E50 sums E60 and E70. These subtotals must be assigned before E270, which reads E50,
			// E80 and E130 rather than their rows; if they were computed later, E270 would use
			// whatever those fields held before.
			tablica5.E50.CurrentYear = NullToZero(tablica5.E60.CurrentYear) + NullToZero(tablica5.E70.CurrentYear); 
			tablica5.E50.LastYear = NullToZero(tablica5.E60.LastYear) + NullToZero(tablica5.E70.LastYear); 
			tablica5.E80.CurrentYear = NullToZero(tablica5.E90.CurrentYear) + NullToZero(tablica5.E100.CurrentYear) + NullToZero(tablica5.E110.CurrentYear) + NullToZero(tablica5.E120.CurrentYear); 
			tablica5.E80.LastYear = NullToZero(tablica5.E90.LastYear) + NullToZero(tablica5.E100.LastYear) + NullToZero(tablica5.E110.LastYear) + NullToZero(tablica5.E120.LastYear); 
			tablica5.E130.CurrentYear = NullToZero(tablica5.E140.CurrentYear) + NullToZero(tablica5.E150.CurrentYear) + NullToZero(tablica5.E160.CurrentYear); 
			tablica5.E130.LastYear = NullToZero(tablica5.E140.LastYear) + NullToZero(tablica5.E150.LastYear) + NullToZero(tablica5.E160.LastYear); 
			// E260 reads only entered rows, E10 to E40 plus E180, E190, E200 and E240, so it does
			// not depend on the subtotals.
			tablica5.E260.CurrentYear = NullToZero(tablica5.E10.CurrentYear) + NullToZero(tablica5.E20.CurrentYear) + NullToZero(tablica5.E30.CurrentYear) + NullToZero(tablica5.E40.CurrentYear) + NullToZero(tablica5.E180.CurrentYear) + NullToZero(tablica5.E190.CurrentYear) + NullToZero(tablica5.E200.CurrentYear) + NullToZero(tablica5.E240.CurrentYear); 
			tablica5.E260.LastYear = NullToZero(tablica5.E10.LastYear) + NullToZero(tablica5.E20.LastYear) + NullToZero(tablica5.E30.LastYear) + NullToZero(tablica5.E40.LastYear) + NullToZero(tablica5.E180.LastYear) + NullToZero(tablica5.E190.LastYear) + NullToZero(tablica5.E200.LastYear) + NullToZero(tablica5.E240.LastYear); 
			tablica5.E270.CurrentYear = NullToZero(tablica5.E50.CurrentYear) + NullToZero(tablica5.E80.CurrentYear) + NullToZero(tablica5.E130.CurrentYear) + NullToZero(tablica5.E170.CurrentYear) + NullToZero(tablica5.E210.CurrentYear) + NullToZero(tablica5.E220.CurrentYear) + NullToZero(tablica5.E230.CurrentYear) + NullToZero(tablica5.E250.CurrentYear); 
			tablica5.E270.LastYear = NullToZero(tablica5.E50.LastYear) + NullToZero(tablica5.E80.LastYear) + NullToZero(tablica5.E130.LastYear) + NullToZero(tablica5.E170.LastYear) + NullToZero(tablica5.E210.LastYear) + NullToZero(tablica5.E220.LastYear) + NullToZero(tablica5.E230.LastYear) + NullToZero(tablica5.E250.LastYear); 

			// At most one of E280 and E290 is nonzero, and it holds the gap between the two
			// totals; equal totals fall to the else branch and set both to 0. For example, E260 =
			// 1000 and E270 = 1200 give E280 = 0 and E290 = 200; swapped, they give E280 = 200 and
			// E290 = 0.
			if (NullToZero(tablica5.E260.CurrentYear) < NullToZero(tablica5.E270.CurrentYear)) { 
				tablica5.E280.CurrentYear = 0; 
				tablica5.E290.CurrentYear = NullToZero(tablica5.E270.CurrentYear) - NullToZero(tablica5.E260.CurrentYear); 
			} else { 
				tablica5.E280.CurrentYear = NullToZero(tablica5.E260.CurrentYear) - NullToZero(tablica5.E270.CurrentYear); 
				tablica5.E290.CurrentYear = 0; 
			} 
			if (NullToZero(tablica5.E260.LastYear) < NullToZero(tablica5.E270.LastYear)) { 
				tablica5.E280.LastYear = 0; 
				tablica5.E290.LastYear = NullToZero(tablica5.E270.LastYear) - NullToZero(tablica5.E260.LastYear); 
			} else { 
				tablica5.E280.LastYear = NullToZero(tablica5.E260.LastYear) - NullToZero(tablica5.E270.LastYear); 
				tablica5.E290.LastYear = 0; 
			} 
		} 
	} 
} 
