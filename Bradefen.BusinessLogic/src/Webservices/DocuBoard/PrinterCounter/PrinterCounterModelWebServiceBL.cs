/*
 * Serves printer models to remote clients. Reads return the models with the given ids or, without
 * ids, all of them. Saves map each DTO to an entity, save it, and map the saved entities back in
 * list order. Deletes first remove the counter configurations whose ModelI3D is among the given
 * ids, then the models themselves, and return the I3Ds of the removed models.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.DocuBoard.PrinterCounter;
using Bradefen.Data.WebServices.DocuBoard.PrinterCounter;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.PrinterCounter;

/// <summary>
/// Reads, saves and deletes printer models for remote clients, mapping between DTOs and entities.
/// </summary>
public class PrinterCounterModelWebServiceBL : BaseBL
{
    public PrinterCounterModelWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<PrinterCounterModelDTO>>> GetPrinterCounterModels(PrinterCounterModelFilter filter)
    {
        // An empty id list counts as no filter here, so the read returns all models rather than
        // none.
        var dao = Session.GetGenericDAO<PrinterCounterModel>();
        // Without ids every model is returned.
        var models = filter?.I3Ds is { Count: > 0 }
            ? await dao.GetList(m => filter.I3Ds.Contains(m.I3D))
            : await dao.GetList();

        return Result<List<PrinterCounterModelDTO>>.AsSuccess(
            ObjectMapper.Map<IList<PrinterCounterModel>, List<PrinterCounterModelDTO>>(models));
    }

    public async Task<Result<List<PrinterCounterModelDTO>>> SaveOrUpdatePrinterCounterModels(List<PrinterCounterModelDTO> models, LoggedInUser loggedInUser)
    {
        Guard.NotNullOrEmpty(models, nameof(models));

        var saved = new List<PrinterCounterModel>();
        // Models are saved one at a time in list order, and the result maps the entities
        // SaveOrUpdate returned.
        foreach (var model in models)
        {
            saved.Add(await Session.GetGenericDAO<PrinterCounterModel>()
                .SaveOrUpdate(ObjectMapper.Map<PrinterCounterModelDTO, PrinterCounterModel>(model)));
        }

        return Result<List<PrinterCounterModelDTO>>.AsSuccess(
            ObjectMapper.Map<List<PrinterCounterModel>, List<PrinterCounterModelDTO>>(saved));
    }

    public async Task<Result<List<int>>> DeletePrinterCounterModels(PrinterCounterModelFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));
        // Unlike the configuration deletes, this one requires a non-empty id list and offers no
        // other criterion.
        Guard.NotNullOrEmpty(filter.I3Ds, nameof(filter.I3Ds));

        // The counter configurations of a model go with it.
        await Session.GetGenericDAO<PrinterCounterModelConfiguration>().Delete(c => filter.I3Ds.Contains(c.ModelI3D));
        // This runs after the configurations are deleted, so no configuration is left with a
        // ModelI3D of a removed model. Ids that matched no row are absent from the result; for
        // example, ids {5, 9} where only 5 exists give [5].
        var deleted = await Session.GetGenericDAO<PrinterCounterModel>()
            .DeleteWithI3DReturn<PrinterCounterModel>(m => filter.I3Ds.Contains(m.I3D));

        return Result<List<int>>.AsSuccess(deleted.ToList());
    }
}
