/*
 * Declares asynchronous operations that fetch products by numeric id or EAN code, search them by
 * text, and list related products, a product's suppliers and a session id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using TaldaLia.Bradefen.APIs.CopDataAccess.Data;

namespace TaldaLia.Bradefen.APIs.CopDataAccess;

public interface ICopApi
{
    Task<Product> GetProductyByIdAsync(long id);

    Task<IList<Product>> GetRelatedProductsAsync(long id);

    Task<Product> GetProductAsync(string eanCode);

    Task<IList<Product>> SearchProductsAsync(string searchText);


    /// <summary>
    /// Takes a whole product object rather than its id.
    /// </summary>
    Task<IList<Supplier>> GetProductSuppliersAsync(Product product);

    Task<string> GetSessionIdAsync();


}
