/*
 * Checks CreateCompanyParams and records every broken rule as a flag in one
 * CreateCompanyValidationResult instead of stopping at the first. Validate routes any params
 * through a type switch. Only CreateCompanyParams get real checks; any other type gets a base
 * result that is always valid. ValidateCompanyParams checks name, account and contact fields, then
 * passes a non-null license subscription to ValidateLicenseSubscription. That method checks type
 * rules, edits the license in place through EnableRequiredServices, and then runs
 * ValidateMutuallyExclusiveParams. Callers read IsValid or call ThrowIfInvalid on the returned
 * result, and they must expect the license they passed in to have changed.
 */
using Bitdefender.Net.Contracts.Params;
using Bitdefender.Net.Contracts.Params.Companies;

namespace Bitdefender.Net.Contracts.Validation
{
  public static class ParamsValidator
  {
    /// <summary>
    /// Dispatches on the runtime type, so a CreateCompanyParams passed through the generic
    /// IRequestParams path still gets the company rules. Any other params type gets a plain
    /// ValidationResult whose IsValid is true and whose ThrowIfInvalid does nothing.
    /// </summary>
    public static ValidationResult Validate<TParams>(this TParams @params) where TParams : IRequestParams
    {
      return @params switch
      {
        CreateCompanyParams company => ValidateCompanyParams(company),
        _ => new ValidationResult()
      };
    }

    /// <summary>
    /// Typed overload that returns the concrete result, so callers can read Errors directly. C#
    /// overload resolution prefers this non-generic method over Validate&lt;TParams&gt; when the
    /// static type is CreateCompanyParams.
    /// </summary>
    public static CreateCompanyValidationResult Validate(this CreateCompanyParams @params) => ValidateCompanyParams(@params);

    /// <summary>
    /// Each check only adds a flag and never returns early, so one call reports all problems
    /// together. For example, empty Name, AccountEmail and AccountFullName with CanBeManagedByAbove
    /// null give CompanyNameRequired | AccountEmailRequired | AccountFullNameRequired.
    /// </summary>
    private static CreateCompanyValidationResult ValidateCompanyParams(CreateCompanyParams company)
    {
      var result = new CreateCompanyValidationResult();

      // Validate basic required fields
      if (string.IsNullOrEmpty(company.Name))
      {
        result.Register(CreateCompanyParamsVFlags.CompanyNameRequired);
      }

      // AccountEmail and AccountFullName are required if CanBeManagedByAbove is false or null
      if (SValidate.IsNullOrFalse(company.CanBeManagedByAbove))
      {
        // Email and full name are checked separately, so either flag or both can be set.
        // Whitespace-only values pass string.IsNullOrEmpty.
        if (string.IsNullOrEmpty(company.AccountEmail))
        {
          result.Register(CreateCompanyParamsVFlags.AccountEmailRequired);
        }
        if (string.IsNullOrEmpty(company.AccountFullName))
        {
          result.Register(CreateCompanyParamsVFlags.AccountFullNameRequired);
        }
      }

      // Validate contact person if provided
      if (company.ContactPerson != null)
      {
        // Only a null or empty email is rejected; no other ContactPerson field is checked here.
        if (string.IsNullOrEmpty(company.ContactPerson.Email))
        {
          result.Register(CreateCompanyParamsVFlags.ContactPersonEmailRequired);
        }
      }

      // Validate license subscription if provided
      if (company.LicenseSubscription != null)
      {
        // The company Type is passed along because the MDR rule depends on it. With a null
        // LicenseSubscription, none of the license rules run, and neither does the auto-enabling
        // in EnableRequiredServices.
        ValidateLicenseSubscription(company.LicenseSubscription, company.Type, result);
      }

      return result;
    }

    /// <summary>
    /// Runs its checks in a fixed order: type range, license key, trial retention, protection
    /// model, aLaCarte-only features, XDR dependency, service auto-enabling, mutual exclusion, MDR,
    /// and the monthly-only services rule. The XDR check sees the flags before
    /// EnableRequiredServices changes them. The mutual-exclusion check sees them after.
    /// </summary>
    private static void ValidateLicenseSubscription(Models.Companies.LicenseSubscription license, Enums.BitdefenderCompanyType companyType, CreateCompanyValidationResult result)
    {
      // Validate basic license requirements
      if (license.Type is < Enums.LicenseSubscriptionType.Trial or > Enums.LicenseSubscriptionType.FractionalSubscription)
      {
        // Compares numeric enum values, so any value below Trial or above FractionalSubscription
        // gets InvalidLicenseType, for example an integer cast into the enum.
        result.Register(CreateCompanyParamsVFlags.InvalidLicenseType);
      }

      if (license.Type == Enums.LicenseSubscriptionType.License && string.IsNullOrEmpty(license.LicenseKey))
      {
        // Only type License demands a key; other types are not checked for one.
        result.Register(CreateCompanyParamsVFlags.LicenseKeyRequired);
      }

      // Validate trial restrictions
      if (license.Type == Enums.LicenseSubscriptionType.MonthlySubscriptionTrial)
      {
        // The HasValue guard means an unset ImDataRetention on a monthly subscription trial
        // passes. Only an explicit value other than SevenDaysRetention is flagged.
        if (license.ImDataRetention.HasValue && license.ImDataRetention.Value != Enums.ImDataRetentionType.SevenDaysRetention)
        {
          result.Register(CreateCompanyParamsVFlags.ImDataRetentionTrialRestriction);
        }
      }

      // Validate assignedProtectionModel restrictions: only for monthly subscription with Endpoint Security
      if (license.AssignedProtectionModel.HasValue &&
          !(license.Type == Enums.LicenseSubscriptionType.MonthlySubscription && license.AssignedProductType == Enums.AssignedProductType.EndpointSecurity))
      {
        // Setting AssignedProtectionModel to any value is flagged unless the type is
        // MonthlySubscription and the product is EndpointSecurity. For example,
        // MonthlySubscriptionTrial with a model set is flagged.
        result.Register(CreateCompanyParamsVFlags.ProtectionModelRestriction);
      }

      // These features require aLaCarte protection model
      bool isALaCarte = "aLaCarte".Equals(license.AssignedProtectionModel);

      // Only an explicit true is checked, so null or false never registers this flag.
      if (license.ManageRemoteEnginesScanning == true && !isALaCarte)
      {
        result.Register(CreateCompanyParamsVFlags.RemoteScanningRequiresALaCarte);
      }

      if (license.ManageContainerProtection == true && !isALaCarte)
      {
        result.Register(CreateCompanyParamsVFlags.ContainerProtectionRequiresALaCarte);
      }

      // Any of the four own-use XDR sensors set to true needs the event correlator set to true at
      // the license level or the own-use level. A null OwnUse counts as no sensors.
      // EnableRequiredServices never sets a correlator, so running this check before it changes
      // nothing.
      if ((license.OwnUse?.ManageXDRIdentityProviders == true ||
           license.OwnUse?.ManageXDRProductivityApps == true ||
           license.OwnUse?.ManageXDRNetwork == true ||
           license.OwnUse?.ManageXDRCloudWorkloads == true) && license.ManageEventCorrelator != true && license.OwnUse?.ManageEventCorrelator != true)
      {
        result.Register(CreateCompanyParamsVFlags.XdrRequiresEdr);
      }

      // Auto-enable required services
      // EventCorrelator requires SandboxAnalyzer and HyperDetect
      EnableRequiredServices(license);

      // Validate mutually exclusive parameters
      ValidateMutuallyExclusiveParams(license, result);

      // MDR Service - only available for customer companies
      if (license.LicensedServices?.MdrServiceOwnUse is { } mdrService)
      {
        // Only a value other than Disabled is restricted, so Disabled passes for any company type.
        // A null LicensedServices or a null MdrServiceOwnUse fails the pattern and skips the
        // check.
        if (mdrService != Enums.MdrServiceOwnUse.Disabled && companyType != Enums.BitdefenderCompanyType.Customer)
        {
          result.Register(CreateCompanyParamsVFlags.MdrServiceCustomerOnly);
        }
      }

      // Add-ons and services can only be configured for monthly subscriptions (type 3 or 5)
      if (license.Type != Enums.LicenseSubscriptionType.MonthlySubscription &&
          license.Type != Enums.LicenseSubscriptionType.MonthlySubscriptionTrial &&
          (
           license.ManageEncryption == true ||
           license.ManageRemoteEnginesScanning == true ||
           license.ManageHyperDetect == true ||
           license.ManageSandboxAnalyzer == true ||
           license.ManageEventCorrelator == true ||
           license.ManageEmailSecurity == true ||
           license.ManageMobileSecurity == true ||
           license.ManageContainerProtection == true ||
           license.OwnUse != null ||
           license.Resell != null
          ))
      {
        // This flag is raised for every type except MonthlySubscription and
        // MonthlySubscriptionTrial when any listed add-on is true. An OwnUse or Resell object
        // merely being present also raises it, even with all its fields null. Add-on flags that
        // are false or null do not.
        result.Register(CreateCompanyParamsVFlags.ServicesRequireMonthlySubscription);
      }
    }

    /// <summary>
    /// Enables services based on service dependencies and auto-enablement rules.
    /// </summary>
    private static void EnableRequiredServices(Models.Companies.LicenseSubscription license)
    {
      // Rule 1: EventCorrelator requires SandboxAnalyzer and HyperDetect
      if (license.ManageEventCorrelator == true && (license.ManageSandboxAnalyzer != true || license.ManageHyperDetect != true))
      {
        // Changes the caller's license object in place. For example, ManageEventCorrelator true
        // with ManageSandboxAnalyzer null ends with both SandboxAnalyzer and HyperDetect true.
        // Because this runs before ValidateMutuallyExclusiveParams, a license that also sets
        // OwnUse.ManageSandboxAnalyzer then gets MutuallyExclusiveSandboxAnalyzer.
        license.ManageSandboxAnalyzer = true;
        license.ManageHyperDetect = true;
      }

      // Rule 2: OwnUse EventCorrelator also requires OwnUse SandboxAnalyzer and HyperDetect
      if (license.OwnUse?.ManageEventCorrelator == true &&
          (license.OwnUse.ManageSandboxAnalyzer != true || license.OwnUse.ManageHyperDetect != true))
      {
        // Each level is handled on its own: an OwnUse correlator sets only the OwnUse flags. The
        // null-conditional in the condition guarantees that OwnUse is non-null here.
        license.OwnUse.ManageSandboxAnalyzer = true;
        license.OwnUse.ManageHyperDetect = true;
      }

      // Rule 3: Resell EventCorrelator also requires Resell SandboxAnalyzer and HyperDetect
      if (license.Resell?.ManageEventCorrelatorResell == true &&
          (license.Resell.ManageSandboxAnalyzerResell != true || license.Resell.ManageHyperDetectResell != true))
      {
        // Same rule for Resell, using its Resell-suffixed property names.
        license.Resell.ManageSandboxAnalyzerResell = true;
        license.Resell.ManageHyperDetectResell = true;
      }
    }

    /// <summary>
    /// Validates that mutually exclusive parameters are not both specified.
    /// </summary>
    private static void ValidateMutuallyExclusiveParams(Models.Companies.LicenseSubscription license, CreateCompanyValidationResult result)
    {
      // RemoteScanning: Only one of manageRemoteEnginesScanning, ownUse.manageRemoteEnginesScanning, resell.manageRemoteEnginesScanningResell
      if (license.ManageRemoteEnginesScanning.HasValue &&
          (license.OwnUse?.ManageRemoteEnginesScanning.HasValue == true || license.Resell?.ManageRemoteEnginesScanningResell.HasValue == true))
      {
        // Each of these checks compares only the top-level value with the OwnUse or Resell one.
        // HasValue makes an explicit false count too, so a top-level false plus OwnUse true is
        // flagged. OwnUse and Resell are never checked against each other.
        result.Register(CreateCompanyParamsVFlags.MutuallyExclusiveRemoteScanning);
      }

      // HyperDetect: Only one of manageHyperDetect, ownUse.manageHyperDetect, resell.manageHyperDetectResell
      if (license.ManageHyperDetect.HasValue &&
          (license.OwnUse?.ManageHyperDetect.HasValue == true || license.Resell?.ManageHyperDetectResell.HasValue == true))
      {
        result.Register(CreateCompanyParamsVFlags.MutuallyExclusiveHyperDetect);
      }

      // SandboxAnalyzer: Only one of manageSandboxAnalyzer, ownUse.manageSandboxAnalyzer, resell.manageSandboxAnalyzerResell
      if (license.ManageSandboxAnalyzer.HasValue &&
          (license.OwnUse?.ManageSandboxAnalyzer.HasValue == true || license.Resell?.ManageSandboxAnalyzerResell.HasValue == true))
      {
        result.Register(CreateCompanyParamsVFlags.MutuallyExclusiveSandboxAnalyzer);
      }

      // EventCorrelator: Only one of manageEventCorrelator, ownUse.manageEventCorrelator, resell.manageEventCorrelatorResell
      if (license.ManageEventCorrelator.HasValue &&
          (license.OwnUse?.ManageEventCorrelator.HasValue == true || license.Resell?.ManageEventCorrelatorResell.HasValue == true))
      {
        result.Register(CreateCompanyParamsVFlags.MutuallyExclusiveEventCorrelator);
      }

      // ContainerProtection: Only one of manageContainerProtection, ownUse.manageContainerProtection, resell.manageContainerProtectionResell
      if (license.ManageContainerProtection.HasValue &&
          (license.OwnUse?.ManageContainerProtection.HasValue == true || license.Resell?.ManageContainerProtectionResell.HasValue == true))
      {
        result.Register(CreateCompanyParamsVFlags.MutuallyExclusiveContainerProtection);
      }
    }
  }
}
