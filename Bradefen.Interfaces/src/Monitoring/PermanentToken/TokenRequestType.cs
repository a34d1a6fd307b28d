using System;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.PermanentToken
{
    /// <summary>
    /// Token request types
    /// </summary>
    [Flags]
    [DataContract]
    public enum TokenRequestType
    {
        /// <summary>
        /// DirectNow connection requested
        /// </summary>
        [EnumMember]
        DirectNowConnection = 1,

        /// <summary>
        /// Monitoring checks changed
        /// </summary>
        [EnumMember]
        MonitoringChecksChanged = 2,

        /// <summary>
        /// Request to cache agent update
        /// </summary>
        [EnumMember]
        AgentUpdateCachingRequested = 4,

        /// <summary>
        /// Monitoring jobs changed
        /// </summary>
        [EnumMember]
        JobsChanged = 8,

        /// <summary>
        /// Deployable job changed
        /// </summary>
        [EnumMember]
        DeployableJobChanged = 16,

        /// <summary>
        /// New Helpdesk Notification
        /// </summary>
        [EnumMember]
        NewHelpdeskNotification = 32,

        /// <summary>
        /// Restart plugin
        /// </summary>
        [EnumMember]
        RestartPlugin = 64,

        /// <summary>
        /// Execute all checks
        /// </summary>
        [EnumMember]
        ExecuteAllChecks = 128,

        /// <summary>
        /// Update agent interface configuration
        /// </summary>
        [EnumMember]
        UpdateAgentInterfaceConfiguration = 256,

        /// <summary>
        /// Execute agent deployment rule
        /// </summary>
        [EnumMember]
        ExecuteAgentDeploymentRule = 512,

        /// <summary>
        /// Supremo Setting Changed
        /// </summary>
        [EnumMember]
        SupremoSettingChanged = 1024,

        /// <summary>
        /// Antivirus software configuration changed
        /// </summary>
        [EnumMember]
        AntivirusConfigurationChanged = 2048,

        /// <summary>
        /// Windows Update policy changed
        /// </summary>
        [EnumMember]
        WindowsUpdatePolicyChanged = 4096,

        /// <summary>
        /// There is a new command for the agent
        /// </summary>
        [EnumMember]
        AgentCommandQueued = 8192,

        /// <summary>
        /// A restart has been scheduled
        /// </summary>
        [EnumMember]
        RestartScheduled = 16384,

        /// <summary>
        /// G Data Quarantine Action
        /// </summary>
        [EnumMember]
        GDataQuarantineAction = 32768,

        /// <summary>
        /// Update of the personalization settings
        /// </summary>
        [EnumMember]
        UpdatePersonalizationSettings = 65536,

        /// <summary>
        /// A shortcut has been added/changed
        /// </summary>
        [EnumMember]
        ShortcutChanged = 131072,

        /// <summary>
        /// Add an entry to the FastInventory queue
        /// </summary>
        [EnumMember]
        FastInventory = 262144, // 0x00040000

        /// <summary>
        /// Install the backup client
        /// </summary>
        [EnumMember]
        InstallBackupClient = 524288, // 0x00080000

        /// <summary>
        /// Reconnect RMM backup client
        /// </summary>
        [EnumMember]
        ReconnectRmmBackupClient = 1048576, // 0x00100000
    }
}
