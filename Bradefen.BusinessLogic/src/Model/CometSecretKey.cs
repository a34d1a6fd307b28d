namespace Bradefen.Model;

/// <summary>
/// Data model of the secret key of a Comet backup client (table CometBackupUserAccountSecretKeys); the update scripts take its column names from it (nameof).
/// </summary>
public class CometSecretKey
{
    public int CometClientI3D { get; set; }
    public string SecretKey { get; set; }
}
