namespace App
{
    public static class Logger
    {
        /// <summary>
        /// Appends the error text, with the time it happened, to the program's error log.
        /// </summary>
        public static void ExpLogErr(string message) => new DataAccess().WriteLog(message);
    }
}
