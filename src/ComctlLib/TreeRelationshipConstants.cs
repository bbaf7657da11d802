/*
 * Lists node relationships as implicit values 0 to 4, from tvwFirst at 0 to tvwChild at 4. The
 * member order fixes each number.
 */
namespace ComctlLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("005F1C43-5270-11CF-8ACF-00AA00C00905")]
    public enum TreeRelationshipConstants
    {
        tvwFirst,
        tvwLast,
        tvwNext,
        tvwPrevious,
        tvwChild
    }
}
