// Stand-in for SQL Server Compact's RepairOption, used with SqlCeEngine.Repair (which hands on to
// SQLite, see SqlCeEngine.cs).
namespace System.Data.SqlServerCe
{
    public enum RepairOption
    {
        DeleteCorruptedRows = 0,
        RecoverCorruptedRows = 1,
        RecoverAllPossibleRows = 2
    }
}
