/*
 * Computes the derived fields of an Att07b section in a V009 document, reading entry values from
 * eight row objects N7, N6, N5, N4, N3, N2, N1 and N and writing results back onto those same
 * objects. Column totals for E10 to E55 go into the matching Sum properties. Each row's E60 is a
 * signed combination of its E10 to E55, floored at zero, and each row's E80 is its E60 minus its
 * E70. The steps are ordered so that every row value is written before any total that reads it.
 */
using Quataza.Classes.Ddpo.V009;


namespace Quataza.Validation.Ddpo.V009
{
  internal class Att07bCalculator : Quataza.Validations.Common.Calculator
  {
    protected override void CalculateInternal()
    {
        // The cast fails with an InvalidCastException if the base Root is not the V009 Root type.
        Root doc = (Root)Root;

        // Every result is written onto this object graph, and every row object from N7 through N
        // must be non-null or the member access throws.
        Quataza.Classes.Ddpo.V009.Att07b curObj = doc.Envelope.Body.DOD_DDPO.Att07b;
        // Each accumulator starts at zero and gathers one column; r through y hold the per-row E60
        // candidates computed below.
        decimal? i = 0;
        decimal? j = 0;
        decimal? k = 0;
        decimal? l = 0;
        decimal? m = 0;
        decimal? n = 0;
        decimal? o = 0;
        decimal? p = 0;
        decimal? q = 0;
        decimal? r, s, t, u, v, w, x, y;

        // This total reads only row N, so the other rows' E10 values never enter E10Sum.
        i = i + NullToZero (curObj.N.E10);
        curObj.E10Sum = i;

        // The E20 total covers rows N7 through N1 and leaves out row N; the E40 total further down
        // follows the same pattern.
        j = j + NullToZero(curObj.N7.E20);
        j = j + NullToZero(curObj.N6.E20);
        j = j + NullToZero(curObj.N5.E20);
        j = j + NullToZero(curObj.N4.E20);
        j = j + NullToZero(curObj.N3.E20);
        j = j + NullToZero(curObj.N2.E20);
        j = j + NullToZero(curObj.N1.E20);
        curObj.E20Sum = j;


        // Only rows N3, N2 and N1 contribute to E30Sum.
        k = k + NullToZero(curObj.N3.E30);
        k = k + NullToZero(curObj.N2.E30);
        k = k + NullToZero(curObj.N1.E30);
        curObj.E30Sum = k;

        l = l + NullToZero(curObj.N7.E40);
        l = l + NullToZero(curObj.N6.E40);
        l = l + NullToZero(curObj.N5.E40);
        l = l + NullToZero(curObj.N4.E40);
        l = l + NullToZero(curObj.N3.E40);
        l = l + NullToZero(curObj.N2.E40);
        l = l + NullToZero(curObj.N1.E40);
        curObj.E40Sum = l;


        // The E50 total and the E55 total after it run over all eight rows, N included.
        m = m + NullToZero(curObj.N7.E50);
        m = m + NullToZero(curObj.N6.E50);
        m = m + NullToZero(curObj.N5.E50);
        m = m + NullToZero(curObj.N4.E50);
        m = m + NullToZero(curObj.N3.E50);
        m = m + NullToZero(curObj.N2.E50);
        m = m + NullToZero(curObj.N1.E50);
        m = m + NullToZero(curObj.N.E50);
        curObj.E50Sum = m;



        n = n + NullToZero(curObj.N7.E55);
        n = n + NullToZero(curObj.N6.E55);
        n = n + NullToZero(curObj.N5.E55);
        n = n + NullToZero(curObj.N4.E55);
        n = n + NullToZero(curObj.N3.E55);
        n = n + NullToZero(curObj.N2.E55);
        n = n + NullToZero(curObj.N1.E55);
        n = n + NullToZero(curObj.N.E55);
        curObj.E55Sum = n;


        r = 0;
        s = 0;
        t = 0;
        u = 0;
        v = 0;
        w = 0;
        x = 0;
        y = 0;


        // E30 is the only input subtracted. For example, with E10=100, E20=50, E30=200, E40=0,
        // E50=20 and E55=10 the row value is 100+50-200+0+20+10 = -20.
        r = NullToZero(curObj.N7.E10) + NullToZero(curObj.N7.E20) - NullToZero(curObj.N7.E30) + NullToZero(curObj.N7.E40) + NullToZero(curObj.N7.E50) + NullToZero(curObj.N7.E55);
        s = NullToZero(curObj.N6.E10) + NullToZero(curObj.N6.E20) - NullToZero(curObj.N6.E30) + NullToZero(curObj.N6.E40) + NullToZero(curObj.N6.E50) + NullToZero(curObj.N6.E55);
        t = NullToZero(curObj.N5.E10) + NullToZero(curObj.N5.E20) - NullToZero(curObj.N5.E30) + NullToZero(curObj.N5.E40) + NullToZero(curObj.N5.E50) + NullToZero(curObj.N5.E55);
        u = NullToZero(curObj.N4.E10) + NullToZero(curObj.N4.E20) - NullToZero(curObj.N4.E30) + NullToZero(curObj.N4.E40) + NullToZero(curObj.N4.E50) + NullToZero(curObj.N4.E55);
        v = NullToZero(curObj.N3.E10) + NullToZero(curObj.N3.E20) - NullToZero(curObj.N3.E30) + NullToZero(curObj.N3.E40) + NullToZero(curObj.N3.E50) + NullToZero(curObj.N3.E55);
        w = NullToZero(curObj.N2.E10) + NullToZero(curObj.N2.E20) - NullToZero(curObj.N2.E30) + NullToZero(curObj.N2.E40) + NullToZero(curObj.N2.E50) + NullToZero(curObj.N2.E55);
        x = NullToZero(curObj.N1.E10) + NullToZero(curObj.N1.E20) - NullToZero(curObj.N1.E30) + NullToZero(curObj.N1.E40) + NullToZero(curObj.N1.E50) + NullToZero(curObj.N1.E55);
        y = NullToZero(curObj.N.E10)  + NullToZero(curObj.N.E20)  - NullToZero(curObj.N.E30)  + NullToZero(curObj.N.E40)  + NullToZero(curObj.N.E50)  + NullToZero(curObj.N.E55);

        // A negative row value is stored as 0, so -20 from the example becomes E60=0, while a
        // value of zero or more is stored unchanged.
        if (r < 0)
            curObj.N7.E60 = 0;
        else
            curObj.N7.E60 = r;

        if (s < 0)
            curObj.N6.E60 = 0;
        else
            curObj.N6.E60 = s;

        if (t < 0)
            curObj.N5.E60 = 0;
        else
            curObj.N5.E60 = t;

        if (u < 0)
            curObj.N4.E60 = 0;
        else
            curObj.N4.E60 = u;


        if (v < 0)
            curObj.N3.E60 = 0;
        else
            curObj.N3.E60 = v;

        if (w < 0)
            curObj.N2.E60 = 0;
        else
            curObj.N2.E60 = w;

        if (x < 0)
            curObj.N1.E60 = 0;
        else
            curObj.N1.E60 = x;

        if (y < 0)
            curObj.N.E60 = 0;
        else
            curObj.N.E60 = y;
        


        // This total reads the E60 values written just above, so it must run after the flooring
        // block or it would sum stale values.
        o = o + NullToZero(curObj.N7.E60);
        o = o + NullToZero(curObj.N6.E60);
        o = o + NullToZero(curObj.N5.E60);
        o = o + NullToZero(curObj.N4.E60);
        o = o + NullToZero(curObj.N3.E60);
        o = o + NullToZero(curObj.N2.E60);
        o = o + NullToZero(curObj.N1.E60);
        o = o + NullToZero(curObj.N.E60);
        curObj.E60Sum = o;



        p = p + NullToZero(curObj.N7.E70);
        p = p + NullToZero(curObj.N6.E70);
        p = p + NullToZero(curObj.N5.E70);
        p = p + NullToZero(curObj.N4.E70);
        p = p + NullToZero(curObj.N3.E70);
        p = p + NullToZero(curObj.N2.E70);
        p = p + NullToZero(curObj.N1.E70);
        p = p + NullToZero(curObj.N.E70);
        curObj.E70Sum = p;





        // E80 is not floored at zero: with E60=0 and E70=5 the row gets E80=-5.
        curObj.N7.E80 = NullToZero(curObj.N7.E60) - NullToZero(curObj.N7.E70);
        curObj.N6.E80 = NullToZero(curObj.N6.E60) - NullToZero(curObj.N6.E70);
        curObj.N5.E80 = NullToZero(curObj.N5.E60) - NullToZero(curObj.N5.E70);
        curObj.N4.E80 = NullToZero(curObj.N4.E60) - NullToZero(curObj.N4.E70);
        curObj.N3.E80 = NullToZero(curObj.N3.E60) - NullToZero(curObj.N3.E70);
        curObj.N2.E80 = NullToZero(curObj.N2.E60) - NullToZero(curObj.N2.E70);
        curObj.N1.E80 = NullToZero(curObj.N1.E60) - NullToZero(curObj.N1.E70);
        curObj.N.E80 = NullToZero(curObj.N.E60) - NullToZero(curObj.N.E70);


        // E80Sum reads the row E80 values assigned above, so negative rows reduce the total.
        q = q + NullToZero(curObj.N7.E80);
        q = q + NullToZero(curObj.N6.E80);
        q = q + NullToZero(curObj.N5.E80);
        q = q + NullToZero(curObj.N4.E80);
        q = q + NullToZero(curObj.N3.E80);
        q = q + NullToZero(curObj.N2.E80);
        q = q + NullToZero(curObj.N1.E80);
        q = q + NullToZero(curObj.N.E80);
        curObj.E80Sum = q;




    }
  }

}
