namespace DataObjects
{
    /// <summary>
    /// Log levels passed to the logging store, which takes the level as a string.
    /// </summary>
    public static class LogPriority
    {
        public const string High = "High";
    }
}
