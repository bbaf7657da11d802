/*
 * Lists the tab width styles as implicit values 0 to 2. Reordering the members would change the
 * numbers sent to COM.
 */
namespace ComctlLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("6D378F5B-30AD-11CE-8748-524153480004")]
    public enum TabWidthStyleConstants
    {
        tabJustified,
        tabNonJustified,
        tabFixed
    }
}
