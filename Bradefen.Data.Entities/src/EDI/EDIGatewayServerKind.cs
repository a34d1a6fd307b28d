namespace Bradefen.Data.Entities.EDI;

/// <summary>
/// Provides all kind of EDIGateway server
/// </summary>
public enum EdiGatewayServerKind
{
    /// <summary>
    /// No seleceted EDIGateway server
    /// </summary>
    None = 0,

    /// <summary>
    /// EDIGateway server FileServer
    /// </summary>
    FileServer = 1,

    /// <summary>
    /// EDIGateway server FTPServer
    /// </summary>
    FtpServer = 2,

    /// <summary>
    /// EDIGateway server WebService
    /// </summary>
    WebService = 3
}
