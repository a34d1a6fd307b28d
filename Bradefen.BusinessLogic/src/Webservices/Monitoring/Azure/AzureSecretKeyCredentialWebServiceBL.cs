/*
 * Converts Azure secret-key credentials between web-service DTOs and stored entities, with the
 * secret held encrypted under the configuration master key. Reads fetch entities by filter, map
 * them to DTOs and then decrypt each SecretValue in place. Saves build an entity from the DTO,
 * encrypt the secret, persist it and map the result back. Deletes are passed through only when the
 * filter has at least one criterion.
 */
using Bradefen.BusinessLogic.Administration.BradefenConfigDb;
using Bradefen.BusinessLogic.Monitoring.Azure;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Azure;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Azure;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Azure.Filter;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.Azure;

public class AzureSecretKeyCredentialWebServiceBL : BaseBL
{
	private readonly AzureSecretKeyCredentialBL _azureKeyBL;

	private readonly BradefenConfigurationDbBL _bradefenConfiguration;

	public AzureSecretKeyCredentialWebServiceBL(DAOSession session)
		: base(session)
	{
		_azureKeyBL = new AzureSecretKeyCredentialBL(session);
		_bradefenConfiguration = new BradefenConfigurationDbBL(Session);
	}

	public async Task<List<AzureSecretKeyCredentialDTO>> GetAzureSecretKeyCredentialsByFilter(AzureSecretKeyCredentialFilter filter)
	{
		Guard.NotNull(filter, "filter");
		List<AzureSecretKeyCredentialDTO> credentials = ObjectMapper.Map<List<Bradefen.Data.Entities.Monitoring.Azure.AzureSecretKeyCredential>, List<AzureSecretKeyCredentialDTO>>(await _azureKeyBL.GetAzureSecretKeyCredentialsByFilter(filter));
		foreach (AzureSecretKeyCredentialDTO credential in credentials)
		{
			// SecretValue arrives still encrypted from the mapping, so it is replaced by its
			// decrypted text. ThrowIfError unwraps the result, so a failed decryption stops the
			// whole list.
			credential.SecretValue = ResultErrorExtensions.ThrowIfError<string>(await _bradefenConfiguration.DecryptWithMasterKey(credential.SecretValue));
		}
		return credentials;
	}

	public async Task<AzureSecretKeyCredentialDTO> SaveOrUpdateAzureSecretKeyCredentials(AzureSecretKeyCredentialDTO objectToSave)
	{
		Guard.NotNull(objectToSave, "objectToSave");
		return ObjectMapper.Map<Bradefen.Data.Entities.Monitoring.Azure.AzureSecretKeyCredential, AzureSecretKeyCredentialDTO>(await _azureKeyBL.SaveOrUpdateAzureSecretKeyCredentials(await ConvertToEntity(objectToSave)));
	}

	public async Task<List<int>> DeleteAzureUserActiveDirectory(AzureSecretKeyCredentialFilter filter)
	{
		Guard.NotNull(filter, "filter");
		// EmptyIfNull lets null lists count as empty. The filter is rejected only when all six
		// criteria are empty. A filter with just CustomerI3D = [5] passes.
		Guard.Not(!filter.CustomerI3D.EmptyIfNull().Any() && !filter.CustomerSiteI3D.EmptyIfNull().Any() && !filter.I3D.EmptyIfNull().Any() && !filter.TenantID.EmptyIfNull().Any() && !filter.ClientID.EmptyIfNull().Any() && !filter.SecretValue.EmptyIfNull().Any(), "Filter must not be empty", null);
		return await _azureKeyBL.DeleteAzureSecretKeyCredentialsByFilter(filter);
	}

	private async Task<AzureSecretKeyCredential> ConvertToEntity(AzureSecretKeyCredentialDTO dto)
	{
		Guard.NotNull(dto, "dto");
		// An I3D of 0 or less creates a new entity. A positive I3D, such as 12, loads the stored
		// record, so fields not copied below keep their stored values.
		AzureSecretKeyCredential entity = ((!(dto.I3D > 0)) ? new AzureSecretKeyCredential() : (await _azureKeyBL.GetAzureSecretKeyCredentialsById(dto.I3D)));
		entity.CustomerI3D = dto.CustomerI3D;
		entity.CustomerSiteI3D = dto.CustomerSiteI3D;
		entity.TenantID = dto.TenantID;
		entity.ClientID = dto.ClientID;
		// The secret is encrypted on every save, so the DTO must carry plaintext, as the read path
		// returns it.
		entity.SecretValue = ResultErrorExtensions.ThrowIfError<string>(await _bradefenConfiguration.EncryptWithMasterKey(dto.SecretValue));
		return entity;
	}
}
