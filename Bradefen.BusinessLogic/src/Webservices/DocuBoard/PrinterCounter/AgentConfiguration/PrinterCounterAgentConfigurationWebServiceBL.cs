/*
 * Serves remote clients with the stored counter setups of single printers. A filter of
 * configuration ids and an optional customer becomes one expression that both the read and the
 * delete hand to the generic DAO. The delete first refuses a filter with no criterion, before that
 * expression is built. Saves map each DTO to an entity, save it, and map the saved entities back
 * in list order.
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

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.PrinterCounter.AgentConfiguration;

/// <summary>
/// Reads, saves and deletes the counter setups of single printers (address, community, model).
/// </summary>
public class PrinterCounterAgentConfigurationWebServiceBL : BaseBL
{
    public PrinterCounterAgentConfigurationWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<PrinterCounterAgentConfigurationDTO>>> GetPrinterCounterAgentConfigurationsByFilter(PrinterCounterAgentConfigurationFilter filter)
    {
        // A null filter, or one with neither criterion, yields an expression that matches every
        // row, so this read then returns all configurations.
        var configurations = await Session.GetGenericDAO<PrinterCounterAgentConfiguration>().GetList(CreateFilterExpression(filter));

        return Result<List<PrinterCounterAgentConfigurationDTO>>.AsSuccess(
            ObjectMapper.Map<IList<PrinterCounterAgentConfiguration>, List<PrinterCounterAgentConfigurationDTO>>(configurations));
    }

    public async Task<Result<List<PrinterCounterAgentConfigurationDTO>>> SaveOrUpdatePrinterCounterAgentConfigurations(List<PrinterCounterAgentConfigurationDTO> configurations)
    {
        Guard.NotNullOrEmpty(configurations, nameof(configurations));

        var saved = new List<PrinterCounterAgentConfiguration>();
        // Items are saved one by one in list order, and the result lists the entities SaveOrUpdate
        // returned, in that same order.
        foreach (var configuration in configurations)
        {
            saved.Add(await Session.GetGenericDAO<PrinterCounterAgentConfiguration>()
                .SaveOrUpdate(ObjectMapper.Map<PrinterCounterAgentConfigurationDTO, PrinterCounterAgentConfiguration>(configuration)));
        }

        return Result<List<PrinterCounterAgentConfigurationDTO>>.AsSuccess(
            ObjectMapper.Map<List<PrinterCounterAgentConfiguration>, List<PrinterCounterAgentConfigurationDTO>>(saved));
    }

    public async Task<Result> DeletePrinterCounterAgentConfigurations(PrinterCounterAgentConfigurationFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));
        // A filter without any criterion would remove every configuration.
        if (filter.I3Ds is not { Count: > 0 } && filter.CustomerI3D == null)
        {
            // An error result comes back and nothing is deleted; the caller gets the reason as a
            // message rather than an exception.
            return Result.AsError("No agent configuration selected to delete.");
        }

        // Only rows matching every set criterion are removed; for example, ids {4, 7} with
        // customer 12 remove rows 4 and 7 only where they belong to customer 12.
        await Session.GetGenericDAO<PrinterCounterAgentConfiguration>().Delete(CreateFilterExpression(filter));

        return Result.AsSuccess();
    }

    private static Expression<Func<PrinterCounterAgentConfiguration, bool>> CreateFilterExpression(PrinterCounterAgentConfigurationFilter filter)
    {
        // An empty id list is treated like null, so it does not restrict at all rather than
        // matching nothing. The null-conditional access lets the read pass a null filter.
        var i3Ds = filter?.I3Ds is { Count: > 0 } ? filter.I3Ds : null;
        var customerI3D = filter?.CustomerI3D;

        // Each criterion left null is switched off by its own OR branch, and the two are joined by
        // AND; with both null every row matches.
        return c => (i3Ds == null || i3Ds.Contains(c.I3D)) && (customerI3D == null || c.CustomerI3D == customerI3D);
    }
}
