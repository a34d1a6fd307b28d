/*
 * Lists the concrete data types that a data contract JSON serializer has to recognize when a
 * declared member holds a subtype, and packages that list into serializer settings. GetKnownTypes
 * is an iterator that yields a fixed sequence of types, grouped as task-manager recurrences and
 * actions, extended account filter nodes, network-map elements, then customer and employee DTOs.
 * GetSettings wraps that same sequence, together with read-only-type support, into one settings
 * object for DataContractJsonSerializer.
 */
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization.Json;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap;
using Bradefen.Data.WebServices.EmployeeArea;
using Bradefen.Data.WebServices.Sales.Customers;
using Bradefen.Data.WebServices.TaskManager.Actions;
using Bradefen.Data.WebServices.TaskManager.Recurrence;

namespace Bradefen.Host
{
    public static class KnownTypes
    {
        /// <summary>
        /// The provider argument is never read, so any value, including null, yields the same
        /// sequence; the parameter only gives the method the shape ServiceKnownTypeAttribute
        /// expects of a known-type method. Because this is an iterator, the sequence is rebuilt
        /// each time it is enumerated. A subtype left off this list cannot be serialized or
        /// deserialized through these settings where a member declares its base type.
        /// </summary>
        public static IEnumerable<Type> GetKnownTypes(ICustomAttributeProvider provider)
        {
            // The recurrence and action DTOs come first; the order within the list has no effect
            // on how the serializer resolves types.
            yield return typeof(TaskManagementDailyRecurrenceDTO);
            yield return typeof(TaskManagementWeeklyRecurrenceDTO);
            yield return typeof(TaskManagementMonthlyRecurrenceDTO);
            yield return typeof(TaskManagementYearlyRecurrenceDTO);
            yield return typeof(TaskManagementActionDTO);
            yield return typeof(TaskManagementReportActionDTO);

            // Each filter node class is listed on its own, including the And, Or and Not nodes. A
            // new node class has to be added here before these settings can carry it in a member
            // typed as its base node.
            yield return typeof(ExtendedFilterAccountAdviserNode);
            yield return typeof(ExtendedFilterAccountBusinessLineNode);
            yield return typeof(ExtendedFilterAccountClassificationNode);
            yield return typeof(ExtendedFilterAccountFaxDistributorNode);
            yield return typeof(ExtendedFilterAccountInterestNode);
            yield return typeof(ExtendedFilterAccountLockedNode);
            yield return typeof(ExtendedFilterAccountMailDistributorNode);
            yield return typeof(ExtendedFilterAccountMailNode);
            yield return typeof(ExtendedFilterAccountOriginNode);
            yield return typeof(ExtendedFilterAccountProductNode);
            yield return typeof(ExtendedFilterAccountSalesAreaNode);
            yield return typeof(ExtendedFilterAccountSalesControllingNode);
            yield return typeof(ExtendedFilterAccountTypeNode);
            yield return typeof(ExtendedFilterAddressCityNode);
            yield return typeof(ExtendedFilterAddressCountryNode);
            yield return typeof(ExtendedFilterAddressZipNode);
            yield return typeof(ExtendedFilterAndNode);
            yield return typeof(ExtendedFilterApplicationAppNode);
            yield return typeof(ExtendedFilterApplicationPublisherNode);
            yield return typeof(ExtendedFilterCustomerProductMatrixNode);
            yield return typeof(ExtendedFilterBoolNode);
            yield return typeof(ExtendedFilterCompanyGroupNode);
            yield return typeof(ExtendedFilterContactActivityNode);
            yield return typeof(ExtendedFilterContactBirthdayNode);
            yield return typeof(ExtendedFilterContactDeletedNode);
            yield return typeof(ExtendedFilterContactDepartmentNode);
            yield return typeof(ExtendedFilterContactMailNode);
            yield return typeof(ExtendedFilterCrmAcquisionImportantNode);
            yield return typeof(ExtendedFilterCrmBoughtByThusFarNode);
            yield return typeof(ExtendedFilterCrmCountPcNode);
            yield return typeof(ExtendedFilterCrmCountServerNode);
            yield return typeof(ExtendedFilterCrmPcManufacturorNode);
            yield return typeof(ExtendedFilterCrmPrinterManufacturorNode);
            yield return typeof(ExtendedFilterCrmServerManufacturorNode);
            yield return typeof(ExtendedFilterCrmVipNode);
            yield return typeof(ExtendedFilterDateRangeNode);
            yield return typeof(ExtendedFilterDevicesDeviceClassNode);
            yield return typeof(ExtendedFilterDevicesOSNode);
            yield return typeof(ExtendedFilterIntegerListNode);
            yield return typeof(ExtendedFilterIntRangeNode);
            yield return typeof(ExtendedFilterNotNode);
            yield return typeof(ExtendedFilterOrNode);
            yield return typeof(ExtendedFilterStringListNode);
            yield return typeof(ExtendedFilterStringNode);
            yield return typeof(ExtendedFilterVariableCrmFieldNode);
            yield return typeof(ExtendedFilterDefaultContactNode);
            yield return typeof(ExtendedFilterDefaultSubstituteContactNode);

            // These are the network-map element types, followed by the customer and employee DTOs,
            // so that they can appear in members declared with a more general type.
            yield return typeof(NetworkMapDeviceDTO);
            yield return typeof(NetworkMapConnectorDTO);
            yield return typeof(NetworkMapContainerDTO);
            yield return typeof(NetworkMapSegmentDTO);
            yield return typeof(NetworkMapCustomDTO);
            yield return typeof(NetworkMapImageDTO);
            yield return typeof(NetworkMapRichTextDTO);
            yield return typeof(CustomerDTO);
            yield return typeof(EmployeeDTO);
        }

        public static DataContractJsonSerializerSettings GetSettings()
        {
            // KnownTypes receives the iterator itself rather than a copied list, and
            // SerializeReadOnlyTypes allows read-only types to be serialized. A fresh settings
            // object is built on every call, so callers never share one instance.
            return new DataContractJsonSerializerSettings
            {
                KnownTypes = GetKnownTypes(null),
                SerializeReadOnlyTypes = true
            };
        }
    }
}
