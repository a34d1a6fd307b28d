/*
 * Lists backup products 0 through 4, with Veeam as the default.
 */
namespace Bradefen.Interfaces.Monitoring.Nable.Assets
{
    public enum BackupProduct
    {
        Veeam = 0,
        VeeamONE = 1,
        Symantec = 2,
        Acronis = 3,
        Arcserve = 4,
    }
}
