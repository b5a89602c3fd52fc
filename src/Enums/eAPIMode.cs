namespace Telmera.Coworking.API.Connector.Enums
{
    /// <summary>
    /// Specifies the environment in which you'll be running.
    /// </summary>
    public enum eAPIMode
    {
        /// <summary>
        /// Specifies that you wish to run in production mode.
        /// </summary>
        LiveMode = 1,
        /// <summary>
        /// Specifies that you wish to run in 'tryout / testing' mode.
        /// </summary>
        DevMode = 2,
    }
}
