/*
 * Converts monitoring-script data between web-service DTOs and stored entities: script categories,
 * scripts, their input parameters, per-device parameter values and return parameters. Reads ask
 * MonScriptsBL for entities and map them to DTOs through ObjectMapper. Saves first turn each DTO
 * into an entity, reusing a stored row when the DTO's I3D (or, for scripts, its UniqueId) finds
 * one, then save it and map the stored result back. Deletes cascade downward: a category removes
 * its scripts, a script removes its parameters and return parameters, and deleted parameters lose
 * their values. Return-parameter reads can also zero column links that the given object's
 * hierarchy cannot use.
 */
using AutoMapper;
using Bradefen.BusinessLogic.DocuBoard.MonScripts;
using Bradefen.BusinessLogic.Monitoring.NAble.Asset.CustomCategory;
using Bradefen.BusinessLogic.WebServices.Common;
using Bradefen.BusinessLogic.WebServices.CustomCategory;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.CustomCategory;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.CustomCategory;
using Bradefen.Interfaces.CustomCategory.Filter;
using Bradefen.Interfaces.DocuBoard.MonScripts;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.MonScripts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.MonScripts
{
    public class MonScriptsWebServiceBL : BaseBL
    {
        /// <summary>
        /// Entity reads, saves and deletes for every script-related table go through this helper;
        /// the methods below only convert and map around it.
        /// </summary>
        private readonly MonScriptsBL _monScriptsBL;
        /// <summary>
        /// Used only to expand an object I3D into its hierarchy when return parameters are resolved
        /// for an object.
        /// </summary>
        private readonly ScriptCustomCategoryProcessingService _customCategoryProcessingService;
        private readonly CustomCategoryResolutionService _resolutionService;

        /// <summary>
        /// The three helpers are built on the session given here, the same one handed to the base
        /// class.
        /// </summary>
        public MonScriptsWebServiceBL(DAOSession session) : base(session)
        {
            _monScriptsBL = new MonScriptsBL(session);
            _customCategoryProcessingService = new ScriptCustomCategoryProcessingService(session);
            _resolutionService = new CustomCategoryResolutionService(session);
        }

        public async Task<Result<List<MonScriptCategoryDTO>>> GetMonScriptCategoriesByFilter(MonScriptCategoryFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));
            var categories = await _monScriptsBL.GetMonScriptCategoriesByFilter(filter);
            var mapped = ObjectMapper.Map<List<Data.Entities.DocuBoard.MonScripts.MonScriptCategory>, List<MonScriptCategoryDTO>>(categories);

            // Scripts are fetched in one query for all returned categories and then grouped in
            // memory, rather than one query per category.
            if (filter.WithScripts)
            {
                var scripts = await GetMonScriptsByFilter(new MonScriptFilter { MonScriptCategoryI3Ds = mapped.Select(x => x.I3D).ToList() });
                // On an Error status the categories are returned without scripts attached instead
                // of failing the whole call.
                if (scripts.Status != ResultStatus.Error)
                {
                    foreach (var category in mapped)
                    {
                        // A category with no matching scripts gets an empty list; if the script
                        // result carries no data, it gets null.
                        category.MonScripts = scripts.Data?.Where(x => x.MonScriptCategoryI3D == category.I3D).ToList();
                    }
                }
            }

            return Result<List<MonScriptCategoryDTO>>.AsSuccess(mapped);
        }

        public async Task<Result<MonScriptCategoryDTO>> SaveOrUpdateMonScriptCategory(MonScriptCategoryDTO category)
        {
            Guard.NotNull(category, nameof(category));
            var entity = await ConvertMonScriptCategoryDTOToEntity(category);
            var savedResult = await _monScriptsBL.SaveOrUpdateMonScriptCategory(entity);
            // The saved category is read back through the filtered query so the caller receives
            // the same shape as a normal read. If that read succeeds but finds no row, the success
            // result carries null.
            var result = await GetMonScriptCategoriesByFilter(new MonScriptCategoryFilter { I3Ds = new List<int> { savedResult.I3D } });
            if (result.Status != ResultStatus.Error)
            {
                return Result<MonScriptCategoryDTO>.AsSuccess(result.Data.FirstOrDefault());
            }
            // Fallback when the read-back reports Error: map the entity that the save returned.
            var mapped = ObjectMapper.Map<Data.Entities.DocuBoard.MonScripts.MonScriptCategory, MonScriptCategoryDTO>(savedResult);
            return Result<MonScriptCategoryDTO>.AsSuccess(mapped);
        }

        public async Task<Result> DeleteMonScriptCategory(int categoryI3D)
        {
            Guard.NotNegativeOrZero(categoryI3D, nameof(categoryI3D));
            // Scripts are removed before their category. Each goes through DeleteMonScript so its
            // parameters, values and return parameters are cleared too.
            var scripts = await _monScriptsBL.GetMonScriptsByFilter(new MonScriptFilter { MonScriptCategoryI3Ds = new List<int>() { categoryI3D } });
            foreach (var script in scripts)
            {
                // The Result of each script delete is not checked, so the category delete still
                // runs if a script delete reports Error.
                await DeleteMonScript(script.I3D);
            }
            var result = await _monScriptsBL.DeleteMonScriptCategory(categoryI3D);
            return result;
        }

        public async Task<Result<List<MonScriptDTO>>> GetMonScriptsByFilter(MonScriptFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));
            var scripts = await _monScriptsBL.GetMonScriptsByFilter(filter);
            var mapped = ObjectMapper.Map<List<Data.Entities.DocuBoard.MonScripts.MonScript>, List<MonScriptDTO>>(scripts);
            return Result<List<MonScriptDTO>>.AsSuccess(mapped);
        }

        public async Task<Result<MonScriptDTO>> SaveOrUpdateMonScript(MonScriptDTO script)
        {
            Guard.NotNull(script, nameof(script));
            // The converter may load and update an existing script, so the same method covers both
            // insert and update.
            var entity = await ConvertMonScriptDTOToEntity(script);
            var savedResult = await _monScriptsBL.SaveOrUpdateMonScript(entity);
            var mapped = ObjectMapper.Map<Data.Entities.DocuBoard.MonScripts.MonScript, MonScriptDTO>(savedResult);
            return Result<MonScriptDTO>.AsSuccess(mapped);
        }

        public async Task<Result> DeleteMonScript(int scriptI3D)
        {
            Guard.NotNegativeOrZero(scriptI3D, nameof(scriptI3D));
            // The script row is deleted first, then its parameters (with their values) and its
            // return parameters. The Result returned reflects only the script delete, and the
            // cascade runs only when that delete did not report ERROR.
            var result = await _monScriptsBL.DeleteMonScript(scriptI3D);
            if (result.Status == ResultStatus.Error)
                return result;
            await DeleteScriptParameters(new MonScriptParameterFilter
            {
                ScriptI3Ds = new List<int> { scriptI3D }
            });
            await DeleteScriptReturnParameters(new MonScriptReturnParameterFilter
            {
                ScriptI3Ds = new List<int> { scriptI3D }
            });
            return result;
        }

        private async Task<Data.Entities.DocuBoard.MonScripts.MonScriptCategory> ConvertMonScriptCategoryDTOToEntity(MonScriptCategoryDTO category)
        {
            Guard.NotNull(category, nameof(category));
            // A positive I3D with no stored row falls back to a new entity, so saving a category
            // whose I3D is unknown creates a new one. Only Name and Description are copied; other
            // stored fields are kept.
            var entity = category.I3D > 0 ? await _monScriptsBL.GetMonScriptCategoryByI3D(category.I3D) ?? new Data.Entities.DocuBoard.MonScripts.MonScriptCategory() : new Data.Entities.DocuBoard.MonScripts.MonScriptCategory();
            entity.Name = category.Name;
            entity.Description = category.Description;
            return entity;
        }

        public async Task<Data.Entities.DocuBoard.MonScripts.MonScript> ConvertMonScriptDTOToEntity(MonScriptDTO script)
        {
            Guard.NotNull(script, nameof(script));
            // Lookup order: by I3D first, then by UniqueId, then a new entity. For example, a DTO
            // with I3D 0 whose UniqueId matches a stored script updates that script instead of
            // inserting a second one.
            Data.Entities.DocuBoard.MonScripts.MonScript entity = script.I3D > 0 ? await _monScriptsBL.GetMonScriptByI3D(script.I3D) : null;

            if (entity == null && !string.IsNullOrWhiteSpace(script.UniqueId))
                entity = await Session.GetGenericDAO<Data.Entities.DocuBoard.MonScripts.MonScript>().GetEntity(x => x.UniqueId == script.UniqueId);

            entity ??= new Data.Entities.DocuBoard.MonScripts.MonScript();
            // Every field is overwritten from the DTO, including nulls, so a partial DTO clears
            // the fields it leaves empty.
            entity.MonScriptCategoryI3D = script.MonScriptCategoryI3D;
            entity.Name = script.Name;
            entity.Description = script.Description;
            entity.ScriptKind = script.ScriptKind;
            entity.ScriptType = script.ScriptType;
            entity.Script = script.Script;
            entity.ExitCodeSuccess = script.ExitCodeSuccess;
            entity.ExitCodeWarning = script.ExitCodeWarning;
            entity.ExitCodeError = script.ExitCodeError;
            entity.IsSelfHeal = script.IsSelfHeal;
            entity.SelfHealingScript = script.SelfHealingScript;
            entity.SelfHealingExitCodeSuccess = script.SelfHealingExitCodeSuccess;
            entity.SelfHealingExitCodeError = script.SelfHealingExitCodeError;
            entity.ThirdPartyIdentifier = script.ThirdPartyIdentifier;
            entity.ArticleCode = script.ArticleCode;
            entity.UniqueId = script.UniqueId;
            return entity;
        }

        public async Task<List<MonScriptParameterDTO>> GetScriptParametersByFilter(MonScriptParameterFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));
            var data = await _monScriptsBL.GetScriptParametersByFilter(filter);
            var mapped = ObjectMapper.Map<List<Data.Entities.DocuBoard.MonScripts.MonScriptParameter>, List<MonScriptParameterDTO>>(data);
            return mapped;
        }

        public async Task<List<MonScriptParameterDTO>> GetScriptParametersByFilterResolved(MonScriptParameterResolvedFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));
            // Parameter resolution is left entirely to the resolution service; no entity mapping
            // happens here.
            return await _resolutionService.ResolveParameters(filter);
        }

        public async Task<List<MonScriptParameterDTO>> SaveOrUpdateScriptParameters(List<MonScriptParameterDTO> parameters)
        {
            // An empty list is rejected before any conversion runs.
            Guard.NotNullOrEmpty(parameters, nameof(parameters));
            var entities = new List<Data.Entities.DocuBoard.MonScripts.MonScriptParameter>();
            // Conversions are awaited one at a time because each may read an existing row; the
            // converted entities are then saved as a single batch.
            foreach (var script in parameters)
            {
                entities.Add(await ConvertScriptParameterDTOToEntity(script));
            }
            var result = await _monScriptsBL.SaveOrUpdateScriptParameters(entities);
            var mapped = ObjectMapper.Map<List<Data.Entities.DocuBoard.MonScripts.MonScriptParameter>, List<MonScriptParameterDTO>>(result);
            return mapped;
        }

        public async Task DeleteScriptParameters(MonScriptParameterFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));
            // The parameter delete returns the I3Ds it removed, and those drive the value delete.
            // Values are therefore found by parameter id even when the caller filtered parameters
            // by script.
            var deletedParameterI3Ds = await _monScriptsBL.DeleteScriptParameters(filter);
            // EmptyIfNull treats a null return as nothing deleted. The value delete runs only with
            // a non-empty id list.
            if (deletedParameterI3Ds.EmptyIfNull().Any())
            {
                await _monScriptsBL.DeleteScriptParameterValues(new MonScriptParameterValueFilter
                {
                    ParameterI3Ds = deletedParameterI3Ds,
                });
            }
        }

        private async Task<Data.Entities.DocuBoard.MonScripts.MonScriptParameter> ConvertScriptParameterDTOToEntity(MonScriptParameterDTO dto)
        {
            Data.Entities.DocuBoard.MonScripts.MonScriptParameter entity = null;

            // Only a positive I3D triggers a lookup. A missing row or a non-positive I3D yields a
            // new entity, so an unknown I3D becomes an insert.
            if (dto.I3D > 0)
            {
                entity = await _monScriptsBL.GetScriptParameterByI3D(dto.I3D);
            }

            if (entity == null)
            {
                entity = new Data.Entities.DocuBoard.MonScripts.MonScriptParameter();
            }

            entity.ScriptI3D = dto.ScriptI3D;
            entity.ParameterName = dto.ParameterName;
            entity.DisplayName = dto.DisplayName;
            entity.DefaultValue = dto.DefaultValue;
            entity.IsRequired = dto.IsRequired;
            entity.ValueType = dto.ValueType;
            // The optional link to an asset custom-category column is copied as given; nothing
            // here checks that the column exists.
            entity.AssetManagementCustomCategoryColumnI3D = dto.AssetManagementCustomCategoryColumnI3D;

            return entity;
        }

        public async Task<List<MonScriptParameterValueDTO>> GetScriptParameterValuesByFilter(MonScriptParameterValueFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));
            var data = await _monScriptsBL.GetScriptParameterValuesByFilter(filter);
            var mapped = ObjectMapper.Map<List<Data.Entities.DocuBoard.MonScripts.MonScriptParameterValue>, List<MonScriptParameterValueDTO>>(data);
            return mapped;
        }

        public async Task<List<MonScriptParameterValueDTO>> SaveOrUpdateScriptParameterValues(List<MonScriptParameterValueDTO> scripts)
        {
            // Same flow as SaveOrUpdateScriptParameters: reject an empty list, convert each item
            // in turn, then save as one batch.
            Guard.NotNullOrEmpty(scripts, nameof(scripts));
            var entities = new List<Data.Entities.DocuBoard.MonScripts.MonScriptParameterValue>();
            foreach (var script in scripts)
            {
                entities.Add(await ConvertScriptParameterValueDTOToEntity(script));
            }
            var result = await _monScriptsBL.SaveOrUpdateScriptParameterValues(entities);
            var mapped = ObjectMapper.Map<List<Data.Entities.DocuBoard.MonScripts.MonScriptParameterValue>, List<MonScriptParameterValueDTO>>(result);
            return mapped;
        }

        public async Task DeleteScriptParameterValues(MonScriptParameterValueFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));
            await _monScriptsBL.DeleteScriptParameterValues(filter);
        }

        private async Task<Data.Entities.DocuBoard.MonScripts.MonScriptParameterValue> ConvertScriptParameterValueDTOToEntity(MonScriptParameterValueDTO dto)
        {
            // A value row ties one script parameter to one device; lookup and fallback follow the
            // same I3D rule as the parameter converter.
            Data.Entities.DocuBoard.MonScripts.MonScriptParameterValue entity = null;

            if (dto.I3D > 0)
            {
                entity = await _monScriptsBL.GetScriptParameterValueByI3D(dto.I3D);
            }

            if (entity == null)
            {
                entity = new Data.Entities.DocuBoard.MonScripts.MonScriptParameterValue();
            }

            entity.ScriptParameterI3D = dto.ScriptParameterI3D;
            entity.DeviceI3D = dto.DeviceI3D;
            entity.Value = dto.Value;
            return entity;
        }

        public async Task<List<MonScriptReturnParameterDTO>> GetScriptReturnParametersByFilter(MonScriptReturnParameterFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));
            var data = await _monScriptsBL.GetScriptReturnParametersByFilter(filter);
            var mapped = ObjectMapper.Map<List<Data.Entities.DocuBoard.MonScripts.MonScriptReturnParameter>, List<MonScriptReturnParameterDTO>>(data);
            // Resolution runs only when the filter names an object and at least one return
            // parameter was found. It edits the mapped DTOs in place, so stored rows are never
            // changed by a read.
            if (filter.ObjectI3D.HasValue && data.Any())
            {
                await ResolveScriptReturnParameters(mapped, filter.ObjectI3D.Value);
            }
            return mapped;
        }

        private async Task ResolveScriptReturnParameters(List<MonScriptReturnParameterDTO> returnParameters, int objectI3D)
        {
            var customCategoryBl = new AssetManagementCustomCategoryBL(Session);
            // If the hierarchy has more than one entry, the first I3D other than the object itself
            // is taken as the customer. For example, [42, 7] for object 42 gives 7, while [42]
            // alone gives null.
            var objectHierarchy = await _customCategoryProcessingService.ResolveObjectI3Ds(objectI3D);
            var customerI3D = objectHierarchy.Count > 1 ? objectHierarchy.FirstOrDefault(x => x != objectI3D) : (int?)null;
            // OfType<int> keeps only the column references that hold a value, so parameters
            // without a column add nothing to the lookup.
            var i3Ds = returnParameters.Select(x => x.AssetManagementCustomCategoryColumnI3D).OfType<int>().ToList();
            var columnsResult = await customCategoryBl.GetCustomCategoryColumn(new AssetManagementCustomCategoryColumnFilter
            {
                I3Ds = i3Ds
            });
            // columns is used directly in the loop below, so the column query is expected to
            // return a list.
            var columns = columnsResult.Data;

            foreach (var param in returnParameters)
            {
                var columnI3D = param.AssetManagementCustomCategoryColumnI3D;
                var column = columns.FirstOrDefault(x => x.I3D == columnI3D);

                // A parameter whose column reference is empty or not found gets 0 as its column
                // I3D.
                if (column == null)
                {
                    param.AssetManagementCustomCategoryColumnI3D = 0;
                }
                else if (column.ObjectKind == AssetManagementCustomCategoryObjectKind.Customer && !customerI3D.HasValue)
                {
                    param.AssetManagementCustomCategoryColumnI3D = 0;
                }
            }
        }

        public async Task<List<MonScriptReturnParameterDTO>> SaveOrUpdateScriptReturnParameters(List<MonScriptReturnParameterDTO> parameters)
        {
            Guard.NotNullOrEmpty(parameters, nameof(parameters));
            var entities = new List<Data.Entities.DocuBoard.MonScripts.MonScriptReturnParameter>();
            foreach (var script in parameters)
            {
                // Converted one at a time, because each may load an existing row by I3D, then
                // saved in one batch.
                entities.Add(await ConvertReturnParameterDTOToEntity(script));
            }
            var result = await _monScriptsBL.SaveOrUpdateScriptReturnParameters(entities);
            var mapped = ObjectMapper.Map<List<Data.Entities.DocuBoard.MonScripts.MonScriptReturnParameter>, List<MonScriptReturnParameterDTO>>(result);
            return mapped;
        }

        public async Task DeleteScriptReturnParameters(MonScriptReturnParameterFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));
            // Unlike DeleteScriptParameters, no dependent rows are deleted after this call.
            await _monScriptsBL.DeleteScriptReturnParameters(filter);
        }

        private async Task<Data.Entities.DocuBoard.MonScripts.MonScriptReturnParameter> ConvertReturnParameterDTOToEntity(MonScriptReturnParameterDTO dto)
        {
            // The only converter in this group that checks its input for null; an unknown or
            // non-positive I3D again produces a new entity.
            Guard.NotNull(dto, nameof(dto));
            Data.Entities.DocuBoard.MonScripts.MonScriptReturnParameter entity = null;

            if (dto.I3D > 0)
            {
                entity = await _monScriptsBL.GetScriptReturnParameterByI3D(dto.I3D);
            }

            if (entity == null)
            {
                entity = new Data.Entities.DocuBoard.MonScripts.MonScriptReturnParameter();
            }

            entity.ScriptI3D = dto.ScriptI3D;
            entity.ParameterName = dto.ParameterName;
            entity.DisplayName = dto.DisplayName;
            entity.ValueType = dto.ValueType;
            entity.AssetManagementCustomCategoryColumnI3D = dto.AssetManagementCustomCategoryColumnI3D;
            return entity;
        }
    }
}
