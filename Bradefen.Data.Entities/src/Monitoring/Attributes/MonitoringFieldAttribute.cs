/*
 * Attribute that tags a property with a monitoring field name and monitoring type, both read back
 * through reflection.
 */
using static Bradefen.Common.Constants;
using System;

namespace Bradefen.Data.Entities.Monitoring.Attributes
{
    /// <summary>
    /// Only properties can carry it, and AllowMultiple defaults to false, so each property holds at
    /// most one.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class MonitoringFieldAttribute : Attribute
    {
        public MonitoringFieldAttribute(string monitoringFieldname, MonitoringTypes monitoringType)
        {
            MonitoringFieldname = monitoringFieldname;
            MonitoringType = monitoringType;
        }

        public string MonitoringFieldname { get; set; }
        public MonitoringTypes MonitoringType { get; set; }
    }
}
