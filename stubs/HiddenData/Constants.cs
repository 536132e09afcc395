// Stand-in for the program's hidden table of numbers. Its data is not in the source and is not
// decoded here: every request throws, naming the id, since no number is harmless.
using System;

namespace App
{
    public static class Constants
    {
        public static int GetInt(int id) => throw new InvalidOperationException("Hidden constant " + id + " is not available.");

        public static double GetDouble(int id) => throw new InvalidOperationException("Hidden constant " + id + " is not available.");

        public static float GetSingle(int id) => throw new InvalidOperationException("Hidden constant " + id + " is not available.");

        public static int Get(int id) => GetInt(id);

        public static int GetInt32(int id) => GetInt(id);

        public static int Value(int id) => GetInt(id);

        public static int GetValue(int id) => GetInt(id);

        public static float GetFloat(int id) => GetSingle(id);
    }

    public static class ConstantTable
    {
        public static int GetInt(int id) => Constants.GetInt(id);

        public static int GetInt32(int id) => Constants.GetInt(id);

        public static double GetDouble(int id) => Constants.GetDouble(id);
    }
}
