/*
 * Exposes the GridWarning and GridError images from the project's resources as static properties.
 */
using System.Drawing;

namespace Quataza.UI.Common
{
    public static class SilResurces
    {
        static public Image GridWarning
        {
            get { return Properties.Resources.GridWarning; }
        }

        static public Image GridError
        {
            get { return Properties.Resources.GridError; }
        }
    }
}
