/*
 * A plain Panel with no added behavior, under its own type name.
 */
using System.Windows.Forms;

namespace Quataza.UI.Common
{
    public class SilPanel : Panel 
    {
    }

}
