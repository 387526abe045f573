using System;
using System.ComponentModel.DataAnnotations;

namespace BugTracker.Enum
{
    /// <summary>
    /// Finished triggers a git commit and sets a completion date when a bug is saved.
    /// </summary>
    public enum BugStatusEnum
    {
        [Display(Name = "Not Specified")]
        NotSpecified = 0,
        [Display(Name = "Not Started")]
        NotStarted,
        Started,
        Finished,
        // A bug that is not specified yet; kept out of the status lists the user picks from.
        TempSaved = NotSpecified
    }
}
