/*
 * Holds helpdesk configuration as a plain data object. Every member is an auto-property with no
 * logic, validation or cross-checks. A fresh instance therefore has every bool false, every
 * string, nullable number, list and date null, and every non-nullable int or enum at zero. Values
 * are only what other code assigns. The one static default text uses the same @@-delimited
 * placeholder form as the escalation variable tables. Members marked Obsolete still compile and
 * can be read and written; because the attributes carry no error flag, using them only raises a
 * compiler warning.
 */
using System;
using System.Collections.Generic;
using Bradefen.Data.WebServices.TextModuleArea;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.Settings.SettingGroups;


namespace Bradefen.Data.Entities.Administration.Settings.SettingGroups
{
    public class HelpdeskSettings
    {
        public bool HelpdeskToCustomerAssetInsertTimerText { get; set; }
        public bool HelpdeskToCustomerAssetInsertHelpdeskShortDescription { get; set; }
        public bool HelpdeskToCustomerAssetInsertHelpdeskDescription { get; set; }
        public bool HelpdeskToCustomerAssetInsertTimerTime { get; set; }
        public bool HelpdeskTimerSortOrder { get; set; }
        public bool HelpdeskToCustomerReceiptInsertUserCanSelectTimes { get; set; }
        public bool HelpdeskTimerNonCalculable { get; set; }
        public bool HelpdeskToCustomerAssetGroupByArticle { get; set; }
        public bool HelpdeskToCustomerRoundSingleTimesBeforeSummingUp { get; set; }
        public bool InsertHelpdeskTimerSpecialArticlesAtEnd { get; set; }
        public bool GroupHelpdeskTimerSpecialArticles { get; set; }
        public bool HelpdeskToCustomerAssetInsertMasterSheetData { get; set; }
        /// <summary>
        /// Like every string setting here, this starts null rather than empty, so code that formats
        /// or compares it has to allow for null. An empty string and an unset value are distinct
        /// states.
        /// </summary>
        public string HelpdeskToCustomerAssetTimesFromTicketText { get; set; }
        public string HelpdeskLocateKeyword { get; set; }
        /// <summary>
        /// Nullable, so null means no width was set, which differs from an explicit 0. Nothing here
        /// limits the range, so negative values are accepted too.
        /// </summary>
        public int? HelpdeskLocateSearchWidth { get; set; }
        public string AutomHelpdeskShortDescriptionFormat { get; set; }
        public bool InsertHelpdeskToCustomerAssetTimesFromTicketText { get; set; }

        public bool HelpdeskToCustomerAssetGroupTimersByType { get; set; }
        public string HelpdeskToCustomerAssetGroupTimersByTypeText { get; set; }
        /// <summary>
        /// Static and readonly, so it is shared by all instances and is never copied into the
        /// instance property above. That property stays null until something assigns it, so code
        /// that wants this text as a fallback must apply it itself. The token between the @@ pairs
        /// follows the placeholder syntax used elsewhere.
        /// </summary>
        public static readonly string DefaultHelpdeskToCustomerAssetGroupTimersByTypeText = "Typ des Zeitartikel \"@@Typ@@\"";

        public bool HelpdeskMarkAsInternal { get; set; }
        /// <summary>
        /// Both nullable: null leaves the value unset, while 0 is a real value.
        /// </summary>
        public int? HelpdeskLeadTime { get; set; }
        public int? HelpdeskPriorityID { get; set; }

        public int? ForwardingHelpdeskDefaultGroup { get; set; }

        /// <summary>
        /// Written with expanded accessor braces, but it behaves exactly like the one-line
        /// auto-properties around it.
        /// </summary>
        public int? ResponsiblePersonID
        {
            get; set;
        }
        public bool HelpdeskToForwardToResponsiblePerson { get; set; }
        public bool HelpdeskToAddCommentWhenMaturityWasChanged { get; set; }
        public string HelpdeskToOutlookMailboxForTasks { get; set; }
        public bool AddPdfReportToExternalMail { get; set; }
        public bool AddPdfReportToInternalMail { get; set; }
        public string HelpdeskEmailSubjectPrefix { get; set; }

        public bool HelpdeskClosingSendNotification { get; set; }
        public string HelpdeskClosingNotificationReceiver { get; set; }

        public bool HelpdeskClosingDontNotifyCustomer { get; set; }

        public bool HelpdeskToShowSelectionAllAlwaysAtFirst { get; set; }
        public bool HelpdeskToSelectionAllAlwaysUnfold { get; set; }
        public bool HelpdeskPriorityFieldIsRequired { get; set; }

        /// <summary>
        /// Obsolete, yet still stored like any other property; any use only raises a compiler
        /// warning.
        /// </summary>
        [Obsolete]
        public double? HelpdeskToWorkingDayInSeconds { get; set; }

        [Obsolete]
        public bool HelpdeskToShowWorkingTimeInDaysAndHours { get; set; }

        /// <summary>
        /// Nullable double, so fractional hours are possible, and null differs from 0.
        /// </summary>
        public double? HelpdeskDueOffsetInHour { get; set; }

        public bool HelpdeskForwardInternalEMailNotImmediately { get; set; }
        public bool DisplayNonCalculatedTimesForTicketsDialog { get; set; }

        /// <summary>
        /// A standalone flag. The sections below carry their own formatted-version flags, and
        /// nothing here links them to this one.
        /// </summary>
        public bool UseFormattedVersion { get; set; }

        #region customer settings
        public string HelpdeskEMailForCustomerSubject { get; set; }

        /// <summary>
        /// The plain body is marked Obsolete while its RTF-suffixed neighbour is not. Each body
        /// pair in the sections below follows the same pattern. Both members of a pair are stored
        /// independently, so nothing here keeps them in sync.
        /// </summary>
        [Obsolete]
        public string HelpdeskEMailForCustomerBody { get; set; }
        public string HelpdeskEMailForCustomerBodyRTF { get; set; }
        #endregion

        #region editor settings
        public bool HelpdeskEMailForEditorUseFormattedVersion { get; set; }
        public bool HelpdeskEMailToEditorInternalEMailNotImmediately { get; set; }
        public string HelpdeskEMailForEditorSubject { get; set; }

        [Obsolete]
        public string HelpdeskEMailForEditorBody { get; set; }
        public string HelpdeskEMailForEditorBodyRTF { get; set; }
        #endregion

        #region forwarding settings
        public bool HelpdeskForwardingUseFormattedVersion { get; set; }
        public bool HelpdeskForwardingIdentical { get; set; }
        public string HelpdeskForwardingInternalEmailSubject { get; set; }

        [Obsolete]
        public string HelpdeskForwardingInternalEmailBody { get; set; }
        public string HelpdeskForwardingInternalEmailBodyRTF { get; set; }
        public string HelpdeskForwardingExternalEmailSubject { get; set; }

        [Obsolete]
        public string HelpdeskForwardingExternalEmailBody { get; set; }
        public string HelpdeskForwardingExternalEmailBodyRTF { get; set; }
        #endregion

        #region closing settings
        public bool HelpdeskClosingUseSettings { get; set; }
        public bool HelpdeskClosingInternalAndExternalMailsAreSame { get; set; }
        public bool HelpdeskClosingInternalEMailNotImmediately { get; set; }
        public string HelpdeskClosingInternalEmailSubject { get; set; }

        [Obsolete]
        public string HelpdeskClosingInternalEmailBody { get; set; }
        public string HelpdeskClosingInternalEmailBodyRTF { get; set; }
        public string HelpdeskClosingExternalEmailSubject { get; set; }

        [Obsolete]
        public string HelpdeskClosingExternalEmailBody { get; set; }
        public string HelpdeskClosingExternalEmailBodyRTF { get; set; }
        #endregion

        #region other settings
        public bool HelpdeskEMailForOthersUseFormattedVersion { get; set; }
        public string HelpdeskEMailForOthersSubject { get; set; }

        [Obsolete]
        public string HelpdeskEMailForOthersBody { get; set; }
        public string HelpdeskEMailForOthersBodyRTF { get; set; }
        #endregion

        public string OperationReportSubject { get; set; }

        [Obsolete]
        public string OperationReportBody { get; set; }
        public string OperationReportBodyRTF { get; set; }

        public string NewTicketMailSubject { get; set; }
        [Obsolete]
        public string NewTicketMailBody { get; set; }

        public string NewTicketMailBodyRTF { get; set; }

        /// <summary>
        /// These subject and body pairs have no RTF or Obsolete variant, unlike the blocks above;
        /// each is a plain string that starts null.
        /// </summary>
        public string NewOpenTicketMailSubjectSbOnline { get; set; }
        public string NewOpenTicketMailBodySbOnline { get; set; }

        public string NewTicketForReleaseMailSubjectSbOnline { get; set; }
        public string NewTicketForReleaseMailBodySbOnline { get; set; }

        public string TicketRejectedMailSubjectSbOnline { get; set; }
        public string TicketRejectedMailBodySbOnline { get; set; }

        public string TicketReleasedMailSubjectSbOnline { get; set; }
        public string TicketReleasedMailBodySbOnline { get; set; }

        public string TicketEditedByCustomerSubjectSbOnline { get; set; }
        public string TicketEditedByCustomerBodySbOnline { get; set; }
        /// <summary>
        /// Nullable ints, one per action; null leaves that default unset, which differs from an ID
        /// of 0.
        /// </summary>
        public int? HelpdeskAfterOpenDefaultState { get; set; }
        public int? HelpdeskAfterSolutionEnterDefaultState { get; set; }
        public int? HelpdeskAfterActionDefaultState { get; set; }
        public int? HelpdeskAfterForwardDefaultState { get; set; }
        public int? HelpdeskAfterInheritDefaultState { get; set; }
        public int? HelpdeskAfterMailToCustomerDefaultState { get; set; }
        public int? HelpdeskAfterMailToEditorDefaultState { get; set; }
        public int? HelpdeskAfterCreateServiceDefaultState { get; set; }

        [Obsolete]
        public bool HelpdeskAddNewTicketTimeByClickingManageTimes { get; set; }

        [Obsolete]
        public bool HelpdeskSetAppointmentAtDispatcherCalendar { get; set; }

        /// <summary>
        /// Format patterns stored as text; nothing in this class checks that they are valid.
        /// </summary>
        public string HelpdeskTimerStartTimeFormat { get; set; }
        public string HelpdeskTimerEndTimeFormat { get; set; }
        public string HelpdeskTimerBreakTimeFormat { get; set; }

        public bool TicketLogDueDateChanges { get; set; }
        public bool TicketLogStatusChanges { get; set; }
        public bool TicketLogPriorityChanges { get; set; }
        public bool TicketLogEditorChanges { get; set; }

        public bool TicketWebAccountTicketsHaveToBeAuthorized { get; set; }

        public bool CloseTicketWindowAfterCompletion { get; set; }

        public bool VariableFlagVisible { get; set; }
        public string VariableFlagCaption { get; set; }

        public bool TicketConnectionNumberVisible { get; set; }
        public bool TicketConnectionNumberRequired { get; set; }

        public bool AdditionalText1Visible { get; set; }
        public string AdditionalText1Caption { get; set; }
        public bool AdditionalText1Required { get; set; }

        public bool AdditionalText2Visible { get; set; }
        public string AdditionalText2Caption { get; set; }
        public bool AdditionalText2Required { get; set; }

        public bool InternalForwardingShowMailWindow { get; set; }
        public bool InternalForwardingShowAttachmentWindow { get; set; }

        public bool TicketPriorityRequired { get; set; }
        public bool TicketTypeRequired { get; set; }

        public bool TicketMainCategoryRequired { get; set; }

        /// <summary>
        /// Nullable IDs; null is the unset state.
        /// </summary>
        public int? TicketStatusClosedI3D { get; set; }
        public int? TicketStatusInEditI3D { get; set; }

        /// <summary>
        /// Enum property without an initializer, so a new instance starts at the enum's zero value.
        /// </summary>
        public TicketCloseDialogOptions TicketCloseDialogOption { get; set; }
        public bool TicketCloseDontShowMailDialog { get; set; }

        public bool TimeRecordingSetCalculable { get; set; }
        public bool TimeRecordingSetCalculableForPlannedTime { get; set; }
        /// <summary>
        /// Also starts at its enum's zero value.
        /// </summary>
        public TimeRecordingStartRecordingOptions TimeRecordingStartRecordingOption { get; set; }

        [Obsolete]
        public bool TimeRecordingAutomaticSaveTime { get; set; }

        /// <summary>
        /// Non-nullable int, so unlike the nullable settings it cannot express "unset" and starts
        /// at 0; it is also Obsolete.
        /// </summary>
        [Obsolete]
        public int TimeRecordingAutomaticSaveTimeIntervalInMinutes { get; set; }

        public bool TimeRecordingDontSetTimesInTheFutureAutomaticlyAsPlanned { get; set; }

        public bool TimeRecordingIsTypeRequired { get; set; }
        public bool TimeRecordingIsContractRequired { get; set; }
        public bool TimeRecordingIsArticleRequired { get; set; }

        public bool IsHelpdeskShortDescriptionPrefixActivated { get; set; }
        public string HelpdeskShortDescriptionPrefix { get; set; }

        /// <summary>
        /// Six long captions and two short ones, all independent strings.
        /// </summary>
        public string Adviser1Caption { get; set; }
        public string Adviser2Caption { get; set; }
        public string Adviser3Caption { get; set; }
        public string Adviser4Caption { get; set; }
        public string Adviser5Caption { get; set; }
        public string Adviser6Caption { get; set; }
        public string Adviser1CaptionShort { get; set; }
        public string Adviser2CaptionShort { get; set; }

        public bool TimerBillingSendCloseTicketEmails { get; set; }
        public bool TimerBillingTextTimerDurationBeforeTimerText { get; set; }
        /// <summary>
        /// Enum-typed, so it starts at that type's zero value.
        /// </summary>
        public BradefenObjectKindNumeric TimerBillingReceiptKind { get; set; }
        public bool TimerBillingTimerFromOrderTakePriceFromOrder { get; set; }
        public bool TimerBillingNeverSetOrderQuantityToZero { get; set; }
        public bool TimerBillingExtendedCostCarrierLogic { get; set; }

        public bool NoPasswordRequestAtHotlineModule { get; set; }

        public bool NewHelpdeskMessageUseGeneral { get; set; }
        public string NewHelpdeskMessageGeneralReceiver { get; set; }
        public bool NewHelpdeskMessageUseCustomerLogin { get; set; }
        public string NewHelpdeskMessageCustomerReceiver { get; set; }

        public int? NewHelpdeskMessageSelectedDepartementI3D { get; set; }

        public bool NewHelpdeskNeedsExplicitBranch { get; set; }

        /// <summary>
        /// No initializer, so the list is null on a new instance and must be assigned before items
        /// can be added. TextVariable comes from the text module web-service namespace imported
        /// above.
        /// </summary>
        public List<TextVariable> AvailableVariables { get; set; }

        public bool CanSeeTicketsSBO { get; set; }
        public bool CustomerApprovelEnabledSBO { get; set; }
        /// <summary>
        /// Nullable DateTime; null means no date is set.
        /// </summary>
        public DateTime? TicketVisibleFromDateSBO { get; set; }

        /// <summary>
        /// The property shares its type's name, which C# allows; the name resolves to the type or
        /// the property as the context requires. It starts at the enum's zero value.
        /// </summary>
        public TicketArticleWorkItemChangedUserInteraction TicketArticleWorkItemChangedUserInteraction { get; set; }
        /// <summary>
        /// Nullable article IDs, null when unset.
        /// </summary>
        public int? TimerBillingArticleWorkItemPartListArticleI3D { get; set; }
        public int? TimerBillingArticleWorkItemBalanceArticleI3D { get; set; }
    }
}
