/*
 * Plain data classes passed between the repositories, controllers and forms. Only testDBV carries
 * LinqToDB mapping attributes; the others are filled by hand from SQLite readers. A null id on
 * Bug, Project or User marks a record not yet stored, and that is what makes the Save methods
 * insert instead of update.
 */
using System;
using System.Linq.Expressions;

namespace BugTracker.Model
{
    using BugTracker.Enum;
    using System.ComponentModel.DataAnnotations;

    using LinqToDB.Mapping;

    public class CommitModel
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string Author { get; set; }

        public DateTime CreatedDate { get; set; }
    }

    public class GitDetail
    {
        public int? Id { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public string SourceUrl { get; set; }

        /// <summary>
        /// GetGitDetailsByProjectId uses this key to find the settings.
        /// </summary>
        public int ProjectId { get; set; }
    }

    public class testDBV
    {
        [PrimaryKey, Identity]
        public int? Id { get; set; }

        [Nullable]
        public string Name { get; set; }
    }

    public class TrackedChange
    {
        public int TrackedChangeId { get; set; }
        public string Before { get; set; }
        public string After { get; set; }
    }

    public class Bug
    {
        //Identity
        public int? Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string TestCase { get; set; }

        public int CreatedById { get; set; }

        public virtual User User { get; set; }

        public int ProjectId { get; set; }

        public virtual Project Project { get; set; }

        public string Code { get; set; }

        /// <summary>
        /// Stored as its int value; Finished makes BugController.SaveBug set the completion time
        /// and commit.
        /// </summary>
        public BugStatusEnum Status { get; set; }

        public BugSeverityEnum Severity { get; set; }

        public DateTime? CreatedDate { get; set; }
        /// <summary>
        /// Set to UTC now when the bug is saved as Finished and cleared otherwise.
        /// </summary>
        public DateTime? CompletedDate { get; set; }

        public string LineStart { get; set; }
        public string LineEnd { get; set; }

        /// <summary>
        /// Path inside the project's git folder; BugController appends it when committing, and
        /// GetBugListForProject filters on it.
        /// </summary>
        public string FileName { get; set; }
    }

    public class User
    {
        public int? UserId { get; set; }

        public string FullName { get; set; }
    }

    public class Project
    {
        public int? ProjectId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public int CreatedById { get; set; }

        public DateTime CreatedDate { get; set; }

        public string ProjectName { get; set; }
    }
}
