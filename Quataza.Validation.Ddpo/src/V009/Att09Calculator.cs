namespace Quataza.Validation.Ddpo.V009
{
	public class Att09Calculator : Quataza.Validations.Common.Calculator
	{
		/// <summary>
		/// Fills the derived fields of attachment 9 on the loaded document: table A's check and
		/// relief values come from the document's E170 and E900, and table B's column sums and row
		/// results are written back onto the same row objects.
		/// </summary>
		protected override void CalculateInternal()
		{
			Quataza.Classes.Ddpo.V009.Root root = (Quataza.Classes.Ddpo.V009.Root)Root;
			Quataza.Classes.Ddpo.V009.Att09.TableAData A = root.Envelope.Body.DOD_DDPO.Att09.TableA;
			Quataza.Classes.Ddpo.V009.Att09.TableBData B = root.Envelope.Body.DOD_DDPO.Att09.TableB;
			Quataza.Classes.Ddpo.V009.DOD_DDPO d = root.Envelope.Body.DOD_DDPO;

			// Values are computed only when VrstaOdhodkov is Dejanski; any other choice sets both
			// table A fields to zero.
			if (d.UgotavljanjeNorm.VrstaOdhodkov == Quataza.Classes.Ddpo.V009.DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
			{

				// A negative E170 gives a check of zero; otherwise the check is 0.3% of it, so an
				// E170 of 10000 gives 30.
				if (NullToZero(d.E170) < 0)
					A.CheckE10 = 0;
				else
					A.CheckE10 = NullToZero(d.E170) * (decimal)0.003;
				A.ReliefE10 = NullToZero(d.E900);
			}
			else
			{
				A.CheckE10 = 0;
				A.ReliefE10 = 0;
			}

			// The running totals start at zero, so each sum written below has a value even when
			// every input is null.
			decimal? e10 = 0;
			decimal? e20 = 0;
			decimal? e30 = 0;

			decimal? check_e40 = 0;
			decimal? e50 = 0;
			decimal? check_relief_e50 = 0;

			// Each column sum adds the five rows N4, N3, N2, N1 and N.
			e10 += NullToZero(B.N4.E10);
			e10 += NullToZero(B.N3.E10);
			e10 += NullToZero(B.N2.E10);
			e10 += NullToZero(B.N1.E10);
			e10 += NullToZero(B.N.E10);
			B.E10Sum = e10;

			e20 += NullToZero(B.N4.E20);
			e20 += NullToZero(B.N3.E20);
			e20 += NullToZero(B.N2.E20);
			e20 += NullToZero(B.N1.E20);
			e20 += NullToZero(B.N.E20);
			B.E20Sum = e20;

			e30 += NullToZero(B.N4.E30);
			e30 += NullToZero(B.N3.E30);
			e30 += NullToZero(B.N2.E30);
			e30 += NullToZero(B.N1.E30);
			e30 += NullToZero(B.N.E30);
			B.E30Sum = e30;

			decimal? T_N4 = 0;
			decimal? T_N3 = 0;
			decimal? T_N2 = 0;
			decimal? T_N1 = 0;
			decimal? T_N = 0;

			// Each row's E10+E20+E30 is stored in E40 with a floor of zero, so 50 + (-80) + 10 =
			// -20 is stored as 0.
			T_N4 = NullToZero(B.N4.E10) + NullToZero(B.N4.E20) + NullToZero(B.N4.E30);
			T_N3 = NullToZero(B.N3.E10) + NullToZero(B.N3.E20) + NullToZero(B.N3.E30);
			T_N2 = NullToZero(B.N2.E10) + NullToZero(B.N2.E20) + NullToZero(B.N2.E30);
			T_N1 = NullToZero(B.N1.E10) + NullToZero(B.N1.E20) + NullToZero(B.N1.E30);
			T_N = NullToZero(B.N.E10) + NullToZero(B.N.E20) + NullToZero(B.N.E30);

			if (T_N4 < 0)
				B.N4.E40 = 0;
			else
				B.N4.E40 = T_N4;
			if (T_N3 < 0)
				B.N3.E40 = 0;
			else
				B.N3.E40 = T_N3;
			if (T_N2 < 0)
				B.N2.E40 = 0;
			else
				B.N2.E40 = T_N2;
			if (T_N1 < 0)
				B.N1.E40 = 0;
			else
				B.N1.E40 = T_N1;
			if (T_N < 0)
				B.N.E40 = 0;
			else
				B.N.E40 = T_N;

			// E40Sum must come after the flooring above, because it adds the stored E40 values and
			// not the raw row totals.
			check_e40 += NullToZero(B.N4.E40);
			check_e40 += NullToZero(B.N3.E40);
			check_e40 += NullToZero(B.N2.E40);
			check_e40 += NullToZero(B.N1.E40);
			check_e40 += NullToZero(B.N.E40);
			B.E40Sum = check_e40;

			e50 += NullToZero(B.N4.E50);
			e50 += NullToZero(B.N3.E50);
			e50 += NullToZero(B.N2.E50);
			e50 += NullToZero(B.N1.E50);
			e50 += NullToZero(B.N.E50);
			B.E50Sum = e50;

			// E60 has no floor and goes negative when E50 exceeds E40: an E40 of 30 and an E50 of
			// 45 give -15.
			B.N4.E60 = NullToZero(B.N4.E40) - NullToZero(B.N4.E50);
			B.N3.E60 = NullToZero(B.N3.E40) - NullToZero(B.N3.E50);
			B.N2.E60 = NullToZero(B.N2.E40) - NullToZero(B.N2.E50);
			B.N1.E60 = NullToZero(B.N1.E40) - NullToZero(B.N1.E50);
			B.N.E60 = NullToZero(B.N.E40) - NullToZero(B.N.E50);

			// Negative row E60 values are included in E60Sum as they are.
			check_relief_e50 += NullToZero(B.N4.E60);
			check_relief_e50 += NullToZero(B.N3.E60);
			check_relief_e50 += NullToZero(B.N2.E60);
			check_relief_e50 += NullToZero(B.N1.E60);
			check_relief_e50 += NullToZero(B.N.E60);
			B.E60Sum = check_relief_e50;


		}
	}
}
