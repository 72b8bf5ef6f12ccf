namespace Quataza.Validation.Ddpo.V001
{
    using Quataza.Classes.Ddpo.V001;
    using Quataza.Validations.Common;

    /// <summary>
    /// Calculator for the Att05 section that fills in derived cells of a ten-row grid (rows N9 down
    /// to N1, then N) from the entered cells. It computes column totals for E10 through E60, a
    /// non-negative row total in E40 and a difference in E60. Results are written back onto the
    /// same Att05 object, so the calculation changes the document it reads.
    /// </summary>
    public class Att05Calculator : Calculator
    {
        /// <summary>
        /// Runs as one straight pass in a fixed order. It totals the E10, E20 and E30 columns
        /// first, then sets E40 on each row from E10+E20+E30, then totals E40 and E50. Next it sets
        /// E60 on each row as E40 minus E50 and finally totals E60. E40 must be written before
        /// anything that reads it (its total and E60), and E60 must be written before its own
        /// total.
        /// </summary>
        protected override void CalculateInternal()
        {
            // The base Root is cast to this version's Root type; a Root of any other type throws
            // InvalidCastException here, before any cell is touched.
            Quataza.Classes.Ddpo.V001.Root root = (Quataza.Classes.Ddpo.V001.Root) base.Root;
            // Every read and write below goes through this one Att05 instance. If Envelope, Body,
            // DOD_DDPO or Att05 is null, this line throws NullReferenceException, and each row
            // object (N9 to N) must likewise be non-null for the reads further down.
            Att05 att = root.Envelope.Body.DOD_DDPO.Att05;
            // The six column accumulators start at zero rather than null, so the nullable
            // additions below begin from a value.
            decimal? e10Sum = 0M;
            decimal? e20Sum = 0M;
            decimal? e30Sum = 0M;
            decimal? e40Sum = 0M;
            decimal? e50Sum = 0M;
            decimal? e60Sum = 0M;
            // Holds each row total in turn for the negative test that decides that row's E40.
            decimal? current;
            // Each column total is built by the same four-line step per row: take the running
            // total, read the row's cell as a plain decimal through base.NullToZero, add it if the
            // running total has a value, and store the result back as the new running total. Rows
            // are added from N9 down to N.
            decimal? e10N9Previous = e10Sum;
            decimal e10N9 = base.NullToZero(att.N9.E10);
            // The conditional is nullable addition written out: a running total without a value
            // would stay without one, otherwise the cell is added. Example: running total 0 and
            // N9.E10 = 120 gives 120; then N8.E10 = 30 gives 150.
            decimal? e10N9Total = e10N9Previous.HasValue ? new decimal?(e10N9Previous.GetValueOrDefault() + e10N9) : null;
            e10Sum = e10N9Total;
            decimal? e10N8Previous = e10Sum;
            decimal e10N8 = base.NullToZero(att.N8.E10);
            decimal? e10N8Total = e10N8Previous.HasValue ? new decimal?(e10N8Previous.GetValueOrDefault() + e10N8) : null;
            e10Sum = e10N8Total;
            decimal? e10N7Previous = e10Sum;
            decimal e10N7 = base.NullToZero(att.N7.E10);
            decimal? e10N7Total = e10N7Previous.HasValue ? new decimal?(e10N7Previous.GetValueOrDefault() + e10N7) : null;
            e10Sum = e10N7Total;
            decimal? e10N6Previous = e10Sum;
            decimal e10N6 = base.NullToZero(att.N6.E10);
            decimal? e10N6Total = e10N6Previous.HasValue ? new decimal?(e10N6Previous.GetValueOrDefault() + e10N6) : null;
            e10Sum = e10N6Total;
            decimal? e10N5Previous = e10Sum;
            decimal e10N5 = base.NullToZero(att.N5.E10);
            decimal? e10N5Total = e10N5Previous.HasValue ? new decimal?(e10N5Previous.GetValueOrDefault() + e10N5) : null;
            e10Sum = e10N5Total;
            decimal? e10N4Previous = e10Sum;
            decimal e10N4 = base.NullToZero(att.N4.E10);
            decimal? e10N4Total = e10N4Previous.HasValue ? new decimal?(e10N4Previous.GetValueOrDefault() + e10N4) : null;
            e10Sum = e10N4Total;
            decimal? e10N3Previous = e10Sum;
            decimal e10N3 = base.NullToZero(att.N3.E10);
            decimal? e10N3Total = e10N3Previous.HasValue ? new decimal?(e10N3Previous.GetValueOrDefault() + e10N3) : null;
            e10Sum = e10N3Total;
            decimal? e10N2Previous = e10Sum;
            decimal e10N2 = base.NullToZero(att.N2.E10);
            decimal? e10N2Total = e10N2Previous.HasValue ? new decimal?(e10N2Previous.GetValueOrDefault() + e10N2) : null;
            e10Sum = e10N2Total;
            decimal? e10N1Previous = e10Sum;
            decimal e10N1 = base.NullToZero(att.N1.E10);
            decimal? e10N1Total = e10N1Previous.HasValue ? new decimal?(e10N1Previous.GetValueOrDefault() + e10N1) : null;
            e10Sum = e10N1Total;
            // Row N is the last addend of the E10 chain, so E10Sum covers all ten rows.
            decimal? e10NPrevious = e10Sum;
            decimal e10N = base.NullToZero(att.N.E10);
            decimal? e10NTotal = e10NPrevious.HasValue ? new decimal?(e10NPrevious.GetValueOrDefault() + e10N) : null;
            e10Sum = e10NTotal;
            // The E10 total is stored only after all ten rows have been added; att.E10Sum keeps
            // its earlier value until this line.
            att.E10Sum = e10Sum;
            // The E20 total follows the same per-row pattern, but its chain runs from N9 to N1
            // only; no step adds N.E20, so a value in row N does not reach E20Sum.
            decimal? e20N9Previous = e20Sum;
            decimal e20N9 = base.NullToZero(att.N9.E20);
            decimal? e20N9Total = e20N9Previous.HasValue ? new decimal?(e20N9Previous.GetValueOrDefault() + e20N9) : null;
            e20Sum = e20N9Total;
            decimal? e20N8Previous = e20Sum;
            decimal e20N8 = base.NullToZero(att.N8.E20);
            decimal? e20N8Total = e20N8Previous.HasValue ? new decimal?(e20N8Previous.GetValueOrDefault() + e20N8) : null;
            e20Sum = e20N8Total;
            decimal? e20N7Previous = e20Sum;
            decimal e20N7 = base.NullToZero(att.N7.E20);
            decimal? e20N7Total = e20N7Previous.HasValue ? new decimal?(e20N7Previous.GetValueOrDefault() + e20N7) : null;
            e20Sum = e20N7Total;
            decimal? e20N6Previous = e20Sum;
            decimal e20N6 = base.NullToZero(att.N6.E20);
            decimal? e20N6Total = e20N6Previous.HasValue ? new decimal?(e20N6Previous.GetValueOrDefault() + e20N6) : null;
            e20Sum = e20N6Total;
            decimal? e20N5Previous = e20Sum;
            decimal e20N5 = base.NullToZero(att.N5.E20);
            decimal? e20N5Total = e20N5Previous.HasValue ? new decimal?(e20N5Previous.GetValueOrDefault() + e20N5) : null;
            e20Sum = e20N5Total;
            decimal? e20N4Previous = e20Sum;
            decimal e20N4 = base.NullToZero(att.N4.E20);
            decimal? e20N4Total = e20N4Previous.HasValue ? new decimal?(e20N4Previous.GetValueOrDefault() + e20N4) : null;
            e20Sum = e20N4Total;
            decimal? e20N3Previous = e20Sum;
            decimal e20N3 = base.NullToZero(att.N3.E20);
            decimal? e20N3Total = e20N3Previous.HasValue ? new decimal?(e20N3Previous.GetValueOrDefault() + e20N3) : null;
            e20Sum = e20N3Total;
            decimal? e20N2Previous = e20Sum;
            decimal e20N2 = base.NullToZero(att.N2.E20);
            decimal? e20N2Total = e20N2Previous.HasValue ? new decimal?(e20N2Previous.GetValueOrDefault() + e20N2) : null;
            e20Sum = e20N2Total;
            // N1 is the last row in the E20 chain.
            decimal? e20N1Previous = e20Sum;
            decimal e20N1 = base.NullToZero(att.N1.E20);
            decimal? e20N1Total = e20N1Previous.HasValue ? new decimal?(e20N1Previous.GetValueOrDefault() + e20N1) : null;
            e20Sum = e20N1Total;
            // Example: with N9 to N1 each holding E20 = 10 and N.E20 = 5, E20Sum is 90.
            att.E20Sum = e20Sum;
            // E30 total uses the same pattern as E10 and runs over all ten rows, including N.
            decimal? e30N9Previous = e30Sum;
            decimal e30N9 = base.NullToZero(att.N9.E30);
            decimal? e30N9Total = e30N9Previous.HasValue ? new decimal?(e30N9Previous.GetValueOrDefault() + e30N9) : null;
            e30Sum = e30N9Total;
            decimal? e30N8Previous = e30Sum;
            decimal e30N8 = base.NullToZero(att.N8.E30);
            decimal? e30N8Total = e30N8Previous.HasValue ? new decimal?(e30N8Previous.GetValueOrDefault() + e30N8) : null;
            e30Sum = e30N8Total;
            decimal? e30N7Previous = e30Sum;
            decimal e30N7 = base.NullToZero(att.N7.E30);
            decimal? e30N7Total = e30N7Previous.HasValue ? new decimal?(e30N7Previous.GetValueOrDefault() + e30N7) : null;
            e30Sum = e30N7Total;
            decimal? e30N6Previous = e30Sum;
            decimal e30N6 = base.NullToZero(att.N6.E30);
            decimal? e30N6Total = e30N6Previous.HasValue ? new decimal?(e30N6Previous.GetValueOrDefault() + e30N6) : null;
            e30Sum = e30N6Total;
            decimal? e30N5Previous = e30Sum;
            decimal e30N5 = base.NullToZero(att.N5.E30);
            decimal? e30N5Total = e30N5Previous.HasValue ? new decimal?(e30N5Previous.GetValueOrDefault() + e30N5) : null;
            e30Sum = e30N5Total;
            decimal? e30N4Previous = e30Sum;
            decimal e30N4 = base.NullToZero(att.N4.E30);
            decimal? e30N4Total = e30N4Previous.HasValue ? new decimal?(e30N4Previous.GetValueOrDefault() + e30N4) : null;
            e30Sum = e30N4Total;
            decimal? e30N3Previous = e30Sum;
            decimal e30N3 = base.NullToZero(att.N3.E30);
            decimal? e30N3Total = e30N3Previous.HasValue ? new decimal?(e30N3Previous.GetValueOrDefault() + e30N3) : null;
            e30Sum = e30N3Total;
            decimal? e30N2Previous = e30Sum;
            decimal e30N2 = base.NullToZero(att.N2.E30);
            decimal? e30N2Total = e30N2Previous.HasValue ? new decimal?(e30N2Previous.GetValueOrDefault() + e30N2) : null;
            e30Sum = e30N2Total;
            decimal? e30N1Previous = e30Sum;
            decimal e30N1 = base.NullToZero(att.N1.E30);
            decimal? e30N1Total = e30N1Previous.HasValue ? new decimal?(e30N1Previous.GetValueOrDefault() + e30N1) : null;
            e30Sum = e30N1Total;
            // Row N closes the E30 chain, as it does for E10.
            decimal? e30NPrevious = e30Sum;
            decimal e30N = base.NullToZero(att.N.E30);
            decimal? e30NTotal = e30NPrevious.HasValue ? new decimal?(e30NPrevious.GetValueOrDefault() + e30N) : null;
            e30Sum = e30NTotal;
            // From here on E10Sum, E20Sum and E30Sum are final; none of the later steps changes
            // them.
            att.E30Sum = e30Sum;
            // One row total per row; these zero initialisers are replaced by the block below
            // before any of them is read.
            decimal? rowTotalN9 = 0M;
            decimal? rowTotalN8 = 0M;
            decimal? rowTotalN7 = 0M;
            decimal? rowTotalN6 = 0M;
            decimal? rowTotalN5 = 0M;
            decimal? rowTotalN4 = 0M;
            decimal? rowTotalN3 = 0M;
            decimal? rowTotalN2 = 0M;
            decimal? rowTotalN1 = 0M;
            decimal? rowTotalN = 0M;
            // Each row total adds that row's E10, E20 and E30, each read through NullToZero, and
            // the sum is always wrapped as a value. Row N's E20 takes part in its row total here,
            // even though it is outside E20Sum.
            rowTotalN9 = new decimal?(base.NullToZero(att.N9.E10) + base.NullToZero(att.N9.E20) + base.NullToZero(att.N9.E30));
            rowTotalN8 = new decimal?(base.NullToZero(att.N8.E10) + base.NullToZero(att.N8.E20) + base.NullToZero(att.N8.E30));
            rowTotalN7 = new decimal?(base.NullToZero(att.N7.E10) + base.NullToZero(att.N7.E20) + base.NullToZero(att.N7.E30));
            rowTotalN6 = new decimal?(base.NullToZero(att.N6.E10) + base.NullToZero(att.N6.E20) + base.NullToZero(att.N6.E30));
            rowTotalN5 = new decimal?(base.NullToZero(att.N5.E10) + base.NullToZero(att.N5.E20) + base.NullToZero(att.N5.E30));
            rowTotalN4 = new decimal?(base.NullToZero(att.N4.E10) + base.NullToZero(att.N4.E20) + base.NullToZero(att.N4.E30));
            rowTotalN3 = new decimal?(base.NullToZero(att.N3.E10) + base.NullToZero(att.N3.E20) + base.NullToZero(att.N3.E30));
            rowTotalN2 = new decimal?(base.NullToZero(att.N2.E10) + base.NullToZero(att.N2.E20) + base.NullToZero(att.N2.E30));
            rowTotalN1 = new decimal?(base.NullToZero(att.N1.E10) + base.NullToZero(att.N1.E20) + base.NullToZero(att.N1.E30));
            rowTotalN = new decimal?(base.NullToZero(att.N.E10) + base.NullToZero(att.N.E20) + base.NullToZero(att.N.E30));
            // Each row's E40 is its row total held at zero from below: a negative total becomes 0,
            // while a zero or positive total is copied unchanged. Example: E10 = 5, E20 = -12, E30
            // = 3 gives -4, so E40 = 0; E10 = 5, E20 = 2, E30 = 3 gives 10, so E40 = 10.
            current = rowTotalN9;
            // This is current < 0 for a nullable written out: it is false when current has no
            // value, so a missing total would take the else branch and be copied as is.
            if ((current.GetValueOrDefault() < 0M) && current.HasValue)
            {
                // Negative total: E40 is set to zero and the sign is discarded.
                att.N9.E40 = 0M;
            }
            else
            {
                // Zero or positive total: E40 receives the row total itself.
                att.N9.E40 = rowTotalN9;
            }
            current = rowTotalN8;
            if ((current.GetValueOrDefault() < 0M) && current.HasValue)
            {
                att.N8.E40 = 0M;
            }
            else
            {
                att.N8.E40 = rowTotalN8;
            }
            current = rowTotalN7;
            if ((current.GetValueOrDefault() < 0M) && current.HasValue)
            {
                att.N7.E40 = 0M;
            }
            else
            {
                att.N7.E40 = rowTotalN7;
            }
            current = rowTotalN6;
            if ((current.GetValueOrDefault() < 0M) && current.HasValue)
            {
                att.N6.E40 = 0M;
            }
            else
            {
                att.N6.E40 = rowTotalN6;
            }
            current = rowTotalN5;
            if ((current.GetValueOrDefault() < 0M) && current.HasValue)
            {
                att.N5.E40 = 0M;
            }
            else
            {
                att.N5.E40 = rowTotalN5;
            }
            current = rowTotalN4;
            if ((current.GetValueOrDefault() < 0M) && current.HasValue)
            {
                att.N4.E40 = 0M;
            }
            else
            {
                att.N4.E40 = rowTotalN4;
            }
            current = rowTotalN3;
            if ((current.GetValueOrDefault() < 0M) && current.HasValue)
            {
                att.N3.E40 = 0M;
            }
            else
            {
                att.N3.E40 = rowTotalN3;
            }
            current = rowTotalN2;
            if ((current.GetValueOrDefault() < 0M) && current.HasValue)
            {
                att.N2.E40 = 0M;
            }
            else
            {
                att.N2.E40 = rowTotalN2;
            }
            current = rowTotalN1;
            if ((current.GetValueOrDefault() < 0M) && current.HasValue)
            {
                att.N1.E40 = 0M;
            }
            else
            {
                att.N1.E40 = rowTotalN1;
            }
            // Row N is held at zero the same way, so all ten rows have E40 set before the E40
            // total is taken.
            current = rowTotalN;
            if ((current.GetValueOrDefault() < 0M) && current.HasValue)
            {
                att.N.E40 = 0M;
            }
            else
            {
                att.N.E40 = rowTotalN;
            }
            // The E40 total runs over all ten rows and reads the E40 values just written, not the
            // raw row totals. Each addend is zero or more, so the total is too. Example: rows
            // giving 0 and 10 with the rest zero yield E40Sum = 10.
            decimal? e40N9Previous = e40Sum;
            decimal e40N9 = base.NullToZero(att.N9.E40);
            decimal? e40N9Total = e40N9Previous.HasValue ? new decimal?(e40N9Previous.GetValueOrDefault() + e40N9) : null;
            e40Sum = e40N9Total;
            decimal? e40N8Previous = e40Sum;
            decimal e40N8 = base.NullToZero(att.N8.E40);
            decimal? e40N8Total = e40N8Previous.HasValue ? new decimal?(e40N8Previous.GetValueOrDefault() + e40N8) : null;
            e40Sum = e40N8Total;
            decimal? e40N7Previous = e40Sum;
            decimal e40N7 = base.NullToZero(att.N7.E40);
            decimal? e40N7Total = e40N7Previous.HasValue ? new decimal?(e40N7Previous.GetValueOrDefault() + e40N7) : null;
            e40Sum = e40N7Total;
            decimal? e40N6Previous = e40Sum;
            decimal e40N6 = base.NullToZero(att.N6.E40);
            decimal? e40N6Total = e40N6Previous.HasValue ? new decimal?(e40N6Previous.GetValueOrDefault() + e40N6) : null;
            e40Sum = e40N6Total;
            decimal? e40N5Previous = e40Sum;
            decimal e40N5 = base.NullToZero(att.N5.E40);
            decimal? e40N5Total = e40N5Previous.HasValue ? new decimal?(e40N5Previous.GetValueOrDefault() + e40N5) : null;
            e40Sum = e40N5Total;
            decimal? e40N4Previous = e40Sum;
            decimal e40N4 = base.NullToZero(att.N4.E40);
            decimal? e40N4Total = e40N4Previous.HasValue ? new decimal?(e40N4Previous.GetValueOrDefault() + e40N4) : null;
            e40Sum = e40N4Total;
            decimal? e40N3Previous = e40Sum;
            decimal e40N3 = base.NullToZero(att.N3.E40);
            decimal? e40N3Total = e40N3Previous.HasValue ? new decimal?(e40N3Previous.GetValueOrDefault() + e40N3) : null;
            e40Sum = e40N3Total;
            decimal? e40N2Previous = e40Sum;
            decimal e40N2 = base.NullToZero(att.N2.E40);
            decimal? e40N2Total = e40N2Previous.HasValue ? new decimal?(e40N2Previous.GetValueOrDefault() + e40N2) : null;
            e40Sum = e40N2Total;
            decimal? e40N1Previous = e40Sum;
            decimal e40N1 = base.NullToZero(att.N1.E40);
            decimal? e40N1Total = e40N1Previous.HasValue ? new decimal?(e40N1Previous.GetValueOrDefault() + e40N1) : null;
            e40Sum = e40N1Total;
            // Row N is the last addend of the E40 chain.
            decimal? e40NPrevious = e40Sum;
            decimal e40N = base.NullToZero(att.N.E40);
            decimal? e40NTotal = e40NPrevious.HasValue ? new decimal?(e40NPrevious.GetValueOrDefault() + e40N) : null;
            e40Sum = e40NTotal;
            // Stored only after E40 has been written on every row.
            att.E40Sum = e40Sum;
            // The E50 cells are read as entered, and this method never writes them. Like the E20
            // chain, this one stops at N1, so row N's E50 is not part of E50Sum.
            decimal? e50N9Previous = e50Sum;
            decimal e50N9 = base.NullToZero(att.N9.E50);
            decimal? e50N9Total = e50N9Previous.HasValue ? new decimal?(e50N9Previous.GetValueOrDefault() + e50N9) : null;
            e50Sum = e50N9Total;
            decimal? e50N8Previous = e50Sum;
            decimal e50N8 = base.NullToZero(att.N8.E50);
            decimal? e50N8Total = e50N8Previous.HasValue ? new decimal?(e50N8Previous.GetValueOrDefault() + e50N8) : null;
            e50Sum = e50N8Total;
            decimal? e50N7Previous = e50Sum;
            decimal e50N7 = base.NullToZero(att.N7.E50);
            decimal? e50N7Total = e50N7Previous.HasValue ? new decimal?(e50N7Previous.GetValueOrDefault() + e50N7) : null;
            e50Sum = e50N7Total;
            decimal? e50N6Previous = e50Sum;
            decimal e50N6 = base.NullToZero(att.N6.E50);
            decimal? e50N6Total = e50N6Previous.HasValue ? new decimal?(e50N6Previous.GetValueOrDefault() + e50N6) : null;
            e50Sum = e50N6Total;
            decimal? e50N5Previous = e50Sum;
            decimal e50N5 = base.NullToZero(att.N5.E50);
            decimal? e50N5Total = e50N5Previous.HasValue ? new decimal?(e50N5Previous.GetValueOrDefault() + e50N5) : null;
            e50Sum = e50N5Total;
            decimal? e50N4Previous = e50Sum;
            decimal e50N4 = base.NullToZero(att.N4.E50);
            decimal? e50N4Total = e50N4Previous.HasValue ? new decimal?(e50N4Previous.GetValueOrDefault() + e50N4) : null;
            e50Sum = e50N4Total;
            decimal? e50N3Previous = e50Sum;
            decimal e50N3 = base.NullToZero(att.N3.E50);
            decimal? e50N3Total = e50N3Previous.HasValue ? new decimal?(e50N3Previous.GetValueOrDefault() + e50N3) : null;
            e50Sum = e50N3Total;
            decimal? e50N2Previous = e50Sum;
            decimal e50N2 = base.NullToZero(att.N2.E50);
            decimal? e50N2Total = e50N2Previous.HasValue ? new decimal?(e50N2Previous.GetValueOrDefault() + e50N2) : null;
            e50Sum = e50N2Total;
            // N1 is the last row in the E50 chain.
            decimal? e50N1Previous = e50Sum;
            decimal e50N1 = base.NullToZero(att.N1.E50);
            decimal? e50N1Total = e50N1Previous.HasValue ? new decimal?(e50N1Previous.GetValueOrDefault() + e50N1) : null;
            e50Sum = e50N1Total;
            // Example: N9.E50 = 4 and N1.E50 = 6 with the other rows blank gives E50Sum = 10,
            // whatever N.E50 holds.
            att.E50Sum = e50Sum;
            // Each row's E60 is E40 minus E50. It uses the E40 that was held at zero, so E60 can
            // be negative when E50 exceeds E40. Example: E40 = 10 and E50 = 4 gives 6. A row total
            // of -4 held to E40 = 0 with E50 = 3 gives -3, not -7.
            att.N9.E60 = new decimal?(base.NullToZero(att.N9.E40) - base.NullToZero(att.N9.E50));
            att.N8.E60 = new decimal?(base.NullToZero(att.N8.E40) - base.NullToZero(att.N8.E50));
            att.N7.E60 = new decimal?(base.NullToZero(att.N7.E40) - base.NullToZero(att.N7.E50));
            att.N6.E60 = new decimal?(base.NullToZero(att.N6.E40) - base.NullToZero(att.N6.E50));
            att.N5.E60 = new decimal?(base.NullToZero(att.N5.E40) - base.NullToZero(att.N5.E50));
            att.N4.E60 = new decimal?(base.NullToZero(att.N4.E40) - base.NullToZero(att.N4.E50));
            att.N3.E60 = new decimal?(base.NullToZero(att.N3.E40) - base.NullToZero(att.N3.E50));
            att.N2.E60 = new decimal?(base.NullToZero(att.N2.E40) - base.NullToZero(att.N2.E50));
            att.N1.E60 = new decimal?(base.NullToZero(att.N1.E40) - base.NullToZero(att.N1.E50));
            // Row N gets its E60 from N.E40 and N.E50, like every other row.
            att.N.E60 = new decimal?(base.NullToZero(att.N.E40) - base.NullToZero(att.N.E50));
            // The E60 total is the last chain, taken only after every row's E60 has been written
            // in this pass. Signed values can cancel: rows of 6 and -3 with the rest zero give
            // E60Sum = 3.
            decimal? e60N9Previous = e60Sum;
            decimal e60N9 = base.NullToZero(att.N9.E60);
            decimal? e60N9Total = e60N9Previous.HasValue ? new decimal?(e60N9Previous.GetValueOrDefault() + e60N9) : null;
            e60Sum = e60N9Total;
            decimal? e60N8Previous = e60Sum;
            decimal e60N8 = base.NullToZero(att.N8.E60);
            decimal? e60N8Total = e60N8Previous.HasValue ? new decimal?(e60N8Previous.GetValueOrDefault() + e60N8) : null;
            e60Sum = e60N8Total;
            decimal? e60N7Previous = e60Sum;
            decimal e60N7 = base.NullToZero(att.N7.E60);
            decimal? e60N7Total = e60N7Previous.HasValue ? new decimal?(e60N7Previous.GetValueOrDefault() + e60N7) : null;
            e60Sum = e60N7Total;
            decimal? e60N6Previous = e60Sum;
            decimal e60N6 = base.NullToZero(att.N6.E60);
            decimal? e60N6Total = e60N6Previous.HasValue ? new decimal?(e60N6Previous.GetValueOrDefault() + e60N6) : null;
            e60Sum = e60N6Total;
            decimal? e60N5Previous = e60Sum;
            decimal e60N5 = base.NullToZero(att.N5.E60);
            decimal? e60N5Total = e60N5Previous.HasValue ? new decimal?(e60N5Previous.GetValueOrDefault() + e60N5) : null;
            e60Sum = e60N5Total;
            decimal? e60N4Previous = e60Sum;
            decimal e60N4 = base.NullToZero(att.N4.E60);
            decimal? e60N4Total = e60N4Previous.HasValue ? new decimal?(e60N4Previous.GetValueOrDefault() + e60N4) : null;
            e60Sum = e60N4Total;
            decimal? e60N3Previous = e60Sum;
            decimal e60N3 = base.NullToZero(att.N3.E60);
            decimal? e60N3Total = e60N3Previous.HasValue ? new decimal?(e60N3Previous.GetValueOrDefault() + e60N3) : null;
            e60Sum = e60N3Total;
            decimal? e60N2Previous = e60Sum;
            decimal e60N2 = base.NullToZero(att.N2.E60);
            decimal? e60N2Total = e60N2Previous.HasValue ? new decimal?(e60N2Previous.GetValueOrDefault() + e60N2) : null;
            e60Sum = e60N2Total;
            decimal? e60N1Previous = e60Sum;
            decimal e60N1 = base.NullToZero(att.N1.E60);
            decimal? e60N1Total = e60N1Previous.HasValue ? new decimal?(e60N1Previous.GetValueOrDefault() + e60N1) : null;
            e60Sum = e60N1Total;
            // Row N is the final addend of the E60 chain.
            decimal? e60NPrevious = e60Sum;
            decimal e60N = base.NullToZero(att.N.E60);
            decimal? e60NTotal = e60NPrevious.HasValue ? new decimal?(e60NPrevious.GetValueOrDefault() + e60N) : null;
            e60Sum = e60NTotal;
            // E60Sum is the last value written; the method returns nothing and leaves all results
            // on att.
            att.E60Sum = e60Sum;
        }
    }
}
