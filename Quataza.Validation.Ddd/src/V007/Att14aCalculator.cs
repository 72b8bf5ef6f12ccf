/*
 * Fills in the derived cells of attachment 14a from the entered fair and tax values. It first
 * computes a per-row difference, then the subtotal rows, and finally the result lines that link
 * the two tables. CalculateInternal works in one straight pass. The order matters because every
 * subtotal reads differences written earlier in the same pass, and TableB's last line reads
 * TableA's result E180. Each run overwrites all derived cells, so whatever they held before is
 * replaced by values computed from the input rows.
 */
using Quataza.Classes.Ddd.V007;
using Quataza.Validations.Common;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Ddd.V007
{
    /// <summary>
    /// Derives from Calculator and keeps no state of its own. All inputs and outputs are cells of
    /// the Att14a object reached through Root.
    /// </summary>
    class Att14aCalculator : Calculator

    {
        /// <summary>
        /// In TableA, rows E10–E70 and E130–E160 take ReserveLoss as FairValue minus TaxValue. Rows
        /// E90 and E100 take TaxValue minus FairValue, so a tax value above the fair value gives a
        /// positive amount there. For subtotals, E80 sums rows 10–70, E110 sums rows 90 and 100,
        /// E120 is E80 plus E110, E170 sums rows 130–160, and E180 is E120 minus E170 in the
        /// ReserveLoss column. The per-row differences are plain subtractions, while every sum
        /// passes its operands through NullToZero.
        /// </summary>
        protected override void CalculateInternal()

        {
            // Worked example: TableA E10 with fair 100 and tax 60 gives 40, and E90 with fair 30
            // and tax 50 gives 20. With every other row empty, E80 is 40, E110 is 20, E120 is 60,
            // E170 is 0 and E180 is 60. In TableB, E10 with fair 70 and tax 50 gives 20, E80 is
            // 20, and E90 becomes 60 minus 20, which is 40.
            Root root = (Root)this.Root;
            // TableB has only rows E10–E70 and their sum E80, and its comments call the difference
            // column C instead of D. Its E90 is TableA.E180 minus TableB.E80.ReserveLoss, so
            // TableA must be finished before that line. Moving the TableB region earlier would
            // read whatever E180 held before. E180 and TableB.E90 are single values, not rows with
            // FairValue, TaxValue and ReserveLoss.
            Att14a tableAB2020 = root.Envelope.Body.DDD_DDD.Att14a;

            #region tableA

            //D1 = A1-B1
            tableAB2020.TableA.E10.ReserveLoss = tableAB2020.TableA.E10.FairValue - tableAB2020.TableA.E10.TaxValue;

            //D2 = A2-B2
            tableAB2020.TableA.E20.ReserveLoss = tableAB2020.TableA.E20.FairValue - tableAB2020.TableA.E20.TaxValue;

            //D3 = A3-B3
            tableAB2020.TableA.E30.ReserveLoss = tableAB2020.TableA.E30.FairValue - tableAB2020.TableA.E30.TaxValue;

            //D4 = A4-B4
            tableAB2020.TableA.E40.ReserveLoss = tableAB2020.TableA.E40.FairValue - tableAB2020.TableA.E40.TaxValue;

            //D5 = A5-B5
            tableAB2020.TableA.E50.ReserveLoss = tableAB2020.TableA.E50.FairValue - tableAB2020.TableA.E50.TaxValue;

            //D6 = A6-B6
            tableAB2020.TableA.E60.ReserveLoss = tableAB2020.TableA.E60.FairValue - tableAB2020.TableA.E60.TaxValue;

            //D7 = A7-B7
            tableAB2020.TableA.E70.ReserveLoss = tableAB2020.TableA.E70.FairValue - tableAB2020.TableA.E70.TaxValue;

            //D9 = B9-A9
            tableAB2020.TableA.E90.ReserveLoss = tableAB2020.TableA.E90.TaxValue - tableAB2020.TableA.E90.FairValue;

            //D10 = B10-A10
            tableAB2020.TableA.E100.ReserveLoss = tableAB2020.TableA.E100.TaxValue - tableAB2020.TableA.E100.FairValue;

            //D13 = A13-B13
            tableAB2020.TableA.E130.ReserveLoss = tableAB2020.TableA.E130.FairValue - tableAB2020.TableA.E130.TaxValue;

            //D14 = A14-B14
            tableAB2020.TableA.E140.ReserveLoss = tableAB2020.TableA.E140.FairValue - tableAB2020.TableA.E140.TaxValue;

            //D15 = A15-B15
            tableAB2020.TableA.E150.ReserveLoss = tableAB2020.TableA.E150.FairValue - tableAB2020.TableA.E150.TaxValue;

            //D16 = A16-B16
            tableAB2020.TableA.E160.ReserveLoss = tableAB2020.TableA.E160.FairValue - tableAB2020.TableA.E160.TaxValue;

            //A8 = SUM(A1:A7)
            tableAB2020.TableA.E80.FairValue = NullToZero(tableAB2020.TableA.E10.FairValue) +
                                               NullToZero(tableAB2020.TableA.E20.FairValue) +
                                               NullToZero(tableAB2020.TableA.E30.FairValue) +
                                               NullToZero(tableAB2020.TableA.E40.FairValue) +
                                               NullToZero(tableAB2020.TableA.E50.FairValue) +
                                               NullToZero(tableAB2020.TableA.E60.FairValue) +
                                               NullToZero(tableAB2020.TableA.E70.FairValue);


            //B8 = SUM(B1:B7)
            tableAB2020.TableA.E80.TaxValue = NullToZero(tableAB2020.TableA.E10.TaxValue) +
                                               NullToZero(tableAB2020.TableA.E20.TaxValue) +
                                               NullToZero(tableAB2020.TableA.E30.TaxValue) +
                                               NullToZero(tableAB2020.TableA.E40.TaxValue) +
                                               NullToZero(tableAB2020.TableA.E50.TaxValue) +
                                               NullToZero(tableAB2020.TableA.E60.TaxValue) +
                                               NullToZero(tableAB2020.TableA.E70.TaxValue);

            //D8 = SUM(D1:D7)
            tableAB2020.TableA.E80.ReserveLoss = NullToZero(tableAB2020.TableA.E10.ReserveLoss) + 
                                                NullToZero(tableAB2020.TableA.E20.ReserveLoss) + 
                                                NullToZero(tableAB2020.TableA.E30.ReserveLoss) + 
                                                NullToZero(tableAB2020.TableA.E40.ReserveLoss) + 
                                                NullToZero(tableAB2020.TableA.E50.ReserveLoss) + 
                                                NullToZero(tableAB2020.TableA.E60.ReserveLoss) + 
                                                NullToZero(tableAB2020.TableA.E70.ReserveLoss);

            //A11 = SUM(A9:A10)
            tableAB2020.TableA.E110.FairValue = NullToZero(tableAB2020.TableA.E90.FairValue) + NullToZero(tableAB2020.TableA.E100.FairValue);

            //B11 = SUM(B9:B10)
            tableAB2020.TableA.E110.TaxValue = NullToZero(tableAB2020.TableA.E90.TaxValue) + NullToZero(tableAB2020.TableA.E100.TaxValue);

            //D11 = SUM(D9:D10)
            tableAB2020.TableA.E110.ReserveLoss = NullToZero(tableAB2020.TableA.E90.ReserveLoss) + NullToZero(tableAB2020.TableA.E100.ReserveLoss);

            //A12 = A8+A11
            tableAB2020.TableA.E120.FairValue = NullToZero(tableAB2020.TableA.E80.FairValue) + NullToZero(tableAB2020.TableA.E110.FairValue);

            //B12 = B8+B11
            tableAB2020.TableA.E120.TaxValue = NullToZero(tableAB2020.TableA.E80.TaxValue) + NullToZero(tableAB2020.TableA.E110.TaxValue);

            //D12 = D8+D11
            tableAB2020.TableA.E120.ReserveLoss = NullToZero(tableAB2020.TableA.E80.ReserveLoss) + NullToZero(tableAB2020.TableA.E110.ReserveLoss);

            //A17 = A13+A14+A15+A16
            tableAB2020.TableA.E170.FairValue = NullToZero(tableAB2020.TableA.E130.FairValue) +
                                               NullToZero(tableAB2020.TableA.E140.FairValue) +
                                               NullToZero(tableAB2020.TableA.E150.FairValue) +
                                               NullToZero(tableAB2020.TableA.E160.FairValue);

            //B17 = B13+B14+B15+B16
            tableAB2020.TableA.E170.TaxValue = NullToZero(tableAB2020.TableA.E130.TaxValue) +
                                               NullToZero(tableAB2020.TableA.E140.TaxValue) +
                                               NullToZero(tableAB2020.TableA.E150.TaxValue) +
                                               NullToZero(tableAB2020.TableA.E160.TaxValue);

            //D17 = D13+D14+D15+D16
            tableAB2020.TableA.E170.ReserveLoss = NullToZero(tableAB2020.TableA.E130.ReserveLoss) + 
                                                NullToZero(tableAB2020.TableA.E140.ReserveLoss) + 
                                                NullToZero(tableAB2020.TableA.E150.ReserveLoss) + 
                                                NullToZero(tableAB2020.TableA.E160.ReserveLoss);

            //18 = D12-D17
            tableAB2020.TableA.E180 = NullToZero(tableAB2020.TableA.E120.ReserveLoss) - NullToZero(tableAB2020.TableA.E170.ReserveLoss);




            #endregion

            #region tableB

            //C1 = A1-B1
            tableAB2020.TableB.E10.ReserveLoss = tableAB2020.TableB.E10.FairValue - tableAB2020.TableB.E10.TaxValue;

            //C2 = A2-B2
            tableAB2020.TableB.E20.ReserveLoss = tableAB2020.TableB.E20.FairValue - tableAB2020.TableB.E20.TaxValue;

            //C3 = A3-B3
            tableAB2020.TableB.E30.ReserveLoss = tableAB2020.TableB.E30.FairValue - tableAB2020.TableB.E30.TaxValue;

            //C4 = A4-B4
            tableAB2020.TableB.E40.ReserveLoss = tableAB2020.TableB.E40.FairValue - tableAB2020.TableB.E40.TaxValue;

            //C5 = A5-B5
            tableAB2020.TableB.E50.ReserveLoss = tableAB2020.TableB.E50.FairValue - tableAB2020.TableB.E50.TaxValue;

            //C6 = A6-B6
            tableAB2020.TableB.E60.ReserveLoss = tableAB2020.TableB.E60.FairValue - tableAB2020.TableB.E60.TaxValue;

            //C7 = A7-B7
            tableAB2020.TableB.E70.ReserveLoss = tableAB2020.TableB.E70.FairValue - tableAB2020.TableB.E70.TaxValue;


            //A8 = SUM(A1:A7)
            tableAB2020.TableB.E80.FairValue = NullToZero(tableAB2020.TableB.E10.FairValue) +
                                               NullToZero(tableAB2020.TableB.E20.FairValue) +
                                               NullToZero(tableAB2020.TableB.E30.FairValue) +
                                               NullToZero(tableAB2020.TableB.E40.FairValue) +
                                               NullToZero(tableAB2020.TableB.E50.FairValue) +
                                               NullToZero(tableAB2020.TableB.E60.FairValue) +
                                               NullToZero(tableAB2020.TableB.E70.FairValue);


            //B8 = SUM(B1:B7)
            tableAB2020.TableB.E80.TaxValue = NullToZero(tableAB2020.TableB.E10.TaxValue) +
                                               NullToZero(tableAB2020.TableB.E20.TaxValue) +
                                               NullToZero(tableAB2020.TableB.E30.TaxValue) +
                                               NullToZero(tableAB2020.TableB.E40.TaxValue) +
                                               NullToZero(tableAB2020.TableB.E50.TaxValue) +
                                               NullToZero(tableAB2020.TableB.E60.TaxValue) +
                                               NullToZero(tableAB2020.TableB.E70.TaxValue);

            //C8 = SUM(C1:C7)
            tableAB2020.TableB.E80.ReserveLoss = NullToZero(tableAB2020.TableB.E10.ReserveLoss) + 
                                                NullToZero(tableAB2020.TableB.E20.ReserveLoss) + 
                                                NullToZero(tableAB2020.TableB.E30.ReserveLoss) + 
                                                NullToZero(tableAB2020.TableB.E40.ReserveLoss) + 
                                                NullToZero(tableAB2020.TableB.E50.ReserveLoss) + 
                                                NullToZero(tableAB2020.TableB.E60.ReserveLoss) + 
                                                NullToZero(tableAB2020.TableB.E70.ReserveLoss);


            //C9 = A18-C8
            tableAB2020.TableB.E90 = NullToZero(tableAB2020.TableA.E180) - NullToZero(tableAB2020.TableB.E80.ReserveLoss);



            #endregion


        }

    }
}
