/*
 * Maps OS feature names to fixed int values. The numbering is sparse, with gaps such as 5, 15 and
 * 22 to 32, and members are not declared in ascending order. Each value appears once, so
 * Enum.GetName gives a single name for any listed number. An unlisted number still casts to this
 * type, but Enum.IsDefined then returns false, and ToString returns the number itself, for example
 * 5 gives "5".
 */
namespace Bradefen.Interfaces.Monitoring.Nable.Assets
{

    /// <summary>
    ///     OsFeatureType
    /// </summary>
    /// <remarks>
    ///     PowerShell: Get-WindowsFeature
    /// </remarks>
    public enum OsFeatureType
    {
        /// <summary>
        /// The lowest value is 1, so default(OsFeatureType) is 0, which has no named member.
        /// </summary>
        ApplicationServer = 1,
        WebServerIIS = 2,
        StreamingMediaServices = 3,
        FaxServer = 4,
        /// <summary>
        /// The value jumps from 4 to 6, so 5 has no member.
        /// </summary>
        FileAndISCSIServices = 6,
        PrintAndDocumentServices = 7,
        ActiveDirectoryFederationServices = 8,
        ActiveDirectoryLightweightDirectoryServices = 9,
        ActiveDirectoryDomainServices = 10,
        UDDIServices = 11,
        DHCPServer = 12,
        DNSServer = 13,
        NetworkPolicyAndAccessServices = 14,
        ActiveDirectoryCertificateServices = 16,
        ActiveDirectoryRightsManagementServices = 17,
        RemoteDesktopServices = 18,
        WindowsDeploymentServices = 19,
        HyperV = 20,
        WindowsServerUpdateServices = 21,
        /// <summary>
        /// The values 22 to 32 are unused between WindowsServerUpdateServices 21 and
        /// FailoverClustering 33.
        /// </summary>
        FailoverClustering = 33,
        NetworkLoadBalancing = 34,
        NETFramework3d5d1Features = 36,
        WindowsSystemResourceManager = 37,
        WirelessLANService = 38,
        WindowsServerBackupFeatures = 39,
        WINSServer = 40,
        WindowsProcessActivationService = 41,
        RemoteAssistance = 42,
        SimpleTcpIpServices = 43,
        TelnetClient = 44,
        TelnetServer = 45,
        SubsystemForUnixBasedApplications = 46,
        RPCOverHTTPProxy = 47,
        SMTPServer = 48,
        MessageQueuing = 49,
        WindowsInternalDatabase = 51,
        StorageManagerForSANs = 52,
        LPRPortMonitor = 53,
        InternetStorageNameServer = 55,
        MultipathIO = 57,
        TFTPClient = 58,
        SNMPServices = 59,
        RemovableStorageManager = 60,
        BitLockerDriveEncryption = 61,
        ServicesForNetworkFileSystem = 62,
        InternetPrintingClient = 63,
        PeerNameResolutionProtocol = 64,
        ConnectionManagerAdministrationKit = 65,
        WindowsPowerShell = 66,
        RemoteServerAdministrationTools = 67,
        QualityWindowsAudioVideoExperience = 68,
        GroupPolicyManagement = 69,
        IndexingService = 71,
        FileServerResourceManagerFSRM = 72,
        RemoteDifferentialCompression = 73,
        /// <summary>
        /// From here the values jump into the hundreds, so an int field or column must hold at
        /// least up to 488.
        /// </summary>
        InkAndHandwritingServices = 310,
        WindowsServerMigrationTools = 320,
        WinRmIISExtension = 321,
        BranchCache = 324,
        DirectAccessManagementConsole = 334,
        BackgroundIntelligentTransferServiceBITS = 335,
        XPSViewer = 338,
        WindowsBiometricFramework = 339,
        WoW64Support = 340,
        WindowsPowerShellIntegratedScriptingEnvironmentISE = 351,
        WindowsTIFFIFilter = 352,
        WindowServerUpdateServices = 404,
        IPAddressManagementIPAMServer = 409,
        /// <summary>
        /// Members ending in F2 share a base name with another member but carry different numbers,
        /// for example WindowsPowerShell 66 and WindowsPowerShellF2 417, so the two never compare
        /// equal.
        /// </summary>
        WindowsPowerShellF2 = 417,
        NETFramework4d5 = 418,
        WindowsSearchService = 432,
        ClientForNFS = 438,
        BitLockerNetworkUnlock = 441,
        ManagementODataIISExtension = 442,
        NETFramework4d5AdvancedServices = 450,
        NETFramework4d5Features = 466,
        RemoteAccess = 468,
        UserInterfacesAndInfrastructure = 477,
        GraphicalManagementToolsAndInfrastructure = 478,
        FileAndStorageServices = 481,
        WindowsServerEssentialsExperience = 485,
        DirectPlay = 488,
        /// <summary>
        /// Declaration order drops back to 100 here. Sorting or iterating by Enum.GetValues orders
        /// by number, not by this source order.
        /// </summary>
        DistributedFileSystem = 100,
        DFSNamespace = 101,
        DFSReplication = 102,
        FileReplicationService = 103,
        FileServerResourceManagerFSRMF2 = 104,
        ServicesForNetworkFileSystemF2 = 105,
        SingleInstanceStorage = 106,
        WindowsSearchServiceF2 = 107,
        IndexingServiceF2 = 108,
        /// <summary>
        /// FileServer is 255, placed between 108 and 350 in the source.
        /// </summary>
        FileServer = 255,
        BranchCacheforNetworkFiles = 350,
        ServerForNFS = 431,
        FileServerVSSAgentService = 434,
        iSCSITargetServer = 435,
        DataDeduplication = 436,
        iSCSITargetStorageProviderVDSAndVSSHardwareProviders = 437,
        WorkFolders = 486,
        /// <summary>
        /// The values 110 to 113 follow WorkFolders 486 in the source.
        /// </summary>
        ActiveDirectoryDomainController = 110,
        IdentityManagementForUnix = 111,
        ServerForNetworkInformationServices = 112,
        PasswordSynchronization = 113,
        /// <summary>
        /// RemoteServerAdministrationToolsF2 is 294, separate from RemoteServerAdministrationTools
        /// 67.
        /// </summary>
        RemoteServerAdministrationToolsF2 = 294,
        /// <summary>
        /// The last block, 120 to 122, again sits below values declared earlier.
        /// </summary>
        WindowsMediaServer = 120,
        WebBasedAdministration = 121,
        LoggingAgent = 122,
    }
}
