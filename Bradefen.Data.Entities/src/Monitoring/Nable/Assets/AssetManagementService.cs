/*
 * Holds one Windows service entry of a device. Through IsDifferentFrom, it decides whether
 * incoming data for the same service differs from what is stored. It derives from BaseLongEntity
 * rather than BaseEntity.
 */
using System;
using System.Linq;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementService : BaseLongEntity
    {
        public virtual string Caption
        {
            get; set;
        }

        public virtual string ExecutableName
        {
            get; set;
        }

        public virtual string ServiceName
        {
            get; set;
        }

        public virtual string StartupType
        {
            get; set;
        }

        public virtual string UserAccount
        {
            get; set;
        }

        public virtual int DeviceI3D
        {
            get; set;
        }

        public virtual string Description
        {
            get; set;
        }

        public virtual string DisplayName
        {
            get; set;
        }

        public virtual int? ProcessId
        {
            get; set;
        }

        public virtual bool? Started
        {
            get; set;
        }

        public virtual string StartMode
        {
            get; set;
        }

        public virtual string State
        {
            get; set;
        }

        public virtual string Status
        {
            get; set;
        }

        public virtual int EmergencyPlanCount
        {
            get; set;
        }

        /// <summary>
        /// Returns Caption unchanged, null when unset.
        /// </summary>
        public override string ToString()
        {
            return this.Caption;
        }

        /// <summary>
        /// Compares the detailed properties of the existing entity against the incoming crawler data.
        /// </summary>
        public bool IsDifferentFrom(AssetManagementServiceDTO incoming)
        {
            // A null incoming record counts as a change, so callers see it as different rather
            // than equal.
            if (incoming == null) return true;

            // Use string.Equals to handle rare alphabetical case changes from the RMM tool
            if (!string.Equals(this.Caption, incoming.Caption, StringComparison.OrdinalIgnoreCase)) return true;
            // Each check returns at the first mismatch, so later fields are not examined once one
            // differs. string.Equals treats two nulls as equal, but null and empty text as
            // different. For example, a Caption of "Spooler" against "SPOOLER" passes and moves on
            // to the next check.
            if (!string.Equals(this.ExecutableName, incoming.ExecutableName, StringComparison.OrdinalIgnoreCase)) return true;
            if (!string.Equals(this.ServiceName, incoming.ServiceName, StringComparison.OrdinalIgnoreCase)) return true;
            if (!string.Equals(this.StartupType, incoming.StartupType, StringComparison.OrdinalIgnoreCase)) return true;
            if (!string.Equals(this.UserAccount, incoming.UserAccount, StringComparison.OrdinalIgnoreCase)) return true;
            if (!string.Equals(this.Description, incoming.Description, StringComparison.OrdinalIgnoreCase)) return true;
            if (!string.Equals(this.DisplayName, incoming.DisplayName, StringComparison.OrdinalIgnoreCase)) return true;

            // Value-type comparisons (requires handling nullable types safely)
            if (this.ProcessId != incoming.ProcessId) return true;
            // These comparisons are lifted != on nullables: null against null counts as equal, and
            // null against a value differs. So a ProcessId going from 4 to null returns true, as
            // does Started going from null to false.
            if (this.Started != incoming.Started) return true;

            if (!string.Equals(this.StartMode, incoming.StartMode, StringComparison.OrdinalIgnoreCase)) return true;
            if (!string.Equals(this.State, incoming.State, StringComparison.OrdinalIgnoreCase)) return true;
            if (!string.Equals(this.Status, incoming.Status, StringComparison.OrdinalIgnoreCase)) return true;

            // Reached only when every compared field matches. DeviceI3D, EmergencyPlanCount and
            // the inherited key are not compared, so a change to them alone returns false.
            return false;
        }
    }
}
