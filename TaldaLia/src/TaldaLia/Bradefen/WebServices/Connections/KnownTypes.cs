/*
 * Supplies the fixed set of data contract types that DataContractJsonSerializer must know to write
 * and read values whose runtime type differs from the declared type of the member holding them.
 * GetKnownTypes is a C# iterator: it ignores its argument and yields the types one at a time, in
 * the order written. GetSettings hands that iterator to DataContractJsonSerializerSettings
 * together with SerializeReadOnlyTypes. No state is shared between calls, and every enumeration
 * starts again at the first entry. The set cannot change at run time, so accepting a new type
 * always means adding a line here and rebuilding.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Bradefen.Data.WebServices.Sales.Customers;
using Bradefen.Data.WebServices.TaskManager.Recurrence;

namespace TaldaLia.Bradefen.WebServices.Connections
{
    /// <summary>
    /// Central list of the subtypes both serializers accept for polymorphic members; a subtype
    /// missing here cannot be read back by either JSON format.
    /// </summary>
    public static class KnownTypes
    {
        /// <summary>
        /// The provider argument is ignored, so callers pass null; the list is the same for every
        /// caller and is rebuilt lazily on each enumeration.
        /// </summary>
        public static IEnumerable<Type> GetKnownTypes(ICustomAttributeProvider provider)
        {
            //instead of using the KnownType-Attribute we build here a list with all known types of the assembly
            //so we can move all dtos with use of the KnownTypes-Attribut or Includes-Attribut to other assemblies
            //without changes on the attributes. The WebServices are calling this method and provide the list of knowntypes for the other assemblies
            yield return typeof(global::Bradefen.Data.WebServices.TaskManager.Recurrence.TaskManagementDailyRecurrenceDTO);
            // The System.Text.Json path matches incoming discriminators by simple type Name only,
            // so every type listed here needs a Name unique within this list, even across
            // namespaces.
            yield return typeof(global::Bradefen.Data.WebServices.TaskManager.Recurrence.TaskManagementWeeklyRecurrenceDTO);
            // Entries under the top-level Bradefen namespace carry global:: because this file sits
            // in TaldaLia.Bradefen.WebServices.Connections. Inside that namespace a bare Bradefen
            // binds to TaldaLia.Bradefen first, so without the prefix these names would be looked
            // up as TaldaLia.Bradefen.Data and would not compile.
            yield return typeof(global::Bradefen.Data.WebServices.TaskManager.Recurrence.TaskManagementMonthlyRecurrenceDTO);
            // Each recurrence kind is listed on its own line. DataContractJsonSerializer does not
            // add subclasses of a listed type by itself, so a new recurrence kind stays unreadable
            // and unwritable until it gets its own line here.
            yield return typeof(global::Bradefen.Data.WebServices.TaskManager.Recurrence.TaskManagementYearlyRecurrenceDTO);
            // The System.Text.Json path wraps a value only when its declared type is abstract and
            // some listed type is assignable to it, so listing a subtype is what makes its
            // abstract base polymorphic there.
            yield return typeof(global::Bradefen.Data.WebServices.TaskManager.Actions.TaskManagementActionDTO);
            // A type belongs here whether or not other entries derive from it. What the serializer
            // needs is the runtime type of each polymorphic value; the declared type of the member
            // holding it does not need an entry for this purpose.
            yield return typeof(global::Bradefen.Data.WebServices.TaskManager.Actions.TaskManagementHelpdeskActionDTO);
            // With default data contract naming, a TaskManagementReportActionDTO sent where a
            // different type is declared carries a hint such as
            // "__type":"TaskManagementReportActionDTO:#Bradefen.Data.WebServices.TaskManager.Actions".
            // The reader resolves that name against this list. A class whose DataContract
            // attribute sets its own Name or Namespace is matched by those values instead.
            yield return typeof(global::Bradefen.Data.WebServices.TaskManager.Actions.TaskManagementReportActionDTO);
            // Each customer receipt kind contributes four entries in one pattern: the receipt DTO,
            // its Item DTO, its Version DTO and its ItemVersion DTO. A missing member of a set
            // only surfaces when that exact runtime type crosses the wire, so keep each set
            // complete when adding a kind.
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.CreditVouchers.ReceiptCreditVoucherDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.CreditVouchers.ReceiptCreditVoucherItemDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.CreditVouchers.ReceiptCreditVoucherVersionDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.CreditVouchers.ReceiptCreditVoucherItemVersionDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.DeliveryLists.ReceiptDeliveryListDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.DeliveryLists.ReceiptDeliveryListItemDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.DeliveryLists.ReceiptDeliveryListVersionDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.DeliveryLists.ReceiptDeliveryListItemVersionDTO);
            // When a type is missing, both directions fail. Writing throws a
            // SerializationException that names the unexpected type, and reading throws when a
            // __type hint matches no contract in this list. Neither case falls back to the
            // declared type.
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.Invoices.ReceiptInvoiceDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.Invoices.ReceiptInvoiceItemDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.Invoices.ReceiptInvoiceVersionDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.Invoices.ReceiptInvoiceItemVersionDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.Offers.ReceiptOfferDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.Offers.ReceiptOfferItemDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.Offers.ReceiptOfferVersionDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.Offers.ReceiptOfferItemVersionDTO);
            // Order within the list has no effect on lookup, because the serializer keys each
            // entry by its contract name and namespace. A new receipt set can therefore be added
            // as a block anywhere in the method.
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.Orders.ReceiptOrderDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.Orders.ReceiptOrderItemDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.Orders.ReceiptOrderVersionDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.Orders.ReceiptOrderItemVersionDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.PickupLists.ReceiptPickupListDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.PickupLists.ReceiptPickupListItemDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.PickupLists.ReceiptPickupListVersionDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Sales.Receipts.PickupLists.ReceiptPickupListItemVersionDTO);
            // A base type listed here also counts as a valid discriminator target; if it is
            // abstract, deserializing to it will fail at object creation.
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.ReceiptSupplierItemBaseDTO);
            // Supplier delivery lists, invoices and credit vouchers contribute only the receipt
            // and item types, without the Version pair that the customer receipt sets above list.
            // The SupplierOrders set further down does list all four.
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierDeliveryLists.ReceiptSupplierDeliveryListDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierDeliveryLists.ReceiptSupplierDeliveryListItemDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierInvoices.ReceiptSupplierInvoiceDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierInvoices.ReceiptSupplierInvoiceItemDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierCreditVouchers.ReceiptSupplierCreditVoucherDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierCreditVouchers.ReceiptSupplierCreditVoucherItemDTO);
            // Filter nodes form a tree through the And, Or and Not nodes, so every node kind
            // reachable in a filter must appear here or the whole filter fails to deserialize.
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterAccountAdviserNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterAccountBusinessLineNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterAccountClassificationNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterAccountFaxDistributorNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterAccountInterestNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterAccountLockedNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterAccountMailDistributorNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterAccountMailNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterAccountOriginNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterAccountProductNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterAccountSalesAreaNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterAccountSalesControllingNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterAccountTypeNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterAddressCityNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterAddressCountryNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterAddressZipNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterAndNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterApplicationAppNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterApplicationPublisherNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterArticleInReceiptNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterAccountRankingNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterCustomerProductMatrixNode);
            // Nodes named after value shapes, such as Bool, DateRange, IntegerList, IntRange,
            // StringList and String, sit among the field-specific nodes. Each still needs its own
            // line because matching is done per concrete runtime type, not per shared base.
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterBoolNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterCompanyGroupNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterContactActivityNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterContactBirthdayNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterContactDeletedNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterContactDepartmentNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterContactMailNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterContractKindNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterCrmAcquisionImportantNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterArticleProductFamilyInReceiptNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterCrmBoughtByThusFarNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterCrmCountPcNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterCrmCountServerNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterCrmPcManufacturorNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterCrmPrinterManufacturorNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterCrmServerManufacturorNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterCrmVipNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterDateRangeNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterDevicesDeviceClassNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterDevicesOSNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterIntegerListNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterIntRangeNode);
            // The known type list applies at every depth of an object graph, not just the root. A
            // node nested several levels inside other nodes is resolved against this same list.
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterNotNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterOrNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterReceiptDateNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterReceiptTextNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterStringListNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterStringNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterVariableCrmFieldNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterDefaultContactNode);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts.ExtendedFilterDefaultSubstituteContactNode);
            // Process and step types travel as members of abstract process or step bases; adding a
            // new step kind needs a line here as well as the class itself.
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.Ticket.TicketProcessDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.Ticket.TicketProcessTemplateDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.SurveyProcessDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.SurveyProcessTemplateDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.MailScanner.MailScannerWorkflowProcessDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask.TaskProcessDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.Campaign.CampaignTaskProcessDTO);
            // The General step kinds (NoAction, Decision, End and Start) are listed once. Because
            // this list is global to every serializer built from it, one entry serves every member
            // that can hold such a step, whichever process carries it.
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.General.NoActionProcessStepDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.General.DecisionProcessStepDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.General.EndProcessStepDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.General.StartProcessStepDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.Ticket.ChangeStatusProcessStepDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.Ticket.ForwardTicketProcessStepDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.Ticket.SendMailProcessStepDTO);
            // Survey step kinds come from their own Steps namespace. Their contract namespace, and
            // so the __type hint they are matched by, follows that namespace unless their
            // DataContract attribute sets another one.
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps.SurveyProcessFreeTextProcessStepDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps.SurveyProcessMultiChoiceProcessStepDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps.SurveyProcessScaleProcessStepDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps.SurveyProcessYesNoProcessStepDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps.SurveyProcessSubprocessStepDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.SurveyProcessPropertiesDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.MailScanner.MailScannerWorkflowStepDTO);
            // The CrmTask step kinds come from one Steps namespace. Comparing the classes in that
            // namespace with these lines is the direct check when one step kind fails to
            // round-trip.
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask.Steps.TaskProcessAppointmentStepDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask.Steps.TaskProcessCreateHelpdeskStepDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask.Steps.TaskProcessCreateOfferStepDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask.Steps.TaskProcessCreateOrderStepDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask.Steps.TaskProcessEndCampaignProcessStepDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask.Steps.TaskProcessMultipleChoiceStepDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask.Steps.TaskProcessPhoneCallStepDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask.Steps.TaskProcessSendMailStepDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask.Steps.TaskProcessStartSurveyStepDTO);
            // The campaign step type is listed apart from the CrmTask steps. Sharing a process
            // family does not make a type known; only its own line here does.
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Processes.Campaign.Steps.CampaignProcessTaskStepDTO);
            // Network map elements are mixed in one collection, so each element kind must be known
            // for the collection to round-trip.
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap.NetworkMapDeviceDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap.NetworkMapConnectorDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap.NetworkMapContainerDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap.NetworkMapSegmentDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap.NetworkMapCustomDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap.NetworkMapImageDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap.NetworkMapRichTextDTO);
            // Supplier orders follow the same four-entry pattern as the customer receipts: the
            // order, its item, its version and its item version. They sit under TaldaLia.Bradefen,
            // so unlike the customer receipts they need no global:: prefix.
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierOrders.ReceiptSupplierOrderDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierOrders.ReceiptSupplierOrderItemDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierOrders.ReceiptSupplierOrderVersionDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierOrders.ReceiptSupplierOrderItemVersionDTO);
            // The contract receipt set follows the same four-entry pattern and lives in a
            // ContractLists namespace. A __type hint must match both the type name and that
            // namespace, unless a DataContract attribute overrides them.
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.ContractLists.ReceiptContractDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.ContractLists.ReceiptContractItemDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.ContractLists.ReceiptContractVersionDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.ContractLists.ReceiptContractItemVersionDTO);
            // Each import source kind is chosen by its type on the wire, so the set of accepted
            // source kinds is exactly the set listed here.
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports.ArticleImportFileSourceDTO);
            // The file, FTP, SFTP, HTTP and HTTPS sources are each separate types. A payload
            // naming one of them is read into that exact class with all of its own members, not
            // into a shared base that would lose them.
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports.ArticleImportFtpSourceDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports.ArticleImportSftpSourceDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports.ArticleImportHttpSourceDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports.ArticleImportHttpsSourceDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports.ArticleImportWortmannSourceDTO);
            // Imported through a using directive instead of fully qualified; renaming or moving it
            // means updating that using as well.
            yield return typeof(CustomerDTO);
            // EmployeeDTO and DetailsEvaluationAssetItemDTO need global:: for the same
            // namespace-lookup reason as the entries at the top, unlike the TaldaLia entries
            // around them.
            yield return typeof(global::Bradefen.Data.WebServices.EmployeeArea.EmployeeDTO);
            yield return typeof(global::Bradefen.Data.WebServices.Statistics.ContractEvaluation.DetailsEvaluationAssetItemDTO);
            // The SelfCare block lists the SelfCareTriggerOptionsDTO and SelfCareActionOptionsDTO
            // types themselves, next to the button and timer triggers and the forward ticket, send
            // mail and show mail options. Listing the two general types lets them travel as
            // runtime values where a broader type is declared.
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.SelfCare.SelfCareTriggerOptionsDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.SelfCare.SelfCareActionOptionsDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.SelfCare.SelfCareButtonTriggerOptionsDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.SelfCare.SelfCareTimerTriggerOptionsDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.SelfCare.SelfCareForwardTicketOptionsDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.SelfCare.SelfCareSendMailOptionsDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.SelfCare.SelfCareShowMailOptionsDTO);
            // The two ticket project log data types are distinct runtime types. A member that can
            // hold either one needs both lines.
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Sales.Support.Projects.TicketProjectLogMetaDataDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Sales.Support.Projects.TicketProjectLogProgressDataDTO);
            // The kinds of a network map view's items (NetworkMapViewDTO.Items holds the abstract NetworkMapItemDTO).
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap.NetworkMapConnectorDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap.NetworkMapContainerDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap.NetworkMapCustomDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap.NetworkMapDeviceDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap.NetworkMapImageDTO);
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap.NetworkMapRichTextDTO);
            // The iterator ends after this statement, so the sequence holds exactly one element
            // per yield above, in the written order. A caller that counts or caches the result
            // sees every entry, and nothing is added or removed between enumerations.
            yield return typeof(TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap.NetworkMapSegmentDTO);
        }
        /// <summary>
        /// Builds fresh settings on every call, which re-enumerates the known type list each time.
        /// </summary>
        public static DataContractJsonSerializerSettings GetSettings()
        {
            // SerializeReadOnlyTypes lets DataContractJsonSerializer write types lacking a public
            // setter path instead of throwing on them.
            return new DataContractJsonSerializerSettings {
                KnownTypes = GetKnownTypes(null),
                SerializeReadOnlyTypes = true
            };
        }
    }
}
