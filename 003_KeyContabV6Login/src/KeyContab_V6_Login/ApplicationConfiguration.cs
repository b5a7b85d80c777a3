/*
 * Sets visual styles, default text rendering and system-aware DPI. Main calls this before
 * Application.Run because these settings must precede the first window.
 */
namespace KeyContab_V6_Login
{
    static class ApplicationConfiguration
    {
        /// <summary>
        /// Initializes the application to respect the operating system's visual styles.
        /// </summary>
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.SetHighDpiMode(HighDpiMode.SystemAware);
        }
    }
}
