/*
 * Plain result record that pairs an identifier, a number and a name.
 */
namespace Bradefen.Data.WebServices.Outlook
{
    public class AssetKindResultDTO
    {
        public int I3D { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
    }
}
