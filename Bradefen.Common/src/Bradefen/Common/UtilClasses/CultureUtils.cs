using System.Globalization;

namespace Bradefen.Common.UtilClasses
{
    public static class CultureUtils
    {
        /// <summary>
        /// The culture this machine is set to (the culture the process started with).
        /// </summary>
        public static CultureInfo GetCultureInfoForThisMachine()
        {
            return CultureInfo.CurrentCulture;
        }
    }
}
