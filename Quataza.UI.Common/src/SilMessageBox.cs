/*
 * Declares SilMessageBox, a class with no members or behaviour.
 */
using System.Windows.Forms;

namespace Quataza.UI.Common
{
    public class SilMessageBox
    {
    }
}
