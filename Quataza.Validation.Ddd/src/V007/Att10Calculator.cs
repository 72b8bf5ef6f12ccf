/*
 * Fills the computed cells of attachment 10 from the return and from the amounts entered in its
 * two tables. Table A gets its limit cell from E130 and its relief from E740. Table B's row N
 * takes its first cell from table A. Each year row then gets a clamped total (E40) and a remainder
 * (E60), and every column is summed. Att10Validator later reads CheckE10, ReliefE10, E40 and E60,
 * so its checks hold only after this has run.
 */
using Quataza.Classes.Ddd.V007;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V007
{
	public class Att10Calculator : Calculator
	{
		protected override void CalculateInternal()
		{
			Root dr = (Root) Root;
			Att10.TableAData tableA = dr.Envelope.Body.DDD_DDD.Att10.TableA;
			Att10.TableBData tableB = dr.Envelope.Body.DDD_DDD.Att10.TableB;
			var dddData = dr.Envelope.Body.DDD_DDD;

			// The limit is 0.003 of E130. For example, E130 = 100000 gives CheckE10 = 300.
			tableA.CheckE10 = NullToZero(dddData.E130) * (decimal)0.003m;
			tableA.ReliefE10 = NullToZero(dddData.E740);

			//--> rowN
			tableB.N.E10 = tableA.E20;

			decimal? sum_cells_N_E10 = 0;
			decimal? sum_cells_N_E20 = 0;
			decimal? sum_cells_N_E30 = 0;
			decimal? sum_cells_N_E40 = 0;
			decimal? sum_cells_N_E50 = 0;
			decimal? sum_cells_N_E60 = 0;

			sum_cells_N_E10 = sum_cells_N_E10 + NullToZero(tableB.N3.E10) + NullToZero(tableB.N2.E10) + NullToZero(tableB.N1.E10) + NullToZero(tableB.N.E10);
			tableB.E10Sum = sum_cells_N_E10;

			// N.E20 is left out of this sum. The validator requires that cell to be empty.
			sum_cells_N_E20 = sum_cells_N_E20 + NullToZero(tableB.N3.E20) + NullToZero(tableB.N2.E20) + NullToZero(tableB.N1.E20);
			tableB.E20Sum = sum_cells_N_E20;

			sum_cells_N_E30 = sum_cells_N_E30 + NullToZero(tableB.N3.E30) + NullToZero(tableB.N2.E30) + NullToZero(tableB.N1.E30) + NullToZero(tableB.N.E30);
			tableB.E30Sum = sum_cells_N_E30;

			#region E40, E 60

			decimal? neg_N3_E40 = 0;
			decimal? neg_N2_E40 = 0;
			decimal? neg_N1_E40 = 0;
			decimal? neg_N_E40 = 0;

			// Each row's total is E10 + E20 + E30, floored at zero below. For example, 100 +
			// (-150) + 20 = -30, so E40 = 0.
			neg_N3_E40 = NullToZero(tableB.N3.E10) + NullToZero(tableB.N3.E20) + NullToZero(tableB.N3.E30);
			neg_N2_E40 = NullToZero(tableB.N2.E10) + NullToZero(tableB.N2.E20) + NullToZero(tableB.N2.E30);
			neg_N1_E40 = NullToZero(tableB.N1.E10) + NullToZero(tableB.N1.E20) + NullToZero(tableB.N1.E30);
			neg_N_E40 = NullToZero(tableB.N.E10) + NullToZero(tableB.N.E20) + NullToZero(tableB.N.E30);

			if (neg_N3_E40 < 0)
				tableB.N3.E40 = 0;
			else
				tableB.N3.E40 = neg_N3_E40;
			if (neg_N2_E40 < 0)
				tableB.N2.E40 = 0;
			else
				tableB.N2.E40 = neg_N2_E40;
			if (neg_N1_E40 < 0)
				tableB.N1.E40 = 0;
			else
				tableB.N1.E40 = neg_N1_E40;
			if (neg_N_E40 < 0)
				tableB.N.E40 = 0;
			else
				tableB.N.E40 = neg_N_E40;

			// This sum must come after the four E40 assignments above, or it would add stale
			// values.
			sum_cells_N_E40 = sum_cells_N_E40 + NullToZero(tableB.N3.E40) + NullToZero(tableB.N2.E40) + NullToZero(tableB.N1.E40) + NullToZero(tableB.N.E40);
			tableB.E40Sum = sum_cells_N_E40;

			#endregion

			#region E50

			sum_cells_N_E50 = sum_cells_N_E50 + NullToZero(tableB.N3.E50) + NullToZero(tableB.N2.E50) + NullToZero(tableB.N1.E50) + NullToZero(tableB.N.E50);
			tableB.E50Sum = sum_cells_N_E50;

			#endregion

			#region E60

			// The remainder is E40 - E50 and is not floored. If E50 exceeds E40 this goes
			// negative, which the validator reports.
			tableB.N3.E60 = NullToZero(tableB.N3.E40) - NullToZero(tableB.N3.E50);
			tableB.N2.E60 = NullToZero(tableB.N2.E40) - NullToZero(tableB.N2.E50);
			tableB.N1.E60 = NullToZero(tableB.N1.E40) - NullToZero(tableB.N1.E50);
			tableB.N.E60 = NullToZero(tableB.N.E40) - NullToZero(tableB.N.E50);

			sum_cells_N_E60 = sum_cells_N_E60 + NullToZero(tableB.N3.E60) + NullToZero(tableB.N2.E60) + NullToZero(tableB.N1.E60) + NullToZero(tableB.N.E60);
			tableB.E60Sum = sum_cells_N_E60;

			#endregion
		}
	}
}
