namespace Bradefen.Data.Entities.EDI;

/// <summary>
/// Provides all kind of EDIGateway
/// </summary>
public enum EdiGatewayKind
{
    /// <summary>
    /// No seleceted EDIGateway
    /// </summary>
    None = 0,

    /// <summary>
    /// EDIGateway kind is AVNET
    /// </summary>
    Avnet = 1,

    /// <summary>
    /// EDIGateway kind BundesBeschaffung
    /// </summary>
    BbgBundesbeschaffung = 2
}
