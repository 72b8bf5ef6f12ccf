/*
 * Works out the derived amounts of the DDD_DDD return from its entered amounts, in one fixed pass
 * that CalculateInternal runs from top to bottom. Each step reads totals written by the steps
 * before it. Income, deductions and reliefs lead to the assessed base E770, which is then taxed on
 * the yearly scale from TaxLoader or at an average rate. The result fills the two AdvanceIncomeTax
 * rows and the balance fields. Last, the base is scaled to twelve months and the advance tax on it
 * is split into monthly or quarterly payments. OlajOtroci works out the dependant relief, and
 * GetTempRateFromAtt13a finds the average rate from attachment 13a.
 */
namespace Quataza.Validation.Ddd.V005
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using Quataza.Classes.Ddd.V005;
	using Quataza.Common.Helpers;
	using Quataza.Common.Registers;
	using Quataza.Validations.Common;
	using Attachment = Quataza.Classes.Ddd.V005.Att13;

	/// <summary>
	/// Calculates elements in class DDD_DDD with variable for year
	/// </summary>
	public class DddCalculator : Calculator
	{
		/// <summary>
		/// Calculates and transfers dependent, calculated values
		/// </summary>
		protected override void CalculateInternal()
		{
			Root root = (Root) this.Root;
			DDD_DDD dddData = root.Envelope.Body.DDD_DDD;

			// Both period dates are required, because the month count and the tax-scale and relief
			// year are all taken from them.
			if (dddData.PeriodStart == null)
			{
				throw new ApplicationException("Začetek obdobja ni določen");
			}
			if (dddData.PeriodEnd == null)
			{
				throw new ApplicationException("Konec obdobja ni določen");
			}

			//Obveznost za dohodnino
			dddData.E30 = this.NullToZero(dddData.E40) + this.NullToZero(dddData.E50) + this.NullToZero(dddData.E60) + this.NullToZero(dddData.E70) + this.NullToZero(dddData.E75) +
			              this.NullToZero(dddData.E80) + this.NullToZero(dddData.E83);

			//Obveznost za zmanjšanje davčne osnove
			dddData.E90 = this.NullToZero(dddData.E100) + this.NullToZero(dddData.E110) + this.NullToZero(dddData.E115) + this.NullToZero(dddData.E125) + this.NullToZero(dddData.E127);

			dddData.E130 = this.NullToZero(dddData.E10) - this.NullToZero(dddData.E30) + this.NullToZero(dddData.E90);

			//Obveznost za odmero dod. posl. dej.
			dddData.E150 = this.NullToZero(dddData.E160) + this.NullToZero(dddData.E170) + this.NullToZero(dddData.E180) +
			               this.NullToZero(dddData.E193) + this.NullToZero(dddData.E196) + this.NullToZero(dddData.E200) +
			               this.NullToZero(dddData.E210) + this.NullToZero(dddData.E220) + this.NullToZero(dddData.E240) + this.NullToZero(dddData.E250) + this.NullToZero(dddData.E260) + this.NullToZero(dddData.E270) +
			               this.NullToZero(dddData.E280) + this.NullToZero(dddData.E290) + this.NullToZero(dddData.E300) + this.NullToZero(dddData.E310) +
			               this.NullToZero(dddData.E320) + this.NullToZero(dddData.E330) + this.NullToZero(dddData.E350) + this.NullToZero(dddData.E370) +
			               this.NullToZero(dddData.E380) + this.NullToZero(dddData.E385) + this.NullToZero(dddData.E395) + this.NullToZero(dddData.E400) +
			               this.NullToZero(dddData.E410) + this.NullToZero(dddData.E420) + this.NullToZero(dddData.E422) + this.NullToZero(dddData.E424) +
			               this.NullToZero(dddData.E426);

			dddData.E430 = this.NullToZero(dddData.E440) + this.NullToZero(dddData.E450) + this.NullToZero(dddData.E455) + this.NullToZero(dddData.E480) +
			               this.NullToZero(dddData.E470) + this.NullToZero(dddData.E490) + this.NullToZero(dddData.E493) + this.NullToZero(dddData.E496);

			dddData.E500 = this.NullToZero(dddData.E140) - this.NullToZero(dddData.E150) + this.NullToZero(dddData.E430);

			// A signed difference is split into two non-negative fields: a positive result goes to
			// E510 and a negative one goes to E520 as its size. For example, -250 gives E510 = 0
			// and E520 = 250.
			decimal? calc1 = this.NullToZero(dddData.E130) - this.NullToZero(dddData.E500);

			if (calc1 < 0 && calc1 != null)
			{
				dddData.E520 = calc1 * -1;
				dddData.E510 = 0;
			}
			else
			{
				dddData.E510 = calc1;
				dddData.E520 = 0;
			}

			//Odbitki od vsote odbitkov 

			dddData.E530 = this.NullToZero(dddData.E540) - this.NullToZero(dddData.E550) + this.NullToZero(dddData.E560) - this.NullToZero(dddData.E570) +
			               this.NullToZero(dddData.E580) - this.NullToZero(dddData.E583);

			dddData.E590 = this.NullToZero(dddData.E600) + this.NullToZero(dddData.E610) + this.NullToZero(dddData.E620) + this.NullToZero(dddData.E626);

			// The split pair is folded back into one signed value here, and it is then split again
			// into E630 and E640 in the same way.
			decimal? calc2 = this.NullToZero(dddData.E510) - this.NullToZero(dddData.E520) + this.NullToZero(dddData.E530) + this.NullToZero(dddData.E590);

			if (calc2 < 0 && calc2 != null)
			{
				dddData.E640 = calc2 * -1;
				dddData.E630 = 0;
			}
			else
			{
				dddData.E630 = calc2;
				dddData.E640 = 0;
			}

			dddData.E650 = this.NullToZero(dddData.E655) + this.NullToZero(dddData.E660) + this.NullToZero(dddData.E663) +
			               this.NullToZero(dddData.E666) + this.NullToZero(dddData.E675) + this.NullToZero(dddData.E700) +
			               this.NullToZero(dddData.E710) + this.NullToZero(dddData.E720) + this.NullToZero(dddData.E730) +
			               this.NullToZero(dddData.E740) + this.NullToZero(dddData.E745) + this.NullToZero(dddData.E750) +
			               this.NullToZero(dddData.E760);

			dddData.E763 = this.NullToZero(dddData.E630) - this.NullToZero(dddData.E650);

			// The relief depends on the tax year, so the year is taken from the period end and not
			// from the period start.
			dddData.E768 = this.OlajOtroci(dddData.Att13, dddData.PeriodEnd.Value.Year);

			//Davčna odmera

			decimal? calc = this.NullToZero(dddData.E763) - this.NullToZero(dddData.E766) - this.NullToZero(dddData.E768);
			// A negative result is floored at zero, so E770, which everything below taxes, is
			// never negative.
			if (calc < 0 && calc != null)
			{
				dddData.E770 = 0;
			}
			else
			{
				dddData.E770 = calc;
			}

			decimal wageBasis;

			// When E50 is positive, the scale is applied to the combined base E770 + E50 - E210.
			// The rate found this way is later applied to E770 alone.
			if (this.NullToZero(dddData.E50) > 0)
			{
				wageBasis = this.NullToZero(dddData.E770) + this.NullToZero(dddData.E50) - this.NullToZero(dddData.E210);
			}
			else
			{
				wageBasis = this.NullToZero(dddData.E770);
			}

			// The two rows are padded if missing, because indexes 0 and 1 are used without a count
			// check.
			while (dddData.AdvanceIncomeTax.Count < 2)
			{
				dddData.AdvanceIncomeTax.Add(new DDD_DDD.AdvanceIncomeTaxRowData());
			}

			DDD_DDD.AdvanceIncomeTaxRowData row1 = dddData.AdvanceIncomeTax[0];
			DDD_DDD.AdvanceIncomeTaxRowData row2 = dddData.AdvanceIncomeTax[1];

			decimal bottomLimit = 0;
			decimal topLimit = 0;
			decimal rowE30 = 0;
			decimal rowE40 = 0;
			decimal bottomLimit2 = 0;
			decimal topLimit2 = 0;
			decimal rowE302 = 0;
			decimal rowE402 = 0;

			// Each matching bracket overwrites the previous values, so the last matching bracket
			// in list order wins. Row 1 holds the fixed tax up to that bracket's lower limit, and
			// row 2 holds the part above it taxed at that bracket's rate. For example, with a
			// bracket starting at 8000 with IncomeTax 1280 at 27%, a basis of 10000 gives row 1 =
			// 0..8000 with 1280, and row 2 = 8000..10000 with 540 at 27.
			var listTaxClasses = TaxLoader.GetTaxClassesByYear(dddData.PeriodEnd.Value.Year);
			foreach (TaxBase taxBase in listTaxClasses.TaxBases)
			{
				if (this.NullToZero(wageBasis) > taxBase.TaxAbove)
				{
					if (taxBase.TaxAbove == 0)
					{
						bottomLimit = 0;
						topLimit = 0;
						rowE30 = 0;
						rowE40 = 0;
						bottomLimit2 = 0;
						topLimit2 = this.NullToZero(wageBasis);
						rowE302 = this.NullToZero(wageBasis)*taxBase.TaxRate/100;
						rowE402 = taxBase.TaxRate;
					}
					else
					{
						bottomLimit = 0;
						topLimit = taxBase.TaxAbove;
						rowE30 = taxBase.IncomeTax;
						rowE40 = 0;
						bottomLimit2 = taxBase.TaxAbove;
						topLimit2 = this.NullToZero(wageBasis);
						rowE302 = (this.NullToZero(wageBasis) - taxBase.TaxAbove)*taxBase.TaxRate/100;
						rowE402 = taxBase.TaxRate;
					}
				}
			}

			// A basis of zero or less clears both rows, even if a bracket matched above.
			if (!(this.NullToZero(wageBasis) > 0))
			{
				bottomLimit = 0;
				topLimit = 0;
				rowE30 = 0;
				rowE40 = 0;
				bottomLimit2 = 0;
				topLimit2 = 0;
				rowE302 = 0;
				rowE402 = 0;
			}

			decimal? rate;

			// The scale tax on the combined basis becomes an average rate, which is applied only
			// to E770. For example, a tax of 1820 on a basis of 10000 gives 18.2%, and an E770 of
			// 8000 then gives 1456 in row 2, with row 1 cleared.
			if (this.NullToZero(dddData.E50) > 0)
			{
				decimal tax = rowE30 + rowE302;
				decimal aveDegree;

				if (wageBasis == 0)
				{
					aveDegree = listTaxClasses.TaxBases[0].TaxRate;
				}
				else
				{
					aveDegree = 100.0M*tax/wageBasis;
				}

				bottomLimit = 0;
				topLimit = 0;
				rowE30 = 0;
				rowE40 = 0;
				bottomLimit2 = 0;
				topLimit2 = 0;
				rowE302 = this.NullToZero(dddData.E770)*aveDegree/100;
				rowE402 = aveDegree;
			}

			// An attachment 13a with at least one TableA row overrides both the scale and the E50
			// average. In every other case, rate stays 0 for the annual advance below.
			if (dddData.EnclosedAtt13a)
			{
				if (dddData.Att13a.TableA.Count > 0)
				{
					rate = this.GetTempRateFromAtt13a(dddData.Att13a, dddData.PeriodEnd.Value.Year);
					bottomLimit = 0;
					topLimit = 0;
					rowE30 = 0;
					rowE40 = 0;
					bottomLimit2 = 0;
					topLimit2 = 0;
					rowE302 = this.NullToZero(dddData.E770)*this.NullToZero(rate)/100;
					rowE402 = this.NullToZero(rate);
				}
				else
				{
					rate = 0;
				}
			}
			else
			{
				rate = 0;
			}

			row1.E10 = bottomLimit;
			row1.E20 = topLimit;
			row1.E30 = rowE30;
			row1.E40 = rowE40;

			row2.E10 = bottomLimit2;
			row2.E20 = topLimit2;
			row2.E30 = rowE302;
			row2.E40 = rowE402;

			// The total assessed tax is the sum of the two rows.
			dddData.E780 = row1.E30 + row2.E30;
			dddData.E810 = this.NullToZero(dddData.E780) - this.NullToZero(dddData.E790) + this.NullToZero(dddData.E800);

			// The balance is split into two non-negative fields in the same way as the earlier
			// pairs.
			decimal? calc3 = this.NullToZero(dddData.E810) - this.NullToZero(dddData.E820) - this.NullToZero(dddData.E830);

			if (calc3 < 0 && calc3 != null)
			{
				dddData.E850 = calc3 * -1;
				dddData.E840 = 0;
			}
			else
			{
				dddData.E840 = calc3;
				dddData.E850 = 0;
			}

			//Letna osnova
			int count = 0;

			// Months are counted inclusively. A start after the 15th or an end before the 16th
			// drops that month, and the result is at least 1. For example, 20 March to 10 October
			// gives 8 - 1 - 1 = 6.
			if (dddData.PeriodStart.Value.Year == dddData.PeriodEnd.Value.Year)
			{
				count = dddData.PeriodEnd.Value.Month - dddData.PeriodStart.Value.Month + 1;

				if (dddData.PeriodStart.Value.Day > 15)
				{
					count--;
				}

				if (dddData.PeriodEnd.Value.Day < 16)
				{
					count--;
				}
				if (count < 1)
				{
					count = 1;
				}
			}
			else
			{
				// Across a year change, 12 is added to the month difference, and the same two rules
				// drop months. For example, 1 July to 30 June gives 12 + 6 - 7 + 1 = 12.
				count = 12 + dddData.PeriodEnd.Value.Month - dddData.PeriodStart.Value.Month + 1;

				if (dddData.PeriodStart.Value.Day > 15)
				{
					count--;
				}

				if (dddData.PeriodEnd.Value.Day < 16)
				{
					count--;
				}

				if (count < 1)
				{
					count = 1;
				}
			}

			// Bases for shorter periods are scaled up to a year. For example, an E770 of 6000 over
			// 6 months gives an E860 of 12000.
			if (count == 12)
			{
				dddData.E860 = this.NullToZero(dddData.E770);
			}
			else
			{
				dddData.E860 = this.NullToZero(dddData.E770)*12/count;
			}

			// The same 13a average rate used above is applied to the yearly base. Without it, the
			// scale is applied again, with the last matching bracket winning. E870 stays 0 when
			// E860 exceeds no bracket limit.
			if (dddData.EnclosedAtt13a && dddData.Att13a.TableA.Count > 0)
			{
				dddData.E870 = this.NullToZero(dddData.E860)*this.NullToZero(rate)/100;
			}
			else
			{
				listTaxClasses = TaxLoader.GetTaxClassesByYear(dddData.PeriodEnd.Value.Year);
				decimal e870 = 0;
				foreach (TaxBase taxBase in listTaxClasses.TaxBases)
				{
					if (this.NullToZero(dddData.E860) > taxBase.TaxAbove)
					{
						if (taxBase.TaxAbove == 0)
						{
							e870 = this.NullToZero(dddData.E860)*taxBase.TaxRate/100;
						}
						else
						{
							e870 = taxBase.IncomeTax + (this.NullToZero(dddData.E860) - taxBase.TaxAbove)*taxBase.TaxRate/100;
						}
					}
				}
				dddData.E870 = e870;
			}

			// Advances above 400 are paid monthly and all others quarterly, so exactly 400 is paid
			// quarterly. For example, 600 gives an E880 of 50.
			if (this.NullToZero(dddData.E870) > 400)
			{
				dddData.E880 = this.NullToZero(dddData.E870)/12;
				dddData.E890 = 0;
			}
			else
			{
				dddData.E890 = this.NullToZero(dddData.E870)/4;
				dddData.E880 = 0;
			}
		}

		/// <summary>
		/// Sums the yearly dependant relief over the attachment 13 rows. Each row gets its base
		/// relief and any extra for its child position, is pro-rated by its supported months and is
		/// rounded up.
		/// </summary>
		private decimal OlajOtroci(Attachment att13, int year)
		{
			decimal result = 0;
			decimal check = 0;
			int numChild = 0;

			FamilyRelief reliefData = FamilyReliefLoader.GetFamilyReliefByYear(year);

			// The rows are copied and then sorted by year of birth and tax number. This makes rows
			// with the same tax number adjacent, so that each child is counted once.
			ArrayList att13List = new ArrayList(att13.Table);

			att13List.Sort(new ComparerDataRow());

			string lastTaxId = "";

			foreach (Attachment.RowData row in att13List)
			{
				int count;
				// A month range that is missing, zero or reversed gives a count of 0. The row's
				// relief is then pro-rated to zero below.
				if (row.SupportFromMonth != null && row.SupportToMonth != null && row.SupportFromMonth > 0 && row.SupportToMonth > 0 &&
				    row.SupportToMonth >= row.SupportFromMonth)
				{
					count = row.SupportToMonth.Value - row.SupportFromMonth.Value + 1;
				}
				else
				{
					count = 0;
				}

				check = 0;

				if (row.FamilyRelationship == Attachment.FamilyRelationshipEnum.A1 ||
				    row.FamilyRelationship == Attachment.FamilyRelationshipEnum.A2 ||
				    row.FamilyRelationship == Attachment.FamilyRelationshipEnum.A3 ||
				    row.FamilyRelationship == Attachment.FamilyRelationshipEnum.A4 ||
				    row.FamilyRelationship == Attachment.FamilyRelationshipEnum.A5 ||
				    row.FamilyRelationship == Attachment.FamilyRelationshipEnum.B)
				{
					// The two Tujin kinds get ReliefInvOtrok, and the other child kinds get
					// ReliefPrviOtrok.
					if (row.FamilyRelationship == Attachment.FamilyRelationshipEnum.A1 ||
					    row.FamilyRelationship == Attachment.FamilyRelationshipEnum.A2 ||
					    row.FamilyRelationship == Attachment.FamilyRelationshipEnum.A3 ||
					    row.FamilyRelationship == Attachment.FamilyRelationshipEnum.A4)
					{
						check += reliefData.ReliefPrviOtrok;
					}
					else
					{
						check += reliefData.ReliefInvOtrok;
					}

					// A child is counted only when its tax number differs from that of the
					// previous child row. Rows of other relatives do not change lastTaxId.
					if (row.TaxNo != lastTaxId)
					{
						numChild++;
						lastTaxId = row.TaxNo;
					}

					// Children 2 to 5 get the matching extra amount. From the sixth child on, the
					// extra is ReliefPlus05 plus ReliefPlus06Vec for each child past the fifth.
					// For example, the seventh child gets ReliefPlus05 + 2 × ReliefPlus06Vec.
					if (numChild < 6)
					{
						switch (numChild)
						{
							case 0:
								break;

							case 1:
								break;

							case 2:
								check += reliefData.ReliefPlus02;
								break;

							case 3:
								check += reliefData.ReliefPlus03;
								break;

							case 4:
								check += reliefData.ReliefPlus04;
								break;
							case 5:
								check += reliefData.ReliefPlus05;
								break;
							default:
								break;
						}
					}
					else
					{
						check += reliefData.ReliefPlus05 + reliefData.ReliefPlus06Vec*(numChild - 5);
					}
				}

				// This is a separate test, so these relatives get ReliefOstaliClani, and
				// relationship kinds not listed here add nothing.
				if (row.FamilyRelationship == Attachment.FamilyRelationshipEnum.C ||
				    row.FamilyRelationship == Attachment.FamilyRelationshipEnum.D ||
				    row.FamilyRelationship == Attachment.FamilyRelationshipEnum.E)
				{
					check += reliefData.ReliefOstaliClani;
				}

				// Partial years are pro-rated by twelfths. For example, 4 supported months keep a
				// third of the amount.
				if (count < 12)
				{
					check = check*count/12;
				}

				check = CurrencyHelper.EURRoundUp(check);

				result += check;
			}
			return result;
		}

		/// <summary>
		/// Writes E40, E50 and AverageDegree into attachment 13a's TableB as a side effect, and
		/// returns that average rate as a percentage.
		/// </summary>
		private decimal? GetTempRateFromAtt13a(Att13a att13a, int year)
		{
			if (att13a.TableA.Count > 0)
			{
				// E20 is divided evenly over the TableA rows. For example, an E20 of 3000 over 3
				// rows gives an E40 of 1000, which is added to E30 to form the base that is taxed.
				att13a.TableB.E40 = this.NullToZero(att13a.TableB.E20)/att13a.TableA.Count;
			}
			else
			{
				att13a.TableB.E40 = this.NullToZero(att13a.TableB.E20);
			}

			var listTaxClasses = TaxLoader.GetTaxClassesByYear(year);
			decimal tempInside = this.NullToZero(att13a.TableB.E30) + this.NullToZero(att13a.TableB.E40);
			decimal result = 0;

			// The scale is applied as in CalculateInternal: the last bracket whose limit the base
			// exceeds sets the tax.
			foreach (TaxBase taxBase in listTaxClasses.TaxBases)
			{
				if (tempInside > taxBase.TaxAbove)
				{
					if (taxBase.TaxAbove == 0)
					{
						result = tempInside*taxBase.TaxRate/100;
					}
					else
					{
						result = taxBase.IncomeTax + (tempInside - taxBase.TaxAbove)*taxBase.TaxRate/100;
					}
				}
			}

			att13a.TableB.E50 = result;

			// The average rate is the tax as a percentage of the base, and it is 0 when the base
			// is zero or less, so no division by zero occurs.
			if (this.NullToZero(att13a.TableB.E30) + this.NullToZero(att13a.TableB.E40) > 0)
			{
				att13a.TableB.AverageDegree = this.NullToZero(att13a.TableB.E50)*100/
				                              (this.NullToZero(att13a.TableB.E30) + this.NullToZero(att13a.TableB.E40));
			}
			else
			{
				att13a.TableB.AverageDegree = 0;
			}

			return att13a.TableB.AverageDegree;
		}

		/// <summary>
		/// List comparator ComparerDataRow class
		/// </summary>
		public class ComparerDataRow : IComparer
		{
			/// <summary>
			/// Compares two objects
			/// </summary>
			/// <param name="x">First value to compare</param>
			/// <param name="y">Second value to compare</param>
			/// <returns>Result of comparison</returns>
			public int Compare(object x, object y)
			{
				// The arguments must be attachment 13 rows, or the cast throws.
				Attachment.RowData rowDataX = (Attachment.RowData) x;
				Attachment.RowData rowDataY = (Attachment.RowData) y;

				// Years of birth are compared with the earlier year sorting first and a missing
				// year before any year. Equal years fall back to the tax number.
				if (rowDataX.YearOfBirth > rowDataY.YearOfBirth || (rowDataX.YearOfBirth != null && rowDataY.YearOfBirth == null))
				{
					return 1;
				}
				if (rowDataX.YearOfBirth < rowDataY.YearOfBirth || (rowDataX.YearOfBirth == null && rowDataY.YearOfBirth != null))
				{
					return -1;
				}
				// Tax numbers are compared with String.Compare, which is culture-sensitive, and
				// equal numbers return 0.
				if (String.Compare(rowDataX.TaxNo, rowDataY.TaxNo) > 0)
				{
					return 1;
				}
				if (String.Compare(rowDataX.TaxNo, rowDataY.TaxNo) < 0)
				{
					return -1;
				}
				return 0;
			}
		}
	}
}
