using System;

namespace MySqlToMsSql
{
    /// <summary>
    /// Frees what memory it can before the next screen opens.
    /// </summary>
    static class MemoryManagement
    {
        public static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }
    }
}
