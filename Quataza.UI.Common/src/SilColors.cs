/*
 * The colours the controls and forms share: field states, error and warning marks, and the
 * attachment list frames.
 */
using System.Drawing;

namespace Quataza.UI.Common
{
	/// <summary>
	/// The fields are static readonly rather than const because Color is a struct and cannot be a
	/// compile-time constant.
	/// </summary>
	public static class SilColors
	{
		/// <summary>
		/// SoftBlue and AttBlueBackground hold the same value, as do InactiveFieldR and
		/// ReadOnlyField; changing one of a pair leaves the other unchanged.
		/// </summary>
		public static readonly Color SoftBlue = Color.FromArgb(234, 237, 242);
		public static readonly Color AttBlueBackground = Color.FromArgb(234, 237, 242);
		public static readonly Color AttBlueFrame = Color.FromArgb(169, 185, 200);
		public static readonly Color AttRedFrame = Color.FromArgb(204, 0, 0);
		public static readonly Color InactiveFieldR = Color.FromArgb(211, 211, 211);
		public static readonly Color ReadOnlyField = Color.FromArgb(211, 211, 211);
		public static readonly Color EditableField = Color.White;
		/// <summary>
		/// Light red marks an error and light yellow a warning; IResetColor controls restore their
		/// own colour afterwards.
		/// </summary>
		public static readonly Color ControlErrorBackColor = Color.FromArgb(255, 170, 170);
		public static readonly Color ControlWarningBackColor = Color.FromArgb(255, 255, 170);
		public static readonly Color SelectedRow = Color.FromArgb(255, 240, 200);
		public static readonly Color NewRow = Color.FromArgb(245, 245, 245);
		public static readonly Color Black = Color.Black;
		public static readonly Color White = Color.White;
		public static readonly Color Gray = Color.Gray;
	}
}
