using System.Runtime.Serialization;
using ComponentModel = System.ComponentModel;
using System;
using System.Linq;
using System.Collections.Generic;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.Monitoring;

namespace Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring
{
	/// <summary>
	/// Request model for creating or updating one check on a monitoring template. Most fields apply
	/// to a single check type only and are left at their defaults for other types.
	/// </summary>
	public class MonitoringTemplateCheckMapModel: BaseEntity
	{
		/// <summary>
        ///  List of Check IDs to assign to the template. If TemplateIDs are given, Templates are updated as well by these checks.
        /// </summary>
		[DataMember]
        public IList<int> I3Ds { get; set; }
        /// <summary>
        /// Template ID, that has to be used to update or create new checks for this template.
        /// <remarks>Either TemplateIDs or TemplateID or combination of TemplateID and TemplateName should be passed, otherwise error is thrown.</remarks>
        /// </summary>
        [DataMember]
        public int TemplateI3D { get; set; }

        /// <summary>
        ///  Check ID to be used for updating check for this Template (either TemplateID or TemplateIDs should be passed along with other details).
        ///  CheckID->=0 then create new (CheckID=0) or update existing (CheckID->0)
        /// </summary>
        [DataMember]
        public int CheckI3D { get; set; }

        /// <summary>
        /// Scheduler Interval in minutes
        /// </summary>
         [DataMember]
        public int Interval { get; set; }

        /// <summary>
        /// Error limit value
        /// </summary>
        [DataMember]
        public int Error { get; set; }

        /// <summary>
        /// Warning limit value
        /// </summary>   
        [DataMember]
        public int Warning { get; set; }

        /// <summary>
        /// This is only for, if user selects the Execution Time check
        /// </summary>
        [DataMember]
        [ComponentModel.DefaultValue(0)]
        public int BackExecutionTimes { get; set; }

        /// <summary>
        /// This is only for, if user selects the Execution Time check
        /// </summary>
        [DataMember]
        public string Criteria { get; set; }

        /// <summary>
        /// This is only for, if user selects the Serivce check
        /// </summary>
        [DataMember]
        public string NameOfService { get; set; }

        /// <summary>
        /// This is only for, if user selects the Application check
        /// </summary>
        [DataMember]
        public string ApplicationName { get; set; }

        /// <summary>
        /// This is sepcific only for Application check
        /// </summary>  
        [DataMember]
        public bool IsApplicationStart { get; set; }

        /// <summary>
        /// This is only for, if user selects the Application check
        /// </summary>
        [DataMember]
        public string ApplicationParameters { get; set; }

        /// <summary>
        /// This is only for Memory load check
        /// </summary>
        [DataMember]
        public int MaxMemoryLoadWarning { get; set; }

        /// <summary>
        /// This is only for Memory load Check
        /// </summary>
        [DataMember]
        public int MaxMemoryLoadError { get; set; }

        /// <summary>
        /// This is only for EventLog check
        /// </summary>
        [DataMember]
        public string LogType { get; set; }

        /// <summary>
        /// This is only for EventLog check
        /// </summary>
        [DataMember]
        public string ProviderName { get; set; }

        /// <summary>
        /// This is only for EventLog check
        /// </summary>
        [DataMember]
        public string EventId { get; set; }

        /// <summary>
        /// This is only for EventLog check
        /// </summary>
        [DataMember]
        public string EventType { get; set; }

        /// <summary>
        /// This is only for EventLog check
        /// </summary>
        [DataMember]
        public int AlertWhen { get; set; }

        /// <summary>
        /// This is only for EventLog check
        /// </summary>
        [DataMember]
        public string EventSource { get; set; }

        /// <summary>
        /// This is only for EventLog check
        /// </summary>
        [DataMember]
        public bool IsEventMessageContains { get; set; }

        /// <summary>
        /// This is only for EventLog check. Set only, when IsEventMessageContains is true
        /// </summary>
        [DataMember]
        public string MessageContains { get; set; }

        /// <summary>
        /// This is only for Check diskfull (to set interval in days)
        /// </summary>
        [DataMember]
        public int IntervalInDays { get; set; }

        /// <summary>
        /// This is only for PowerShell(Custom check). Details Information about PowerShell Check
        /// </summary>
        [DataMember]
        public string PowerShellScript { get; set; }

        /// <summary>
        /// This is only for PowerShell(Custom Check). PowerShell Custom Check's technical name
        /// </summary>
        [DataMember]
        public string PowerShellCheckName { get; set; }

        /// <summary>
        /// This is only for PowerShell(Custom Check). PowerShell custom Check's execution interval (either hour or minute basis)
        /// </summary>
        [DataMember]
        public int ExecutionInterval { get; set; }

        /// <summary>
        /// This is only for Windows update Check. Windows update check's exclusion either windows defender updates or not
        /// </summary>
        [DataMember]
        public bool IgnoreWindowsDefender { get; set; }

        #region Ping Check
        /// <summary>
        /// This is only for Ping Check. Either IP Address or ComputerName should be passed for this CheckType
        /// </summary>
        [DataMember]
        public string IPOrComputerName { get; set; }

        /// <summary>
        /// This is only for Ping Check. Either IP Address or ComputerName should be passed for this CheckType
        /// </summary>
        [DataMember]
        public string PingCheckName { get; set; }
        #endregion Ping Check

        /// <summary>
        /// This is only to update all child records of this templates check, for update
        /// </summary>
        [DataMember]
        public bool IsChildRecordUpdate { get; set; }

        /// <summary>
        /// This is only for Event Log check. This value is extra checks to check your existing events or not
        /// </summary>
        [DataMember]
        [ComponentModel.DefaultValue(0)]
        public int ValidateBackDays { get; set; }

        /// <summary>
        /// This is only for website status check
        /// </summary>
        [DataMember]
        public string WebsiteUrl { get; set; }

        /// <summary>
        /// This is only for website status check
        /// </summary>
        [DataMember]
        public string CertificateName { get; set; }

        /// <summary>
        /// This is only for website status check
        /// </summary>
        [DataMember]
        public int Timeout { get; set; }

        /// <summary>
        /// This is only for SNMP check
        /// </summary>
        [DataMember]
        public string CommunityString { get; set; }

        /// <summary>
        /// This is commin for either Job schedular or SQL JOB check
        /// </summary>
        [DataMember]
        public string JobName { get; set; }

        /// <summary>
        /// This is only for SMART Check
        /// </summary>
        [DataMember]
        public string SmartCheckPerform { get; set; }

        /// <summary>
        /// This is only for SMART Check
        /// </summary>
        [DataMember]
        public bool SmartCheckApplyOn { get; set; }

        /// <summary>
        /// Details system name to check the status
        /// </summary>
        [DataMember]
        public string SystemName { get; set; }

        /// <summary>
        /// Service related information and will fetch from Service catcher tool
        /// </summary>
        [DataMember]
        public string ServiceDescription { get; set; }

        /// <summary>
        /// Will fetch from Service catcher tool and service name. SystemName-Service Description-ServiceName
        /// </summary>
        [DataMember]
        public string ServiceName { get; set; }

        /// <summary>
        /// Service type id based on the selection as per service catcher tool
        /// </summary>
        [DataMember]
        public int ServiceTypeID { get; set; }

        /// <summary>
        /// Number of days to look back. It is kept separate from ValidateBackDays, which belongs to
        /// the Event Log check.
        /// </summary>
        [DataMember]
        public int BackDays { get; set; }

        /// <summary>
        /// Port the check connects to. It is set only for check types that take a port.
        /// </summary>
        [DataMember]
        public int PortNumber { get; set; }

        /// <summary>
        /// Reference to a stored SNMP OID record. SnmpOidValue carries the OID text itself.
        /// </summary>
        [DataMember]
        public int SnmpOidI3D { get; set; }

        /// <summary>
        /// The four *Format strings shape the result text for each outcome: success, warning, error
        /// and any other state.
        /// </summary>
        [DataMember]
        public string SuccessFormat { get; set; }
        [DataMember]
        public string WarningFormat { get; set; }

        [DataMember]
        public string ErrorFormat { get; set; }

        [DataMember]
        public string OtherFormat { get; set; }

        /// <summary>
        /// Active flag of the check on the template.
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// Child mappings of this template check. IsChildRecordUpdate controls whether these
        /// children are updated as well.
        /// </summary>
        [DataMember]
        public MonitoringCheckTemplateToChildMap[] MonitoringCheckTemplateToChildMaps { get; set; }
        /// <summary>
        /// The SNMP enum fields default to 0, so their enums should keep 0 as a valid member.
        /// </summary>
        [DataMember]
        [ComponentModel.DefaultValue(0)]
        public SnmpCheckTypes SnmpCheckTypeI3D { get; set; }

        [DataMember]
        [ComponentModel.DefaultValue(0)]
        public SnmpReturnDataTypes ReturnDataTypeI3D { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string SnmpOidValue { get; set; }

        [DataMember]
        [ComponentModel.DefaultValue(0)]
        public SnmpOperatorTypes OperatorValue { get; set; }

        /// <summary>
        /// StartRange and EndRange apply only when IsRangeEnabled is true.
        /// </summary>
        [DataMember]
        public bool IsRangeEnabled { get; set; }

        [DataMember]
        public int StartRange { get; set; }

        [DataMember]
        public int EndRange { get; set; }

        [DataMember]
        public string EventlogCheckName { get; set; }

        [DataMember]
        public  bool IncludeOptionalPatches { get; set; }

        [DataMember]
        public  bool IncludeDriverPatches { get; set; }

        #region Executing Time in DaysOfWeeks
        /// <summary>
        /// Days on which the check may run. Null leaves the day restriction unset.
        /// </summary>
        [DataMember]
        public Bradefen.Interfaces.Monitoring.DayOfWeek? ExecuteOnDaysOfWeek { get; set; }
        /// <summary>
        /// Each From/To pair limits execution to a time window on that weekday. The times are kept
        /// as strings, so any format rules sit with whatever reads them.
        /// </summary>
        [DataMember]
        public string ExecuteSundayFromTime { get; set; }
        [DataMember]
        public string ExecuteSundayToTime { get; set; }
        [DataMember]
        public string ExecuteMondayFromTime { get; set; }
        [DataMember]
        public string ExecuteMondayToTime { get; set; }
        [DataMember]
        public string ExecuteTuesdayFromTime { get; set; }
        [DataMember]
        public string ExecuteTuesdayToTime { get; set; }
        [DataMember]
        public string ExecuteWednesdayFromTime { get; set; }
        [DataMember]
        public string ExecuteWednesdayToTime { get; set; }
        [DataMember]
        public string ExecuteThursdayFromTime { get; set; }
        [DataMember]
        public string ExecuteThursdayToTime { get; set; }
        [DataMember]
        public string ExecuteFridayFromTime { get; set; }
        [DataMember]
        public string ExecuteFridayToTime { get; set; }
        [DataMember]
        public string ExecuteSaturdayFromTime { get; set; }
        [DataMember]
        public string ExecuteSaturdayToTime { get; set; }
        #endregion Executing Time in DaysOfWeeks

        /// <summary>
        /// Name of the check as stored on the template.
        /// </summary>
        [DataMember]
        public string CheckName { get; set; } 
	}


}
