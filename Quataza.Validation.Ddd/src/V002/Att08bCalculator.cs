/*
 * Derives the Att08b relief table's computed columns across six period rows, N5 (oldest) to N
 * (current). It first totals E10 to E40 into the attachment sums. Next it builds each row's E50
 * from that row's E10 to E40, clamped at zero, and totals E50 and E60. Finally it derives each
 * row's E70 as E50 minus E60 and totals it. The steps must keep this order, because E70 reads the
 * E50 values written just before.
 */
using Quataza.Classes.Ddd.V002;
using Quataza.Validations.Common;
using DddRoot = Quataza.Classes.Ddd.V002.Root;

namespace Quataza.Validation.Ddd.V002
{
  class Att08bCalculator : Calculator
  {

    protected override void CalculateInternal()
    {
      DddRoot root = (DddRoot) Root;
      Att08b att08b = root.Envelope.Body.DDD_DDD.Att08b;

      // The sums start at zero rather than null, so each total is always a number even when every
      // cell is empty.
      decimal? E10Sum = 0;
      decimal? E20Sum = 0;
      decimal? E30Sum = 0;
      decimal? E40Sum = 0;
      decimal? E50Sum = 0;
      decimal? E60Sum = 0;
      decimal? E70Sum = 0;

      // E10Sum takes only row N, E20Sum and E30Sum take only N5 to N1, and E40Sum takes all six
      // rows.
      E10Sum += NullToZero(att08b.N.E10);
      E20Sum += NullToZero(att08b.N5.E20);
      E20Sum += NullToZero(att08b.N4.E20);
      E20Sum += NullToZero(att08b.N3.E20);
      E20Sum += NullToZero(att08b.N2.E20);
      E20Sum += NullToZero(att08b.N1.E20);

      E30Sum += NullToZero(att08b.N5.E30);
      E30Sum += NullToZero(att08b.N4.E30);
      E30Sum += NullToZero(att08b.N3.E30);
      E30Sum += NullToZero(att08b.N2.E30);
      E30Sum += NullToZero(att08b.N1.E30);

      E40Sum += NullToZero(att08b.N5.E40);
      E40Sum += NullToZero(att08b.N4.E40);
      E40Sum += NullToZero(att08b.N3.E40);
      E40Sum += NullToZero(att08b.N2.E40);
      E40Sum += NullToZero(att08b.N1.E40);
      E40Sum += NullToZero(att08b.N.E40);

      att08b.E10Sum = E10Sum;
      att08b.E20Sum = E20Sum;
      att08b.E30Sum = E30Sum;
      att08b.E40Sum = E40Sum;

      // calculate E50 column, and avoid negative numbers
      decimal? E50_5 = NullToZero(att08b.N5.E10) + NullToZero(att08b.N5.E20) + NullToZero(att08b.N5.E30) + NullToZero(att08b.N5.E40);
      decimal? E50_4 = NullToZero(att08b.N4.E10) + NullToZero(att08b.N4.E20) + NullToZero(att08b.N4.E30) + NullToZero(att08b.N4.E40);
      decimal? E50_3 = NullToZero(att08b.N3.E10) + NullToZero(att08b.N3.E20) + NullToZero(att08b.N3.E30) + NullToZero(att08b.N3.E40);
      decimal? E50_2 = NullToZero(att08b.N2.E10) + NullToZero(att08b.N2.E20) + NullToZero(att08b.N2.E30) + NullToZero(att08b.N2.E40);
      decimal? E50_1 = NullToZero(att08b.N1.E10) + NullToZero(att08b.N1.E20) + NullToZero(att08b.N1.E30) + NullToZero(att08b.N1.E40);
      decimal? E50_N = NullToZero(att08b.N.E10) + NullToZero(att08b.N.E20) + NullToZero(att08b.N.E30) + NullToZero(att08b.N.E40);


      // Example: E10 = 100 and E30 = -150 in N5 give -50, which is stored as 0; a row of all nulls
      // gives 0.
      if (E50_5 < 0)
        att08b.N5.E50 = 0;
      else 
        att08b.N5.E50 = E50_5;

      if (E50_4 < 0)
        att08b.N4.E50 = 0;
      else
        att08b.N4.E50 = E50_4;

      if (E50_3 < 0)
        att08b.N3.E50 = 0;
      else
        att08b.N3.E50 = E50_3;

      if (E50_2 < 0)
        att08b.N2.E50 = 0;
      else
        att08b.N2.E50 = E50_2;

      if (E50_1 < 0)
        att08b.N1.E50 = 0;
      else
        att08b.N1.E50 = E50_1;
     
      if (E50_N < 0)
        att08b.N.E50 = 0;
      else
        att08b.N.E50 = E50_N;
      

      // Adds the clamped values, so a row whose raw sum is negative contributes 0.
      E50Sum += NullToZero(att08b.N5.E50);
      E50Sum += NullToZero(att08b.N4.E50);
      E50Sum += NullToZero(att08b.N3.E50);
      E50Sum += NullToZero(att08b.N2.E50);
      E50Sum += NullToZero(att08b.N1.E50);
      E50Sum += NullToZero(att08b.N.E50);

      att08b.E50Sum = E50Sum;

      //// E60
      E60Sum += NullToZero(att08b.N5.E60); 
      E60Sum += NullToZero(att08b.N4.E60); 
      E60Sum += NullToZero(att08b.N3.E60); 
      E60Sum += NullToZero(att08b.N2.E60); 
      E60Sum += NullToZero(att08b.N1.E60); 
      E60Sum += NullToZero(att08b.N.E60);

      att08b.E60Sum = E60Sum;

      //// E70
      att08b.N5.E70 = NullToZero(att08b.N5.E50) - NullToZero(att08b.N5.E60); 
      att08b.N4.E70 = NullToZero(att08b.N4.E50) - NullToZero(att08b.N4.E60); 
      att08b.N3.E70 = NullToZero(att08b.N3.E50) - NullToZero(att08b.N3.E60); 
      att08b.N2.E70 = NullToZero(att08b.N2.E50) - NullToZero(att08b.N2.E60); 
      att08b.N1.E70 = NullToZero(att08b.N1.E50) - NullToZero(att08b.N1.E60); 
      att08b.N.E70 = NullToZero(att08b.N.E50) - NullToZero(att08b.N.E60);

      // E70 is not clamped: E50 = 100 with E60 = 130 gives -30, which lowers E70Sum.
      E70Sum += NullToZero(att08b.N5.E70); ; 
      E70Sum += NullToZero(att08b.N4.E70);  
      E70Sum += NullToZero(att08b.N3.E70); 
      E70Sum += NullToZero(att08b.N2.E70); 
      E70Sum += NullToZero(att08b.N1.E70); 
      E70Sum += NullToZero(att08b.N.E70); 

      att08b.E70Sum = E70Sum;
    }
  }
}
