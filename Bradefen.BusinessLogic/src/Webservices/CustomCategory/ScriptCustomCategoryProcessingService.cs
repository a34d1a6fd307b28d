/*
 * Validates and normalizes script return values for a device's custom category fields, then saves
 * them. ResolveObjectI3Ds returns the device id plus its customer id. FetchCustomCategoryData
 * loads the existing values, column definitions and number settings for those ids.
 * ProcessReturnValues checks each return value against its column type, changes integer values in
 * place and builds a text summary. UpdateCustomCategoryData then sends one save batch. The batch
 * holds changed values for rows that already exist and new rows for pairs that are missing. The
 * master key is read once and cached on the instance.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.CustomCategory;
using Bradefen.Interfaces.CustomCategory.Filter;
using TaldaLia.Bradefen.WebServices.Entities.CustomCategory;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.WebServices.CustomCategory
{
    public class ScriptCustomCategoryProcessingService : BaseBL
    {
        /// <summary>
        /// Shares this service's DAO session; every custom category read and the final save go
        /// through it.
        /// </summary>
        private readonly AssetManagementCustomCategoryWebServiceBL _customCategoryBl;
        /// <summary>
        /// Holds the master key after the first successful read. A null or empty result is not
        /// kept, so GetMasterKey queries again on the next call.
        /// </summary>
        private string _masterKeyCache;

        public ScriptCustomCategoryProcessingService(DAOSession session) : base(session)
        {
            _customCategoryBl = new AssetManagementCustomCategoryWebServiceBL(session);
        }

        /// <summary>
        /// The device id always comes first; the customer id is added only when the device exists
        /// and has one, so an unknown device yields a single-element list.
        /// </summary>
        public async Task<List<int>> ResolveObjectI3Ds(int deviceI3D)
        {
            var objectI3Ds = new List<int> { deviceI3D };

            var device = await Session.GetGenericDAO<AssetManagementDevice>().GetById(deviceI3D);
            if (device != null && device.CustomerI3D.HasValue)
            {
                objectI3Ds.Add(device.CustomerI3D.Value);
            }

            return objectI3Ds;
        }

        /// <summary>
        /// Runs three queries one after another. The settings query depends on the columns query,
        /// because only columns whose DataKind is Integer have their settings loaded. Those
        /// settings give the "masktype" that ProcessIntegerValue reads.
        /// </summary>
        public async Task<CustomCategoryProcessingData> FetchCustomCategoryData(List<int> objectI3Ds, List<int> columnI3Ds)
        {
            var customCategoryDataResult = await _customCategoryBl.GetAssetManagementCustomCategoryDatasByFilter(
                new AssetManagementCustomCategoryDataFilter { ObjectI3Ds = objectI3Ds, ColumnI3Ds = columnI3Ds });
            var customCategoryDatas = customCategoryDataResult.Data;

            var customCategoryColumnResult = await _customCategoryBl.GetAssetManagementCustomCategoryColumnsByFilter(
                new AssetManagementCustomCategoryColumnFilter { I3Ds = columnI3Ds });
            var customCategoryColumns = customCategoryColumnResult.Data;

            var numberSettingsResult = await _customCategoryBl.GetAssetManagementCustomCategorySettingsByFilter(
                new AssetManagementCustomCategorySettingFilter
                {
                    ColumnI3Ds = customCategoryColumns
                        .Where(x => x.DataKind == AssetManagementCustomCategoryFieldType.Integer)
                        .Select(x => x.I3D)
                        .ToList()
                });
            var numberSettings = numberSettingsResult.Data;

            return new CustomCategoryProcessingData
            {
                CustomCategoryDatas = customCategoryDatas,
                CustomCategoryColumns = customCategoryColumns,
                NumberSettings = numberSettings
            };
        }

        /// <summary>
        /// Checks each return value against its column type and builds a summary. It stops at the
        /// first unknown column, unsupported type or failed conversion. A failed result still holds
        /// the list and partial output built so far. On success, integer values are normalized in
        /// place and "## NOT SET ##" entries are removed from returnValuesToWrite.
        /// </summary>
        public async Task<ReturnValueProcessingResult> ProcessReturnValues(
            List<Data.Entities.RMMMonitoring.ScriptReturnValue> returnValuesToWrite,
            CustomCategoryProcessingData processingData)
        {
            var outputReturnValuesDict = new Dictionary<int, string>();
            var outputBuilder = new System.Text.StringBuilder();
            var errorMessage = string.Empty;
            var skippedFields = new List<string>();

            // Loops over a copy because the "## NOT SET ##" branch removes items from
            // returnValuesToWrite during the loop.
            foreach (var returnValue in returnValuesToWrite.ToList())
            {
                var modifiedReturnValue = returnValue.Value;

                var customCategoryColumn = processingData.CustomCategoryColumns
                    .FirstOrDefault(x => x.I3D == returnValue.ColumnI3D);
                if (customCategoryColumn == null)
                {
                    errorMessage = $"Custom category column with I3D {returnValue.ColumnI3D} not found.";
                    return new ReturnValueProcessingResult
                    {
                        Success = false,
                        ErrorMessage = errorMessage,
                        ReturnValues = returnValuesToWrite,
                        OutputBuilder = outputBuilder,
                        OutputReturnValuesDict = outputReturnValuesDict
                    };
                }

                var columnName = customCategoryColumn.Name;

                // Check for "## NOT SET ##" value - skip this field
                if (returnValue.Value == "## NOT SET ##")
                {
                    skippedFields.Add(columnName);
                    // Removing the entry from the caller's list keeps it out of the later write.
                    // The column is only listed among the skipped fields.
                    returnValuesToWrite.Remove(returnValue);
                    continue;
                }

                // Text values pass through unchanged. Integer and Password columns get a display
                // value, and any other DataKind fails the whole call.
                switch (customCategoryColumn.DataKind)
                {
                    case AssetManagementCustomCategoryFieldType.Integer:
                        var numberResult = ProcessIntegerValue(returnValue, customCategoryColumn,
                            processingData.NumberSettings);
                        if (!numberResult.Success)
                        {
                            return new ReturnValueProcessingResult
                            {
                                Success = false,
                                ErrorMessage = numberResult.ErrorMessage,
                                ReturnValues = returnValuesToWrite,
                                OutputBuilder = outputBuilder,
                                OutputReturnValuesDict = outputReturnValuesDict
                            };
                        }

                        modifiedReturnValue = numberResult.ModifiedValue;
                        break;

                    case AssetManagementCustomCategoryFieldType.Password:
                        var passwordResult = await ProcessPasswordValue(returnValue);
                        if (!passwordResult.Success)
                        {
                            return new ReturnValueProcessingResult
                            {
                                Success = false,
                                ErrorMessage = passwordResult.ErrorMessage,
                                ReturnValues = returnValuesToWrite,
                                OutputBuilder = outputBuilder,
                                OutputReturnValuesDict = outputReturnValuesDict
                            };
                        }

                        modifiedReturnValue = passwordResult.ModifiedValue;
                        break;

                    case AssetManagementCustomCategoryFieldType.Text:
                        break;

                    default:
                        errorMessage = $"The type {customCategoryColumn.DataKind} is not supported.";
                        return new ReturnValueProcessingResult
                        {
                            Success = false,
                            ErrorMessage = errorMessage,
                            ReturnValues = returnValuesToWrite,
                            OutputBuilder = outputBuilder,
                            OutputReturnValuesDict = outputReturnValuesDict
                        };
                }

                // Keyed by column id, so a second return value for the same column replaces the
                // first entry here, while the builder still gets both lines.
                outputReturnValuesDict[returnValue.ColumnI3D] = modifiedReturnValue;
                // Each line has the form " Name: value". Password columns show the asterisk mask
                // built by ProcessPasswordValue, not the returned text.
                outputBuilder.AppendLine($" {columnName}: {modifiedReturnValue}");
            }

            // Append skipped fields info
            if (skippedFields.Any())
            {
                outputBuilder.AppendLine();
                outputBuilder.AppendLine("--- Skipped Fields (No values returned) ---");
                foreach (var field in skippedFields)
                {
                    outputBuilder.AppendLine($" {field}");
                }
            }

            return new ReturnValueProcessingResult
            {
                Success = true,
                ReturnValues = returnValuesToWrite,
                OutputBuilder = outputBuilder,
                OutputReturnValuesDict = outputReturnValuesDict,
                SkippedFields = skippedFields
            };
        }

        /// <summary>
        /// Finds return values that have no stored row for their target object and returns a new
        /// DTO for each. Columns of kind Customer target customerI3D; every other kind targets the
        /// device. Rows match on the (ObjectI3D, ColumnI3D) pair. A new row has I3D 0 and copies
        /// returnValue.Value, which may already be normalized by ProcessIntegerValue.
        /// </summary>
        public List<AssetManagementCustomCategoryDataDTO> CreateMissingCustomCategoryData(
            int deviceI3D,
            int? customerI3D,
            List<Data.Entities.RMMMonitoring.ScriptReturnValue> returnValuesToWrite,
            List<AssetManagementCustomCategoryDataDTO> existingCustomCategoryDatas,
            List<AssetManagementCustomCategoryColumnDTO> customCategoryColumns)
        {
            var newCustomCategoryDatas = new List<AssetManagementCustomCategoryDataDTO>();

            foreach (var returnValue in returnValuesToWrite)
            {
                var customCategoryColumn = customCategoryColumns
                    .FirstOrDefault(x => x.I3D == returnValue.ColumnI3D);

                // Throws instead of returning a result. UpdateCustomCategoryData catches the
                // exception and turns it into a failed Result.
                if (customCategoryColumn == null)
                    throw new NullReferenceException($"Custom category column with I3D {returnValue.ColumnI3D} not found.");

                int targetObjectI3D;
                if (customCategoryColumn.ObjectKind == AssetManagementCustomCategoryObjectKind.Customer)
                {
                    // A Customer-kind column on a device with no customer cannot be placed, so the
                    // whole batch fails.
                    if (customerI3D == null)
                        throw new NullReferenceException($"Device with I3D {deviceI3D} has no Customer!");

                    targetObjectI3D = customerI3D.Value;
                }
                else
                {
                    targetObjectI3D = deviceI3D;
                }

                var existingDataForObject = existingCustomCategoryDatas
                    .FirstOrDefault(x => x.ObjectI3D == targetObjectI3D
                                        && x.ColumnI3D == returnValue.ColumnI3D);

                if (existingDataForObject == null)
                {
                    newCustomCategoryDatas.Add(new AssetManagementCustomCategoryDataDTO
                    {
                        I3D = 0,
                        ColumnI3D = returnValue.ColumnI3D,
                        ObjectI3D = targetObjectI3D,
                        Value = returnValue.Value
                    });
                }
            }

            return newCustomCategoryDatas;
        }

        /// <summary>
        /// Builds one batch of changed existing rows and new rows and saves it with a single call.
        /// Any exception, including those thrown by CreateMissingCustomCategoryData, comes back as
        /// a failed Result rather than being rethrown.
        /// </summary>
        public async Task<Bradefen.Interfaces.BL.Result<List<AssetManagementCustomCategoryDataDTO>>> UpdateCustomCategoryData(
            CustomCategoryProcessingData processingData,
            List<Data.Entities.RMMMonitoring.ScriptReturnValue> returnValuesToWrite,
            int deviceI3D,
            int? customerI3D)
        {
            try
            {
                var customCategoryDatasToWrite = new List<AssetManagementCustomCategoryDataDTO>();

                // Keeps stored rows whose column has a return value and a known definition, and
                // whose ObjectI3D is the column's target object. The comparison with the nullable
                // customerI3D is false when it is null, so no customer row is updated then. The
                // new value is the first return value for that column. If that value is null, the
                // stored value is kept.
                var existingToUpdate = processingData.CustomCategoryDatas
                    .Where(data => returnValuesToWrite.Any(rv => rv.ColumnI3D == data.ColumnI3D)
                        && processingData.CustomCategoryColumns.FirstOrDefault(c => c.I3D == data.ColumnI3D) is { } col
                        && data.ObjectI3D == (col.ObjectKind == AssetManagementCustomCategoryObjectKind.Customer
                            ? customerI3D
                            : deviceI3D))
                    .Select(data => new AssetManagementCustomCategoryDataDTO
                    {
                        I3D = data.I3D,
                        ColumnI3D = data.ColumnI3D,
                        ObjectI3D = data.ObjectI3D,
                        Value = returnValuesToWrite.FirstOrDefault(x => x.ColumnI3D == data.ColumnI3D)?.Value ?? data.Value
                    })
                    .ToList();

                customCategoryDatasToWrite.AddRange(existingToUpdate);

                // Gets the same inputs as the update query above. Pairs already matched there are
                // skipped, so the batch does not contain the same row twice.
                var newToCreate = CreateMissingCustomCategoryData(
                    deviceI3D,
                    customerI3D,
                    returnValuesToWrite,
                    processingData.CustomCategoryDatas,
                    processingData.CustomCategoryColumns);

                customCategoryDatasToWrite.AddRange(newToCreate);

                return await _customCategoryBl.SaveOrUpdateAssetManagementCustomCategoryDatas(customCategoryDatasToWrite);
            }
            catch (Exception ex)
            {
                return Bradefen.Interfaces.BL.Result<List<AssetManagementCustomCategoryDataDTO>>.FromException(ex);
            }
        }

        /// <summary>
        /// Returns the cached key when one is set. Otherwise it reads the key through the
        /// configuration business logic. If that read throws, it returns null and caches nothing,
        /// and ProcessPasswordValue treats the null as no master key.
        /// </summary>
        public async Task<string> GetMasterKey()
        {
            if (string.IsNullOrEmpty(_masterKeyCache))
            {
                try
                {
                    var masterKeybl = new Bradefen.BusinessLogic.Administration.BradefenConfigDb.BradefenConfigurationDbBL(Session);
                    _masterKeyCache = (await masterKeybl.GetHotlineMasterKey()).Data;
                }
                catch
                {
                    return null;
                }
            }
            return _masterKeyCache;
        }

        /// <summary>
        /// Chooses the parsing path from the column's "masktype" setting. Name matching is exact
        /// and case-sensitive, and the first match wins. On success it writes the normalized text
        /// back into returnValue.Value. Parse exceptions are caught and returned as a failed result
        /// with the exception message.
        /// </summary>
        private IntegerProcessingResult ProcessIntegerValue(
            Data.Entities.RMMMonitoring.ScriptReturnValue returnValue,
            AssetManagementCustomCategoryColumnDTO customCategoryColumn,
            List<AssetManagementCustomCategorySettingDTO> numberSettings)
        {
            var maskType = numberSettings.FirstOrDefault(x =>
                x.ColumnI3D == customCategoryColumn.I3D && x.Name.Equals("masktype"));
            try
            {
                var number = returnValue.Value;
                switch (maskType?.Value)
                {
                    // A missing setting is handled like "D": whole numbers only.
                    // NumberStyles.Integer allows surrounding whitespace and a leading sign, so "
                    // +007 " becomes "7". With mask "D", "1.5" throws and yields "Error processing
                    // integer value: ...".
                    case null:
                    case "D":
                        var longValue = long.Parse(number, System.Globalization.NumberStyles.Integer,
                            System.Globalization.CultureInfo.InvariantCulture);
                        var formattedDe = longValue.ToString();
                        returnValue.Value = formattedDe;
                        return new IntegerProcessingResult
                        {
                            Success = true,
                            ModifiedValue = formattedDe
                        };

                    case "N":
                            
                        // Thousands separators are not accepted here, so with invariant culture
                        // "1,5" is rejected and goes on to the German attempt; "1.5" gives
                        // 1.5.
                        if (decimal.TryParse(number, System.Globalization.NumberStyles.Any & ~System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out var decValueEn))
                        {
                            returnValue.Value = decValueEn.ToString(System.Globalization.CultureInfo.InvariantCulture);
                            return new IntegerProcessingResult
                            {
                                Success = true,
                                ModifiedValue = returnValue.Value
                            };
                        }

                        // The de-DE attempt allows thousands separators, so "1.234,5" gives 1234.5
                        // and is stored as "1234.5". Output always uses the invariant format, with
                        // a dot as the decimal mark.
                        var deCultureInfo = new System.Globalization.CultureInfo("de-DE");
                        if (decimal.TryParse(number, System.Globalization.NumberStyles.Any, deCultureInfo, out var decValueDe))
                        {
                            returnValue.Value = decValueDe.ToString(System.Globalization.CultureInfo.InvariantCulture);
                            return new IntegerProcessingResult
                            {
                                Success = true,
                                ModifiedValue = returnValue.Value
                            };
                        }
                        
                        // Reached when neither decimal parse succeeds, for example "1e300", which
                        // is outside the decimal range. Commas become dots, then double.Parse
                        // gives "1E+300". If this parse also throws, the catch below turns it into
                        // a failed result.
                        var formatted = double.Parse(number.Replace(",", "."),
                            System.Globalization.CultureInfo.InvariantCulture)
                            .ToString(System.Globalization.CultureInfo.InvariantCulture);
                        returnValue.Value = formatted;
                        return new IntegerProcessingResult
                        {
                            Success = true,
                            ModifiedValue = formatted
                        };

                    // Any masktype other than "D" or "N" fails the whole ProcessReturnValues call.
                    default:
                        return new IntegerProcessingResult
                        {
                            Success = false,
                            ErrorMessage = $"The maskType {maskType?.Value} is not supported."
                        };
                }
            }
            catch (Exception ex)
            {
                var valueType = maskType?.Value == "D" ? "integer" : "decimal";
                return new IntegerProcessingResult
                {
                    Success = false,
                    ErrorMessage = $"Error processing {valueType} value: {ex.Message}"
                };
            }
        }
        
        /// <summary>
        /// Needs a non-blank master key, or it fails. On success it returns a row of asterisks as
        /// long as the value. The mask is used only for the summary output; returnValue.Value is
        /// not changed here.
        /// </summary>
        private async Task<PasswordProcessingResult> ProcessPasswordValue(Data.Entities.RMMMonitoring.ScriptReturnValue returnValue)
        {
            var masterkey = await GetMasterKey();
            if (string.IsNullOrWhiteSpace(masterkey))
            {
                return new PasswordProcessingResult
                {
                    Success = false,
                    ErrorMessage = "Cannot encrypt password value as no master key is set. " +
                        "Not writing any values to custom categories."
                };
            }

            var modifiedValue = new string('*', returnValue.Value.Length);
            return new PasswordProcessingResult
            {
                Success = true,
                ModifiedValue = modifiedValue
            };
        }
    }

    /// <summary>
    /// Holds the three lists from FetchCustomCategoryData. They are passed on unchanged to
    /// ProcessReturnValues and UpdateCustomCategoryData.
    /// </summary>
    public class CustomCategoryProcessingData
    {
        public List<AssetManagementCustomCategoryDataDTO> CustomCategoryDatas { get; set; }
        public List<AssetManagementCustomCategoryColumnDTO> CustomCategoryColumns { get; set; }
        /// <summary>
        /// Settings for Integer columns only, searched by column id and setting name in
        /// ProcessIntegerValue.
        /// </summary>
        public List<AssetManagementCustomCategorySettingDTO> NumberSettings { get; set; }
    }

    /// <summary>
    /// Result of ProcessReturnValues. ReturnValues is the caller's own list, possibly with skipped
    /// entries removed.
    /// </summary>
    public class ReturnValueProcessingResult
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
        public List<Data.Entities.RMMMonitoring.ScriptReturnValue> ReturnValues { get; set; }
        public System.Text.StringBuilder OutputBuilder { get; set; }
        public Dictionary<int, string> OutputReturnValuesDict { get; set; }
        /// <summary>
        /// Set only on success; every failure result leaves it null.
        /// </summary>
        public List<string> SkippedFields { get; set; }
    }

    /// <summary>
    /// Returned only by ProcessIntegerValue. On success ModifiedValue equals the text also written
    /// into the return value.
    /// </summary>
    public class IntegerProcessingResult
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
        public string ModifiedValue { get; set; }
    }

    /// <summary>
    /// ModifiedValue holds the asterisk mask for output, not the value that gets saved.
    /// </summary>
    public class PasswordProcessingResult
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
        public string ModifiedValue { get; set; }
    }
}
