/*
 * Carries one website's server configuration as a data contract. Access, authentication, script,
 * directory-browsing, compression, logging and connection settings are flat properties, and five
 * child lists hold filters, script maps, MIME types, server bindings and custom errors. The class
 * holds no logic, so whatever fills it sets each value on its own. Every bool and int member is
 * nullable, so a setting that was never read can travel as null instead of false or zero. Each
 * child type carries its own IISWebsiteI3D, so a child names its parent by value as well as by
 * being nested in one of these lists.
 */
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Serialization here is opt-in, so a property added without DataMember is left out of the
    /// serialized form and never reaches the other side.
    /// </summary>
    [DataContract]
    public class AssetManagementIISWebsiteDTO : BaseDTO
    {
        /// <summary>
        /// Unlike every other member of this class, this one is virtual, so a derived type can
        /// override it. It is nullable, so a website can be sent without this value set.
        /// </summary>
        [DataMember]
        public virtual System.Nullable<int> IISServerI3D { get; set; }

        [DataMember]
        public System.Nullable<bool> AccessExecute { get; set; }

        /// <summary>
        /// AccessFlags is a raw int sent beside the separate Access* booleans. Nothing in this
        /// class derives one from the other, so the two can disagree unless the sender sets both
        /// from the same source.
        /// </summary>
        [DataMember]
        public System.Nullable<int> AccessFlags { get; set; }

        [DataMember]
        public System.Nullable<bool> AccessNoRemoteExecute { get; set; }
        [DataMember]
        public System.Nullable<bool> AccessNoRemoteRead { get; set; }

        [DataMember]
        public System.Nullable<bool> AccessNoRemoteScript { get; set; }

        [DataMember]
        public System.Nullable<bool> AccessNoRemoteWrite { get; set; }

        [DataMember]
        public System.Nullable<bool> AccessRead { get; set; }

        [DataMember]
        public System.Nullable<bool> AccessScript { get; set; }

        [DataMember]
        public System.Nullable<bool> AccessSource { get; set; }

        [DataMember]
        public System.Nullable<bool> AccessSSL { get; set; }

        [DataMember]
        public System.Nullable<bool> AccessSSL128 { get; set; }

        /// <summary>
        /// This follows the AccessFlags pattern: a raw int sits beside the AccessSSL* booleans, and
        /// the class keeps no link between them.
        /// </summary>
        [DataMember]
        public System.Nullable<int> AccessSSLFlags { get; set; }

        [DataMember]
        public System.Nullable<bool> AccessSSLMapCert { get; set; }

        [DataMember]
        public System.Nullable<bool> AccessSSLNegotiateCert { get; set; }

        [DataMember]
        public System.Nullable<bool> AccessSSLRequireCert { get; set; }

        [DataMember]
        public System.Nullable<bool> AccessWrite { get; set; }

        [DataMember]
        public System.Nullable<bool> AllowKeepAlive { get; set; }

        /// <summary>
        /// String settings stay null until assigned and are sent as null, and an empty string and
        /// null remain distinct values after serialization.
        /// </summary>
        [DataMember]
        public string AnonymousUserName { get; set; }

        [DataMember]
        public string AnonymousUserPass { get; set; }

        [DataMember]
        public System.Nullable<bool> AppAllowClientDebug { get; set; }

        [DataMember]
        public System.Nullable<bool> AppAllowDebugging { get; set; }

        [DataMember]
        public string AppFriendlyName { get; set; }

        [DataMember]
        public string AppPoolId { get; set; }

        [DataMember]
        public System.Nullable<bool> AspAllowOutOfProcComponents { get; set; }

        [DataMember]
        public System.Nullable<bool> AspAllowSessionState { get; set; }
        [DataMember]
        public System.Nullable<int> AspBufferingLimit { get; set; }
        [DataMember]
        public System.Nullable<bool> AspBufferingOn { get; set; }

        [DataMember]
        public System.Nullable<bool> AspEnableSxs { get; set; }

        [DataMember]
        public string AspScriptErrorMessage { get; set; }

        [DataMember]
        public System.Nullable<bool> AspScriptErrorSentToBrowser { get; set; }

        [DataMember]
        public string AspScriptLanguage { get; set; }

        /// <summary>
        /// Timeouts are nullable ints, and this class fixes no unit or range for them.
        /// </summary>
        [DataMember]
        public System.Nullable<int> AspScriptTimeout { get; set; }

        [DataMember]
        public System.Nullable<int> AspSessionTimeout { get; set; }

        [DataMember]
        public string AspSxsName { get; set; }

        [DataMember]
        public System.Nullable<bool> AuthAdvNotifyDisable { get; set; }

        [DataMember]
        public System.Nullable<bool> AuthAnonymous { get; set; }

        [DataMember]
        public System.Nullable<bool> AuthBasic { get; set; }

        [DataMember]
        public System.Nullable<bool> AuthChangeDisable { get; set; }

        [DataMember]
        public System.Nullable<bool> AuthChangeUnsecure { get; set; }

        /// <summary>
        /// This is a raw int beside the Auth* booleans, and as with AccessFlags the class does not
        /// tie them together.
        /// </summary>
        [DataMember]
        public System.Nullable<int> AuthFlags { get; set; }

        [DataMember]
        public System.Nullable<bool> AuthMD5 { get; set; }

        [DataMember]
        public System.Nullable<bool> AuthNTLM { get; set; }

        [DataMember]
        public System.Nullable<bool> AuthPassport { get; set; }

        [DataMember]
        public System.Nullable<int> AuthPersistence { get; set; }

        [DataMember]
        public System.Nullable<bool> AuthPersistSingleRequest { get; set; }

        [DataMember]
        public System.Nullable<bool> CacheISAPI { get; set; }

        [DataMember]
        public System.Nullable<int> CertCheckMode { get; set; }

        [DataMember]
        public System.Nullable<bool> ClusterEnabled { get; set; }

        [DataMember]
        public System.Nullable<int> ConnectionTimeout { get; set; }

        [DataMember]
        public System.Nullable<bool> ContentIndexed { get; set; }

        [DataMember]
        public string DefaultDocFooter { get; set; }

        [DataMember]
        public string DefaultLogonDomain { get; set; }

        /// <summary>
        /// This is a raw int beside the DirBrowseShow* booleans, and each is set independently.
        /// </summary>
        [DataMember]
        public System.Nullable<int> DirBrowseFlags { get; set; }

        [DataMember]
        public System.Nullable<bool> DirBrowseShowDate { get; set; }

        [DataMember]
        public System.Nullable<bool> DirBrowseShowExtension { get; set; }

        [DataMember]
        public System.Nullable<bool> DirBrowseShowLongDate { get; set; }

        [DataMember]
        public System.Nullable<bool> DirBrowseShowSize { get; set; }

        [DataMember]
        public System.Nullable<bool> DirBrowseShowTime { get; set; }

        [DataMember]
        public System.Nullable<bool> DoDynamicCompression { get; set; }

        [DataMember]
        public System.Nullable<bool> DontLog { get; set; }

        [DataMember]
        public System.Nullable<bool> DoStaticCompression { get; set; }

        [DataMember]
        public System.Nullable<bool> EnableDefaultDoc { get; set; }

        [DataMember]
        public System.Nullable<bool> EnableDirBrowsing { get; set; }

        [DataMember]
        public System.Nullable<bool> EnableReverseDns { get; set; }

        /// <summary>
        /// The LogExtFile* booleans are separate members with no combined int, unlike the Access,
        /// Auth and DirBrowse groups. Adding a log field therefore means adding another property
        /// with DataMember.
        /// </summary>
        [DataMember]
        public System.Nullable<bool> LogExtFileBytesRecv { get; set; }

        [DataMember]
        public System.Nullable<bool> LogExtFileBytesSent { get; set; }

        [DataMember]
        public System.Nullable<bool> LogExtFileClientIp { get; set; }

        [DataMember]
        public System.Nullable<bool> LogExtFileComputerName { get; set; }

        [DataMember]
        public System.Nullable<bool> LogExtFileCookie { get; set; }

        [DataMember]
        public System.Nullable<bool> LogExtFileDate { get; set; }

        [DataMember]
        public System.Nullable<bool> LogExtFileHost { get; set; }

        [DataMember]
        public System.Nullable<bool> LogExtFileMethod { get; set; }

        [DataMember]
        public System.Nullable<bool> LogExtFileProtocolVersion { get; set; }

        [DataMember]
        public System.Nullable<bool> LogExtFileReferer { get; set; }

        [DataMember]
        public System.Nullable<bool> LogExtFileServerIp { get; set; }

        [DataMember]
        public System.Nullable<bool> LogExtFileServerPort { get; set; }

        [DataMember]
        public System.Nullable<bool> LogExtFileTime { get; set; }
        [DataMember]
        public System.Nullable<bool> LogExtFileTimeTaken { get; set; }

        [DataMember]
        public System.Nullable<bool> LogExtFileUriQuery { get; set; }

        [DataMember]
        public System.Nullable<bool> LogExtFileUriStem { get; set; }

        [DataMember]
        public System.Nullable<bool> LogExtFileUserAgent { get; set; }

        [DataMember]
        public System.Nullable<bool> LogExtFileUserName { get; set; }

        [DataMember]
        public System.Nullable<bool> LogExtFileWin32Status { get; set; }

        [DataMember]
        public string LogFileDirectory { get; set; }

        [DataMember]
        public System.Nullable<int> LogFileLocaltimeRollover { get; set; }

        [DataMember]
        public System.Nullable<int> LogFilePeriod { get; set; }

        [DataMember]
        public string LogOdbcDataSource { get; set; }

        [DataMember]
        public string LogOdbcPassword { get; set; }

        [DataMember]
        public string LogOdbcTableName { get; set; }

        [DataMember]
        public string LogOdbcUserName { get; set; }

        /// <summary>
        /// Limits are nullable ints with no range check here, so null, zero and negative values all
        /// pass through unchanged.
        /// </summary>
        [DataMember]
        public System.Nullable<int> MaxBandwidth { get; set; }

        [DataMember]
        public System.Nullable<int> MaxConnections { get; set; }

        [DataMember]
        public System.Nullable<int> MaxEndpointConnections { get; set; }

        [DataMember]
        public System.Nullable<int> MaxRequestEntityAllowed { get; set; }

        /// <summary>
        /// Nothing in this class requires Name to be set or to be unique across websites.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string NTAuthenticationProviders { get; set; }

        [DataMember]
        public string Realm { get; set; }

        /// <summary>
        /// The state is carried as a raw int, and the class defines no set of allowed values for
        /// it.
        /// </summary>
        [DataMember]
        public System.Nullable<int> ServerState { get; set; }

        [DataMember]
        public string SSLStoreName { get; set; }

        /// <summary>
        /// None of the five child lists has an initializer, so each is null until assigned. Code
        /// reading a website has to check for null before iterating, and cannot assume an empty
        /// list.
        /// </summary>
        [DataMember]
        public IList<AssetManagementIISWebsiteFilterDTO> AssetManagementIISWebsiteFilterList { get; set; }

        [DataMember]
        public IList<AssetManagementIISWebsiteScriptMapDTO> AssetManagementIISWebsiteScriptMapList { get; set; }

        [DataMember]
        public IList<AssetManagementIISWebsiteMIMETypeDTO> AssetManagementIISWebsiteMIMETypeList { get; set; }

        [DataMember]
        public IList<AssetManagementIISWebsiteServerBindingDTO> AssetManagementIISWebsiteServerBindingList { get; set; }

        /// <summary>
        /// Each error entry also carries IISWebsiteI3D, so the reference stored in a child and the
        /// list it sits in are two separate links. This class does not check them against each
        /// other.
        /// </summary>
        [DataMember]
        public IList<AssetManagementIISWebsiteErrorDTO> AssetManagementIISWebsiteErrorList { get; set; }
    }
}
