namespace Bradefen.BusinessLogic.Sales.CustomerAssets.Orders
{
    /// <summary>
    /// ServiceOrderI3D is non-nullable and defaults to zero when it is not set.
    /// </summary>
    public class ServiceOrderWorkFilter
    {
        public int ServiceOrderI3D { get; set; }

        /// <summary>
        /// Noch zu planend, nur abgeschlossene Arbeiten 
        /// </summary>
        public bool IsExecutedWork { get; set; }
    }
}
