/*
 * Describes one application row for a customer dashboard, with short name, display name, publisher
 * and version as plain strings. Unlike most entities here, its properties are not virtual.
 */
using Bradefen.Data.Entities;
using System;

namespace Bradefen.Data.Entities.DocuBoard.CustomerDashboard
{
    public class DocuboardDashboardApplication : BaseEntity
    {
        public int CustomerI3D { get; set; }

        public string ShortName { get; set; }

        public string DisplayName { get; set; }

        public string Publisher { get; set; }

        public string Version { get; set; }
    }
}
