/*
 * Fills derived fields on a DDD return. For the FineuB app type it stamps ProgramSignature with
 * the ClickOnce version. For Sistemizacijska expense returns it looks up NormRate. The two steps
 * are independent and read Config, the validation mode and the root's metadata.
 */
namespace Quataza.Validation.Ddd.V010
{
    using System;
    using System.Deployment.Application;
    using Quataza.Classes.Common.Enumerators;
    using Quataza.Classes.Ddd.V010;
    using Quataza.Common;
    using Quataza.Common.Registers;
    using Quataza.Validations.Common;

    public class DddCalculator : Calculator
    {
        #region Methods

        protected override void CalculateInternal()
        {
            Root root = (Root)this.Root;
            DDD_DDD ddd = root.Envelope.Body.DDD_DDD;

            if (Config.AppType == AppTypeEnum.FrontEnd)
            {
                // CurrentDeployment needs a network-deployed ClickOnce application, which the
                // first condition checks. The signature is written only in Purs mode.
                if (ApplicationDeployment.IsNetworkDeployed && this.ValidationMode == Quataza.Classes.Common.ValidationMode.FrontEnd)
                {
                    try
                    {
                        ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;
                        ddd.ProgramSignature = "Quataza Fineus verzija " + ad.CurrentVersion.ToString();
                    }
                    catch (Exception)
                    {
                        // A failure to read the version still leaves a signature on the return.
                        ddd.ProgramSignature = "Quataza Fineus verzija neznana";
                    }
                }
            }

            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
            {
                DateTime todaysDate;

                // The Quataza app rates by the date the return was received. Other apps, or a
                // missing date, use today.
                if (Config.AppType == AppTypeEnum.BackEnd && root.MetaData.ReceivedOn != null)
                {
                    todaysDate = root.MetaData.ReceivedOn.Value;
                    // Drops the time of day, so a receipt at 14:30 becomes midnight, matching
                    // DateTime.Today.
                    todaysDate = new DateTime(todaysDate.Year, todaysDate.Month, todaysDate.Day);
                }
                else
                {
                    todaysDate = DateTime.Today;
                }

                ddd.NormRate = NormRateLoader.GetNormRate(FormTypeEnum.Ddd, ddd.PeriodStart, todaysDate);
            }
        }

        #endregion Methods
    }
}
