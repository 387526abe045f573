/*
 * Contract with a single parameterless DeleteTableData operation.
 */
namespace BugTracker.Repository
{
    public interface ITestMethodRepository
    {
        void DeleteTableData();
    }
}
