using Bradefen.Data.Entities.DocuBoard.DataProtectionPrivacy;

namespace Bradefen.DAO.Mappings.DocuBoard.DataProtectionPrivacy;

/// <summary>
/// Table DsgvoHandlingInstructions (the name of update scripts 50239/50240's statements, which are not in the tree;
/// columns after the properties). The document bytes are the column Documents of the same table, read and written
/// through <see cref="AssetManagementHandlingInstructionsDocumentLoader"/> only.
/// </summary>
public class AssetManagementHandlingInstructionsMaps : BaseMaps<AssetManagementHandlingInstructions>
{
    public AssetManagementHandlingInstructionsMaps()
    {
        Table("DsgvoHandlingInstructions");
        Map(x => x.CustomerI3D).Not.Nullable();
        Map(x => x.Name).Length(255);
        Map(x => x.Description).Length(int.MaxValue);
        Map(x => x.DocumentName).Length(255);
        Map(x => x.DocumentSize).Nullable();
    }
}

/// <summary>
/// The document bytes of a row of DsgvoHandlingInstructions.
/// </summary>
public class AssetManagementHandlingInstructionsDocumentLoaderMaps : BaseMaps<AssetManagementHandlingInstructionsDocumentLoader>
{
    public AssetManagementHandlingInstructionsDocumentLoaderMaps()
    {
        Table("DsgvoHandlingInstructions");
        Map(x => x.Documents).Length(int.MaxValue).Nullable();
    }
}
