/*
 * Declares the mail part of the partial REST service contract: one authenticated POST operation
 * that takes a plain request and returns the kinds of mail template relationships.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Mail.Templates;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Mail.Templates;
using Bradefen.Host.Messages;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// KnownTypes.GetKnownTypes supplies the extra types the serializer may meet in this
    /// operation's messages.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMailTemplateRelationshipKinds")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MailTemplateRelationshipKindDTO>> GetMailTemplateRelationshipKinds(Request request);
}
