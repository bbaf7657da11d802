/*
 * Names the two status bar styles: sbrNormal is 0 and sbrSimple is 1.
 */
namespace ComctlLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("5E1ED932-3480-11CF-8AA8-00AA00C00905")]
    public enum SbarStyleConstants
    {
        sbrNormal = 0,
        sbrSimple = 1
    }
}
