/*
 * Named BitLocker policy with a description, enum settings for action, protection kind, algorithm
 * and volumes to encrypt, and boolean switches for a fallback passphrase, saving recovery data to
 * AD, automatic TPM, partition creation, restart after that, and a hardware test.
 */
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Bitlocker.Enums;
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Bitlocker;

public class AssetManagementBitlockerPolicy : BaseEntity
{
    public virtual string Name { get; set; } = null!;
    public virtual string Description { get; set; } = null!;
    public virtual BitlockerPolicyAction Action { get; set; }
    public virtual BitlockerPolicyProtectionKind ProtectionKind { get; set; }
    public virtual bool FallbackPassphrase { get; set; }
    public virtual BitlockerPolicyAlgortihm Algortihm { get; set; }
    public virtual BitlockerPolicyVolumesToEncrypt VolumesToEncrypt { get; set; }
    public virtual bool SaveRecoveryToAd { get; set; }
    public virtual bool AutoTpm { get; set; }
    public virtual bool CreateBitlockerPartition { get; set; }
    public virtual bool RestartAfterCreatePartition { get; set; }
    public virtual bool DoHardwareTest { get; set; }
}
