/*
 * Record of one change to a bug: which bug changed, what kind of change it was, and the before and
 * after values it tracks.
 */
using System.Collections.Generic;
using BugTracker.Enum;

namespace BugTracker.Model
{
    public class BugHistory
    {
        //Identity
        public int? BugHistoryId { get; set; }

        // Changes/Tracking
        public int BugId { get; set; }

        public BugHistoryChangeEnum Change { get; set; }
        public int TrackedChangeId { get; set; }

        // Navigation Properties
        public virtual List<TrackedChange> TrackedChanges { get; set; }
    }
}
