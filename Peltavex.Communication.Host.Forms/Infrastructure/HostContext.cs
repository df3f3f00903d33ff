namespace Peltavex.Communication.Host.Infrastructure
{
    /// <summary>
    /// The session of the host program: set once by Program.Main, read by the form.
    /// </summary>
    public static class HostContext
    {
        public static string ConnectionString { get; set; } = string.Empty;

        public static string UserName { get; set; } = string.Empty;

        public static string SoftName { get; set; } = string.Empty;
    }
}
