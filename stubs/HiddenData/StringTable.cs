// Stand-in for the program's hidden string table. Its data is not in the source and is not
// decoded here: every string comes back empty.
namespace App
{
    public static class StringTable
    {
        public static string Get(int id) => string.Empty;

        public static string GetString(int id) => Get(id);

        public static string GetData(int id) => Get(id);

        public static string GetSQLString(int id) => Get(id);
    }

    public static class ResourceStrings
    {
        public static string Get(int id) => StringTable.Get(id);

        public static string GetString(int id) => StringTable.Get(id);
    }
}
