namespace Bradefen.Data.Entities.EDI;

/// <summary>
/// Provides all kind of EDIGateway setting
/// </summary>
public enum EdiGatewaySettingKind
{
    /// <summary>
    /// No seleceted EDIGateway setting
    /// </summary>
    None = 0,

    /// <summary>
    /// EDIGateway setting import
    /// </summary>
    Import = 1,

    /// <summary>
    /// EDIGateway setting export
    /// </summary>
    Export = 2
}
