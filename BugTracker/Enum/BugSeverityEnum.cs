/*
 * Bug severities, stored as their ints: 0 for unset, then Low 1, Medium 2, High 3.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BugTracker.Enum
{
    public enum BugSeverityEnum
    {
        [Display(Name = "Not Specified")]
        NotSpecified = 0,
        Low,
        Medium,
        High
    }
}
