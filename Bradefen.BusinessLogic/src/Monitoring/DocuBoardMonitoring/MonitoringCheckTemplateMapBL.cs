/*
 * Configures monitoring checks for a customer's device along one of four paths chosen by
 * manualProcessCase: template suggestion, manual insertion of the checks mapped to the given
 * templates, re-saving the checks of templates already configured on the device, or default
 * templates picked by device class. The manual path reads check-to-template mappings and rejects
 * the request if any check comes from more than one template. Otherwise it inserts checks one
 * check group at a time and then records each template against the device.
 * GetDeviceClassTemplateList supplies the template ids for the default path. Every path folds into
 * one Result<bool> carrying the message.
 */
using AutoMapper;
using Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring;
using Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Mail;


#nullable disable
namespace Bradefen.BusinessLogic.Monitoring.DocuBoardMonitoring
{
    public partial class MonitoringCheckTemplateMapBL : BaseBL
    {
        /// <summary>
        /// manualProcessCase is compared with MonitoringCheckConfigCase values, and any value
        /// matching none of them takes the default branch. The out message holds the same text as
        /// the returned result.
        /// </summary>
        public Bradefen.Interfaces.BL.Result<bool> ValidateAndInsertCheckConfiguration(
      int customerId,
      IList<int> templateIds,
      out string message,
      int manualProcessCase = 1,
      int deviceId = 0,
      string deviceClass = "")
        {
            message = string.Empty;
            var isSuccess = false;
            // A null list becomes empty so the Contains filters and the loop over templateIds
            // below don't throw.
            templateIds ??= new List<int>();

            // Null becomes an empty string, so stored DeviceClassName values and class filters
            // never see null.
            deviceClass = string.IsNullOrEmpty(deviceClass) ? string.Empty : deviceClass;
            switch (manualProcessCase)
            {
                case (int)MonitoringCheckConfigCase.TemplateSuggestion:
                    //Get Template Suggestions
                    var templateSuggestionResult = SuggestedCheckTemplate(customerId, templateIds, message, deviceId);

                    // Success only when the suggestion call returns Success, and its message
                    // replaces the outgoing one.
                    isSuccess = templateSuggestionResult.Status == ResultStatus.Success;
                    message = templateSuggestionResult.Message;
                    break;
                case (int)MonitoringCheckConfigCase.Manual:
                    // Only non-deleted mappings of the requested templates are read. Grouping by
                    // check id gathers each check's mappings from all of those templates.
                    var monitoringTemplateMapCheck = Session.GetGenericDAO<MonitoringCheckTemplateMap>()
                    .GetList(x => templateIds.Contains(x.TemplateI3D) && x.IsDelete == false);
                    var checkTemplateMapList = monitoringTemplateMapCheck.GroupBy(k => k.CheckI3D).ToList();
                    if (checkTemplateMapList.Any())
                    {


                        // Dropping repeated (check, template) pairs means a check counts as
                        // duplicate only when it appears in two different templates, not when one
                        // template maps it twice.
                        var distinctChecks = checkTemplateMapList.SelectMany(checkTemplateGroup => checkTemplateGroup)
                       .DistinctBy(x => new { x.CheckI3D, x.TemplateI3D }).ToList();

                        var duplicates2 = distinctChecks.GroupBy(f => f.CheckI3D).ToList();

                        // The counts differ only if some check has more than one template.
                        // Example: check 5 in templates 1 and 2 plus check 6 in template 1 gives 3
                        // pairs but 2 groups.
                        if (distinctChecks.Count() != duplicates2.Count())
                        {
                            List<int> templateIdList = new List<int>();
                            List<string> checkNameList = new List<string>();
                            // Gathers the templates and names of every check found in several
                            // templates. Repeats are removed afterwards.
                            foreach (var item in duplicates2)
                            {
                                if (item.Count() > 1)
                                {
                                    var duplicateRecords = item.Select(i => i).Select(f => f).ToList();
                                    templateIdList.AddRange(duplicateRecords.Select(f => f.TemplateI3D));
                                    checkNameList.Add(GetCheckName(item.Select(g => g.CheckI3D).First()));
                                }
                            }
                            templateIdList = templateIdList.Distinct().ToList();

                            var templateNameList = GetTemplateNameById(templateIdList);
                            checkNameList = checkNameList.Distinct().ToList();

                            message = $"DuplicateChecks:Templates {String.Join(",", templateNameList)} have duplicate check for {String.Join(", ", checkNameList)} ";

                            // Returns before anything is inserted or any device map is saved.
                            return Bradefen.Interfaces.BL.Result<bool>.AsError(message);
                        }

                        var messagetemplateName = string.Empty;
                        var anyInsertFailed = false;
                        foreach (var item in checkTemplateMapList)
                        {
                            var record = item.Select(x => x).ToList();

                            // After the duplicate check, each group holds one template, so its
                            // first mapping identifies it.
                            var templates = Session.GetGenericDAO<MonitoringTemplate>().GetList(f => f.I3D == record.First().TemplateI3D);
                            var checkTemplateRecord = CreateCustomeModelForTemplateCheckMap(item.Key, record, templates);

                            if (checkTemplateRecord != null && checkTemplateRecord.Count > 0)
                            {
                                // InsertChecks takes a list of devices, and here it is given only
                                // this one.
                                List<int> items2 = new()
                                {
                                    deviceId
                                };
                                // Once any group fails, later groups cannot set isSuccess back to
                                // true, so the result is an error if any insert failed. Each
                                // group's message is appended on its own line.
                                isSuccess = InsertChecks(checkTemplateRecord, items2, customerId, out message, manualProcessCase, saveChecksLogically: true) && !anyInsertFailed;
                                anyInsertFailed = !isSuccess;
                                if (!string.IsNullOrEmpty(message))
                                {
                                    messagetemplateName += message + Environment.NewLine;
                                }
                            }
                        }

                        // Existing device-template rows are loaded once and updated in place, so
                        // rerunning does not add a second row per template. These rows are saved
                        // even when some inserts failed.
                        var monitoringTemplateToDeviceMap = Session.GetGenericDAO<MonitoringTemplateToDeviceMap>().GetList(x => x.DeviceI3D == deviceId && templateIds.Contains(x.TemplateI3D));

                        foreach (int templateId in templateIds)
                        {
                            MonitoringTemplateToDeviceMap record = monitoringTemplateToDeviceMap
                                .FirstOrDefault(x => x.TemplateI3D == templateId);

                            MonitoringTemplateToDeviceMap monitoringTemplateToDevice = record != null
                                ? record
                                : new MonitoringTemplateToDeviceMap();

                            // The timestamp is overwritten on existing records as well as set on
                            // new ones.
                            monitoringTemplateToDevice.CreatedDatetime = System.DateTime.Now;
                            monitoringTemplateToDevice.CustomerI3D = customerId;
                            monitoringTemplateToDevice.DeviceClassName = deviceClass;
                            monitoringTemplateToDevice.DeviceI3D = deviceId;
                            monitoringTemplateToDevice.TemplateI3D = templateId;

                            Session.GetGenericDAO<MonitoringTemplateToDeviceMap>().SaveOrUpdate(monitoringTemplateToDevice);
                        }

                        // The joined messages from all groups replace the last InsertChecks
                        // message.
                        message = messagetemplateName;
                    }
                    else
                    {
                        //No Menapping of Check with Template Map Table
                        message = "No Checks";
                    }

                    break;
                case (int)MonitoringCheckConfigCase.AlreadyConfiguredTemplate:
                    //Get Already Configured template
                    var monitoringTemplateToDeviceMaps = GetMonitoringTemplateToDeviceMapByFilter(customerId, deviceId, deviceClass);
                    // Templates already mapped to this device and class are passed back with no
                    // default-type flags.
                    IList<int> alreadyConfiguredTemplate = monitoringTemplateToDeviceMaps.Select(x => x.TemplateI3D).ToList();
                    isSuccess = SaveDefaultChecks(customerId, ref message, ref isSuccess, monitoringTemplateToDeviceMaps, alreadyConfiguredTemplate, MonitoringTemplateDefaultType.None, manualProcessCase);
                    break;
                default:
                    IList<int> workstationTemplates = GetDeviceClassTemplateList(deviceClass);
                    // No existing maps are passed. The templates come from the device class, with
                    // both default-type flags set.
                    isSuccess = SaveDefaultChecks(customerId, ref message, ref isSuccess, new List<MonitoringTemplateToDeviceMap>(), workstationTemplates, MonitoringTemplateDefaultType.Workstation | MonitoringTemplateDefaultType.BestPractice, manualProcessCase);
                    break;
            }

            return isSuccess
                ? Bradefen.Interfaces.BL.Result<bool>.AsSuccess(true, message)
                : Bradefen.Interfaces.BL.Result<bool>.AsError(message);
        }

        /// <summary>
        /// Only an exact, case-sensitive "Workstation" selects Workstation templates. Every other
        /// class, including empty, gets BestPractice templates. The bitwise test also matches
        /// templates that carry other flags besides the one tested.
        /// </summary>
        private List<int> GetDeviceClassTemplateList(string deviceClass)
        {
            if (deviceClass == "Workstation")
            {
                IList<MonitoringTemplate> monitoringTemplates = Session.GetGenericDAO<MonitoringTemplate>().GetList(x => ((int)x.DefaultConfigureType & (int)MonitoringTemplateDefaultType.Workstation) == (int)MonitoringTemplateDefaultType.Workstation);
                return monitoringTemplates.Select(x => x.I3D).ToList();
            }


            IList<MonitoringTemplate> bestPracticeTemplate = Session.GetGenericDAO<MonitoringTemplate>()
                .GetList(x => ((int)x.DefaultConfigureType & (int)MonitoringTemplateDefaultType.BestPractice) == (int)MonitoringTemplateDefaultType.BestPractice);

            return bestPracticeTemplate.Select(x => x.I3D).ToList();
        }
    }
}
