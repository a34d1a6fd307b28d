/*
 * Exercises the validation of CreateCompanyParams. Validate returns a result whose Errors is a
 * CreateCompanyParamsVFlags value; IsValid holds when no flag is set, and ThrowIfInvalid throws a
 * ValidationException that carries the flags and the message of each failed rule. Company builds a
 * customer that passes by default and reads its license subscription from JSON, so each license
 * case changes a few members and expects exactly one flag. One test shows that Validate can also
 * change the parameters, by switching on the services that another service needs.
 */
using Bitdefender.Net.Contracts.Enums;
using Bitdefender.Net.Contracts.Models.Companies;
using Bitdefender.Net.Contracts.Params.Companies;
using Bitdefender.Net.Contracts.Validation;
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Tests;

public class ValidationTests
{
    /// <summary>
    /// A null license leaves LicenseSubscription null; Name and Type are always set so the company
    /// name rule never fires for these cases.
    /// </summary>
    private static CreateCompanyParams Company(string license = null, BitdefenderCompanyType type = BitdefenderCompanyType.Customer) => new()
    {
        Type = type,
        Name = "Acme",
        CanBeManagedByAbove = true,
        LicenseSubscription = license == null ? null : JsonConvert.DeserializeObject<LicenseSubscription>(license),
    };

    [Fact]
    public void Validate_ValidCompany_PassesAndOtherParamsAlwaysPass()
    {
        // Type 3 is the monthly subscription, so the product type and protection model members are
        // allowed here.
        var result = Company("""{"type":3,"assignedProductType":0,"assignedProtectionModel":1}""").Validate();

        Assert.True(result.IsValid);
        result.ThrowIfInvalid();
        // A parameter type without rules of its own, such as CompanyRefParams, still validates as
        // valid.
        Assert.True(new CompanyRefParams().Validate().IsValid);
    }

    [Fact]
    public void ThrowIfInvalid_ListsEveryFailedRule()
    {
        // Nothing but an empty contact person is set, so four rules fail: company name, account
        // email, account full name and contact person email; no license flag is expected while
        // LicenseSubscription is null.
        var company = new CreateCompanyParams { ContactPerson = new ContactPersonDetails() };

        var ex = Assert.Throws<ValidationException<CreateCompanyParamsVFlags>>(() => company.Validate().ThrowIfInvalid());

        // The flags are ORed together, and equality with the whole value means no other rule may
        // fail.
        Assert.Equal(CreateCompanyParamsVFlags.CompanyNameRequired | CreateCompanyParamsVFlags.AccountEmailRequired
            | CreateCompanyParamsVFlags.AccountFullNameRequired | CreateCompanyParamsVFlags.ContactPersonEmailRequired, ex.ErrorFlags);
        Assert.Contains("Company name is required.", ex.Message);
        Assert.Contains("Contact person email is required", ex.Message);
    }

    /// <summary>
    /// Each row expects exactly one flag, so every other rule must pass for that license. Type 0 is
    /// refused as a license type, type 2 needs a licenseKey, and type 2 with a key but an ownUse
    /// block flags services that need a monthly subscription.
    /// </summary>
    [Theory]
    [InlineData("""{"type":0}""", CreateCompanyParamsVFlags.InvalidLicenseType)]
    [InlineData("""{"type":2}""", CreateCompanyParamsVFlags.LicenseKeyRequired)]
    [InlineData("""{"type":5,"imDataRetention":1}""", CreateCompanyParamsVFlags.ImDataRetentionTrialRestriction)]
    [InlineData("""{"type":5,"assignedProtectionModel":1}""", CreateCompanyParamsVFlags.ProtectionModelRestriction)]
    [InlineData("""{"type":3,"manageContainerProtection":false,"ownUse":{"manageContainerProtection":true}}""", CreateCompanyParamsVFlags.MutuallyExclusiveContainerProtection)]
    [InlineData("""{"type":3,"ownUse":{"manageXDRNetwork":true}}""", CreateCompanyParamsVFlags.XdrRequiresEdr)]
    [InlineData("""{"type":2,"licenseKey":"K","ownUse":{}}""", CreateCompanyParamsVFlags.ServicesRequireMonthlySubscription)]
    public void Validate_LicenseRules(string license, CreateCompanyParamsVFlags expected)
    {
        Assert.Equal(expected, Company(license).Validate().Errors);
    }

    [Fact]
    public void Validate_MdrServiceOnlyForCustomers()
    {
        // The same license must be refused for a Partner and accepted for the default Customer, so
        // only the company type decides.
        const string license = """{"type":3,"licensedServices":{"mdrServiceOwnUse":1}}""";

        Assert.Equal(CreateCompanyParamsVFlags.MdrServiceCustomerOnly, Company(license, BitdefenderCompanyType.Partner).Validate().Errors);
        Assert.True(Company(license).Validate().IsValid);
    }

    [Fact]
    public void Validate_EventCorrelatorSwitchesOnItsRequiredServices()
    {
        // Validate is expected to pass and to set ManageSandboxAnalyzer and ManageHyperDetect on
        // this same LicenseSubscription object, so validation changes the parameters it checks.
        var company = Company("""{"type":3,"manageEventCorrelator":true}""");

        Assert.True(company.Validate().IsValid);
        Assert.True(company.LicenseSubscription!.ManageSandboxAnalyzer);
        Assert.True(company.LicenseSubscription.ManageHyperDetect);
    }
}
