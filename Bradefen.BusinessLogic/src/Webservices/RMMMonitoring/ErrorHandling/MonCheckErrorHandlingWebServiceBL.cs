/*
 * Translates between web service DTOs and entities for blacklisted monitoring-check error
 * messages, and leaves storage to a MonCheckErrorHandlingBL that shares the caller's DAOSession.
 * Reads map the entity list Result to DTOs through ObjectMapper. Saves first turn each DTO into an
 * entity, reusing a stored one by I3D where found, and then map the saved result back. Deletes
 * check the id, load the entity and pass it to the delete call.
 */
using Bradefen.BusinessLogic.RMMMonitoring.ErrorHandling;
using Bradefen.Core;
using Bradefen.Data.Entities.RMMMonitoring.ErrorHandling;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ErrorHandling;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring.ErrorHandling
{
    public class MonCheckErrorHandlingWebServiceBL : BaseBL
    {
        private readonly MonCheckErrorHandlingBL _monCheckErrorHandlingBL;

        public MonCheckErrorHandlingWebServiceBL(DAOSession session) : base(session)
        {
            _monCheckErrorHandlingBL = new MonCheckErrorHandlingBL(session);
        }

        public async Task<Result<List<BlacklistedMonCheckErrorMessageDTO>>> GetBlacklistedMonCheckErrorMessages()
        {
            return ObjectMapper.Map<Result<List<BlacklistedMonCheckErrorMessage>>, Result<List<BlacklistedMonCheckErrorMessageDTO>>>(await _monCheckErrorHandlingBL.GetBlacklistedMonCheckErrorMessages());
        }

        /// <summary>
        /// Conversion awaits one lookup per DTO in list order, so three DTOs with positive ids
        /// cause three sequential reads before the single save call.
        /// </summary>
        public async Task<Result<List<BlacklistedMonCheckErrorMessageDTO>>> SaveOrUpdateBlacklistedMonCheckErrorMessages(List<BlacklistedMonCheckErrorMessageDTO> errorMessages)
        {
            List<BlacklistedMonCheckErrorMessage> entities = new List<BlacklistedMonCheckErrorMessage>();

            foreach (BlacklistedMonCheckErrorMessageDTO dto in errorMessages)
            {
                entities.Add(await ConvertDtoToEntity(dto));
            }

            return ObjectMapper.Map<Result<List<BlacklistedMonCheckErrorMessage>>, Result<List<BlacklistedMonCheckErrorMessageDTO>>>(await _monCheckErrorHandlingBL.SaveOrUpdateBlacklistedMonCheckErrorMessages(entities));
        }

        public async Task<Result> DeleteBlacklistedMonCheckErrorMessage(BlacklistedMonCheckErrorMessageDTO errorMessage)
        {
            // An I3D of 0 or less is refused here before any lookup, and the delete call receives
            // the entity fetched by id rather than the DTO.
            Guard.NotNegativeOrZero(errorMessage.I3D, nameof(errorMessage.I3D));

            Result result = await _monCheckErrorHandlingBL.DeleteBlacklistedMonCheckErrorMessages(await _monCheckErrorHandlingBL.GetBlacklistedMonCheckErrorMessagesById(errorMessage.I3D));

            return result;
        }

        private async Task<BlacklistedMonCheckErrorMessage> ConvertDtoToEntity(BlacklistedMonCheckErrorMessageDTO dto)
        {
            Guard.NotNull(dto, nameof(dto));

            BlacklistedMonCheckErrorMessage entity = null;

            // Only a positive I3D triggers a lookup. An id of 0 or below, or one with no stored
            // row, yields a fresh entity for the save, and ErrorMessage is the only field copied
            // across.
            if (dto.I3D > 0)
            {
                entity = await _monCheckErrorHandlingBL.GetBlacklistedMonCheckErrorMessagesById(dto.I3D);
            }
            if (entity == null)
            {
                entity = new BlacklistedMonCheckErrorMessage();
            }

            entity.ErrorMessage = dto.ErrorMessage;

            return entity;
        }
    }
}
