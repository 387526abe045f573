/*
 * Kinds of change a bug history entry records; an unset value reads as NotSpecified.
 */
using System;

namespace BugTracker.Enum
{
    public enum BugHistoryChangeEnum
    {
        NotSpecified = 0,
        Added,
        Edited,
        Deleted
    }
}
