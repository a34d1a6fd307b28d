namespace GarteRex.Interfaces.Licensing
{
    /// <summary>
    /// Applications with a fixed id in <see cref="ApplicationKindHelper"/>.
    /// </summary>
    public enum ApplicationKind
    {
        GRM1,
        GRM2,
        Developer,
        SoftwarePackageManagement,
        DocuBoard,
        SmallRiverSuiteInventoryForDalrotia,
        CveMatching,
        SoftwarePackageQM,
        BradefenWebservice,
        DalrotiaDistributionWebsite
    }
}
