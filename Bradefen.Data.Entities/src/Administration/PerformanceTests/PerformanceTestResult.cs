/*
 * Stores one performance measurement: when it was taken, which app user took it and over which
 * BradefenConnectionType, memory figures for the client and the server, and a duration for each
 * test step. The step durations are TimeSpan?, so a step that did not run stays null. Only
 * WebServiceConnection is a plain TimeSpan, so it always has a value, which is zero by default.
 */
namespace Bradefen.Data.Entities.Administration.PerformanceTests
{
    using Bradefen.Interfaces.Administration.Connections;

    using System;

    public class PerformanceTestResult : BaseEntity
    {
        #region Public Properties

        public virtual DateTime MeasureDate { get; set; }

        public virtual int MeasuredByAppUserI3D { get; set; }

        public virtual BradefenConnectionType ConnectionType { get; set; }

        #region Client Info

        public virtual string ClientMachineName { get; set; }

        /// <summary>
        /// The client and server blocks mirror each other: total and available machine memory, plus
        /// the current and peak memory of the process, all as long values with no unit fixed here.
        /// </summary>
        public virtual long ClientMachineTotalMemory { get; set; }

        public virtual long ClientMachineAvailableMemory { get; set; }

        public virtual long ClientProcessMemoryInUse { get; set; }

        public virtual long ClientProcessPeakMemoryInUse { get; set; }

        #endregion Client Info

        #region Server Info

        public virtual string MachineName { get; set; }

        public virtual long MachineTotalMemory { get; set; }

        public virtual long MachineAvailableMemory { get; set; }

        public virtual long ProcessMemoryInUse { get; set; }

        public virtual long ProcessPeakMemoryInUse { get; set; }

        #endregion Server Info

        #region Dummy Table Test

        public virtual TimeSpan? CreateDummyTable { get; set; }

        public virtual TimeSpan? InsertDataIntoDummyTable { get; set; }

        public virtual TimeSpan? QueryDummyTable { get; set; }

        public virtual TimeSpan? DeleteDataFromDummyTable { get; set; }

        public virtual TimeSpan? DeleteDummyTable { get; set; }

        #endregion Dummy Table Test

        #region Powerbase Queries Test

        public virtual TimeSpan? QueryEmployees { get; set; }

        public virtual TimeSpan? QueryCustomers { get; set; }

        public virtual TimeSpan? QueryReceipts { get; set; }

        public virtual TimeSpan? QueryTickets { get; set; }

        #endregion Powerbase Queries Test

        public virtual TimeSpan WebServiceConnection { get; set; }

        #endregion Public Properties
    }
}
