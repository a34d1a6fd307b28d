/*
 * Records a prepared quantity, as a float, for one order position.
 */
namespace Bradefen.Interfaces.Repositories.Warehousing.Comissioning
{
    public interface ICommissioningRepository : IBaseRepository
    {
        void SetQuantityPrepared(int orderPositionI3D, float quantityPrepared);
    }
}
