/*
 * Shows every log entry from the logging service as one newline-joined, read-only text in a screen
 * titled 'Logs'.
 */
using Caliburn.Micro;
using RMM.Installer.Services.Logging;
using RMM.Shared;
using System;
using System.Linq;
#pragma warning disable 67

namespace RMM.Installer.Views.Logs
{
    public class LogsViewModel : Screen
    {
        public String Logs
        {
            get;
        }

        public LogsViewModel(ILoggingService loggingService)
        {
           Guard.NotNull(loggingService, nameof(loggingService));
            
            // Built once here, so entries written later appear only in a newly created instance.
            this.Logs = string.Join(Environment.NewLine, loggingService.GetAllLogs());

            DisplayName = "Logs";
        }
    }
}
