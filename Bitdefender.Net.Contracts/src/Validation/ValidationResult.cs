/*
 * Defines validation results that either accept everything or collect error flags and turn them
 * into an exception. The plain ValidationResult is always valid and its ThrowIfInvalid does
 * nothing; ParamsValidator returns it for params without rules. ValidationResult<T, TEnum> keeps
 * all broken rules as one flags value filled through Register. Its sealed ThrowIfInvalid expands
 * that value with GetFlags and maps each flag to text through GetMessageForEnum.
 * CreateCompanyValidationResult supplies the flag combining, the validity test and the message
 * table for company creation.
 */
using System;
using System.Text;
using Bitdefender.Net.Contracts.Params.Companies;

namespace Bitdefender.Net.Contracts.Validation
{
  /// <summary>
  /// Base for all validation results
  /// </summary>
  public class ValidationResult
  {
    /// <summary>
    /// Virtual so a derived result can decide validity from the errors it collected; the base has
    /// nothing to check.
    /// </summary>
    public virtual bool IsValid => true;
    public virtual void ThrowIfInvalid()
    {
    }
  }

  /// <summary>
  /// Generic base that validation results for params must derive from
  /// </summary>
  public abstract class ValidationResult<T, TEnum> : ValidationResult
      where TEnum : Enum
  {
    /// <summary>
    /// Starts at the enum's default value and grows only through Register. The protected setter
    /// keeps outside code from changing it.
    /// </summary>
    public TEnum Errors { get; protected set; }
    /// <summary>
    /// Relies on IsValid, which this class does not override, so a derived class has to override it
    /// or this method returns without throwing. Throws with a message that starts with a newline
    /// and has one line per set flag. For example, CompanyNameRequired | LicenseKeyRequired
    /// produces two message lines, and the exception's ErrorFlags carries that same combined value.
    /// </summary>
    public sealed override void ThrowIfInvalid()
    {
      if (IsValid)
      {
        return;
      }

      var builder = new StringBuilder("\n");
      foreach (var error in Errors.GetFlags())
      {
        var message = GetMessageForEnum(error);
        builder.AppendLine(message);
      }

      throw new ValidationException<TEnum>(builder.ToString(), Errors);
    }

    /// <summary>
    /// Implementations decide how a flag joins Errors. CreateCompanyValidationResult ORs it in, so
    /// registering the same flag twice changes nothing.
    /// </summary>
    public abstract void Register(TEnum flag);

    /// <summary>
    /// Called once per flag from ThrowIfInvalid, never with zero, because GetFlags skips zero.
    /// </summary>
    protected abstract string GetMessageForEnum(TEnum value);
  }

  public class CreateCompanyValidationResult : ValidationResult<CreateCompanyParams, CreateCompanyParamsVFlags>
  {
    /// <summary>
    /// Valid exactly when no flag has been registered.
    /// </summary>
    public override bool IsValid => this.Errors == CreateCompanyParamsVFlags.None;

    public override void Register(CreateCompanyParamsVFlags flag)
    {
      this.Errors |= flag;
    }

    /// <summary>
    /// Maps one flag to its message. None maps to null, and any value without an arm, such as a
    /// combination of flags, throws ArgumentOutOfRangeException.
    /// </summary>
    protected override string GetMessageForEnum(CreateCompanyParamsVFlags value) => value switch
    {
      CreateCompanyParamsVFlags.None => null,
      CreateCompanyParamsVFlags.CompanyNameRequired => "Company name is required.",
      CreateCompanyParamsVFlags.AccountEmailRequired => "Account email is required on company with canBeManagedByAbove set to false.",
      CreateCompanyParamsVFlags.AccountFullNameRequired => "Account full name is required on company with canBeManagedByAbove set to false.",
      CreateCompanyParamsVFlags.ContactPersonEmailRequired => "Contact person email is required when ContactPerson is specified.",
      CreateCompanyParamsVFlags.InvalidSkip2FAPeriod => "Skip2FAPeriod must be one of the following values: 0, 1, 3, 7, 14, 30, 90.",
      CreateCompanyParamsVFlags.InvalidLicenseType => "License subscription type must be one of the following values: 1 (trial), 2 (license), 3 (monthly subscription), 4 (monthly license trial), 5 (monthly subscription trial), or 6 (FRAT subscription).",
      CreateCompanyParamsVFlags.LicenseKeyRequired => "License key is required for license subscription type 2 (License).",
      CreateCompanyParamsVFlags.InvalidImDataRetention => "ImDataRetention must be one of the following values: 0, 1, 2, 3.",
      CreateCompanyParamsVFlags.ImDataRetentionTrialRestriction => "Companies with license type set to 5 (monthly subscription trial) can only have ImDataRetention set to 0 (7 days retention).",
      CreateCompanyParamsVFlags.InvalidAssignedProductType => "AssignedProductType must be one of the following values: 0 (Endpoint Security), 3 (Bitdefender EDR).",
      CreateCompanyParamsVFlags.AssignedProductTypeNotInAdditional => "AdditionalProductTypes must contain the value of AssignedProductType.",
      CreateCompanyParamsVFlags.InvalidProtectionModel => "AssignedProtectionModel must be one of the following values: aLaCarte, mspSecure, mspSecurePlus, mspSecureExtra.",
      CreateCompanyParamsVFlags.ProtectionModelRestriction => "AssignedProtectionModel can only be used when license type is 3 (monthly subscription) and assignedProductType is 0 (Endpoint Security).",
      CreateCompanyParamsVFlags.RemoteScanningRequiresALaCarte => "ManageRemoteEnginesScanning can only be set to true if assignedProtectionModel is aLaCarte.",
      CreateCompanyParamsVFlags.ContainerProtectionRequiresALaCarte => "ManageContainerProtection can only be set to true if assignedProtectionModel is aLaCarte.",
      CreateCompanyParamsVFlags.XdrRequiresEdr => "To enable XDR sensors (Identity, Productivity, Network, Cloud), manageEventCorrelator or ownUse.manageEventCorrelator must be set to true.",
      CreateCompanyParamsVFlags.InvalidMdrServiceType => "MdrServiceOwnUse must be one of the following values: 0 (Disabled), 1 (Foundations).",
      CreateCompanyParamsVFlags.MdrServiceCustomerOnly => "MdrServiceOwnUse can only be enabled for customer companies (type = 1).",
      CreateCompanyParamsVFlags.ServicesRequireMonthlySubscription => "Services and add-ons can only be configured for monthly subscriptions (type 3 or 5).",
      CreateCompanyParamsVFlags.MutuallyExclusiveRemoteScanning => "Parameter manageRemoteEnginesScanning cannot be used with ownUse.manageRemoteEnginesScanning or resell.manageRemoteEnginesScanningResell.",
      CreateCompanyParamsVFlags.MutuallyExclusiveHyperDetect => "Parameter manageHyperDetect cannot be used with ownUse.manageHyperDetect or resell.manageHyperDetectResell.",
      CreateCompanyParamsVFlags.MutuallyExclusiveSandboxAnalyzer => "Parameter manageSandboxAnalyzer cannot be used with ownUse.manageSandboxAnalyzer or resell.manageSandboxAnalyzerResell.",
      CreateCompanyParamsVFlags.MutuallyExclusiveEventCorrelator => "Parameter manageEventCorrelator cannot be used with ownUse.manageEventCorrelator or resell.manageEventCorrelatorResell.",
      CreateCompanyParamsVFlags.MutuallyExclusiveContainerProtection => "Parameter manageContainerProtection cannot be used with ownUse.manageContainerProtection or resell.manageContainerProtectionResell.",
      _ => throw new ArgumentOutOfRangeException(nameof(value), value, null)
    };
  }
}
