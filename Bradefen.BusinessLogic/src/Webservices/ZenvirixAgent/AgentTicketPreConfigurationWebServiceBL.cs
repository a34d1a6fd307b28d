using Bradefen.DAO;
using Bradefen.Data.Entities.ZenvirixAgent;
using TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent;

namespace Bradefen.BusinessLogic.WebServices.ZenvirixAgent;

/// <summary>
/// The categories a ticket that an agent opens gets; one stored configuration for all agents.
/// </summary>
public class AgentTicketPreConfigurationWebServiceBL : BaseBL
{
    public AgentTicketPreConfigurationWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The stored configuration; an empty one when none is stored yet.
    /// </summary>
    public async Task<AgentTicketPreConfigurationDTO> GetAgentTicketPreConfiguration()
    {
        var configuration = (await Session.GetGenericDAO<AgentTicketPreConfiguration>().GetEntityList()).OrderBy(c => c.I3D).FirstOrDefault();
        return configuration == null ? new AgentTicketPreConfigurationDTO() : ObjectMapper.Map<AgentTicketPreConfiguration, AgentTicketPreConfigurationDTO>(configuration);
    }

    /// <summary>
    /// Stores the categories in the one configuration (creating it the first time) and returns it.
    /// </summary>
    public async Task<AgentTicketPreConfigurationDTO> SaveOrUpdateAgentTicketPreConfiguration(AgentTicketPreConfigurationDTO dto)
    {
        var dao = Session.GetGenericDAO<AgentTicketPreConfiguration>();
        var configuration = (await dao.GetEntityList()).OrderBy(c => c.I3D).FirstOrDefault() ?? new AgentTicketPreConfiguration();
        configuration.MainCategoryI3D = dto.MainCategoryI3D;
        configuration.SubCategoryOneI3D = dto.SubCategoryOneI3D;
        configuration.SubCategoryTwoI3D = dto.SubCategoryTwoI3D;
        configuration = await dao.SaveOrUpdate(configuration);
        return ObjectMapper.Map<AgentTicketPreConfiguration, AgentTicketPreConfigurationDTO>(configuration);
    }
}
