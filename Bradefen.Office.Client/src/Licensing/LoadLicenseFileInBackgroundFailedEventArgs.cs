/*
 * Carries the exception from a background license reload to subscribers of
 * LicensingManager.LoadLicenseFileInBackgroundFailed; the exception must not be null.
 */
using System;

namespace Bradefen.Office.Client.Licensing
{
    public class LoadLicenseFileInBackgroundFailedEventArgs : EventArgs
    {
        public LoadLicenseFileInBackgroundFailedEventArgs(Exception exception)
        {
            Guard.NotNull(exception, nameof(exception));

            Exception = exception;
        }

        public Exception Exception { get; }
    }
}
