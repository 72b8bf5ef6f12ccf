/*
 * Derives the computed fields of a self-employed income tax return from fields already entered,
 * writing every result back into the same form object. One pass subtotals revenues, expenses and
 * adjustments, splits each signed total into a positive and a negative field, and subtracts the
 * family relief worked out from the supported-members attachment. It then taxes the base with the
 * year's bands. The same band walk runs again on an annualised base to size the advance payment
 * and to choose monthly or quarterly instalments. Each step reads fields set by earlier steps, so
 * the order of the statements matters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Quataza.Classes.Ddd.V006;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V006
{
	public class DddCalculator : Calculator
	{
		/// <summary>
		/// Changes the form in place. It throws ApplicationException before changing anything when
		/// either period date is missing, because the period years, months and days are later read
		/// through .Value.
		/// </summary>
		protected override void CalculateInternal()
		{
			Root root = (Root) Root;
			DDD_DDD ddd = root.Envelope.Body.DDD_DDD;

			//R_95_1
			if (ddd.PeriodStart == null)
				throw new ApplicationException("Začetek obdobja ni določen");
			if (ddd.PeriodEnd == null)
				throw new ApplicationException("Konec obdobja ni določen");
			// Missing amounts count as zero throughout, so a blank field never turns a total into
			// null.
			ddd.E30 = NullToZero(ddd.E40) + NullToZero(ddd.E50) + NullToZero(ddd.E60)
				+ NullToZero(ddd.E70) + NullToZero(ddd.E75) + NullToZero(ddd.E80)
				+ NullToZero(ddd.E83);
			//R_95_2
			ddd.E90 = NullToZero(ddd.E100) + NullToZero(ddd.E110) + NullToZero(ddd.E115)
				+ NullToZero(ddd.E125) + NullToZero(ddd.E127);
			//R_95_3
			ddd.E130 = NullToZero(ddd.E10) - NullToZero(ddd.E30) + NullToZero(ddd.E90);
			//R_95_4
			ddd.E150 = NullToZero(ddd.E160) + NullToZero(ddd.E170) + NullToZero(ddd.E180)
				+ NullToZero(ddd.E193) + NullToZero(ddd.E196) + NullToZero(ddd.E200)
				+ NullToZero(ddd.E210) + NullToZero(ddd.E220) + NullToZero(ddd.E240)
				+ NullToZero(ddd.E250) + NullToZero(ddd.E260) + NullToZero(ddd.E270)
				+ NullToZero(ddd.E280) + NullToZero(ddd.E290) + NullToZero(ddd.E300)
				+ NullToZero(ddd.E310) + NullToZero(ddd.E320) + NullToZero(ddd.E330)
				+ NullToZero(ddd.E350) + NullToZero(ddd.E370) + NullToZero(ddd.E380)
				+ NullToZero(ddd.E385) + NullToZero(ddd.E395) + NullToZero(ddd.E400)
				+ NullToZero(ddd.E410) + NullToZero(ddd.E420) + NullToZero(ddd.E422)
				+ NullToZero(ddd.E424) + NullToZero(ddd.E426);
			//R_95_5
			ddd.E430 = NullToZero(ddd.E440) + NullToZero(ddd.E450) + NullToZero(ddd.E455)
				+ NullToZero(ddd.E480) + NullToZero(ddd.E470) + NullToZero(ddd.E490)
				+ NullToZero(ddd.E493) + NullToZero(ddd.E496);
			//R_95_6
			ddd.E500 = NullToZero(ddd.E140) - NullToZero(ddd.E150) + NullToZero(ddd.E430);
			//R_95_7
			decimal? E130_E500 = NullToZero(ddd.E130) - NullToZero(ddd.E500);

			// Splits the signed difference into two non-negative fields. For example, E130 of 1000
			// and E500 of 1500 give -500, so E520 becomes 500 and E510 becomes 0. A positive
			// difference goes to E510 and E520 is set to 0. The same pattern repeats for E630/E640
			// and E840/E850.
			if (E130_E500 < 0 && E130_E500.HasValue)
			{
				ddd.E520 = E130_E500 * -1;
				ddd.E510 = 0;
			}
			else
			{
				ddd.E510 = E130_E500;
				ddd.E520 = 0;
			}
			//R_95_8
			ddd.E530 = NullToZero(ddd.E560) - NullToZero(ddd.E570) + NullToZero(ddd.E580)
				- NullToZero(ddd.E583);
			//R_95_9
			ddd.E590 = NullToZero(ddd.E600) + NullToZero(ddd.E610) + NullToZero(ddd.E626);
			//R_95_10
			decimal? E510_E520_530_590 = NullToZero(ddd.E510) - NullToZero(ddd.E520)
				+ NullToZero(ddd.E530) + NullToZero(ddd.E590);

			if (E510_E520_530_590 < 0 && E510_E520_530_590.HasValue)
			{
				ddd.E640 = E510_E520_530_590 * -1;
				ddd.E630 = 0;
			}
			else
			{
				ddd.E630 = E510_E520_530_590;
				ddd.E640 = 0;
			}
			//R_95_11
			ddd.E650 = NullToZero(ddd.E655) + NullToZero(ddd.E660) + NullToZero(ddd.E663)
				+ NullToZero(ddd.E666) + NullToZero(ddd.E675) + NullToZero(ddd.E700)
				+ NullToZero(ddd.E710) + NullToZero(ddd.E720) + NullToZero(ddd.E730)
				+ NullToZero(ddd.E740) + NullToZero(ddd.E745) + NullToZero(ddd.E750)
				+ NullToZero(ddd.E760) + NullToZero(ddd.E751) + NullToZero(ddd.E752)
				+ NullToZero(ddd.E753);
			//R_95_12
			ddd.E763 = NullToZero(ddd.E630) - NullToZero(ddd.E650);
			//R_95_13
			ddd.E768 = OlajOtroci(ddd.Att13, ddd.PeriodEnd.Value.Year);
			//R_95_14
			decimal? E763_E766_768 = NullToZero(ddd.E763) - NullToZero(ddd.E766)
				- NullToZero(ddd.E768);

			// A negative result is floored at zero here rather than moved to a second field, so
			// the relief cannot push E770 below zero.
			if (E763_E766_768 < 0 && E763_E766_768.HasValue)
				ddd.E770 = 0;
			else
				ddd.E770 = E763_E766_768;
			//R_95_15
			decimal E500_chart_1;

			// When E50 is above zero the tax base also adds E50 and subtracts E210; otherwise it
			// is E770 alone.
			if (ddd.E50 > 0)
				E500_chart_1 = NullToZero(ddd.E770) + NullToZero(ddd.E50) - NullToZero(ddd.E210);
			else
				E500_chart_1 = NullToZero(ddd.E770);

			// Pads the advance tax list so that rows 0 and 1 always exist before they are read.
			// Rows already present are reused as they are.
			while (ddd.AdvanceIncomeTax.Count < 2)
				ddd.AdvanceIncomeTax.Add(new DDD_DDD.AdvanceIncomeTaxRowData());
			DDD_DDD.AdvanceIncomeTaxRowData AIT1 = ddd.AdvanceIncomeTax[0];
			DDD_DDD.AdvanceIncomeTaxRowData AIT2 = ddd.AdvanceIncomeTax[1];
			// Postavljamo na prazne vrednosti

			decimal AIT1_E10_1 = 0;
			// These locals stage the two rows' values, so each later branch can overwrite them
			// before they are written to the rows in one place.
			decimal AIT1_E20_1 = 0;
			decimal AIT1_E30_1 = 0;
			decimal AIT1_E40_1 = 0;
			decimal AIT2_E10_2 = 0;
			decimal AIT2_E20_2 = 0;
			decimal AIT2_E30_2 = 0;
			decimal AIT2_E40_2 = 0;

			TaxClasses taxClasses = TaxLoader.GetTaxClassesByYear(ddd.PeriodEnd.Value.Year);

			// Every band whose threshold lies below the base overwrites the staged values, so the
			// last matching band in list order decides. Example: a base of 10000 and a band above
			// 8000 with fixed tax X at 27%. Row one holds 8000 and X, and row two holds 8000 to
			// 10000 with 2000 * 27 / 100 = 540.
			foreach (TaxBase tax in taxClasses.TaxBases)
			{
				if (NullToZero(E500_chart_1) > tax.TaxAbove)
				{
					// For a band starting at zero, the whole base is taxed at that band's rate in
					// row two and row one stays empty.
					if (tax.TaxAbove == 0)
					{
						AIT1_E10_1 = 0;
						AIT1_E20_1 = 0;
						AIT1_E30_1 = 0;
						AIT1_E40_1 = 0;
						AIT2_E10_2 = 0;
						AIT2_E20_2 = NullToZero(E500_chart_1);
						AIT2_E30_2 = NullToZero(E500_chart_1) * tax.TaxRate / 100;
						AIT2_E40_2 = tax.TaxRate;
					}
					else
					{
						AIT1_E10_1 = 0;
						AIT1_E20_1 = tax.TaxAbove;
						AIT1_E30_1 = tax.IncomeTax;
						AIT1_E40_1 = 0;
						AIT2_E10_2 = tax.TaxAbove;
						AIT2_E20_2 = NullToZero(E500_chart_1);
						AIT2_E30_2 = (NullToZero(E500_chart_1) - tax.TaxAbove)
							* tax.TaxRate / 100;
						AIT2_E40_2 = tax.TaxRate;
					}
				}
			}
			
			// A base of zero or less clears both rows, whatever the band loop staged.
			if (NullToZero(E500_chart_1) <= 0)
			{
				// Če je davčna osnova manjša od nič
				AIT1_E10_1 = 0;
				AIT1_E20_1 = 0;
				AIT1_E30_1 = 0;
				AIT1_E40_1 = 0;
				AIT2_E10_2 = 0;
				AIT2_E20_2 = 0;
				AIT2_E30_2 = 0;
				AIT2_E40_2 = 0;
			}

			// With E50 above zero, the banded tax is reduced to an effective rate P04, which is
			// then applied to E770 alone. For example, tax of 1600 on a base of 10000 gives 16%,
			// and an E770 of 8000 then yields 1280 in row two.
			if (ddd.E50 > 0)
			{
				// Če je priloga A
				decimal P01_P02_P03 = AIT1_E30_1 + AIT2_E30_2;
				decimal P04;
				// A zero base would divide by zero, so the first band's rate is used instead.
				if (E500_chart_1 == 0)
					P04 = taxClasses.TaxBases[0].TaxRate;
				else
					P04 = 100 * P01_P02_P03 / E500_chart_1;
				AIT1_E10_1 = 0;
				AIT1_E20_1 = 0;
				AIT1_E30_1 = 0;
				AIT1_E40_1 = 0;
				AIT2_E10_2 = 0;
				AIT2_E20_2 = 0;
				AIT2_E30_2 = NullToZero(ddd.E770) * P04 / 100;
				AIT2_E40_2 = P04;
			}

			decimal? Att13a_temp_tax_rate;

			// When table A of the attachment has rows, its average rate replaces whatever the
			// earlier branches staged, and the same rate is reused later for E870. Calling the
			// helper also writes fields of the attachment's table B.
			if (ddd.EnclosedAtt13a && ddd.Att13a.TableA.Count > 0)
			{
				// Če smo v prilogi 13A vnesli tabelo A je v letu vrnjen davek
				// vedno enak davku, ki je obračunan na 3 mesečne polovične prejemke
				// po 13A obrazcu !!!!!, TEMU PRAVIJO VRAČILO PRETKANO!!!
				Att13a_temp_tax_rate = GetTempRateFromAtt13a(ddd.Att13a, ddd.PeriodEnd.Value.Year);
				AIT1_E10_1 = 0;
				AIT1_E20_1 = 0;
				AIT1_E30_1 = 0;
				AIT1_E40_1 = 0;
				AIT2_E10_2 = 0;
				AIT2_E20_2 = 0;
				AIT2_E30_2 = NullToZero(ddd.E770)
					* NullToZero(Att13a_temp_tax_rate) / 100;
				AIT2_E40_2 = NullToZero(Att13a_temp_tax_rate);
			}
			else
				Att13a_temp_tax_rate = 0;
			//R_95_16
			AIT1.E10 = AIT1_E10_1;
			AIT1.E20 = AIT1_E20_1;
			AIT1.E30 = AIT1_E30_1;
			AIT1.E40 = AIT1_E40_1;
			AIT2.E10 = AIT2_E10_2;
			AIT2.E20 = AIT2_E20_2;
			AIT2.E30 = AIT2_E30_2;
			AIT2.E40 = AIT2_E40_2;
			// E780 is the sum of both rows' tax, so it reflects whichever branch ran last.
			ddd.E780 = AIT1.E30 + AIT2.E30;
			//R_95_17
			ddd.E810 = NullToZero(ddd.E780) - NullToZero(ddd.E790) + NullToZero(ddd.E800);
			//R_95_18
			decimal? E810_E820_E830 = NullToZero(ddd.E810) - NullToZero(ddd.E820) - NullToZero(ddd.E830);

			if (E810_E820_E830 < 0 && E810_E820_E830.HasValue)
			{
				ddd.E850 = E810_E820_E830 * -1;
				ddd.E840 = 0;
			}
			else
			{
				ddd.E840 = E810_E820_E830;
				ddd.E850 = 0;
			}
			//R_95_19A in R_95_19B
			int MesecOpravljanja = 0;

			// Counts the months of activity and drops a month when the period starts after the
			// 15th or ends before the 16th. The count never goes below 1, so the later division by
			// it cannot fail. Example: 20 March to 10 November gives 11 - 3 + 1 = 9, minus one for
			// each end, which is 7.
			if (ddd.PeriodStart.Value.Year == ddd.PeriodEnd.Value.Year)
			{
				MesecOpravljanja = ddd.PeriodEnd.Value.Month - ddd.PeriodStart.Value.Month
					+ 1;
				if (ddd.PeriodStart.Value.Day > 15)
					MesecOpravljanja = MesecOpravljanja - 1;
				if (ddd.PeriodEnd.Value.Day < 16)
					MesecOpravljanja = MesecOpravljanja - 1;
				if (MesecOpravljanja < 1)
					MesecOpravljanja = 1;
			}
			else
			{
				// Across a year change the count adds 12 once. For example, 1 November to 31 March
				// gives 12 + 3 - 11 + 1 = 5.
				MesecOpravljanja = 12 + ddd.PeriodEnd.Value.Month
					- ddd.PeriodStart.Value.Month + 1;
				// The same start-day and end-day tests as within one year drop the partial months.
				if (ddd.PeriodStart.Value.Day > 15)
					MesecOpravljanja = MesecOpravljanja - 1;
				if (ddd.PeriodEnd.Value.Day < 16)
					MesecOpravljanja = MesecOpravljanja - 1;
				if (MesecOpravljanja < 1)
					MesecOpravljanja = 1;
			}
			// V primeru da je vrednost tega polja enaka 12 potem se ta korak preskoči
			if (MesecOpravljanja == 12)
				ddd.E860 = NullToZero(ddd.E770);
			else
				ddd.E860 = NullToZero(ddd.E770) * 12 / MesecOpravljanja;
			// Preverimo za prilogo A;
			if (ddd.EnclosedAtt13a && ddd.Att13a.TableA.Count > 0)
			{
				// Če smo v prilogi 13A vnesli tabelo A je v letu vrnjen davek
				// vedno enak davku, ki je obračunan na 3 mesečne polovične prejemke
				// po 13A obrazcu !!!!!, TEMU PRAVIJO VRAČILO PRETKANO!!!
				ddd.E870 = NullToZero(ddd.E860) * NullToZero(Att13a_temp_tax_rate) / 100;
			}
			else
			{
				// E860 annualises E770 as E770 * 12 / months, so 5000 over 6 months becomes 10000.
				// This branch taxes it with the year's bands, and the last matching band in list
				// order gives its fixed tax plus its rate on the excess.
				TaxClasses taxClasses_1 = TaxLoader.GetTaxClassesByYear(ddd.PeriodEnd.Value.Year);
				decimal E870 = 0;

				foreach (TaxBase tax_1 in taxClasses_1.TaxBases)
				{
					if (NullToZero(ddd.E860) > tax_1.TaxAbove)
					{
						if (tax_1.TaxAbove == 0)
							E870 = NullToZero(ddd.E860) * tax_1.TaxRate / 100;
						else
							E870 = tax_1.IncomeTax + (NullToZero(ddd.E860) - tax_1.TaxAbove)
								* tax_1.TaxRate / 100;
					}
				}

				ddd.E870 = E870;
			}
			// Izračun ali je potrebno mesečno kontrolirati akontacije
			if (NullToZero(ddd.E870) > 400)
			{
				// Mesečno kontroliranje akontacij
				ddd.E880 = NullToZero(ddd.E870) / 12;
				// E870 above 400 is split into twelve monthly instalments in E880; otherwise it is
				// split into four quarterly instalments in E890. The unused field is set to 0.
				ddd.E890 = 0;
			}
			else
			{
				// Trimesečno kontroliranje akontacij
				ddd.E890 = NullToZero(ddd.E870) / 4;
				ddd.E880 = 0;
			}
			// Nastavimo podpis seznama
			if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.FrontEnd)
				if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
					if (ValidationMode == Classes.Common.ValidationMode.FrontEnd)
					{
						// The program signature is written only for the desktop application when
						// it is deployed through ClickOnce and running in calculate mode. If
						// reading the deployment version throws, a fixed text marking the version
						// as unknown is stored instead.
						try
						{
							System.Deployment.Application.ApplicationDeployment AD =
								System.Deployment.Application.ApplicationDeployment.CurrentDeployment;

							ddd.ProgramSignature =
								"Quataza Fineus verzija " + AD.CurrentVersion.ToString();
						}
						catch (Exception)
						{
							ddd.ProgramSignature = "Quataza Fineus verzija neznana";
						}
					}
		}

		/// <summary>
		/// Sums the relief over every row of the supported-members attachment. Rows are taken in
		/// the comparer's order, so the position-based extra for each child follows that order.
		/// </summary>
		private decimal OlajOtroci(Att13 att13, int year)
		{
			decimal E768 = 0;
			decimal Olajsava = 0;
			int OtrociZaporedno = 0;
			FamilyRelief familyRelief = FamilyReliefLoader.GetFamilyReliefByYear(year);

			// Copies the rows into an ArrayList, so the sort does not reorder the attachment's own
			// table.
			ArrayList AL = new ArrayList(att13.Table);

			AL.Sort(new ComparerDataRow());

			string TaxNo = "";

			foreach (Att13.RowData RD in AL)
			{
				int MesecOpravljanja;
				// Support months count only when both months are set, positive and in order.
				// Otherwise the count is 0, which later cuts the row's relief to zero.
				if (RD.SupportFromMonth != null && RD.SupportToMonth != null
					&& RD.SupportFromMonth > 0 && RD.SupportToMonth > 0
					&& RD.SupportToMonth >= RD.SupportFromMonth)
					MesecOpravljanja = RD.SupportToMonth.Value - RD.SupportFromMonth.Value + 1;
				else
					MesecOpravljanja = 0;
				Olajsava = 0;
				// Child-type relationships get a base amount: the first four relationships get the
				// first-child amount and the last two get the other amount. An extra by position
				// is then added.
				if (RD.FamilyRelationship == Att13.FamilyRelationshipEnum.A1
					|| RD.FamilyRelationship == Att13.FamilyRelationshipEnum.A2
					|| RD.FamilyRelationship == Att13.FamilyRelationshipEnum.A3
					|| RD.FamilyRelationship == Att13.FamilyRelationshipEnum.A4
					|| RD.FamilyRelationship == Att13.FamilyRelationshipEnum.A5
					|| RD.FamilyRelationship == Att13.FamilyRelationshipEnum.B)
				{
					if (RD.FamilyRelationship == Att13.FamilyRelationshipEnum.A1
						|| RD.FamilyRelationship == Att13.FamilyRelationshipEnum.A2
						|| RD.FamilyRelationship == Att13.FamilyRelationshipEnum.A3
						|| RD.FamilyRelationship == Att13.FamilyRelationshipEnum.A4)
					{
						Olajsava += familyRelief.ReliefPrviOtrok;
					}
					else
						Olajsava += familyRelief.ReliefInvOtrok;
					
					// The position counter rises only when the tax number differs from the
					// previous child row's, so consecutive rows for the same child share one
					// position.
					if (RD.TaxNo != TaxNo)
					{
						OtrociZaporedno++;
						TaxNo = RD.TaxNo;
					}
					// Position 1 adds no extra and positions 2 to 5 each add their own. From
					// position 6 on, a row gets the fifth extra plus the sixth-and-later amount
					// times the positions past 5. For example, position 7 adds ReliefPlus05 + 2 *
					// ReliefPlus06Vec.
					if (OtrociZaporedno < 6)
					{
						switch (OtrociZaporedno)
						{
							case 0:
							case 1:
								break;
							case 2:
								Olajsava += familyRelief.ReliefPlus02;
								break;
							case 3:
								Olajsava += familyRelief.ReliefPlus03;
								break;
							case 4:
								Olajsava += familyRelief.ReliefPlus04;
								break;
							case 5:
								Olajsava += familyRelief.ReliefPlus05;
								break;
						}
					}
					else
					{
						Olajsava += familyRelief.ReliefPlus05
							+ familyRelief.ReliefPlus06Vec * (OtrociZaporedno - 5);
					}
				}
				// Other members get a flat amount that does not depend on the child position.
				if (RD.FamilyRelationship == Att13.FamilyRelationshipEnum.C
					|| RD.FamilyRelationship == Att13.FamilyRelationshipEnum.D
					|| RD.FamilyRelationship == Att13.FamilyRelationshipEnum.E)
				{
					Olajsava += familyRelief.ReliefOstaliClani;
				}
				// Partial support is prorated by months, so 6 months gives half the amount. Each
				// row is rounded up with the currency helper before it is added to the total.
				if (MesecOpravljanja < 12)
					Olajsava = Olajsava * MesecOpravljanja / 12;
				Olajsava = CurrencyHelper.EURRoundUp(Olajsava);
				E768 += Olajsava;
			}
			return E768;
		}

		/// <summary>
		/// Works out an average tax rate from attachment 13a and stores the intermediate values in
		/// its table B. E40 is E20 divided by the count of table A rows, and E50 is the banded tax
		/// on E30 + E40. The returned rate is E50 * 100 divided by that sum, so 900 tax on 5000
		/// gives 18. A sum of zero or less returns 0.
		/// </summary>
		private decimal? GetTempRateFromAtt13a(Att13a att13a, int year)
		{
			if (att13a.TableA.Count > 0)
				att13a.TableB.E40 = NullToZero(att13a.TableB.E20) / att13a.TableA.Count;
			else
				att13a.TableB.E40 = NullToZero(att13a.TableB.E20);
			
			TaxClasses taxClasses = TaxLoader.GetTaxClassesByYear(year);
			decimal E50 = NullToZero(att13a.TableB.E30) + NullToZero(att13a.TableB.E40);
			decimal E50calc = 0;

			foreach (TaxBase tax in taxClasses.TaxBases)
			{
				if (E50 > tax.TaxAbove)
				{
					if (tax.TaxAbove == 0)
						E50calc = E50 * tax.TaxRate / 100;
					else
						E50calc = tax.IncomeTax + (E50 - tax.TaxAbove) * tax.TaxRate / 100;
				}
			}
			
			att13a.TableB.E50 = E50calc;
			
			if (NullToZero(att13a.TableB.E30) + NullToZero(att13a.TableB.E40) > 0)
				att13a.TableB.AverageDegree = NullToZero(att13a.TableB.E50) * 100
					/ (NullToZero(att13a.TableB.E30) + NullToZero(att13a.TableB.E40));
			else
				att13a.TableB.AverageDegree = 0;
			
			return att13a.TableB.AverageDegree;
		}

		public class ComparerDataRow : IComparer
		{
			#region IComparer Members

			/// <summary>
			/// Orders rows by year of birth, ascending, with a missing year before any year. If the
			/// years match or both are missing, it falls back to comparing tax numbers, and it
			/// returns 0 only when both compare equal.
			/// </summary>
			public int Compare(object x, object y)
			{
				Att13.RowData row1 = (Att13.RowData) x;
				Att13.RowData row2 = (Att13.RowData) y;
				if (row1.YearOfBirth > row2.YearOfBirth || (row1.YearOfBirth != null
					&& row2.YearOfBirth == null))
					return 1;
				if (row1.YearOfBirth < row2.YearOfBirth || (row1.YearOfBirth == null
					&& row2.YearOfBirth != null))
					return -1;

				if (String.Compare(row1.TaxNo, row2.TaxNo) > 0)
					return 1;
				if (String.Compare(row1.TaxNo, row2.TaxNo) < 0)
					return -1;
				return 0;
			}

			#endregion
		}
	}
}
