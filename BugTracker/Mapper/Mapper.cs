/*
 * Copies one SQLite reader row into a Bug model, converting every column to text first and parsing
 * numbers, enum values and dates from that text.
 */
using System;
using BugTracker.Model;
using System.Data.SQLite;
using BugTracker.Enum;

namespace BugTracker.Mapper
{
    public class Mapper
    {
        public static void MapBug(Bug bugModel, SQLiteDataReader reader)
        {
            // Int32.Parse throws if a column is null, because a DBNull value turns into an empty
            // string.
            bugModel.Id = Int32.Parse(reader["Id"].ToString());
            bugModel.Name = reader["Name"].ToString();
            bugModel.Description = reader["Description"].ToString();
            bugModel.Severity = (BugSeverityEnum)Int32.Parse(reader["Severity"].ToString());
            bugModel.Status = (BugStatusEnum)Int32.Parse(reader["Status"].ToString());
            bugModel.LineStart = reader["LineStart"].ToString();
            bugModel.LineEnd = reader["LineEnd"].ToString();
            bugModel.TestCase = reader["TestCase"].ToString();
            bugModel.CreatedById = Int32.Parse(reader["CreatedById"].ToString());
            bugModel.ProjectId = Int32.Parse(reader["ProjectId"].ToString());
            bugModel.FileName = reader["FileName"].ToString();
            bugModel.CreatedDate = DateTime.Parse(reader["CreatedDate"].ToString());
            // A null CompletedDate reads as an empty string, so this check leaves CompletedDate
            // unchanged on open bugs instead of letting DateTime.Parse throw.
            if(reader["CompletedDate"].ToString() != null && reader["CompletedDate"].ToString() != "")
            {
                bugModel.CompletedDate = DateTime.Parse(reader["CompletedDate"].ToString());
            }
           
            bugModel.Code = reader["Code"].ToString();
        }
    }
}
