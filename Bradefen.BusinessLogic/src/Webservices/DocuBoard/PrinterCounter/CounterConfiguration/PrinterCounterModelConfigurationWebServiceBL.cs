/*
 * Manages the counter OIDs stored per printer model for remote clients. Reads and deletes share
 * one filter expression built from a list of configuration ids and a list of model ids. The delete
 * first rejects a filter where both lists are missing or empty, so that it cannot match every row,
 * and it returns the I3Ds of the removed rows. Saves map each DTO to an entity, save it, and map
 * the returned entities back in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.PrinterCounter;
using Bradefen.Data.WebServices.DocuBoard.PrinterCounter;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.PrinterCounter.CounterConfiguration;

/// <summary>
/// Reads, saves and deletes the counter OIDs configured for printer models.
/// </summary>
public class PrinterCounterModelConfigurationWebServiceBL : BaseBL
{
    public PrinterCounterModelConfigurationWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<PrinterCounterModelConfigurationDTO>>> GetPrinterCounterModelConfigurations(PrinterCounterModelConfigurationFilter filter)
    {
        // With a null filter or empty lists the expression matches all rows, so every model
        // configuration is returned.
        var configurations = await Session.GetGenericDAO<PrinterCounterModelConfiguration>().GetList(CreateFilterExpression(filter));

        return Result<List<PrinterCounterModelConfigurationDTO>>.AsSuccess(
            ObjectMapper.Map<IList<PrinterCounterModelConfiguration>, List<PrinterCounterModelConfigurationDTO>>(configurations));
    }

    public async Task<Result<List<PrinterCounterModelConfigurationDTO>>> SaveOrUpdatePrinterCounterModelConfigurations(List<PrinterCounterModelConfigurationDTO> configurations)
    {
        Guard.NotNullOrEmpty(configurations, nameof(configurations));

        var saved = new List<PrinterCounterModelConfiguration>();
        // Each DTO is saved with its own call in list order; the returned entities, not the
        // inputs, are mapped into the result.
        foreach (var configuration in configurations)
        {
            saved.Add(await Session.GetGenericDAO<PrinterCounterModelConfiguration>()
                .SaveOrUpdate(ObjectMapper.Map<PrinterCounterModelConfigurationDTO, PrinterCounterModelConfiguration>(configuration)));
        }

        return Result<List<PrinterCounterModelConfigurationDTO>>.AsSuccess(
            ObjectMapper.Map<List<PrinterCounterModelConfiguration>, List<PrinterCounterModelConfigurationDTO>>(saved));
    }

    public async Task<Result<List<int>>> DeletePrinterCounterModelConfigurations(PrinterCounterModelConfigurationFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));
        // A filter without any criterion would remove every configuration.
        if (filter.I3Ds is not { Count: > 0 } && filter.ModelI3Ds is not { Count: > 0 })
        {
            // The caller gets an error result with a message instead of an exception, and no row
            // is touched.
            return Result<List<int>>.AsError("No model configuration selected to delete.");
        }

        // The DAO hands back the I3Ds of the rows it removed, and these become the result; for
        // example, ids {3} with models {8} removes row 3 only if it belongs to model 8 and returns
        // [3], otherwise [].
        var deleted = await Session.GetGenericDAO<PrinterCounterModelConfiguration>()
            .DeleteWithI3DReturn<PrinterCounterModelConfiguration>(CreateFilterExpression(filter));

        return Result<List<int>>.AsSuccess(deleted.ToList());
    }

    private static Expression<Func<PrinterCounterModelConfiguration, bool>> CreateFilterExpression(PrinterCounterModelConfigurationFilter filter)
    {
        // Empty lists count as null here, so an empty list adds no restriction instead of matching
        // nothing.
        var i3Ds = filter?.I3Ds is { Count: > 0 } ? filter.I3Ds : null;
        var modelI3Ds = filter?.ModelI3Ds is { Count: > 0 } ? filter.ModelI3Ds : null;

        // Both criteria must hold when both are set; for example, ids {1, 2} with models {5} keep
        // only those of rows 1 and 2 whose ModelI3D is 5.
        return c => (i3Ds == null || i3Ds.Contains(c.I3D)) && (modelI3Ds == null || modelI3Ds.Contains(c.ModelI3D));
    }
}
