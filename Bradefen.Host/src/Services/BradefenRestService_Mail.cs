/*
 * A single mail endpoint returns the template relationship kinds from
 * MailTemplateRelationshipKindsWebServiceBL and ignores the request's contents.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Mail.Templates;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Mail.Templates;
using Bradefen.Host.Messages;

namespace Bradefen.Host.Services;

public partial class BradefenRestService
{
    #region Mail

    #region Template Relationships

    #region GetMailTemplateRelationshipKinds

    public async Task<Response<MailTemplateRelationshipKindDTO>> GetMailTemplateRelationshipKinds(
        Request request)
    {
        var result = await Session.GetBL<MailTemplateRelationshipKindsWebServiceBL>()
            .GetMailTemplateRelationshipKinds();

        // FromBLResult converts the BL result rather than wrapping it with AsSuccess as other
        // endpoints do.
        return Response<MailTemplateRelationshipKindDTO>.FromBLResult(result);
    }

    #endregion



    #endregion

    #endregion
}
