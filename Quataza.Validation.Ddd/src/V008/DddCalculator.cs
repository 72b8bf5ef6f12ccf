/*
 * In test validation of the Fineus app deployed by ClickOnce, stamps ProgramSignature with the
 * deployed version, or with fixed text naming the version unknown if reading it throws. In every
 * other case the signature is left unchanged.
 */
using System;
using System.Deployment.Application;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
    public class DddCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var Root = (Classes.Ddd.V008.Root)base.Root;
            var DDD_DDD = Root.Envelope.Body.DDD_DDD;
            
            // IsNetworkDeployed is tested before CurrentDeployment is read, because
            // CurrentDeployment throws when the application is not network deployed.
            if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.FrontEnd
                && ApplicationDeployment.IsNetworkDeployed
                && ValidationMode == ValidationMode.FrontEnd)
            {
                ApplicationDeployment ad;
                try
                {
                    ad = ApplicationDeployment.CurrentDeployment;
                    DDD_DDD.ProgramSignature = "Quataza Fineus verzija " + ad.CurrentVersion.ToString();
                }
                catch (Exception)
                {
                    DDD_DDD.ProgramSignature = "Quataza Fineus verzija neznana";
                }
            }
        }
    }
}
