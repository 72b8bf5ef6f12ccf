/*
 * Chooses the fixed record length for a form from the description FormsLoader returns. Version 1
 * forms use 173 whatever their application type, and later versions depend on the application
 * type.
 */
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Common.Helper
{
    public static class LineNumberHelper
    {
        public static int GetLineLength(IRoot root)
        {
            Quataza.Common.FormDescription description = Quataza.Common.FormsLoader.GetFormDescription(root);

            if (description.VersionNumber == 1)
            {
                return 173;
            }
            else
            {
                // Among forms that are not version 1, only PostZaInvBirokracijo gets the longer
                // line.
                if (description.ApplicationType == Quataza.Classes.Common.Enumerators.FormTypeEnum.PostZaInvBirokracijo)
                    return 249;
                else
                    return 246;
            }
        }
    }
}
