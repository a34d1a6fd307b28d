using Bradefen.Interfaces.Monitoring.AssetManagement;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
	/// <summary>
	/// Represents a printer object for Asset Management used for Customer <see cref="AssetManagementPrinterDTO"/> 
	/// relevant data (additial metadata from Asset Management to display in i3 UI)
	/// </summary>
	[DataContract]
	public class AssetManagementPrinterDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO, IAssetManagementPrinter
    {
        /// <summary>
        /// Name of the printer
        /// </summary>
        [DataMember]
		public string Name { set; get; }

        /// <summary>
        /// System default
        /// </summary>
        [DataMember]
		public bool SystemDefault { set; get; }

        /// <summary>
        /// UNC path of the printer 
        /// </summary>
        [DataMember]
		public string Path { set; get; }

		/// <summary>
		/// Name of port to which the printer is connected
		/// </summary>
		[DataMember]
		public string Port { set; get; }

		/// <summary>
		/// Device I3D
		/// </summary>
		[DataMember]
		public int DeviceI3D { set; get; }

        /// <summary>
        /// Attributes
        /// </summary>
        [DataMember]
		public virtual int? Attributes { set; get; }

        /// <summary>
        /// Current installed paper type
        /// </summary>
        [DataMember]
		public virtual string CurrentPaperType { set; get; }

        /// <summary>
        /// Device ID
        /// </summary>
        [DataMember]
		public virtual string DeviceID { set; get; }

        /// <summary>
        /// Printer Driver Name
        /// </summary>
        [DataMember]
		public virtual string DriverName { set; get; }

        /// <summary>
        /// Date the object is installed
        /// </summary>
        [DataMember]
		public virtual DateTime? InstallDate { set; get; }

        /// <summary>
        /// Number of jobs sinc ethe last reset
        /// </summary>
        [DataMember]
		public virtual int? JobCountSinceLastReset { set; get; }

        /// <summary>
        /// Current printer state
        /// </summary>
        [DataMember]
		public virtual int? PrinterState { set; get; }

        /// <summary>
        /// Current printer status
        /// </summary>
        [DataMember]
		public virtual int? PrinterStatus { set; get; }

        /// <summary>
        /// The name of the print processor
        /// </summary>
        [DataMember]
		public virtual string PrintProcessor { set; get; }

        /// <summary>
        /// Indicates whether this printer has jobs waiting
        /// </summary>
        [DataMember]
		public virtual bool? Queued { set; get; }

        /// <summary>
        /// Share name
        /// </summary>
        [DataMember]
		public virtual string ShareName { set; get; }

        /// <summary>
        /// Indicates whether a server is enabled to spool print jobs
        /// </summary>
        [DataMember]
		public virtual bool? SpoolEnabled { set; get; }

        /// <summary>
        /// Status of the object
        /// </summary>
        [DataMember]
		public virtual string Status { set; get; }

        /// <summary>
        /// Status info of the object
        /// </summary>
        [DataMember]
		public virtual int? StatusInfo { set; get; }

		/// <summary>
		/// Number of emergency plans that refer to this printer. It is not virtual, unlike the
		/// members above it, and it defaults to zero when it is not set. A zero therefore cannot be
		/// told apart from a count that was never filled in.
		/// </summary>
		[DataMember]
        public int EmergencyPlanCount { get; set; }
	}
}
