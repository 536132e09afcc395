using System.Collections.Generic;

namespace App
{
    /// <summary>
    /// Name-to-case map built once by MainForm.ApplyToggleByName.
    /// </summary>
    internal static class LookupTable
    {
        internal static Dictionary<string, int> entries;
    }
}
