/*
 * Sends monitoring notifications for this partial business-logic class: emails for activity-feed
 * entries and for check results, Expo push messages to registered mobile tokens, and helpdesk
 * description updates, and it also builds device links. Both email paths run the same way. They
 * load the recipients of one email setting, fill the subject and body templates, and merge fixed
 * addresses with the emails of flagged account advisers and employee recipients. They then drop
 * blank addresses, send, and throw on a send error. Where an adviser flag is set, the caller must
 * pass a non-null account. The device-link helper caches the base address in the instance field
 * _rsoBaseAddress across calls.
 */
using System.Text;
using Bradefen.BusinessLogic.EmployeeArea;
using Bradefen.BusinessLogic.Mail.Factory;
using Bradefen.BusinessLogic.Mail.Protocols;
using Bradefen.BusinessLogic.RiverDivo;
using Bradefen.BusinessLogic.WebServices.Administration.Settings;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Data.Entities.RMMMonitoring.ActivityFeed;
using Bradefen.Data.Entities.RMMMonitoring.Notification;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Accounts;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.Administration.User;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.EmployeeArea;
using Bradefen.Interfaces.Mail;
using Bradefen.Interfaces.Mail.Enums;
using Bradefen.Interfaces.RMMMonitoring;
using Bradefen.Interfaces.RMMMonitoring.Notification;
using TaldaLia.Bradefen.WebServices.Entities.RiverDivo;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification;
using Newtonsoft.Json;
using NLog;

namespace Bradefen.BusinessLogic.RMMMonitoring.Notification;

public partial class MonCheckNotificationBL : BaseBL
{
	private async Task HandleEmailNotificationForActivityFeed(int notificationSettingI3D,
		MonActivityFeed ActivityFeedResult, AssetManagementDevice? device, IAccountSearchItem? account,
		BradefenConnectionHelpdeskDTO? helpdesk, CustomerSite? customerSite, AppUser appUser)
	{
		MonCheckNotificationEmailBL notificationEmailBl = new(Session);
		// Settings are looked up by the single notification-setting ID, and only the first match
		// is used; with no match, no mail is sent.
		List<MonCheckNotificationEmailSetting> emailSettingsList = await notificationEmailBl.GetNotificationEmailSettings(
			new MonCheckNotificationEmailSettingFilter
			{
				NotificationSettingsI3Ds = notificationSettingI3D.ObjectToList()
			});

		MonCheckNotificationEmailSetting? emailSettings = emailSettingsList.FirstOrDefault();

		if (emailSettings is null)
		{
			return;
		}

		// Send notification email
		List<MonCheckNotificationEmailRecipient> mailRecipients =
			await notificationEmailBl.GetNotificationEmailRecipients(
				new MonCheckNotificationEmailRecipientFilter
				{
					EmailSettingsI3Ds = emailSettings.I3D.ObjectToList()
				});

		BradefenMailBase mail = await BradefenMailFactory.Instance.GetMail(Session);
		// MailFrom is trimmed, so stray spaces in the stored sender don't reach the address; a
		// null MailFrom would throw here.
		mail.From = new BradefenMailAddress(emailSettings.MailFrom.Trim(), "Monitoring");

		// Subject and body go through the activity-feed template filler, which also receives
		// appUser, unlike the check-result path.
		mail.Subject = await FillParametersForActivityFeed(emailSettings.Subject, ActivityFeedResult, device, account,
			customerSite, appUser, helpdesk);
		mail.Body = new BradefenMailBody(await FillParametersForActivityFeed(emailSettings.Body, ActivityFeedResult,
			device, account, customerSite, appUser, helpdesk));

		// Fixed recipient rows contribute their typed address; rows that reference an employee are
		// resolved later through EmployeeBL.
		List<string> recipientMailAddresses = mailRecipients.Where(x => !string.IsNullOrWhiteSpace(x.MailAddress))
			.Select(x => x.MailAddress).ToList();

		List<int> peopleToInform = new();

		// Each of the six adviser flags adds the matching adviser ID from the account only when
		// that ID is set; a flag with an empty adviser slot adds nothing. The account is
		// dereferenced as soon as any flag is true.
		if (emailSettings.Adviser1)
		{
			if (account!.Adviser1I3D.HasValue)
			{
				peopleToInform.Add(account.Adviser1I3D.Value);
			}
		}

		if (emailSettings.Adviser2)
		{
			if (account!.Adviser2I3D.HasValue)
			{
				peopleToInform.Add(account.Adviser2I3D.Value);
			}
		}

		if (emailSettings.Adviser3)
		{
			if (account!.Adviser3I3D.HasValue)
			{
				peopleToInform.Add(account.Adviser3I3D.Value);
			}
		}

		if (emailSettings.Adviser4)
		{
			if (account!.Adviser4I3D.HasValue)
			{
				peopleToInform.Add(account.Adviser4I3D.Value);
			}
		}

		if (emailSettings.Adviser5)
		{
			if (account!.Adviser5I3D.HasValue)
			{
				peopleToInform.Add(account.Adviser5I3D.Value);
			}
		}

		if (emailSettings.Adviser6)
		{
			if (account!.Adviser6I3D.HasValue)
			{
				peopleToInform.Add(account.Adviser6I3D.Value);
			}
		}

		// Employee IDs from recipient rows are appended after the advisers, and duplicates are not
		// removed here, so one employee can appear twice in the lookup list.
		peopleToInform.AddRange(mailRecipients.Where(x => x.EmployeeI3D.HasValue).Select(x => x.EmployeeI3D!.Value));

		// The employee lookup is skipped when no IDs were collected, which avoids a query with an
		// empty ID array.
		if (peopleToInform.Any())
		{
			IList<EmployeeCompact> employeeCompacts =
				await new EmployeeBL(Session).GetEmployeeCompactAsList(peopleToInform.ToArray());
			recipientMailAddresses.AddRange(employeeCompacts.Select(x => x.Email));
		}

		// Blank entries are filtered a second time because employee records may carry an empty
		// Email.
		mail.To = new BradefenMailAddressCollection(recipientMailAddresses.Where(x => !string.IsNullOrWhiteSpace(x))
			.ToList());

		(await mail.SendMail(AppSettingsDataConst.SmtpPasswordCustomWs)).ThrowIfError();
	}

	private async Task HandleEmailNotification(MonCheck check, MonCheckDeviceResult result,
		AssetManagementDevice? device,
		IAccountSearchItem? account,
		BradefenConnectionHelpdeskDTO? helpdesk,
		CustomerSite? customerSite,
		MonCheckNotificationEmailSetting? emailSettings)
	{
		if (emailSettings is null)
		{
			return;
		}

		MonCheckNotificationEmailBL notificationEmailBl = new(Session);

		// Send notification email
		List<MonCheckNotificationEmailRecipient> mailRecipients =
			await notificationEmailBl.GetNotificationEmailRecipients(new MonCheckNotificationEmailRecipientFilter
			{
				EmailSettingsI3Ds = emailSettings.I3D.ObjectToList()
			});

		// Because && binds tighter than ||, each clause pairs one result with its flag. For
		// Success, the mail is skipped only when SendOnClosed is false and SendOnSuccess is not
		// true. For example, SendOnClosed=false with SendOnSuccess=null gives a skip, while
		// SendOnClosed=true sends. Result values other than these three are never skipped.
		bool skipNotification = result.CheckResult == MonCheckResult.Error && !emailSettings.SendOnError ||
		                        (result.CheckResult == MonCheckResult.Warning && !emailSettings.SendOnWarning) ||
		                        (result.CheckResult == MonCheckResult.Success && !emailSettings.SendOnClosed &&
		                         emailSettings.SendOnSuccess != true);

		// Recipients are already loaded at this point, but nothing is mailed when the result's
		// flag is off.
		if (skipNotification)
		{
			return;
		}

		BradefenMailBase mail = await BradefenMailFactory.Instance.GetMail(Session);
		mail.From = new BradefenMailAddress(emailSettings.MailFrom.Trim(), "Monitoring");

		mail.Subject = await FillParameters(emailSettings.Subject, check, result, device, account,
			customerSite, helpdesk);
		mail.Body = new BradefenMailBody(await FillParameters(emailSettings.Body, check, result, device, account,
			customerSite, helpdesk));

		List<string> recipientMailAddresses = mailRecipients.Where(x => !string.IsNullOrWhiteSpace(x.MailAddress))
			.Select(x => x.MailAddress).ToList();

		List<int> peopleToInform = new();

		if (emailSettings.Adviser1)
		{
			if (account!.Adviser1I3D.HasValue)
			{
				peopleToInform.Add(account.Adviser1I3D.Value);
			}
		}

		if (emailSettings.Adviser2)
		{
			if (account!.Adviser2I3D.HasValue)
			{
				peopleToInform.Add(account.Adviser2I3D.Value);
			}
		}

		if (emailSettings.Adviser3)
		{
			if (account!.Adviser3I3D.HasValue)
			{
				peopleToInform.Add(account.Adviser3I3D.Value);
			}
		}

		if (emailSettings.Adviser4)
		{
			if (account!.Adviser4I3D.HasValue)
			{
				peopleToInform.Add(account.Adviser4I3D.Value);
			}
		}

		if (emailSettings.Adviser5)
		{
			if (account!.Adviser5I3D.HasValue)
			{
				peopleToInform.Add(account.Adviser5I3D.Value);
			}
		}

		if (emailSettings.Adviser6)
		{
			if (account!.Adviser6I3D.HasValue)
			{
				peopleToInform.Add(account.Adviser6I3D.Value);
			}
		}

		peopleToInform.AddRange(mailRecipients.Where(x => x.EmployeeI3D.HasValue).Select(x => x.EmployeeI3D!.Value));

		if (peopleToInform.Any())
		{
			IList<EmployeeCompact> employeeCompacts =
				await new EmployeeBL(Session).GetEmployeeCompactAsList(peopleToInform.ToArray());
			recipientMailAddresses.AddRange(employeeCompacts.Select(x => x.Email));
		}

		mail.To = new BradefenMailAddressCollection(recipientMailAddresses.Where(x => !string.IsNullOrWhiteSpace(x))
			.ToList());

		(await mail.SendMail(AppSettingsDataConst.SmtpPasswordCustomWs)).ThrowIfError();
	}

	private async Task HandleMobilePhoneNotification(MonCheck check, MonCheckDeviceResult result,
		AssetManagementDevice? device,
		IAccountSearchItem? account,
		BradefenConnectionHelpdeskDTO? helpdesk,
		CustomerSite? customerSite,
		MonCheckNotificationMobilePushSetting mobilePushSetting)
	{
		MonCheckNotificationMobilePushBL mobilePushBl = new(Session);

		// A null setting ends the method before any token lookup.
		if (mobilePushSetting is null)
		{
			return;
		}

		// Tokens come from two sources: devices explicitly assigned to this push setting, and
		// later the tokens of users behind flagged advisers. Without any assigned device the
		// method returns, even if adviser flags are set.
		List<MonCheckNotificationMobilePushSettingAssignedDevice> assignedMobileDevices =
			await mobilePushBl.GetMobilePushSettingAssignedDevices(new MonCheckNotificationMobilePushSettingAssignedDevicesFilter
			{
				MobilePushSettingI3Ds = mobilePushSetting.I3D.ObjectToList()
			});

		if (!assignedMobileDevices.Any())
		{
			return;
		}

		List<ZenvirixMobilePhonePushNotificationToken> mobileDevices =
			await new ZenvirixMobilePhonePushNotificationTokenBL(Session).GetZenvirixMobilePhonePushNotificationTokens(
				new ZenvirixMobilePhonePushNotificationTokensFilter
				{
					I3Ds = assignedMobileDevices.Select(x => x.MobilePhonePushTokenI3D).ToList()
				});

		// Additional advisers

		List<int> additionalAdviserI3Ds = new();

		// Each set adviser flag adds the account's adviser ID when present, the same way as in the
		// email paths.
		if (mobilePushSetting.Adviser1)
		{
			if (account!.Adviser1I3D.HasValue)
			{
				additionalAdviserI3Ds.Add(account.Adviser1I3D.Value);
			}
		}

		if (mobilePushSetting.Adviser2)
		{
			if (account!.Adviser2I3D.HasValue)
			{
				additionalAdviserI3Ds.Add(account.Adviser2I3D.Value);
			}
		}

		if (mobilePushSetting.Adviser3)
		{
			if (account!.Adviser3I3D.HasValue)
			{
				additionalAdviserI3Ds.Add(account.Adviser3I3D.Value);
			}
		}

		if (mobilePushSetting.Adviser4)
		{
			if (account!.Adviser4I3D.HasValue)
			{
				additionalAdviserI3Ds.Add(account.Adviser4I3D.Value);
			}
		}

		if (mobilePushSetting.Adviser5)
		{
			if (account!.Adviser5I3D.HasValue)
			{
				additionalAdviserI3Ds.Add(account.Adviser5I3D.Value);
			}
		}

		if (mobilePushSetting.Adviser6)
		{
			if (account!.Adviser6I3D.HasValue)
			{
				additionalAdviserI3Ds.Add(account.Adviser6I3D.Value);
			}
		}

		if (additionalAdviserI3Ds.Any())
		{
			AppUserBL userBl = new(Session);
			// Adviser IDs are matched against users' PersonalI3D, and tokens are then fetched by
			// user ID, because the tokens are keyed by user and not by employee.
			List<AppUser> users = await userBl.GetAppUserFilteredList(new AppUserFilter
			{
				PersonalI3D = additionalAdviserI3Ds
			});

			if (users.Any())
			{
				List<ZenvirixMobilePhonePushNotificationToken> tokens =
					await new ZenvirixMobilePhonePushNotificationTokenBL(
						Session).GetZenvirixMobilePhonePushNotificationTokens(
						new ZenvirixMobilePhonePushNotificationTokensFilter
						{
							UserI3Ds = users.Select(x => x.I3D).ToList()
						});
				mobileDevices.AddRange(tokens);
			}
		}

		// Send notification

		bool skipNotification = result.CheckResult == MonCheckResult.Error && !mobilePushSetting.SendOnError ||
		                        (result.CheckResult == MonCheckResult.Warning && !mobilePushSetting.SendOnWarning) ||
		                        (result.CheckResult == MonCheckResult.Success && !mobilePushSetting.SendOnSuccess);

		if (skipNotification)
		{
			return;
		}

		// Each token gets its own Task.Run that is not awaited. The method returns before the
		// pushes finish, and errors inside them do not reach the caller.
		foreach (ZenvirixMobilePhonePushNotificationToken mobileDevice in mobileDevices)
		{
			_ = Task.Run(async () =>
			{
				// Title and body are filled inside each task, so the templates are evaluated once
				// per token.
				string title = await FillParameters(mobilePushSetting.Title, check, result, device, account,
					customerSite, helpdesk);
				string body = await FillParameters(mobilePushSetting.Body, check, result, device, account,
					customerSite, helpdesk);

				// Expo expects lower-case field names, so the request properties are named to
				// match the JSON. The data payload dereferences both account and device, so it
				// needs both to be non-null.
				MonNotificationExpoApiRestRequest<MonNotificationExpoApiAlertData> expoData = new()
				{
					to = mobileDevice.ExpoPushToken,
					title = title,
					body = body,
					data = new MonNotificationExpoApiAlertData
					{
						CheckName = check.Name,
						CheckOutput = result.CheckOutput,
						CustomerName = account!.AccountName,
						DeviceName = device!.ShortName,
						ExecutedAt = result.ExecutedAt,
						CheckI3D = check.I3D,
						DeviceI3D = device.I3D,
						CheckResult = (int)result.CheckResult,
						CheckType = (int)check.CheckType
					},
					categoryId = "alert",
					channelId = "alert-notifications"
				};

				using HttpClient httpClient = new()
				{
					BaseAddress = new Uri("https://exp.host")
				};

				// MicrosoftDateFormat makes Json.NET write dates such as ExecutedAt in the
				// "/Date(ticks)/" form instead of ISO 8601.
				JsonSerializerSettings jsonSetting = new()
				{
					DateFormatHandling = DateFormatHandling.MicrosoftDateFormat
				};

				using HttpResponseMessage response = await httpClient.PostAsync("--/api/v2/push/send?useFcmV1=true",
					new StringContent(JsonConvert.SerializeObject(expoData, jsonSetting), Encoding.UTF8,
						"application/json"));
			});
		}
	}

	private async Task OverwriteHelpdeskNotification(int? helpdeskI3D, AppUser appUser, MonCheckNotificationHelpdeskSetting? helpdeskSetting,
		MonCheck check, MonCheckDeviceResult result,
		AssetManagementDevice? device,
		IAccountSearchItem? account,
		CustomerSite? customerSite)
	{
		// Nothing is updated without both a helpdesk ID and a helpdesk setting.
		if (!helpdeskI3D.HasValue || helpdeskSetting is null)
		{
			return;
		}

		// The description template is filled without a helpdesk argument. The update sets
		// UpdateDescription so that only the description is replaced.
		string descriptionUpdate = await FillParameters(helpdeskSetting.Description, check, result, device, account, customerSite);
		await _bradefenConnectionBl.UpdateHelpdesk(new BradefenConnectionUpdateHelpdeskRequest
		{
			HelpdeskI3D = helpdeskI3D.Value,
			UpdateDescription = true,
			Description = descriptionUpdate
		});
	}

	private async Task<string> GetRiverSuiteOnlineDeviceLink(int deviceI3D)
	{
		// Device IDs of zero or below are rejected by Guard before any settings lookup.
		Guard.NotNegativeOrZero(deviceI3D, "DeviceI3D cannot be negative or zero (MonCheckNotificationBL --> GetRiverSuiteOnlineBaseAddress --> deviceI3D)");

		// The base address is read from application settings only while the cached field is blank,
		// so later calls on this instance reuse it.
		if (string.IsNullOrWhiteSpace(_rsoBaseAddress))
		{
			_rsoBaseAddress = await _applicationSettingsWsBl.GetRiverSuiteOnlineBaseAddress();

			if (string.IsNullOrWhiteSpace(_rsoBaseAddress))
			{
				_logger.Error("River Suite Online Base Address is not configured (MonCheckNotificationBL --> GetRiverSuiteOnlineBaseAddress --> rsoBaseAddress)");
				// When no base address is configured, the error is logged and null is returned
				// instead of a link; callers must handle null.
				return null;
			}
		}

		// A trailing slash is appended once and kept in the cached field. For example, base "x"
		// becomes "x/", and device 42 then yields "x/dashboard/device/42".
		if (!_rsoBaseAddress.EndsWith("/"))
		{
			_rsoBaseAddress += "/";
		}

		return _rsoBaseAddress + "dashboard/device/" + deviceI3D;
	}
}
