/*
 * Fills in the fields of a return, each computed from fields filled in earlier. It runs in four
 * stages: totals and their positive or negative splits, the family relief from the attachment
 * rows, the progressive tax on the assessed base, and the annualised advance tax with its
 * instalments. Totals read missing inputs as zero through NullToZero. The two tax stages read
 * bracket tables loaded by the period's end year. The relief stage sorts the attachment rows so
 * that its running count of distinct persons can pick a relief increment for each row.
 */
using System;
using System.Collections;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V003;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddd.V003
{
	public class DddCalculator : Calculator
	{
		/// <summary>
		/// PeriodStart and PeriodEnd must be set before anything else, because the month count and
		/// both year lookups call .Value on them.
		/// </summary>
		protected override void CalculateInternal()
		{
			Root Root = (Root)this.Root;

			DDD_DDD DDD_DDD = Root.Envelope.Body.DDD_DDD;

			// IzracunajPrejemki
			if(DDD_DDD.PeriodStart == null)
				throw new ApplicationException("Začetek obdobja ni določen");

			if(DDD_DDD.PeriodEnd == null)
				throw new ApplicationException("Konec obdobja ni določen");

			DDD_DDD.E30 = NullToZero(DDD_DDD.E40) + NullToZero(DDD_DDD.E50) + NullToZero(DDD_DDD.E60) + NullToZero(DDD_DDD.E70) + NullToZero(DDD_DDD.E75) + NullToZero(DDD_DDD.E80);

			DDD_DDD.E90 = NullToZero(DDD_DDD.E100) + NullToZero(DDD_DDD.E110) + NullToZero(DDD_DDD.E115) + NullToZero(DDD_DDD.E125);
			DDD_DDD.E130 = NullToZero(DDD_DDD.E10) - NullToZero(DDD_DDD.E30) + NullToZero(DDD_DDD.E90);

			DDD_DDD.E150 = NullToZero(DDD_DDD.E160) + NullToZero(DDD_DDD.E170) + NullToZero(DDD_DDD.E180) + NullToZero(DDD_DDD.E193) + NullToZero(DDD_DDD.E196) + NullToZero(DDD_DDD.E200) + NullToZero(DDD_DDD.E210) + NullToZero(DDD_DDD.E220) + NullToZero(DDD_DDD.E240) + NullToZero(DDD_DDD.E250) + NullToZero(DDD_DDD.E260) + NullToZero(DDD_DDD.E270) + NullToZero(DDD_DDD.E280) + NullToZero(DDD_DDD.E290) + NullToZero(DDD_DDD.E300) + NullToZero(DDD_DDD.E310) + NullToZero(DDD_DDD.E320) + NullToZero(DDD_DDD.E330) + NullToZero(DDD_DDD.E350) + NullToZero(DDD_DDD.E370) + NullToZero(DDD_DDD.E380) + NullToZero(DDD_DDD.E385) + NullToZero(DDD_DDD.E395) + NullToZero(DDD_DDD.E400) + NullToZero(DDD_DDD.E410) + NullToZero(DDD_DDD.E420);
			DDD_DDD.E430 = NullToZero(DDD_DDD.E440) + NullToZero(DDD_DDD.E450) + NullToZero(DDD_DDD.E455) + NullToZero(DDD_DDD.E480) + NullToZero(DDD_DDD.E470) + NullToZero(DDD_DDD.E490);
			DDD_DDD.E500 = NullToZero(DDD_DDD.E140) - NullToZero(DDD_DDD.E150) + NullToZero(DDD_DDD.E430);

			decimal? NetoPrejemkiZDohodkiIzIndividualnegaKmetijstva = NullToZero(DDD_DDD.E130) - NullToZero(DDD_DDD.E500);
			// A negative difference is stored as its absolute value in E520 with E510 zeroed, and
			// a positive one goes to E510 with E520 zeroed. Both fields are therefore never
			// negative, and later sums subtract E520 to bring the sign back.
			if(NetoPrejemkiZDohodkiIzIndividualnegaKmetijstva < 0 && NetoPrejemkiZDohodkiIzIndividualnegaKmetijstva != null)
			{
				DDD_DDD.E520 = NetoPrejemkiZDohodkiIzIndividualnegaKmetijstva * -1;
				DDD_DDD.E510 = 0;
			}
			else
			{
				DDD_DDD.E510 = NetoPrejemkiZDohodkiIzIndividualnegaKmetijstva;
				DDD_DDD.E520 = 0;
			}


			DDD_DDD.E530 = NullToZero(DDD_DDD.E540) - NullToZero(DDD_DDD.E550) + NullToZero(DDD_DDD.E560) - NullToZero(DDD_DDD.E570) + NullToZero(DDD_DDD.E580);
			
			DDD_DDD.E590 = NullToZero(DDD_DDD.E600) + NullToZero(DDD_DDD.E610) + NullToZero(DDD_DDD.E620);

			decimal? NetoPrejemkiZDohodkaIzNekRazlicnihVirov = NullToZero(DDD_DDD.E510) - NullToZero(DDD_DDD.E520) + NullToZero(DDD_DDD.E530) + NullToZero(DDD_DDD.E590);

			if(NetoPrejemkiZDohodkaIzNekRazlicnihVirov < 0 && NetoPrejemkiZDohodkaIzNekRazlicnihVirov != null)
			{
				DDD_DDD.E640 = NetoPrejemkiZDohodkaIzNekRazlicnihVirov * -1;
				DDD_DDD.E630 = 0;
			}
			else
			{
				DDD_DDD.E630 = NetoPrejemkiZDohodkaIzNekRazlicnihVirov;
				DDD_DDD.E640 = 0;
			}

			DDD_DDD.E650 = NullToZero(DDD_DDD.E655) + NullToZero(DDD_DDD.E660) + NullToZero(DDD_DDD.E663) + NullToZero(DDD_DDD.E666) + NullToZero(DDD_DDD.E675) + NullToZero(DDD_DDD.E680) + NullToZero(DDD_DDD.E690) + NullToZero(DDD_DDD.E700) + NullToZero(DDD_DDD.E710) + NullToZero(DDD_DDD.E720) + NullToZero(DDD_DDD.E730) + NullToZero(DDD_DDD.E740) + NullToZero(DDD_DDD.E745) + NullToZero(DDD_DDD.E750) + NullToZero(DDD_DDD.E760);
			DDD_DDD.E763 = NullToZero(DDD_DDD.E630) - NullToZero(DDD_DDD.E650);
			// The relief uses the table for the year in which the period ends.
			DDD_DDD.E768 = OlajOtroci(DDD_DDD.Att13, DDD_DDD.PeriodEnd.Value.Year);

			decimal? DavcneOlajsave = NullToZero(DDD_DDD.E763) - NullToZero(DDD_DDD.E766) - NullToZero(DDD_DDD.E768);

			// The result is floored at zero, so reliefs larger than the base give E770 = 0 rather
			// than a negative base.
			if(DavcneOlajsave < 0 && DavcneOlajsave != null)
				DDD_DDD.E770 = 0;
			else
				DDD_DDD.E770 = DavcneOlajsave;


			/////////////////////////////////////IZRA^UN NA ROKE/////////////

			decimal secondPlaceOsnova = 0;
			// When E50 is positive, E50 minus E210 is added back to E770 to give the base used to
			// pick the brackets. The tax for E770 itself is then scaled from that base below.
			if(DDD_DDD.E50 > 0)
			{
				secondPlaceOsnova = NullToZero(DDD_DDD.E770) + NullToZero(DDD_DDD.E50) - NullToZero(DDD_DDD.E210);
			}
			else
				secondPlaceOsnova = NullToZero(DDD_DDD.E770);

			// Makes sure at least two rows exist so that the indexes 0 and 1 below cannot throw.
			// Rows that already exist are reused and overwritten.
			while(DDD_DDD.AdvanceIncomeTax.Count < 2)
				DDD_DDD.AdvanceIncomeTax.Add(new DDD_DDD.AdvanceIncomeTaxRowData());

			DDD_DDD.AdvanceIncomeTaxRowData FirstPlace = DDD_DDD.AdvanceIncomeTax[0];
			DDD_DDD.AdvanceIncomeTaxRowData SecondPlace = DDD_DDD.AdvanceIncomeTax[1];

			decimal FirstPlaceOd1 = 0;
			decimal FirstPlaceDo1 = 0;
			decimal FirstPlaceZnesek1 = 0;
			decimal FirstPlaceStopnja1 = 0;

			decimal SecondPlaceOd1 = 0;
			decimal SecondPlaceDo1 = 0;
			decimal SecondPlaceZnesek1 = 0;
			decimal SecondPlaceStopnja1 = 0;

			TaxClasses VT = TaxLoader.GetTaxClassesByYear(DDD_DDD.PeriodEnd.Value.Year);


			// Every TaxBase whose TaxAbove is below the base overwrites all eight values, so the
			// last matching entry in list order decides the result. Example with brackets (0, 16%)
			// and (8000, IncomeTax 1280, 27%) and a base of 10000: the first row gives 1600, then
			// the second row replaces it with 1280 fixed plus 2000 × 27 / 100 = 540.
			foreach(TaxBase tc in VT.TaxBases)
			{
				if(NullToZero(secondPlaceOsnova) > tc.TaxAbove)
				{
					if(tc.TaxAbove == 0)
					{
						FirstPlaceOd1 = 0;
						FirstPlaceDo1 = 0;
						FirstPlaceZnesek1 = 0;
						FirstPlaceStopnja1 = 0;

						SecondPlaceOd1 = 0;
						SecondPlaceDo1 = NullToZero(secondPlaceOsnova);
						SecondPlaceZnesek1 = NullToZero(secondPlaceOsnova) *tc.TaxRate / 100;
						SecondPlaceStopnja1 = tc.TaxRate;
					}
					else
					{
						FirstPlaceOd1 = 0;
						FirstPlaceDo1 = tc.TaxAbove;
						FirstPlaceZnesek1 = tc.IncomeTax;
						FirstPlaceStopnja1 = 0;

						SecondPlaceOd1 = tc.TaxAbove;
						SecondPlaceDo1 = NullToZero(secondPlaceOsnova);
						SecondPlaceZnesek1 = ((NullToZero(secondPlaceOsnova) - tc.TaxAbove) *tc.TaxRate/ 100);
						SecondPlaceStopnja1 = tc.TaxRate;
					}
				}
			}

			// ^e je osnova za prvi rok enaka 0 ali je manj kot 0, potem u dvojka ostane enaka 0 in v prvi obrazec se vnesejo same 0-e
			if(NullToZero(secondPlaceOsnova) <= 0)
			{
				// A base of zero or below clears both rows, whatever the bracket loop left behind.
				FirstPlaceOd1 = 0;
				FirstPlaceDo1 = 0;
				FirstPlaceZnesek1 = 0;
				FirstPlaceStopnja1 = 0;

				SecondPlaceOd1 = 0;
				SecondPlaceDo1 = 0;
				SecondPlaceZnesek1 = 0;
				SecondPlaceStopnja1 = 0;
			}



			//PRVI ROK OBRA^UN
			//Prvi rok=U1/Osnova od 770
			if(DDD_DDD.E50 > 0)
			{
				// Turns the tax on the wider base into an effective percentage and applies it to
				// E770 alone. Example: 1820 on 10000 gives 18.2%, so an E770 of 9000 yields 1638.
				// Only the second row keeps a value.
				decimal vsotaNaPrvihDveh = SecondPlaceZnesek1 + FirstPlaceZnesek1;
				decimal tmpPrviDvojkaStopnja1;
				// A zero base would divide by zero, so the first TaxBase's rate is used instead.
				if(secondPlaceOsnova == 0)
					tmpPrviDvojkaStopnja1 = (decimal)VT.TaxBases[0].TaxRate;
				else
					tmpPrviDvojkaStopnja1 = 100 * vsotaNaPrvihDveh / secondPlaceOsnova;
				FirstPlaceOd1 = 0;
				FirstPlaceDo1 = 0;
				FirstPlaceZnesek1 = 0;
				FirstPlaceStopnja1 = 0;
				SecondPlaceOd1 = 0;
				SecondPlaceDo1 = 0;
				SecondPlaceZnesek1 = NullToZero(DDD_DDD.E770) * tmpPrviDvojkaStopnja1 / 100;
				SecondPlaceStopnja1 = tmpPrviDvojkaStopnja1;
			}



			FirstPlace.E10 = FirstPlaceOd1;
			FirstPlace.E20 = FirstPlaceDo1;
			FirstPlace.E30 = FirstPlaceZnesek1;
			FirstPlace.E40 = FirstPlaceStopnja1;

			SecondPlace.E10 = SecondPlaceOd1;
			SecondPlace.E20 = SecondPlaceDo1;
			SecondPlace.E30 = SecondPlaceZnesek1;
			SecondPlace.E40 = SecondPlaceStopnja1;

			// The tax is the fixed amount from the first row plus the marginal amount from the
			// second.
			DDD_DDD.E780 = FirstPlace.E30 + SecondPlace.E30;
			DDD_DDD.E810 = NullToZero(DDD_DDD.E780) - NullToZero(DDD_DDD.E790) - NullToZero(DDD_DDD.E800);

			decimal? NegativnaDavcnaOsnova = NullToZero(DDD_DDD.E810) - NullToZero(DDD_DDD.E820) - NullToZero(DDD_DDD.E830);

			// Same split as before: a negative remainder goes to E850 as a positive amount,
			// otherwise the amount goes to E840.
			if(NegativnaDavcnaOsnova < 0 && NegativnaDavcnaOsnova != null)
			{
				DDD_DDD.E850 = NegativnaDavcnaOsnova * -1;
				DDD_DDD.E840  = 0;
			}
			else
			{
				DDD_DDD.E840 = NegativnaDavcnaOsnova;
				DDD_DDD.E850 = 0;
			}


			// Counts the months the period covers. A start after day 15 or an end before day 16
			// drops that month, and the count never falls below 1. Example within one year: a
			// start on the 20th of March and an end on the 10th of December gives 12 − 3 + 1 = 10,
			// and each rule then drops one, leaving 8.
			int stMesecev = 0;
			if(DDD_DDD.PeriodStart.Value.Year == DDD_DDD.PeriodEnd.Value.Year)
			{
				stMesecev = DDD_DDD.PeriodEnd.Value.Month -  DDD_DDD.PeriodStart.Value.Month + 1;

				if(DDD_DDD.PeriodStart.Value.Day > 15)
					stMesecev--;

				if(DDD_DDD.PeriodEnd.Value.Day < 16)
					stMesecev--;

				if(stMesecev < 1)
					stMesecev = 1;
			}
			else
			{
				// For a period that crosses a year the months are counted as though the end fell
				// in the next year. A start in July and an end in June give 12 + 6 − 7 + 1 = 12. The
				// same two rules then drop the partial months.
				stMesecev = (12 + DDD_DDD.PeriodEnd.Value.Month) - DDD_DDD.PeriodStart.Value.Month + 1;
				
				if(DDD_DDD.PeriodStart.Value.Day > 15)
					stMesecev--;

				if(DDD_DDD.PeriodEnd.Value.Day < 16)
					stMesecev--;

				if(stMesecev < 1)
					stMesecev = 1;
			}


			// z&3+ s&2 na leto 
			if(stMesecev == 12)
				DDD_DDD.E860 = NullToZero(DDD_DDD.E770);
			else
				DDD_DDD.E860 = NullToZero(DDD_DDD.E770) * 12 / stMesecev;

			//TAXLoader
			VT = TaxLoader.GetTaxClassesByYear(DDD_DDD.PeriodEnd.Value.Year);

			// Runs the same last-match bracket rule on the annualised base. Example: an E770 of
			// 6000 over 8 months becomes E860 = 9000, and the tax is worked out on that figure.
			decimal VMD = 0;

			foreach(TaxBase tc in VT.TaxBases)
			{
				if(NullToZero(DDD_DDD.E860) > tc.TaxAbove)
				{
					if(tc.TaxAbove == 0)
					{
						VMD = NullToZero(DDD_DDD.E860) * tc.TaxRate/ 100;
					}
					else
					{

						VMD = tc.IncomeTax + ((NullToZero(DDD_DDD.E860) - tc.TaxAbove ) *tc.TaxRate/ 100);
					}
				}
			}
			
			//E870 se pri^ne na obrazcu mnol 12
			DDD_DDD.E870 = VMD;

			//izra]unamo E880 ali E890 (ce je VMD manjsi od 400 vpisemo na 2 roka)
			if(NullToZero(DDD_DDD.E870) > 400)
			{
				// Above 400 the yearly amount is split into twelve monthly parts, so 4800 gives
				// 400. Up to and including 400 it is split into four quarterly parts, so 300 gives
				// 75.
				DDD_DDD.E880 = NullToZero(DDD_DDD.E870) / 12;
				DDD_DDD.E890  = 0;
			}
			else
			{
				DDD_DDD.E890 = NullToZero(DDD_DDD.E870) / 4;
				DDD_DDD.E880 = 0;
			}
		}

		/// <summary>
		/// Adds up the rounded relief of every row in the attachment, each one prorated by its
		/// months of support.
		/// </summary>
		decimal OlajOtroci(Att13 Att13, int year)
		{
			decimal OlajOtroci = 0;

			decimal DavcnaOlajsava = 0;
			
			int tmpPrviOtrok = 0;

			FamilyRelief VR = FamilyReliefLoader.GetFamilyReliefByYear(year);
			
			ArrayList al;
			al = new ArrayList(Att13.Table);
			// Sorting by year of birth, then by TaxNo, puts rows for the same person next to each
			// other. This lets the counter below count each person once.
			al.Sort(new ComparerDataRow());

			string tmpoldTaxNo = "";
			foreach(Att13.RowData InnerTable in al)
			{

				// Only in Send mode are the months recomputed from the support range: months 3 to
				// 8 give 6. A missing, zero or reversed range gives 0.
				if(ValidationMode == ValidationMode.BackEnd)
				{
					if(InnerTable.SupportFromMonth!= null &&
						InnerTable.SupportToMonth!= null &&
						InnerTable.SupportFromMonth > 0 && InnerTable.SupportFromMonth!= null &&
						InnerTable.SupportToMonth > 0 && InnerTable.SupportToMonth!= null &&
						InnerTable.SupportToMonth >= InnerTable.SupportFromMonth)
						InnerTable.NumberOfMonthsOfSupport = (int)InnerTable.SupportToMonth - (int)InnerTable.SupportFromMonth + 1;
					else
						InnerTable.NumberOfMonthsOfSupport = 0;
				}

				DavcnaOlajsava = 0;


				if(InnerTable.FamilyRelationship == Att13.FamilyRelationshipEnum.A1 ||
					InnerTable.FamilyRelationship == Att13.FamilyRelationshipEnum.A2 ||
					InnerTable.FamilyRelationship == Att13.FamilyRelationshipEnum.A3 ||
					InnerTable.FamilyRelationship == Att13.FamilyRelationshipEnum.A4 ||
					InnerTable.FamilyRelationship == Att13.FamilyRelationshipEnum.A5 ||
					InnerTable.FamilyRelationship == Att13.FamilyRelationshipEnum.B)
				{
					if(InnerTable.FamilyRelationship == Att13.FamilyRelationshipEnum.A1 ||
						InnerTable.FamilyRelationship == Att13.FamilyRelationshipEnum.A2 ||
						InnerTable.FamilyRelationship == Att13.FamilyRelationshipEnum.A3 ||
						InnerTable.FamilyRelationship == Att13.FamilyRelationshipEnum.A4)
					{
						DavcnaOlajsava = DavcnaOlajsava + VR.ReliefPrviOtrok;
					}
					else
					{
						DavcnaOlajsava = DavcnaOlajsava + VR.ReliefInvOtrok;
					}


					// The counter goes up only when TaxNo differs from the row before, so it gives
					// the position of the person among the qualifying rows.
					if(InnerTable.TaxNo != tmpoldTaxNo)
					{
						tmpPrviOtrok = tmpPrviOtrok + 1;
						tmpoldTaxNo = InnerTable.TaxNo;
					}

					
					// The second to fifth persons get the matching increment, and the first gets
					// none. From the sixth on, ReliefPlus05 is added together with ReliefPlus06Vec
					// for each place past five, so the seventh adds ReliefPlus05 plus two times
					// ReliefPlus06Vec.
					if(tmpPrviOtrok < 6)
					{
						switch(tmpPrviOtrok)
						{
							case 0:
							case 1:
								break;
							case 2:
								DavcnaOlajsava = DavcnaOlajsava + VR.ReliefPlus02;
								break;
							case 3:
								DavcnaOlajsava = DavcnaOlajsava + VR.ReliefPlus03;
								break;
							case 4:
								DavcnaOlajsava = DavcnaOlajsava +VR.ReliefPlus04;
								break;
							case 5:
								DavcnaOlajsava = DavcnaOlajsava + VR.ReliefPlus05;
								break;
						}
					}
					else
					{
						DavcnaOlajsava = DavcnaOlajsava + VR.ReliefPlus05 + (VR.ReliefPlus06Vec * (tmpPrviOtrok - 5));
					}
				}

				// These relationships are not counted as children and get only the flat
				// ReliefOstaliClani.
				if(InnerTable.FamilyRelationship == Att13.FamilyRelationshipEnum.C||
					InnerTable.FamilyRelationship == Att13.FamilyRelationshipEnum.D)
				{
					DavcnaOlajsava = DavcnaOlajsava +VR.ReliefOstaliClani;
				}

				//za mesece ce je manj kot 12
				if(InnerTable.NumberOfMonthsOfSupport < 12 && InnerTable.NumberOfMonthsOfSupport != null)
				{
					// The relief is prorated by months, so 6 months halves it. A null month count
					// leaves the full amount, and so does a count of 12 or more.
					DavcnaOlajsava = DavcnaOlajsava * (decimal)InnerTable.NumberOfMonthsOfSupport / 12;
				}

				// Each row is rounded before it is added, so the total is the sum of amounts that
				// are already rounded.
				DavcnaOlajsava = CurrencyHelper.EURRoundUp(DavcnaOlajsava);

				OlajOtroci = OlajOtroci + DavcnaOlajsava;


			}

			return OlajOtroci;
		}


		#region class ComparerDataRow : IComparer
		/// <summary>
		/// Orders the rows by ascending YearOfBirth, with a null year before any year. When both
		/// years are null or equal, the order falls back to comparing TaxNo as strings. Rows whose year and TaxNo are
		/// both equal compare as 0.
		/// </summary>
		public class ComparerDataRow : IComparer  
		{
			public int Compare( Object x, Object y )  
			{
				Att13.RowData rowX = ((Att13.RowData)x);
				Att13.RowData rowY = ((Att13.RowData)y);
				
				if(rowX.YearOfBirth > rowY.YearOfBirth || (rowX.YearOfBirth != null && rowY.YearOfBirth == null))
					return 1;
				else
				if(rowX.YearOfBirth < rowY.YearOfBirth || (rowX.YearOfBirth == null && rowY.YearOfBirth != null))
					return -1;
				else
							// Sort by TaxNo if YearOfBith have the same value
					if(string.Compare(rowX.TaxNo,rowY.TaxNo) > 0)  
					return 1;
				else
					if(string.Compare(rowX.TaxNo,rowY.TaxNo) < 0)  
					return -1;


				return 0;
			}
		}
		#endregion
	}
}
