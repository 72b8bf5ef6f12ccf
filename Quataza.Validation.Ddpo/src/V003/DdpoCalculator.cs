/*
 * Recomputes the derived totals of a DOD_DDPO form from its entered fields in a fixed order, and
 * each step feeds later ones. The steps build component sums and split results by sign into paired
 * fields. A period result is annualised by the month count from HelpCalculator, and E1040 is
 * finally split into a monthly or a quarterly field. In Calculate mode HelpCalculator may also
 * replace E950 and E1040 with values it computes.
 */
using System;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V003;
using Quataza.Validations.Common;


namespace Quataza.Validation.Ddpo.V003
{
	public class DdpoCalculator : Calculator
	{
		 protected override void CalculateInternal()
		{
			Root root = (Root) Root;

			DOD_DDPO z = root.Envelope.Body.DOD_DDPO;


			// Both period bounds are checked before any field is written, so a missing bound stops
			// the calculation with an exception and leaves the totals unchanged.
			if (z.PeriodStart == null) throw new ApplicationException("Začetek obdobja ni določen");
			if (z.PeriodEnd == null) throw new ApplicationException("Konec obdobja ni določen");



			z.E30 = NullToZero(z.E40)
			        + NullToZero(z.E50)
			        + NullToZero(z.E60)
			        + NullToZero(z.E70)
			        + NullToZero(z.E75)
			        + NullToZero(z.E85)
			        + NullToZero(z.E90)
			        + NullToZero(z.E95)
			        + NullToZero(z.E105)
			        + NullToZero(z.E110)
			        + NullToZero(z.E115);
			z.E120 = NullToZero(z.E130)
			         + NullToZero(z.E140)
			         + NullToZero(z.E150)
			         + NullToZero(z.E155)
			         + NullToZero(z.E157);
			// E30 and E120 must already be recomputed above, because E170 is built from them.
			z.E170 = NullToZero(z.E10)
			         - NullToZero(z.E30)
			         + NullToZero(z.E120);
			z.E330 = NullToZero(z.E340)
			         + NullToZero(z.E350);
			// E330 is summed just above, so its fresh value enters this total.
			z.E190 = NullToZero(z.E200)
			         + NullToZero(z.E210)
			         + NullToZero(z.E220)
			         + NullToZero(z.E230)
			         + NullToZero(z.E233)
			         + NullToZero(z.E236)
			         + NullToZero(z.E260)
			         + NullToZero(z.E263)
			         + NullToZero(z.E266)
			         + NullToZero(z.E273)
			         + NullToZero(z.E280)
			         + NullToZero(z.E300)
			         + NullToZero(z.E310)
			         + NullToZero(z.E330)
			         + NullToZero(z.E370)
			         + NullToZero(z.E380)
			         + NullToZero(z.E390)
			         + NullToZero(z.E400)
			         + NullToZero(z.E410)
			         + NullToZero(z.E430)
			         + NullToZero(z.E420)
			         + NullToZero(z.E423)
			         + NullToZero(z.E440)
			         + NullToZero(z.E450)
			         + NullToZero(z.E460)
			         + NullToZero(z.E480)
			         + NullToZero(z.E490)
			         + NullToZero(z.E510)
			         + NullToZero(z.E570)
			         + NullToZero(z.E515)
			         + NullToZero(z.E520)
			         + NullToZero(z.E530)
			         + NullToZero(z.E560)
			         + NullToZero(z.E540)
			         + NullToZero(z.E565)
			         + NullToZero(z.E567);
			z.E580 = NullToZero(z.E590)
			         + NullToZero(z.E600)
			         + NullToZero(z.E605)
			         + NullToZero(z.E615)
			         + NullToZero(z.E625)
			         + NullToZero(z.E630)
			         + NullToZero(z.E620)
			         + NullToZero(z.E640)
			         + NullToZero(z.E645);

			z.E650 = NullToZero(z.E180)
			         - NullToZero(z.E190)
			         + NullToZero(z.E580);

			// The difference is split by sign into two non-negative fields. For example, E170 =
			// 100 and E650 = 150 give -50, so E670 = 50 and E660 = 0. A zero result lands in E660.
			decimal? obt = NullToZero(z.E170) - NullToZero(z.E650);

			if (obt < 0 && obt != null)
			{
				z.E670 = -obt;
				z.E660 = 0;
			}
			else
			{
				z.E660 = obt;
				z.E670 = 0;
			}



			z.E680 = NullToZero(z.E690) - NullToZero(z.E700) + NullToZero(z.E710) - NullToZero(z.E720) + NullToZero(z.E730);
			z.E740 = NullToZero(z.E750)
			         + NullToZero(z.E760)
			         + NullToZero(z.E743)
			         + NullToZero(z.E746)
			         + NullToZero(z.E753)
			         + NullToZero(z.E756)
			         + NullToZero(z.E763);

			// The same sign split is used here for E780 and E790, and later for E1010 and E1020.
			decimal? izg2 = NullToZero(z.E660) - NullToZero(z.E670) + NullToZero(z.E680) + NullToZero(z.E740);
			

			if (izg2 < 0 && izg2 != null)
			{
				z.E790 = -izg2;
				z.E780 = 0;
			}
			else
			{
				z.E780 = izg2;
				z.E790 = 0;
			}

			z.E800 = NullToZero(z.E810) 
			         + NullToZero(z.E815) 
			         + NullToZero(z.E820)
			         + NullToZero(z.E830)
			         + NullToZero(z.E850)
			         + NullToZero(z.E843)
			         + NullToZero(z.E846)
			         + NullToZero(z.E853)
			         + NullToZero(z.E870)
			         + NullToZero(z.E880)
			         + NullToZero(z.E860)
			         + NullToZero(z.E890)
			         + NullToZero(z.E900)
			         + NullToZero(z.E903)
			         + NullToZero(z.E910)
			         + NullToZero(z.E920)
			         + NullToZero(z.E930);
			 
			z.E940 = NullToZero(z.E780) - NullToZero(z.E800);




			int stMes = 0;
			int startMonth = 0;
			int endMonth = 0;
			// CalcStMes fills the month count and the start and end months by reference, and later
			// steps use stMes, including the annualising division.
			HelpCalculator.CalcStMes(z,ref stMes, ref startMonth, ref endMonth);

			var ch17 = false;
			var ch17p = false;

			// Calc17 can replace E950 and E950Per only in Calculate mode, and each only when its
			// flag comes back true. Otherwise the entered values stay.
			if (CalculateMode == CalculateModeEnum.Calculate)
			{
				var maxSumR69 = (decimal)0;
				var maxSumPerR69 = (decimal)0;
				HelpCalculator.Calc17(z,stMes,startMonth,endMonth, ref maxSumR69 , ref ch17, ref maxSumPerR69, ref ch17p);
				if(ch17) z.E950 = maxSumR69;
				if(ch17p) z.E950Per = maxSumPerR69;
			}


		


			z.E980 = NullToZero(z.E950) - NullToZero(z.E960) + NullToZero(z.E970);
			decimal? ob3 = NullToZero(z.E980) - NullToZero(z.E990) - NullToZero(z.E1000);
			

			if (ob3 < 0 && ob3 != null)
			{
				z.E1020 = -ob3;
				z.E1010 = 0;
			}
			else
			{
				z.E1010 = ob3;
				z.E1020 = 0;
			}

			
			if (stMes == 12)
			{
				z.E1030 = NullToZero(z.E940);
			}
			else
			{
				// Scales the period result to a year. For example, E940 = 600 over 6 months gives
				// 1200.
				z.E1030 = NullToZero(z.E940)*12/stMes;
			}


			if (CalculateMode == CalculateModeEnum.Calculate)
			{
				var maxSumR72 = (decimal)0;
				var maxSumPerR72 = (decimal)0;
				// ch17 and ch17p are passed again by reference, and E1040 and E1040Per are
				// replaced only when Calc26 leaves them true.
				HelpCalculator.Calc26(z, stMes, startMonth, endMonth, ref maxSumR72, ref ch17, ref maxSumPerR72, ref ch17p);
				if (ch17) z.E1040 = maxSumR72;
				if (ch17p) z.E1040Per = maxSumPerR72;
			}


			

			// Above 400, a twelfth of E1040 goes to E1050; otherwise a quarter goes to E1060. For
			// example, 1200 gives E1050 = 100, and exactly 400 gives E1060 = 100.
			if (NullToZero(z.E1040) > 400)
			{
				z.E1050 = NullToZero(z.E1040) / 12;
				z.E1060 = 0;
			}
			else
			{
				z.E1060 = NullToZero(z.E1040)/4;
				z.E1050 = 0;
			}
		}
	}
}
