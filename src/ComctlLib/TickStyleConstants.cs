/*
 * Lists slider tick placements as implicit values 0 to 3: sldBottomRight is 0 and sldNoTicks is 3.
 */
namespace ComctlLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("5E1ED939-3480-11CF-8AA8-00AA00C00905")]
    public enum TickStyleConstants
    {
        sldBottomRight,
        sldTopLeft,
        sldBoth,
        sldNoTicks
    }
}
