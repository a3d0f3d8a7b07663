/*
 * Shared UI constants: message captions, an error prefix and the grid's row colours used for
 * striping and hover highlight.
 */
using System.Drawing;

namespace oAlert2003
{
    public class UiSetting
    {
        public const string VALIDATION_FAILED_SIGNAL = "***"; // prefix error display string
        public const string CAPTION = "6Alert6";
        public const string VIEW_ORIGINAL_MESSAGE = "Click to view the original message";

        public static Color NormalBackColor = Color.White;
        /// <summary>
        /// Builds the light grey on each call; SyncForm uses it for odd rows.
        /// </summary>
        public static Color AlternatingRowBackColor { get { return Color.FromArgb(243,243,243); } }
        /// <summary>
        /// Applied to a row while the mouse is over it.
        /// </summary>
        public static Color HighlightBackColor = Color.LightGoldenrodYellow;

        public const int GRID_HEADER_HEIGHT_COMPENSATION = 10;
    }
}
