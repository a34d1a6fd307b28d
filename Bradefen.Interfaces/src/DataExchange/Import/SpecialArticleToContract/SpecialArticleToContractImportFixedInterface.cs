/*
 * Fixed import interface choice; None, 0, is the unset value.
 */
namespace Bradefen.Interfaces.DataExchange.Import.SpecialArticleToContract
{
    public enum SpecialArticleToContractImportFixedInterface
    {
        None = 0,
        Wortmann = 1
    }
}
