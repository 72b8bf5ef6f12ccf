/*
 * Fills in the derived relief columns and totals of the three employment-relief tables. Each table
 * is walked once. Per row, a relief amount is derived from the salary and added to running totals,
 * which are then written to the attachment. The validator compares those totals with the main
 * return, so this calculation has to run before it. In back-end mode, rows of tables A and B with
 * an 8-character tax number also get their name from the register lookup.
 */
using System;
using System.Linq;
using Quataza.Classes.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V007;
namespace Quataza.Validation.Ddd.V007
{
    public class Att09Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var ddd = (Root)Root;
            var att09tbla = ddd.Envelope.Body.DDD_DDD.Att09.TableA;
            var att09tblb = ddd.Envelope.Body.DDD_DDD.Att09.TableB;
            var att09tblc = ddd.Envelope.Body.DDD_DDD.Att09.TableC;

            var att09prilogaa = ddd.Envelope.Body.DDD_DDD.Att09;

            // The name is reused across both loops and reset for every row, so a failed lookup
            // never carries over the previous row's name.
            String imepriimek = null;



            // The totals start at 0 rather than null, and only NullToZero values are added, so
            // they stay non-null and an empty table yields 0.
            decimal? tblaPlacaSkupaj = new decimal?(0);
            decimal? tblaPet = new decimal?(0);
            decimal? tblaSeDve = new decimal?(0);

              foreach (var item in att09tbla)
              {
                  imepriimek = null;
                  // The lookup runs only in back-end mode for an 8-character tax number.
                  // Otherwise, or when the lookup returns null, the entered name is kept
                  // unchanged.
                  if (this.ValidationMode == ValidationMode.BackEnd && item.TaxNo != null && item.TaxNo.Length == 8)
                  {
                      imepriimek = Quataza.Common.ExternalDataControler.RdzfoDataManager.NameFromDs(item.TaxNo);
                      if (imepriimek != null)
                      {
                          if (imepriimek.Length < 23)
                          {
                              item.NameSurname = imepriimek;
                          }
                          else
                          {
                              // Longer names are cut to 23 characters: a 30-character name keeps
                              // its first 23, while a shorter one is kept whole.
                              item.NameSurname = imepriimek.Substring(0, 23);
                          }
                      }
                  }


                  // Item100 fills the 50% column and every other type fills the 70% column. The
                  // unused column is set to 0, so at most one is non-zero. For a salary of 2000
                  // this gives 1000 or 1400, and a missing salary gives 0.
                  if (item.ReliefType == Att09.RowAData.ReliefTypeEnum.C)
                  {
                      item.FifthyPerSalary = new decimal?(this.NullToZero(item.Salary) * 0.5m);
                      item.SeventyPerSalary = new decimal?(0);
                  }
                  else
                  {
                      item.FifthyPerSalary = new decimal?(0);
                      item.SeventyPerSalary = new decimal?(this.NullToZero(item.Salary) * 0.7m);
                  }

                  tblaPlacaSkupaj = tblaPlacaSkupaj + this.NullToZero(item.Salary);
                  tblaPet = tblaPet + this.NullToZero(item.FifthyPerSalary);
                  tblaSeDve = tblaSeDve + this.NullToZero(item.SeventyPerSalary);

              }
            att09prilogaa.TableASalarySum = tblaPlacaSkupaj;
            att09prilogaa.TableAFifthyPerSalarySum = tblaPet;
            att09prilogaa.TableASeventyPerSalarySum = tblaSeDve;



            decimal? tblbPlacaSkupaj = new decimal?(0);

              foreach (var item in att09tblb)
              {
                  imepriimek = null;
                  if (this.ValidationMode == ValidationMode.BackEnd && item.TaxNo != null && item.TaxNo.Length == 8)
                  {
                      imepriimek = Quataza.Common.ExternalDataControler.RdzfoDataManager.NameFromDs(item.TaxNo);
                      if (imepriimek != null)
                      {
                          if (imepriimek.Length < 23)
                          {
                              item.NameSurname = imepriimek;
                          }
                          else
                          {
                              item.NameSurname = imepriimek.Substring(0, 23);
                          }
                      }
                  }



                  // V pomankljivostih na papirju + zahtevek za pregled je bila zraven vneseno še kalkulacijsko polje.
                  item.MinimumOf5And6 = (decimal?)Math.Min(this.NullToZero(item.Salary), this.NullToZero(item.MaxRelief));
                  // The row amount is the smaller of salary and MaxRelief (1200 and 800 give 800).
                  // The table total sums these minimums, not the salaries.
                  tblbPlacaSkupaj = tblbPlacaSkupaj + this.NullToZero(item.MinimumOf5And6);

              }
            att09prilogaa.TableBMinimumOf5And6Sum = tblbPlacaSkupaj;





            //c

            decimal? tblcPlacaSkupaj = new decimal?(0);
            decimal? tblcStiriPet = new decimal?(0);

              foreach (var item in att09tblc)
              {
                  // Each row gets 45% of its salary, so 1000 gives 450. Table C has no name
                  // lookup.
                  item.FortyFivePerSalary = new decimal?(this.NullToZero(item.Salary) * 0.45m);
                  tblcPlacaSkupaj = tblcPlacaSkupaj + this.NullToZero(item.Salary);
                  tblcStiriPet = tblcStiriPet + this.NullToZero(item.FortyFivePerSalary);
              }
            att09prilogaa.TableCSalarySum = tblcPlacaSkupaj;
            att09prilogaa.TableCFortyFivePerSalarySum = tblcStiriPet;







        }
    }
}
