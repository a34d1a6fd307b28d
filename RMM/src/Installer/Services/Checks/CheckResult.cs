/*
 * Holds the outcome of the installer's pre-install checks: a pass flag and an error text for each
 * area, plus the customer data. CheckService fills it in one check at a time.
 */
using System;
using System.Text;

namespace RMM.Installer.Services.Checks
{
    public class CheckResult
    {
        public bool OperationSystemIsValid { get; set; }

        public string? OperationSystemErrorMessage { get; set; }

        public bool CmdAvailable { get; set; }

        public string? CmdErrorMessage { get; set; }

        public bool PowershellAvailable { get; set; }

        public string? PowershellErrorMessage { get; set; }

        public bool CanConnectToWebService { get; set; }

        public string? WebServiceErrorMessage { get; set; }

        public bool CanConnectToCDN { get; set; }

        public string? CDNErrorMessage { get; set; }

        /// <summary>
        /// Also serves as the pass flag of the customer check. Success treats any non-null value as
        /// passed, and CustomerName plays no part.
        /// </summary>
        public int? CustomerNumber { get; set; }

        public string? CustomerName { get; set; }

        public string? CustomerErrorMessage { get; set; }

        /// <summary>
        /// True only when all five flags are set and a customer number was found.
        /// </summary>
        public bool Success
        {
            get
            {
                return
                    CanConnectToWebService &&
                    CanConnectToCDN &&
                    CustomerNumber != null &&
                    OperationSystemIsValid &&
                    CmdAvailable &&
                    PowershellAvailable;
            }
        }

        /// <summary>
        /// Joins the non-blank messages one per line, in a fixed order from the OS message first to
        /// the customer message last. When there are no messages it returns an empty string, not
        /// null.
        /// </summary>
        public string? GetErrorMessage()
        {
            string?[] messages = new[]
            {
                OperationSystemErrorMessage,
                CmdErrorMessage,
                PowershellErrorMessage,
                WebServiceErrorMessage,
                CDNErrorMessage,
                CustomerErrorMessage
            };

            var sb = new StringBuilder();
            foreach (string? message in messages)
            {
                if (!string.IsNullOrWhiteSpace(message))
                {
                    sb.AppendLine(message);
                }
            }

            return sb.ToString().Trim();
        }
    }
}
