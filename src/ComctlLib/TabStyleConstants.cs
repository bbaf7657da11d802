/*
 * Lists the two tab styles as implicit values: tabTabs is 0 and tabButtons is 1.
 */
namespace ComctlLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("6D378F5C-30AD-11CE-8748-524153480004")]
    public enum TabStyleConstants
    {
        tabTabs,
        tabButtons
    }
}
