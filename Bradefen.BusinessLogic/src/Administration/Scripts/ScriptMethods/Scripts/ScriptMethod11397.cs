/*
 * Yields four helper-built statements, one per mail template reference, for version 2.0.2211.0.
 */
using System;
using System.Collections.Generic;
using Bradefen.Interfaces.Mail.Templates;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	class ScriptMethod11397 : BaseScriptMethod
	{
		public override Version ApplicationVersion
		{
			get
			{
				return new Version(2, 0, 2211, 0);
			}
		}

		public override IEnumerable<string> GetSqlQueries()
		{
			// The first reference comes from the DocumentSignature group and the other three from
			// WebOffer. Every reference goes through ScriptHelpers.DeleteMailTemplate, and the
			// results are yielded in this order.
			yield return ScriptHelpers.DeleteMailTemplate(MailTemplateReferences.DocumentSignature.AcceptedSigningEmployee);
            yield return ScriptHelpers.DeleteMailTemplate(MailTemplateReferences.WebOffer.CustomerFirstTimeOpenWebOffer);
            yield return ScriptHelpers.DeleteMailTemplate(MailTemplateReferences.WebOffer.AcceptWebOfferToSignCustomer);
            yield return ScriptHelpers.DeleteMailTemplate(MailTemplateReferences.WebOffer.AcceptWebOfferToSignEmployee);
		}
	}
}
