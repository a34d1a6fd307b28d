/*
 * Maps the IIS website asset entity onto the AssetManagementIISWebsites table for NHibernate
 * through FluentNHibernate's fluent API. The constructor holds the whole definition: it names the
 * table, picks the key property and then registers each persisted property as a nullable column.
 * Unless given an explicit name, each column is named after its property, and only the string
 * properties get an explicit length. The link to the owning IIS server is stored as a plain key
 * value rather than as a mapped association.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset
{
    /// <summary>
    /// The generic argument ties this mapping to the entity type; entity properties not listed in
    /// the constructor are not persisted.
    /// </summary>
    public class AssetManagementIISWebsiteMaps : ClassMap<AssetManagementIISWebsite>
    {
        public AssetManagementIISWebsiteMaps()
        {
            // Set explicitly because the plural table name differs from the entity class name,
            // which would otherwise be used.
            Table("AssetManagementIISWebsites");
            // No column or generator is given, so the key column takes the property name and the
            // generator follows the library's defaults for the property's type.
            Id(id => id.I3D);
            // Mapped as a scalar, not a reference, so loading a website neither joins nor loads
            // the server row, and this map creates no foreign key; the explicit column name
            // matches the default.
            Map(a => a.IISServerI3D).Column("IISServerI3D").Nullable();
            // Nullable only affects the generated schema; it lets every column below store null
            // when the monitored site reports no value.
            Map(a => a.AccessExecute).Nullable();
            // The combined flags value and the separate Access* values are stored independently;
            // nothing in this map keeps them consistent.
            Map(a => a.AccessFlags).Nullable();
            Map(a => a.AccessNoRemoteExecute).Nullable();
            Map(a => a.AccessNoRemoteRead).Nullable();
            Map(a => a.AccessNoRemoteScript).Nullable();
            Map(a => a.AccessNoRemoteWrite).Nullable();
            Map(a => a.AccessRead).Nullable();
            Map(a => a.AccessScript).Nullable();
            Map(a => a.AccessSource).Nullable();
            Map(a => a.AccessSSL).Nullable();
            Map(a => a.AccessSSL128).Nullable();
            Map(a => a.AccessSSLFlags).Nullable();
            Map(a => a.AccessSSLMapCert).Nullable();
            Map(a => a.AccessSSLNegotiateCert).Nullable();
            Map(a => a.AccessSSLRequireCert).Nullable();
            Map(a => a.AccessWrite).Nullable();
            Map(a => a.AllowKeepAlive).Nullable();
            // Length sets the column size used in generated schema and parameter sizes; storing a
            // longer string depends on the database rejecting or cutting it.
            Map(a => a.AnonymousUserName).Length(256).Nullable();
            Map(a => a.AnonymousUserPass).Length(256).Nullable();
            Map(a => a.AppAllowClientDebug).Nullable();
            Map(a => a.AppAllowDebugging).Nullable();
            Map(a => a.AppFriendlyName).Length(256).Nullable();
            Map(a => a.AppPoolId).Length(256).Nullable();
            Map(a => a.AspAllowOutOfProcComponents).Nullable();
            Map(a => a.AspAllowSessionState).Nullable();
            // Mappings without Length take their column type from the property's CLR type.
            Map(a => a.AspBufferingLimit).Nullable();
            Map(a => a.AspBufferingOn).Nullable();
            Map(a => a.AspEnableSxs).Nullable();
            Map(a => a.AspScriptErrorMessage).Length(256).Nullable();
            Map(a => a.AspScriptErrorSentToBrowser).Nullable();
            Map(a => a.AspScriptLanguage).Length(256).Nullable();
            Map(a => a.AspScriptTimeout).Nullable();
            Map(a => a.AspSessionTimeout).Nullable();
            Map(a => a.AspSxsName).Length(256).Nullable();
            Map(a => a.AuthAdvNotifyDisable).Nullable();
            Map(a => a.AuthAnonymous).Nullable();
            Map(a => a.AuthBasic).Nullable();
            Map(a => a.AuthChangeDisable).Nullable();
            Map(a => a.AuthChangeUnsecure).Nullable();
            Map(a => a.AuthFlags).Nullable();
            Map(a => a.AuthMD5).Nullable();
            Map(a => a.AuthNTLM).Nullable();
            Map(a => a.AuthPassport).Nullable();
            Map(a => a.AuthPersistence).Nullable();
            Map(a => a.AuthPersistSingleRequest).Nullable();
            Map(a => a.CacheISAPI).Nullable();
            Map(a => a.CertCheckMode).Nullable();
            Map(a => a.ClusterEnabled).Nullable();
            Map(a => a.ConnectionTimeout).Nullable();
            Map(a => a.ContentIndexed).Nullable();
            Map(a => a.DefaultDocFooter).Length(256).Nullable();
            Map(a => a.DefaultLogonDomain).Length(256).Nullable();
            Map(a => a.DirBrowseFlags).Nullable();
            Map(a => a.DirBrowseShowDate).Nullable();
            Map(a => a.DirBrowseShowExtension).Nullable();
            Map(a => a.DirBrowseShowLongDate).Nullable();
            Map(a => a.DirBrowseShowSize).Nullable();
            Map(a => a.DirBrowseShowTime).Nullable();
            Map(a => a.DoDynamicCompression).Nullable();
            Map(a => a.DontLog).Nullable();
            Map(a => a.DoStaticCompression).Nullable();
            Map(a => a.EnableDefaultDoc).Nullable();
            Map(a => a.EnableDirBrowsing).Nullable();
            Map(a => a.EnableReverseDns).Nullable();
            // Each extended-log field flag is its own column rather than one packed value.
            Map(a => a.LogExtFileBytesRecv).Nullable();
            Map(a => a.LogExtFileBytesSent).Nullable();
            Map(a => a.LogExtFileClientIp).Nullable();
            Map(a => a.LogExtFileComputerName).Nullable();
            Map(a => a.LogExtFileCookie).Nullable();
            Map(a => a.LogExtFileDate).Nullable();
            Map(a => a.LogExtFileHost).Nullable();
            Map(a => a.LogExtFileMethod).Nullable();
            Map(a => a.LogExtFileProtocolVersion).Nullable();
            Map(a => a.LogExtFileReferer).Nullable();
            Map(a => a.LogExtFileServerIp).Nullable();
            Map(a => a.LogExtFileServerPort).Nullable();
            Map(a => a.LogExtFileTime).Nullable();
            Map(a => a.LogExtFileTimeTaken).Nullable();
            Map(a => a.LogExtFileUriQuery).Nullable();
            Map(a => a.LogExtFileUriStem).Nullable();
            Map(a => a.LogExtFileUserAgent).Nullable();
            Map(a => a.LogExtFileUserName).Nullable();
            Map(a => a.LogExtFileWin32Status).Nullable();
            Map(a => a.LogFileDirectory).Length(256).Nullable();
            Map(a => a.LogFileLocaltimeRollover).Nullable();
            Map(a => a.LogFilePeriod).Nullable();
            Map(a => a.LogOdbcDataSource).Length(256).Nullable();
            Map(a => a.LogOdbcPassword).Length(256).Nullable();
            Map(a => a.LogOdbcTableName).Length(256).Nullable();
            Map(a => a.LogOdbcUserName).Length(256).Nullable();
            Map(a => a.MaxBandwidth).Nullable();
            Map(a => a.MaxConnections).Nullable();
            Map(a => a.MaxEndpointConnections).Nullable();
            Map(a => a.MaxRequestEntityAllowed).Nullable();
            // The site name is nullable and not unique here; identity rests only on I3D.
            Map(a => a.Name).Length(256).Nullable();
            Map(a => a.NTAuthenticationProviders).Length(256).Nullable();
            Map(a => a.Realm).Length(256).Nullable();
            Map(a => a.ServerState).Nullable();
            // A new entity property needs its own line here, plus a matching table column, before
            // it is saved or loaded.
            Map(a => a.SSLStoreName).Length(256).Nullable();
        }
    }
}
