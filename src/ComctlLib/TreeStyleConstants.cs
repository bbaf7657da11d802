/*
 * Lists eight tree styles as implicit values 0 to 7. By name, "Picture" appears in every odd
 * value, "Plus" in 2, 3, 6 and 7, and "Treelines" in 4 to 7. For example,
 * tvwTreelinesPlusMinusPictureText is 7, which is 4 + 2 + 1.
 */
namespace ComctlLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("005F1C42-5270-11CF-8ACF-00AA00C00905")]
    public enum TreeStyleConstants
    {
        tvwTextOnly,
        tvwPictureText,
        tvwPlusMinusText,
        tvwPlusPictureText,
        tvwTreelinesText,
        tvwTreelinesPictureText,
        tvwTreelinesPlusMinusText,
        tvwTreelinesPlusMinusPictureText
    }
}
