/*
 * Defines three WCF data contracts for a performance test. PerformanceTestClientData holds memory
 * figures for the client machine and process plus the measured web service connection time.
 * PerformanceTestWebServiceMemoryData holds the same memory figures for the web service machine.
 * PerformanceTestResultDTO stores one measurement with members matching both, plus timings for
 * dummy table steps and sample queries. Memory values are longs and every timing is a TimeSpan.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Administration.Connections;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.PerformanceTests
{
    [DataContract]
    public class PerformanceTestClientData
    {
        [DataMember]
        public BradefenConnectionType ConnectionType { get; set; }

        [DataMember]
        public string ClientMachineName { get; set; }

        [DataMember]
        public long ClientMachineTotalMemory { get; set; }

        [DataMember]
        public long ClientMachineAvailableMemory { get; set; }

        [DataMember]
        public long ClientProcessMemoryInUse { get; set; }

        [DataMember]
        public long ClientProcessPeakMemoryInUse { get; set; }

        /// <summary>
        /// This is a TimeSpan, so it holds a duration rather than a rate; the result carries it in
        /// the non-nullable WebServiceConnection member.
        /// </summary>
        [DataMember]
        public TimeSpan WebServiceConnectionSpeed { get; set; }
    }

    /// <summary>
    /// Its five members match MachineName through ProcessPeakMemoryInUse on
    /// PerformanceTestResultDTO, with a WebService prefix added.
    /// </summary>
    [DataContract]
    public class PerformanceTestWebServiceMemoryData
    {
        [DataMember]
        public string WebServiceMachineName { get; set; }

        [DataMember]
        public long WebServiceMachineTotalMemory { get; set; }

        [DataMember]
        public long WebServiceMachineAvailableMemory { get; set; }

        [DataMember]
        public long WebServiceProcessMemoryInUse { get; set; }

        [DataMember]
        public long WebServiceProcessPeakMemoryInUse { get; set; }
    }

    [DataContract]
    public class PerformanceTestResultDTO : BaseDTO
    {
        /// <summary>
        /// MeasureDate and MeasuredByAppUserI3D are non-nullable, so each stored result carries a
        /// date and an app user I3D, 0 or DateTime.MinValue when unset.
        /// </summary>
        [DataMember]
        public DateTime MeasureDate { get; set; }

        [DataMember]
        public int MeasuredByAppUserI3D { get; set; }

        [DataMember]
        public BradefenConnectionType ConnectionType { get; set; }

        [DataMember]
        public string ClientMachineName { get; set; }

        [DataMember]
        public long ClientMachineTotalMemory { get; set; }

        [DataMember]
        public long ClientMachineAvailableMemory { get; set; }

        [DataMember]
        public long ClientProcessMemoryInUse { get; set; }

        [DataMember]
        public long ClientProcessPeakMemoryInUse { get; set; }

        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public long MachineTotalMemory { get; set; }

        [DataMember]
        public long MachineAvailableMemory { get; set; }

        [DataMember]
        public long ProcessMemoryInUse { get; set; }

        [DataMember]
        public long ProcessPeakMemoryInUse { get; set; }

        /// <summary>
        /// The dummy table timings are nullable, so any step can be left without a duration.
        /// </summary>
        [DataMember]
        public TimeSpan? CreateDummyTable { get; set; }

        [DataMember]
        public TimeSpan? InsertDataIntoDummyTable { get; set; }

        [DataMember]
        public TimeSpan? QueryDummyTable { get; set; }

        [DataMember]
        public TimeSpan? DeleteDataFromDummyTable { get; set; }

        [DataMember]
        public TimeSpan? DeleteDummyTable { get; set; }

        /// <summary>
        /// The query timings are also nullable, unlike WebServiceConnection, which always holds a
        /// TimeSpan and is TimeSpan.Zero when unset.
        /// </summary>
        [DataMember]
        public TimeSpan? QueryEmployees { get; set; }

        [DataMember]
        public TimeSpan? QueryCustomers { get; set; }

        [DataMember]
        public TimeSpan? QueryReceipts { get; set; }

        [DataMember]
        public TimeSpan? QueryTickets { get; set; }

        [DataMember]
        public TimeSpan WebServiceConnection { get; set; }
    }
}
