/*
 * Finds the first "BugTracker" in the application base directory and returns the path up to and
 * including it, or an empty string if it is absent.
 */
using System;

namespace BugTracker.Helper
{
    public static class DirectoryHelper
    {
        public static string GetDirectory()
        {
            var path = AppDomain.CurrentDomain.BaseDirectory;

            string directory = "";
            var foldername = "BugTracker";
            // IndexOf finds the first occurrence, so "C:\src\BugTracker\bin\Debug\" gives index 7
            // and the result "C:\src\BugTracker".
            var index = path.IndexOf(foldername);
            if (index != -1)
            {


                directory = $"{path.Substring(0, index)}BugTracker";
            }

            return directory;
        }
    }
}
