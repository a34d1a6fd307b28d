namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// None is the zero default, so an unset value means nothing is refreshed.
    /// </summary>
    public enum WebPagesType
    {
        /// <summary>
        /// Nothing to do when refreshing the web page data
        /// </summary>
        None = 0,
        /// <summary>
        /// Data is fetched from docu_monitoring_checkresults for the actually selected device class
        /// </summary>
        CheckResult = 1,
        /// <summary>
        /// Data is fetched from docu_monitoring_checkstatustypes
        /// </summary>
        Configuration = 2,
        /// <summary>
        /// Refresh local tab for the installation of the SystemCrawler
        /// </summary>
        InstallSystemCrawler = 3,
    }
}
