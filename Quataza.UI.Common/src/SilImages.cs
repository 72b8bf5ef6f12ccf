/*
 * Loads six frame images once from the component resources into static fields and exposes them
 * through read-only static properties.
 */
using System.Drawing;

namespace Quataza.UI.Common
{
    public class SilImages
    {
        /// <summary>
        /// Loaded when the class is first used. Every caller gets the same Image instance, so
        /// disposing one returned image affects all users.
        /// </summary>
        static Image _blue_red_frame = Quataza.UI.Common.Properties.Resources.blue_red_frame;
        static Image _blue_red_frame_mouse_over = Quataza.UI.Common.Properties.Resources.blue_red_frame_mouse_over;
        static Image _white_blue_frame = Quataza.UI.Common.Properties.Resources.white_blue_frame;
        static Image _white_blue_frame_mouse_over = Quataza.UI.Common.Properties.Resources.white_blue_frame_mouse_over;
        static Image _white_red_frame = Quataza.UI.Common.Properties.Resources.white_red_frame;
        static Image _white_red_frame_mouse_over = Quataza.UI.Common.Properties.Resources.white_red_frame_mouse_over;

        public static Image blue_red_frame
        {
            get { return SilImages._blue_red_frame; }
        }

        public static Image blue_red_frame_mouse_over
        {
            get { return SilImages._blue_red_frame_mouse_over; }
        }
        public static Image white_blue_frame
        {
            get { return SilImages._white_blue_frame; }
        }

        public static Image white_blue_frame_mouse_over
        {
            get { return SilImages._white_blue_frame_mouse_over; }
        }

        public static Image white_red_frame
        {
            get { return SilImages._white_red_frame; }
        }

        public static Image white_red_frame_mouse_over
        {
            get { return SilImages._white_red_frame_mouse_over; }
        }
    }
}
