/*
 * Flat record of one IIS website's configuration, tied to its server by the nullable IISServerI3D.
 * Nearly every setting is a nullable bool, int or string, so a row can carry some values and leave
 * the rest null without defaults being filled in. The class has no logic beyond ToString, so every
 * consistency rule between the values lies with whatever fills the row.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementIISWebsite : BaseEntity
{
    public virtual int? IISServerI3D { get; set; }

    public bool? AccessExecute { get; set; }

    /// <summary>
    /// AccessFlags is stored next to the individual Access booleans, but nothing here derives one
    /// from the other; changing one leaves the others as they were.
    /// </summary>
    public int? AccessFlags { get; set; }

    public bool? AccessNoRemoteExecute { get; set; }

    public bool? AccessNoRemoteRead { get; set; }

    public bool? AccessNoRemoteScript { get; set; }

    public bool? AccessNoRemoteWrite { get; set; }

    public bool? AccessRead { get; set; }

    public bool? AccessScript { get; set; }

    public bool? AccessSource { get; set; }

    public bool? AccessSSL { get; set; }

    public bool? AccessSSL128 { get; set; }

    /// <summary>
    /// AccessSSLFlags is likewise independent of the AccessSSL booleans around it.
    /// </summary>
    public int? AccessSSLFlags { get; set; }

    public bool? AccessSSLMapCert { get; set; }

    public bool? AccessSSLNegotiateCert { get; set; }

    public bool? AccessSSLRequireCert { get; set; }

    public bool? AccessWrite { get; set; }

    public bool? AllowKeepAlive { get; set; }

    /// <summary>
    /// The anonymous user name and password are plain string properties; ToString exposes neither
    /// of them, only Name.
    /// </summary>
    public string AnonymousUserName { get; set; }

    public string AnonymousUserPass { get; set; }

    public bool? AppAllowClientDebug { get; set; }

    public bool? AppAllowDebugging { get; set; }

    public string AppFriendlyName { get; set; }

    public string AppPoolId { get; set; }

    public bool? AspAllowOutOfProcComponents { get; set; }

    public bool? AspAllowSessionState { get; set; }

    public int? AspBufferingLimit { get; set; }

    public bool? AspBufferingOn { get; set; }

    public bool? AspEnableSxs { get; set; }

    public string AspScriptErrorMessage { get; set; }

    public bool? AspScriptErrorSentToBrowser { get; set; }

    public string AspScriptLanguage { get; set; }

    public int? AspScriptTimeout { get; set; }

    public int? AspSessionTimeout { get; set; }

    public string AspSxsName { get; set; }

    public bool? AuthAdvNotifyDisable { get; set; }

    public bool? AuthAnonymous { get; set; }

    public bool? AuthBasic { get; set; }

    public bool? AuthChangeDisable { get; set; }

    public bool? AuthChangeUnsecure { get; set; }

    /// <summary>
    /// AuthFlags is kept apart from the Auth booleans; setting AuthBasic, for example, does not
    /// change AuthFlags.
    /// </summary>
    public int? AuthFlags { get; set; }

    public bool? AuthMD5 { get; set; }

    public bool? AuthNTLM { get; set; }

    public bool? AuthPassport { get; set; }

    public int? AuthPersistence { get; set; }

    public bool? AuthPersistSingleRequest { get; set; }

    public bool? CacheISAPI { get; set; }

    public int? CertCheckMode { get; set; }

    public bool? ClusterEnabled { get; set; }

    public int? ConnectionTimeout { get; set; }

    public bool? ContentIndexed { get; set; }

    public string DefaultDocFooter { get; set; }

    public string DefaultLogonDomain { get; set; }

    /// <summary>
    /// DirBrowseFlags and the DirBrowseShow booleans that follow are separate values with no
    /// derived link between them.
    /// </summary>
    public int? DirBrowseFlags { get; set; }

    public bool? DirBrowseShowDate { get; set; }

    public bool? DirBrowseShowExtension { get; set; }

    public bool? DirBrowseShowLongDate { get; set; }

    public bool? DirBrowseShowSize { get; set; }

    public bool? DirBrowseShowTime { get; set; }

    public bool? DoDynamicCompression { get; set; }

    public bool? DontLog { get; set; }

    public bool? DoStaticCompression { get; set; }

    public bool? EnableDefaultDoc { get; set; }

    public bool? EnableDirBrowsing { get; set; }

    public bool? EnableReverseDns { get; set; }

    /// <summary>
    /// Each LogExtFile boolean is a separate nullable value, one for each log field.
    /// </summary>
    public bool? LogExtFileBytesRecv { get; set; }

    public bool? LogExtFileBytesSent { get; set; }

    public bool? LogExtFileClientIp { get; set; }

    public bool? LogExtFileComputerName { get; set; }

    public bool? LogExtFileCookie { get; set; }

    public bool? LogExtFileDate { get; set; }

    public bool? LogExtFileHost { get; set; }

    public bool? LogExtFileMethod { get; set; }

    public bool? LogExtFileProtocolVersion { get; set; }

    public bool? LogExtFileReferer { get; set; }

    public bool? LogExtFileServerIp { get; set; }

    public bool? LogExtFileServerPort { get; set; }

    public bool? LogExtFileTime { get; set; }

    public bool? LogExtFileTimeTaken { get; set; }

    public bool? LogExtFileUriQuery { get; set; }

    public bool? LogExtFileUriStem { get; set; }

    public bool? LogExtFileUserAgent { get; set; }

    public bool? LogExtFileUserName { get; set; }

    public bool? LogExtFileWin32Status { get; set; }

    public string LogFileDirectory { get; set; }

    public int? LogFileLocaltimeRollover { get; set; }

    public int? LogFilePeriod { get; set; }

    /// <summary>
    /// The ODBC logging values, including LogOdbcPassword, are plain strings that this class does
    /// not check.
    /// </summary>
    public string LogOdbcDataSource { get; set; }

    public string LogOdbcPassword { get; set; }

    public string LogOdbcTableName { get; set; }

    public string LogOdbcUserName { get; set; }

    /// <summary>
    /// Bandwidth, connection and request limits are nullable ints with no range check here, so zero
    /// or negative values pass through unchanged.
    /// </summary>
    public int? MaxBandwidth { get; set; }

    public int? MaxConnections { get; set; }

    public int? MaxEndpointConnections { get; set; }

    public int? MaxRequestEntityAllowed { get; set; }

    public string Name { get; set; }

    public string NTAuthenticationProviders { get; set; }

    public string Realm { get; set; }

    public int? ServerState { get; set; }

    public string SSLStoreName { get; set; }

    /// <summary>
    /// Returns Name, a nullable string, so an unnamed website displays as null.
    /// </summary>
    public override string ToString()
    {
        return Name;
    }
}
