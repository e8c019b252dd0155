/*
 * Holds the application's fixed colour palette and helpers that brighten or darken a colour. The
 * four public wrappers pass a step of plus or minus 16 or 4 to ChangeColor, which shifts red,
 * green and blue by that same amount and clamps each channel to 0–255.
 */
using System;
using System.Drawing;
using System.Linq;

namespace CF4700ConditionConverter.UIs.Colors
{
    static class UIColorPallete
    {
        #region メイン用
        public static Color BackgroundDark = Color.FromArgb(255, 52, 52, 52);

        public static Color BackgroundLight = Color.FromArgb(255, 248, 248, 248);

        public static Color BackgroundDialog = Color.FromArgb(255, 44, 47, 51);

        public static Color ActiveBlue = Color.FromArgb(255, 61, 138, 242);

        public static Color ActiveGreen = Color.FromArgb(255, 37, 173, 133);

        public static Color TileDark = Color.FromArgb(255, 70, 70, 70);
        public static Color ButtonDark = Color.FromArgb(255, 68, 68, 68);

        public static Color TextBoxDark = Color.FromArgb(255, 60, 60, 60);

        public static Color DropDownIcon = Color.FromArgb(255, 230, 230, 230);

        public static Color LetterWhite = Color.FromArgb(255, 240, 240, 240);

        public static Color LetterGray = Color.FromArgb(255, 163, 163, 163);
        public static Color LetterDarkGray = Color.FromArgb(255, 102, 102, 102);
        public static Color LetterBlack = Color.FromArgb(255, 52, 52, 52);
        public static Color LetterBlue = Color.FromArgb(255, 87, 153, 242);
        public static Color LetterGreen = Color.FromArgb(255, 38, 191, 145);

        #endregion

        #region 色を補正する

        /// <summary>
        /// Steps are in 0–255 channel units: the plain variants move 16 levels and the soft ones
        /// move 4.
        /// </summary>
        private const int rateLight = 16;
        private const int rateDark = -16;
        private const int rateLightSoft = 4;
        private const int rateDarkSoft = -4;

        public static Color ColorLighter(Color color)
        {
            return ChangeColor(color, rateLight);
        }

        public static Color ColorDarker(Color color)
        {
            return ChangeColor(color, rateDark);
        }

        public static Color ColorLighterSoft(Color color)
        {
            return ChangeColor(color, rateLightSoft);
        }

        public static Color ColorDarkerSoft(Color color)
        {
            return ChangeColor(color, rateDarkSoft);
        }

        /// <summary>
        /// RGBそれぞれにrate分を加算・減算します。RGBそれぞれの最大値最小値は確認します。
        /// </summary>
        /// <param name="color"></param>
        /// <param name="rate"></param>
        public static Color ChangeColor(Color color, int rate)
        {
            int argb = color.ToArgb();

            // Masking and shifting pull each channel out of the packed ARGB integer; the alpha
            // byte is never read.
            int r = (argb & 0xFF0000) >> 16;
            int g = (argb & 0x00FF00) >> 8;
            int b = (argb & 0x0000FF);

            // 修正
            r = Math.Min(Math.Max((r + rate), 0), 255);
            g = Math.Min(Math.Max((g + rate), 0), 255);
            b = Math.Min(Math.Max((b + rate), 0), 255);

            // The three-argument overload sets alpha to 255, so a translucent input comes back
            // fully opaque.
            return Color.FromArgb(r, g, b);
        }
        #endregion
    }
}
