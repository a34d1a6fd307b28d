/*
 * Builds a catalog of mail template references from static properties and factory methods spread
 * over nested static classes, and finds them at run time by reflection instead of a registration
 * list. GetAllMailTemplateReferences walks the class tree depth-first, reading each public static
 * MailTemplateReference property and, when an object id is given, invoking each (int, string)
 * factory with that id. TryFindMailTemplateReference matches that flat list on kind, sub-kind and
 * id. CreateMailTemplateReferencesTree reads the private Group property of each nested class,
 * fills the group with the flat list's references of the same kind, and recurses to build child
 * groups in the shape of the class nesting. A new public static property, or a matching factory in
 * a public nested class, is seen by these lookups without further registration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Bradefen.Interfaces.Mail.Templates
{
    /// <summary>
    /// Both walks use GetNestedTypes without binding flags, which returns only public nested types,
    /// so a nested class made private or internal would drop out of every lookup and out of the
    /// tree together with everything nested inside it.
    /// </summary>
    public static class MailTemplateReferences
    {
        /// <summary>
        /// Returns the first catalogued reference whose kind, sub-kind and id all equal the
        /// arguments, or null when none does. objectI3D is passed on to the walk because factory
        /// methods are invoked only with that id: asking for ContractClass with id 42 creates
        /// Contract(42, "Test") and ContractKind(42, "Test") as candidates, while asking with a
        /// null id creates no factory entries at all, so id-bound references can only be found by
        /// asking for their id.
        /// </summary>
        public static MailTemplateReference TryFindMailTemplateReference(BradefenObjectKindNumeric objectKind, int? subObjectKind, int? objectI3D)
        {
            // No static property is of this kind, and the one-argument Personal factory is never
            // invoked by the walk, so this kind is answered directly. Sub-kind and id are ignored,
            // and a reference with an empty name comes back on every call, never null.
            if (objectKind == BradefenObjectKindNumeric.OutlookMailTemplate)
            {
                return MailTemplateReferences.Outlook.Personal(string.Empty);
            }

            // No kind filter is passed, so every static reference is read and every getter runs on
            // each call; callers in a loop pay for a full reflection walk each time. A null
            // sub-kind or id can only match entries whose value is also null, and 0 is not null,
            // so Escalation.Other with its 0 is not found by a null request. When more than one
            // entry matches, the one met first in the walk wins.
            return GetAllMailTemplateReferences(objectI3D).FirstOrDefault(f => f.ObjectKind == objectKind && f.SubObjectKind == subObjectKind && f.ObjectI3D == objectI3D);
        }

        /// <summary>
        /// Collects references in pre-order: a class's properties, then its factory methods, then
        /// each nested class in turn. objectKind narrows only the property-defined references, and
        /// a non-null objectI3D is what turns on the factory methods. Within this class,
        /// TryFindMailTemplateReference passes only an id and the tree builder passes only a kind,
        /// so the two parameters are never set together here.
        /// </summary>
        public static List<MailTemplateReference> GetAllMailTemplateReferences(int? objectI3D = null, BradefenObjectKindNumeric? objectKind = null)
        {
            // Shared by every level of the recursive local function, which appends to it; a new
            // list is made per call, so each caller gets its own.
            List<MailTemplateReference> result = new List<MailTemplateReference>();

            // Recursive local function closing over result, objectKind and objectI3D. Its depth
            // equals the class nesting: the root plus two nested levels in this class, for example
            // DocumentSignature and then CustomerReceiptDocumentSignature.
            void AddReferences(Type @class)
            {
                // Takes public static properties declared on this class whose type is exactly
                // MailTemplateReference; the private Group properties fail both the Public flag
                // and the type test. GetValue(null) runs each getter, and the getters are
                // expression-bodied, so Create is called again on every walk instead of a stored
                // value being read. An exception thrown in a getter arrives wrapped in
                // TargetInvocationException. The query is deferred and only runs at AddRange,
                // after the optional kind filter has been attached.
                IEnumerable<MailTemplateReference> definedReferences = @class
                    .GetProperties(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                    .Where(f => f.PropertyType == typeof(MailTemplateReference))
                    .Select(f => f.GetValue(null))
                    .Cast<MailTemplateReference>();

                // A null objectKind means no filter. The test is by kind, not by declaring class,
                // so references of one kind declared in several classes would all be kept.
                if (objectKind != null)
                {
                    definedReferences = definedReferences.Where(f => f.ObjectKind == objectKind);
                }

                result.AddRange(definedReferences);

                // Factories need an id to be called with, so they are only looked at when one is
                // given; with a null id, Contracts.Contract, Campaign.CampaignPhaseAction and the
                // TicketPatterns factories never appear in the result.
                if (objectI3D != null)
                {
                    // Serves both as the argument list for Invoke and, through each element's
                    // runtime type, as the signature to match; boxing makes those types Int32 and
                    // String. Every factory-built entry in the result gets "Test" as its name
                    // argument rather than a default or a caller-supplied one.
                    object[] parameters = new object[]
                    {
                        objectI3D.Value,
                        "Test"
                    };

                    // Keeps public static methods declared on this class that are not special-name
                    // (so no property accessors), return MailTemplateReference and take exactly
                    // (int, string). With objectI3D 42 the classes here yield five calls:
                    // ContractKind and Contract, CampaignPhaseAction, and TicketPattern and
                    // SendLinkToCustomer. Outlook.Personal takes one string and is skipped, and a
                    // factory declared with int? or long instead of int would also be skipped,
                    // because the parameter types must match exactly.
                    IEnumerable<MailTemplateReference> dynamicDefinedReferences = @class
                        .GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                        .Where(f => !f.IsSpecialName)
                        .Where(f => f.ReturnType == typeof(MailTemplateReference)
                            && f.GetParameters().Length == 2
                            && f.GetParameters().Select(p => p.ParameterType).SequenceEqual(parameters.Select(t => t.GetType())))
                        .Select(f => f.Invoke(null, parameters))
                        .Cast<MailTemplateReference>();

                    result.AddRange(dynamicDefinedReferences);
                }

                // Recursion comes after this class's own entries, so a parent's references precede
                // those of its nested classes; for example all of CustomerReceipt's seven come
                // before CustomerReceiptHelpdesk's six.
                foreach (Type innerClass in @class.GetNestedTypes())
                {
                    AddReferences(innerClass);
                }
            }

            // The root class has no property of type MailTemplateReference, and its public methods
            // do not have the (int, string) shape, so everything in the result comes from nested
            // classes.
            AddReferences(typeof(MailTemplateReferences));

            return result;
        }

        /// <summary>
        /// Builds a forest of groups, one for each nested class that has a Group property, nested
        /// the way the classes are. Each group's References come from a separate flat walk
        /// restricted to the group's kind, so membership follows ObjectKind rather than the
        /// declaring class. Factory-built references never appear, since that walk gets no id;
        /// Campaign and TicketPatterns, which have no Group, are absent altogether, and the Outlook
        /// group receives nothing from the walk because Outlook only has a factory.
        /// </summary>
        public static List<MailTemplateReferenceGroup> CreateMailTemplateReferencesTree(BradefenObjectKindNumeric? objectKind = null)
        {
            // Holds only the top-level groups; deeper groups live in their parents' Groups lists.
            List<MailTemplateReferenceGroup> result = new List<MailTemplateReferenceGroup>();

            // The list to fill is a parameter so that one function writes top-level groups into
            // result and child groups into each parent's Groups list.
            void AddGroups(Type @class, List<MailTemplateReferenceGroup> list)
            {
                // The group is taken from the nested class, while the references put into it are
                // gathered from the whole catalog.
                foreach (Type innerClass in @class.GetNestedTypes())
                {
                    // NonPublic is included here, unlike in the reference walk, because every
                    // Group property is private. A nested class without such a property yields no
                    // group, and its own nested classes are then never visited. Each read runs
                    // Create again, and the instance from this read is the one filled and kept.
                    IEnumerable<MailTemplateReferenceGroup> definedGroups = innerClass
                        .GetProperties(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.NonPublic)
                        .Where(f => f.PropertyType == typeof(MailTemplateReferenceGroup))
                        .Select(f => f.GetValue(null))
                        .Cast<MailTemplateReferenceGroup>();

                    // The same filter applies at every depth, and a group that fails it takes its
                    // whole subtree along. If the Rma group reports kind RMA and its children
                    // report the kinds passed to their Create calls, filtering by RMA keeps Rma
                    // with an empty Groups list, while filtering by RMACustomer returns nothing,
                    // because the parent is dropped before its children are looked at.
                    if (objectKind != null)
                    {
                        definedGroups = definedGroups.Where(f => f.ObjectKind == objectKind);
                    }

                    foreach (MailTemplateReferenceGroup definedGroup in definedGroups)
                    {
                        // Requires the group's References list to exist already, or AddRange
                        // throws. One complete reflection walk runs per group, reading only
                        // properties because no id is given. Since that walk filters by kind
                        // across the whole catalog, a static reference of this kind declared in
                        // another class would also land in this group.
                        definedGroup.References.AddRange(MailTemplateReferences.GetAllMailTemplateReferences(null, definedGroup.ObjectKind));

                        // Children are filled before the parent is added, so every group enters
                        // its list already complete; the child groups need the parent's Groups
                        // list to exist.
                        AddGroups(innerClass, definedGroup.Groups);
                        list.Add(definedGroup);
                    }
                }
            }

            // The root class has no Group of its own, so it is not a group; its nested classes
            // form the first level.
            AddGroups(typeof(MailTemplateReferences), result);

            return result;
        }

        /// <summary>
        /// Two references told apart by the fourth Create argument, 1 and 2, with the third left
        /// null.
        /// </summary>
        public static class PLM
        {
            /// <summary>
            /// Read only by CreateMailTemplateReferencesTree, which includes non-public properties;
            /// the last argument is a WPF pack URI naming an icon resource in a component assembly.
            /// </summary>
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("PLM", BradefenObjectKindNumeric.PLM, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/Produkt_32x32-01.png");

            /// <summary>
            /// Expression-bodied, so each read goes through Create again and two reads need not
            /// give the same instance; the lookups here match on kind and numbers, never on
            /// identity.
            /// </summary>
            public static MailTemplateReference Reminder => MailTemplateReference.Create("Erinnerung", BradefenObjectKindNumeric.PLM, null, 1, MailTemplateDefaultText.PLMReminderDefaultSubject, MailTemplateDefaultText.PLMReminderDefaultBody);
            public static MailTemplateReference Offer => MailTemplateReference.Create("Angebot", BradefenObjectKindNumeric.PLM, null, 2, MailTemplateDefaultText.PLMOfferDefaultSubject, MailTemplateDefaultText.PLMOfferDefaultBody);
        }

        /// <summary>
        /// Unlike PLM, these put their distinguishing number, 1 to 9, in the third Create argument
        /// and leave the fourth null, so a lookup must give the number in that same slot and null
        /// in the other.
        /// </summary>
        public static class Helpdesk
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("Helpdesk", BradefenObjectKindNumeric.HelpdeskClass, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/Ticket.png");

            public static MailTemplateReference ForwardingInternal => MailTemplateReference.Create("Weiterleitung intern", BradefenObjectKindNumeric.HelpdeskClass, 1, null, MailTemplateDefaultText.HelpdeskForwardingDefaultSubject, MailTemplateDefaultText.HelpdeskDefaultBody);
            public static MailTemplateReference ForwardingExternal => MailTemplateReference.Create("Weiterleitung extern", BradefenObjectKindNumeric.HelpdeskClass, 2, null, MailTemplateDefaultText.HelpdeskForwardingDefaultSubject, MailTemplateDefaultText.HelpdeskDefaultBody);
            public static MailTemplateReference ClosingInternal => MailTemplateReference.Create("Abschluss intern", BradefenObjectKindNumeric.HelpdeskClass, 3, null, MailTemplateDefaultText.HelpdeskClosingDefaultSubject, MailTemplateDefaultText.HelpdeskDefaultBody);
            public static MailTemplateReference ClosingExternal => MailTemplateReference.Create("Abschluss extern", BradefenObjectKindNumeric.HelpdeskClass, 4, null, MailTemplateDefaultText.HelpdeskClosingDefaultSubject, MailTemplateDefaultText.HelpdeskDefaultBody);
            public static MailTemplateReference ForCustomer => MailTemplateReference.Create("Mail an Kunde", BradefenObjectKindNumeric.HelpdeskClass, 5, null, MailTemplateDefaultText.HelpdeskDefaultSubject, MailTemplateDefaultText.HelpdeskDefaultBody);
            public static MailTemplateReference ForEditor => MailTemplateReference.Create("Mail an Bearbeiter", BradefenObjectKindNumeric.HelpdeskClass, 6, null, MailTemplateDefaultText.HelpdeskDefaultSubject, MailTemplateDefaultText.HelpdeskDefaultBody);
            public static MailTemplateReference ForOthers => MailTemplateReference.Create("Mail an andere", BradefenObjectKindNumeric.HelpdeskClass, 7, null, MailTemplateDefaultText.HelpdeskDefaultSubject, MailTemplateDefaultText.HelpdeskDefaultBody);
            public static MailTemplateReference OperationReport => MailTemplateReference.Create("Einsatzbericht mailen C2", BradefenObjectKindNumeric.HelpdeskClass, 8, null, MailTemplateDefaultText.HelpdeskOperationReportDefaultSubject, MailTemplateDefaultText.HelpdeskDefaultBody);
            public static MailTemplateReference New => MailTemplateReference.Create("Neues Ticket", BradefenObjectKindNumeric.HelpdeskClass, 9, null, MailTemplateDefaultText.HelpdeskDefaultSubject, MailTemplateDefaultText.HelpdeskDefaultBody);
        }

        /// <summary>
        /// A separate kind from Helpdesk, so its numbers 1 to 5, placed in the fourth slot, cannot
        /// collide with Helpdesk's entries even where the values coincide.
        /// </summary>
        public static class HelpdeskSBO
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("SBO Helpdesk", BradefenObjectKindNumeric.HelpdeskSBO, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/Ticket.png");

            public static MailTemplateReference New => MailTemplateReference.Create("Neues offenes Ticket", BradefenObjectKindNumeric.HelpdeskSBO, null, 1, MailTemplateDefaultText.HelpdeskSBONewDefaultSubject, MailTemplateDefaultText.HelpdeskSBONewDefaultBody);
            public static MailTemplateReference ForApproval => MailTemplateReference.Create("Neues Ticket zur Freigabe", BradefenObjectKindNumeric.HelpdeskSBO, null, 2, MailTemplateDefaultText.HelpdeskSBOForApprovalDefaultSubject, MailTemplateDefaultText.HelpdeskSBOForApprovalDefaultBody);
            public static MailTemplateReference Declined => MailTemplateReference.Create("Ticket abgelehnt", BradefenObjectKindNumeric.HelpdeskSBO, null, 3, MailTemplateDefaultText.HelpdeskSBODeclinedDefaultSubject, MailTemplateDefaultText.HelpdeskSBODeclinedDefaultBody);
            public static MailTemplateReference Approved => MailTemplateReference.Create("Ticket freigegeben", BradefenObjectKindNumeric.HelpdeskSBO, null, 4, MailTemplateDefaultText.HelpdeskSBOApprovedDefaultSubject, MailTemplateDefaultText.HelpdeskSBOApprovedDefaultBody);
            public static MailTemplateReference EditedByCustomer => MailTemplateReference.Create("Kunde hat Ticket geändert", BradefenObjectKindNumeric.HelpdeskSBO, null, 5, MailTemplateDefaultText.HelpdeskSBOEditedByCustomerDefaultSubject, MailTemplateDefaultText.HelpdeskSBOEditedByCustomerDefaultBody);
        }

        /// <summary>
        /// Two entries numbered 1 and 2 in the fourth slot under their own kind.
        /// </summary>
        public static class ProjectHelpdesk
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("Projektmanagement", BradefenObjectKindNumeric.ProjectHelpdesk, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/Calendar_32x32.png");

            public static MailTemplateReference StatusReport => MailTemplateReference.Create("Statusbericht", BradefenObjectKindNumeric.ProjectHelpdesk, null, 1, MailTemplateDefaultText.ProjectHelpdeskStatusReportDefaultSubject, MailTemplateDefaultText.ProjectHelpdeskStatusReportDefaultBody);
            public static MailTemplateReference EditorNotification => MailTemplateReference.Create("Bearbeiter-Benachrichtigung", BradefenObjectKindNumeric.ProjectHelpdesk, null, 2, MailTemplateDefaultText.ProjectHelpdeskEditorNotificationDefaultSubject, MailTemplateDefaultText.ProjectHelpdeskEditorNotificationDefaultBody);
        }

        /// <summary>
        /// The numbers here are not consecutive (11, 2, 3, 4, 5, 6 and 35); each only has to stay
        /// unique within the kind so the first-match lookup is unambiguous. The nested class below
        /// becomes a child group in the tree.
        /// </summary>
        public static class CustomerReceipt
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("Kundenanlagen", BradefenObjectKindNumeric.CustomerReceipts, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/Icon-Zahlungskondition-32.png");

            public static MailTemplateReference Offer => MailTemplateReference.Create("Angebot", BradefenObjectKindNumeric.CustomerReceipts, null, 11, MailTemplateDefaultText.CustomerReceiptOfferDefaultSubject, MailTemplateDefaultText.CustomerReceiptOfferDefaultBody);
            public static MailTemplateReference Order => MailTemplateReference.Create("Auftrag", BradefenObjectKindNumeric.CustomerReceipts, null, 2, MailTemplateDefaultText.CustomerReceiptOrderDefaultSubject, MailTemplateDefaultText.CustomerReceiptOrderDefaultBody);
            public static MailTemplateReference DeliveryList => MailTemplateReference.Create("Lieferschein", BradefenObjectKindNumeric.CustomerReceipts, null, 3, MailTemplateDefaultText.CustomerReceiptDeliveryListDefaultSubject, MailTemplateDefaultText.CustomerReceiptDeliveryListDefaultBody);
            public static MailTemplateReference Invoice => MailTemplateReference.Create("Rechnung", BradefenObjectKindNumeric.CustomerReceipts, null, 4, MailTemplateDefaultText.CustomerReceiptInvoiceDefaultSubject, MailTemplateDefaultText.CustomerReceiptInvoiceDefaultBody);
            public static MailTemplateReference PickupList => MailTemplateReference.Create("Abholschein", BradefenObjectKindNumeric.CustomerReceipts, null, 5, MailTemplateDefaultText.CustomerReceiptPickupListDefaultSubject, MailTemplateDefaultText.CustomerReceiptPickupListDefaultBody);
            public static MailTemplateReference CreditVoucher => MailTemplateReference.Create("Gutschrift", BradefenObjectKindNumeric.CustomerReceipts, null, 6, MailTemplateDefaultText.CustomerReceiptCreditVoucherDefaultSubject, MailTemplateDefaultText.CustomerReceiptCreditVoucherDefaultBody);

            public static MailTemplateReference DeliveryListShippingConfirmation => MailTemplateReference.Create("Warenversandbestätigung", BradefenObjectKindNumeric.CustomerReceipts, null, 35, string.Empty, string.Empty);

            /// <summary>
            /// Public, so both walks visit it. In the tree it appears under the CustomerReceipt
            /// group only when that parent passes the kind filter, and its six entries carry their
            /// own kind, so they are not added to the parent's References.
            /// </summary>
            public static class CustomerReceiptHelpdesk
            {
                private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("Helpdesk", BradefenObjectKindNumeric.CustomerReceiptHelpdesk, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/Ticket.png");

                public static MailTemplateReference InternalSalutation => MailTemplateReference.Create("Intern Anrede", BradefenObjectKindNumeric.CustomerReceiptHelpdesk, null, 1, string.Empty, string.Empty);
                public static MailTemplateReference InternalAgreement => MailTemplateReference.Create("Intern Abrede", BradefenObjectKindNumeric.CustomerReceiptHelpdesk, null, 2, string.Empty, string.Empty);
                public static MailTemplateReference ExternalSalutation => MailTemplateReference.Create("Extern Anrede", BradefenObjectKindNumeric.CustomerReceiptHelpdesk, null, 3, string.Empty, string.Empty);
                public static MailTemplateReference ExternalAgreement => MailTemplateReference.Create("Extern Abrede", BradefenObjectKindNumeric.CustomerReceiptHelpdesk, null, 4, string.Empty, string.Empty);
                public static MailTemplateReference OtherSalutation => MailTemplateReference.Create("Andere Anrede", BradefenObjectKindNumeric.CustomerReceiptHelpdesk, null, 5, string.Empty, string.Empty);
                public static MailTemplateReference OtherAgreement => MailTemplateReference.Create("Andere Abrede", BradefenObjectKindNumeric.CustomerReceiptHelpdesk, null, 6, string.Empty, string.Empty);
            }
        }

        /// <summary>
        /// Numbered 1 to 7 in the third slot but declared out of numeric order; only the values
        /// matter to lookups, not where a property sits.
        /// </summary>
        public static class ReceiptCart
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("Web-Cart 2", BradefenObjectKindNumeric.ReceiptCart, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/Carrier.png");

            public static MailTemplateReference CartIsReadyForCheck => MailTemplateReference.Create("Warenkorb bereit zur Prüfung", BradefenObjectKindNumeric.ReceiptCart, 3, null, MailTemplateDefaultText.ReceiptCart_CartIsReadyForCheck_DefaultSubject, MailTemplateDefaultText.ReceiptCart_CartIsReadyForCheck_DefaultBody);
            public static MailTemplateReference CartApprovedByCheckerToEmployee => MailTemplateReference.Create("Warenkorb vom Prüfer freigegeben (Mitarbeiter)", BradefenObjectKindNumeric.ReceiptCart, 4, null, MailTemplateDefaultText.ReceiptCart_CartApprovedByCheckerToEmployee_DefaultSubject, MailTemplateDefaultText.ReceiptCart_CartApprovedByCheckerToEmployee_DefaultBody);
            public static MailTemplateReference CartApprovedByCheckerToCustomer => MailTemplateReference.Create("Warenkorb vom Prüfer freigegeben (Kunde)", BradefenObjectKindNumeric.ReceiptCart, 5, null, MailTemplateDefaultText.ReceiptCart_CartApprovedByCheckerToCustomer_DefaultSubject, MailTemplateDefaultText.ReceiptCart_CartApprovedByCheckerToCustomer_DefaultBody);
            public static MailTemplateReference CartDeclinedByChecker => MailTemplateReference.Create("Warenkorb vom Prüfer abgelehnt", BradefenObjectKindNumeric.ReceiptCart, 6, null, MailTemplateDefaultText.ReceiptCart_CartDeclinedByChecker_DefaultSubject, MailTemplateDefaultText.ReceiptCart_CartDeclinedByChecker_DefaultBody);
            public static MailTemplateReference CartOrderedToEmployee => MailTemplateReference.Create("Warenkorb bestellt (Mitarbeiter)", BradefenObjectKindNumeric.ReceiptCart, 1, null, MailTemplateDefaultText.ReceiptCart_CartOrderedToEmployee_DefaultSubject, MailTemplateDefaultText.ReceiptCart_CartOrderedToEmployee_DefaultBody);
            public static MailTemplateReference CartOrderedToCustomer => MailTemplateReference.Create("Warenkorb bestellt (Kunde)", BradefenObjectKindNumeric.ReceiptCart, 2, null, MailTemplateDefaultText.ReceiptCart_CartOrderedToCustomer_DefaultSubject, MailTemplateDefaultText.ReceiptCart_CartOrderedToCustomer_DefaultBody);
            public static MailTemplateReference CartDeclinedByOrderer => MailTemplateReference.Create("Warenkorb vom Besteller abgelehnt", BradefenObjectKindNumeric.ReceiptCart, 7, null, MailTemplateDefaultText.ReceiptCart_CartDeclinedByOrderer_DefaultSubject, MailTemplateDefaultText.ReceiptCart_CartDeclinedByOrderer_DefaultBody);
        }

        /// <summary>
        /// Numbers in the fourth slot are 24, 7, 25, 26, 32 and 6, all distinct within this kind.
        /// </summary>
        public static class SupplierReceipt
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("Lieferantenanlagen", BradefenObjectKindNumeric.SupplierReceipts, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/Icon-Zahlungskondition-32.png");

            public static MailTemplateReference Order => MailTemplateReference.Create("Bestellung", BradefenObjectKindNumeric.SupplierReceipts, null, 24, MailTemplateDefaultText.SupplierReceiptOrderDefaultSubject, MailTemplateDefaultText.SupplierReceiptOrderDefaultBody);
            public static MailTemplateReference OrderEDI => MailTemplateReference.Create("Bestellung (EDI)", BradefenObjectKindNumeric.SupplierReceipts, null, 7, string.Empty, string.Empty);
            public static MailTemplateReference DeliveryList => MailTemplateReference.Create("Wareneingang", BradefenObjectKindNumeric.SupplierReceipts, null, 25, MailTemplateDefaultText.SupplierReceiptDeliveryListDefaultSubject, MailTemplateDefaultText.SupplierReceiptDeliveryListDefaultBody);
            public static MailTemplateReference Invoice => MailTemplateReference.Create("Kalkulation", BradefenObjectKindNumeric.SupplierReceipts, null, 26, MailTemplateDefaultText.SupplierReceiptInvoiceDefaultSubject, MailTemplateDefaultText.SupplierReceiptInvoiceDefaultBody);
            public static MailTemplateReference CreditVoucher => MailTemplateReference.Create("Gutschrift", BradefenObjectKindNumeric.SupplierReceipts, null, 32, MailTemplateDefaultText.SupplierReceiptCreditVoucherDefaultSubject, MailTemplateDefaultText.SupplierReceiptCreditVoucherDefaultBody);

            public static MailTemplateReference OrderProposal => MailTemplateReference.Create("Bestellvorschläge", BradefenObjectKindNumeric.SupplierReceipts, null, 6, string.Empty, string.Empty);
        }

        /// <summary>
        /// Uses a 16x16 icon where most groups use 32x32 ones.
        /// </summary>
        public static class Dunning
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("Mahnung", BradefenObjectKindNumeric.Dunning, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/16x16/Mahnung_16x16.png");

            public static MailTemplateReference ToCustomer => MailTemplateReference.Create("An Kunde", BradefenObjectKindNumeric.Dunning, null, 1, MailTemplateDefaultText.DunningToCustomerDefaultSubject, MailTemplateDefaultText.DunningToCustomerDefaultBody);
            public static MailTemplateReference ToAdviser => MailTemplateReference.Create("An Ansprechpartner", BradefenObjectKindNumeric.Dunning, null, 2, MailTemplateDefaultText.DunningToAdviserPersonDefaultSubject, MailTemplateDefaultText.DunningToAdviserPersonDefaultBody);
        }

        /// <summary>
        /// Its only entry puts 1 in the third slot, unlike the neighbouring classes that use the
        /// fourth.
        /// </summary>
        public static class OPOS
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("OPOS", BradefenObjectKindNumeric.OPOS, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/OPOS.png");

            public static MailTemplateReference ToCustomer => MailTemplateReference.Create("An Kunde", BradefenObjectKindNumeric.OPOS, 1, null, MailTemplateDefaultText.OposDefaultSubject, MailTemplateDefaultText.OposDefaultBody);
        }

        /// <summary>
        /// default(int?) is the same null that other classes write as null, so these entries behave
        /// exactly like them in comparisons.
        /// </summary>
        public static class MyDay
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("Mein Tag", BradefenObjectKindNumeric.MyDay, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/16x16/Calender_16x16.png");

            public static MailTemplateReference DailySummary => MailTemplateReference.Create("Tages-Zusammenfassung", BradefenObjectKindNumeric.MyDay, default(int?), 1, MailTemplateDefaultText.MyDayDailySummaryDefaultSubject, MailTemplateDefaultText.MyDayDailySummaryDefaultBody);
            public static MailTemplateReference DayNotCompletedToEmployee => MailTemplateReference.Create("'Tag nicht abgeschlossen' Erinnerung für Mitarbeiter", BradefenObjectKindNumeric.MyDay, default(int?), 2, MailTemplateDefaultText.MyDayDayNotCompletedToEmployeeDefaultSubject, MailTemplateDefaultText.MyDayDayNotCompletedToEmployeeDefaultBody);
            public static MailTemplateReference DayNotCompletedToSupervisor => MailTemplateReference.Create("'Tag nicht abgeschlossen' Erinnerung für Vorgesetzten", BradefenObjectKindNumeric.MyDay, default(int?), 3, MailTemplateDefaultText.MyDayDayNotCompletedToSupervisorDefaultSubject, MailTemplateDefaultText.MyDayDayNotCompletedToSupervisorDefaultBody);
        }

        /// <summary>
        /// One entry, numbered 1 in the fourth slot.
        /// </summary>
        public static class Weblinks
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("Weblink", BradefenObjectKindNumeric.Weblinks, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/Dokument-Hochladen.png");

            public static MailTemplateReference Reminder => MailTemplateReference.Create("Erinnerung", BradefenObjectKindNumeric.Weblinks, default(int?), 1, MailTemplateDefaultText.WebLinksReminderToCustomerDefaultSubject, MailTemplateDefaultText.WebLinksReminderToCustomerDefaultBody);
        }

        /// <summary>
        /// One entry, numbered 1 in the fourth slot.
        /// </summary>
        public static class OnlineAppointment
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("SBO Terminplanung", BradefenObjectKindNumeric.OnlineAppointment, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/Calendar_32x32.png");

            public static MailTemplateReference ToCustomer => MailTemplateReference.Create("Terminauswahl an den Kunden senden", BradefenObjectKindNumeric.OnlineAppointment, null, 1, MailTemplateDefaultText.OnlineAppointmentToCustomerDefaultSubject, MailTemplateDefaultText.OnlineAppointmentToCustomerDefaultBody);
        }

        /// <summary>
        /// One entry, numbered 1 in the fourth slot, with empty subject and body passed to Create.
        /// </summary>
        public static class DeliveryService
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("Lieferdienste", BradefenObjectKindNumeric.DeliveryServiceMailTemplates, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/Commissioning.png");

            public static MailTemplateReference Gls => MailTemplateReference.Create("GLS", BradefenObjectKindNumeric.DeliveryServiceMailTemplates, null, 1, string.Empty, string.Empty);
        }

        /// <summary>
        /// Numbers 12, 20, 19 and 7_600_128 in the fourth slot; the underscores are C# digit
        /// separators and do not change the value.
        /// </summary>
        public static class Account
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("Adressstamm", BradefenObjectKindNumeric.Account, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/Ticket.png");

            public static MailTemplateReference Customer => MailTemplateReference.Create("Kunde", BradefenObjectKindNumeric.Account, null, 12, MailTemplateDefaultText.AccountCustomerDefaultSubject, MailTemplateDefaultText.AccountCustomerDefaultBody);
            public static MailTemplateReference Creditor => MailTemplateReference.Create("Lieferant", BradefenObjectKindNumeric.Account, null, 20, MailTemplateDefaultText.AccountSupplierDefaultSubject, MailTemplateDefaultText.AccountSupplierDefaultBody);
            public static MailTemplateReference ContactPerson => MailTemplateReference.Create("Kontakt", BradefenObjectKindNumeric.Account, null, 19, MailTemplateDefaultText.AccountContactPersonDefaultSubject, MailTemplateDefaultText.AccountContactPersonDefaultBody);
            public static MailTemplateReference Notification => MailTemplateReference.Create("Benachrichtigung", BradefenObjectKindNumeric.Account, null, 7_600_128, string.Empty, string.Empty);
        }

        /// <summary>
        /// Has no static reference property, only the one-argument Personal factory, which neither
        /// walk invokes; Outlook references come from calling Personal directly or from the
        /// shortcut in TryFindMailTemplateReference.
        /// </summary>
        public static class Outlook
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("Outlook Mailvorlagen", BradefenObjectKindNumeric.OutlookMailTemplate, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/EMail.png");

            /// <summary>
            /// Passes the name through and leaves both number slots null, so every reference it
            /// builds differs only by name.
            /// </summary>
            public static MailTemplateReference Personal(string name) => MailTemplateReference.Create(name, BradefenObjectKindNumeric.OutlookMailTemplate, default(int?), default(int?), string.Empty, string.Empty);
        }

        /// <summary>
        /// Mixes fixed entries (third slot 0 and 1, fourth null) with two id-bound factories that
        /// put objectI3D in the fourth slot and use 86 and 2 in the third. Renaming a factory
        /// parameter is harmless, but changing its type or adding a parameter removes it from every
        /// id lookup.
        /// </summary>
        public static class Contracts
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("Verträge", BradefenObjectKindNumeric.ContractClass, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/Contract01_32x32.png");

            public static MailTemplateReference GlobalContract => MailTemplateReference.Create("Einzelrechnung", BradefenObjectKindNumeric.ContractClass, 0, null, MailTemplateDefaultText.ContractGlobalSubject, MailTemplateDefaultText.ContractGlobalBody);
            public static MailTemplateReference CollectiveContract => MailTemplateReference.Create("Sammelrechnung", BradefenObjectKindNumeric.ContractClass, 1, null, MailTemplateDefaultText.CollectiveContractSubject, MailTemplateDefaultText.CollectiveContractBody);

            /// <summary>
            /// The default empty name only applies to direct calls; the reference walk always
            /// passes "Test".
            /// </summary>
            public static MailTemplateReference ContractKind(int objectI3D, string name = "") => MailTemplateReference.Create(name, BradefenObjectKindNumeric.ContractClass, 86, objectI3D, string.Empty, string.Empty);
            public static MailTemplateReference Contract(int objectI3D, string name = "") => MailTemplateReference.Create(name, BradefenObjectKindNumeric.ContractClass, 2, objectI3D, string.Empty, string.Empty);
        }

        /// <summary>
        /// Most entries use the fourth slot (1, 2, 3, 4, 8 and 9), but OrderConfirmation puts 10 in
        /// the third slot with the fourth null, so it must be looked up in a different shape from
        /// its siblings.
        /// </summary>
        public static class WebOffer
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("Web-Angebot", BradefenObjectKindNumeric.WebOffer, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/ViewOnWeb_32x32.png");

            public static MailTemplateReference SendWebOffer => MailTemplateReference.Create("Web-Angebot senden", BradefenObjectKindNumeric.WebOffer, null, 1, MailTemplateDefaultText.WebOfferDefaultSubject, MailTemplateDefaultText.WebOfferDefaultBody);
            public static MailTemplateReference AcceptWebOfferToSignCustomer => MailTemplateReference.Create("Web-Angebot signieren (Kundenmail)", BradefenObjectKindNumeric.WebOffer, null, 2, MailTemplateDefaultText.AcceptWebOfferToSignCustomerDefaultSubject, MailTemplateDefaultText.AcceptWebOfferToSignCustomerDefaultBody);
            public static MailTemplateReference AcceptWebOfferToSignEmployee => MailTemplateReference.Create("Web-Angebot signieren (Mitarbeitermail)", BradefenObjectKindNumeric.WebOffer, null, 3, MailTemplateDefaultText.AcceptWebOfferToSignEmployeeDefaultSubject, MailTemplateDefaultText.AcceptWebOfferToSignEmployeeDefaultBody);
            public static MailTemplateReference CustomerFirstTimeOpenWebOffer => MailTemplateReference.Create("Web-Angebot geöffnet (Mitarbeitermail)", BradefenObjectKindNumeric.WebOffer, null, 4, MailTemplateDefaultText.CustomerFirstTimeOpenWebOfferSubject, MailTemplateDefaultText.CustomerFirstTimeOpenWebOfferBody);
            public static MailTemplateReference DeclineWebOfferCustomer => MailTemplateReference.Create("Web-Angebot abgelehnt (Kundenmail)", BradefenObjectKindNumeric.WebOffer, null, 8, MailTemplateDefaultText.DeclineWebOfferCustomerMailDefaultSubject, MailTemplateDefaultText.DeclineWebOfferCustomerMailDefaultBody);
            public static MailTemplateReference DeclineWebOfferEmployee => MailTemplateReference.Create("Web-Angebot abgelehnt (Mitarbeitermail)", BradefenObjectKindNumeric.WebOffer, null, 9, MailTemplateDefaultText.DeclineWebOfferEmployeeMailSubject, MailTemplateDefaultText.DeclineWebOfferEmployeeMailDefaultBody);
            public static MailTemplateReference OrderConfirmation => MailTemplateReference.Create("Auftragsbestätigung (Kundenmail)", BradefenObjectKindNumeric.WebOffer, 10, null, MailTemplateDefaultText.WebOfferOrderConfirmationDefaultSubject, MailTemplateDefaultText.WebOfferOrderConfirmationDefaultBody);
        }

        /// <summary>
        /// Third-slot values are 20, 3, 0, 1 and 2; PhoneNote's 0 is distinct from null and is only
        /// matched by a request for 0.
        /// </summary>
        public static class AccountActivities
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("CRM-Aktivitäten", BradefenObjectKindNumeric.AccountActivity, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/Produkt_32x32-01.png");

            public static MailTemplateReference CrmActivity => MailTemplateReference.Create("CRM", BradefenObjectKindNumeric.AccountActivity, 20, null, string.Empty, string.Empty);
            public static MailTemplateReference Note => MailTemplateReference.Create("Notiz", BradefenObjectKindNumeric.AccountActivity, 3, null, string.Empty, string.Empty);
            public static MailTemplateReference PhoneNote => MailTemplateReference.Create("Telefonnotiz", BradefenObjectKindNumeric.AccountActivity, 0, null, string.Empty, string.Empty);
            public static MailTemplateReference Appointment => MailTemplateReference.Create("Termin", BradefenObjectKindNumeric.AccountActivity, 1, null, string.Empty, string.Empty);
            public static MailTemplateReference VisitReport => MailTemplateReference.Create("Besuchsbericht", BradefenObjectKindNumeric.AccountActivity, 2, null, string.Empty, string.Empty);
        }

        /// <summary>
        /// One entry, numbered 1 in the fourth slot.
        /// </summary>
        public static class Auth
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("Zwei-Faktor-Authentifizierung", BradefenObjectKindNumeric.TwoFactorAuth, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/NewAccess.png");

            public static MailTemplateReference TwoFactor => MailTemplateReference.Create("Zweiter Faktor bestätigen", BradefenObjectKindNumeric.TwoFactorAuth, default(int?), 1, MailTemplateDefaultText.Auth_TwoFactor_Subject, MailTemplateDefaultText.Auth_TwoFactor_Body);
        }

        /// <summary>
        /// Four entries numbered 1 to 4 in the fourth slot, with the third left null.
        /// </summary>
        public static class CFlow
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("C-Flow", BradefenObjectKindNumeric.SelfCareForm, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/Ticket.png");

            public static MailTemplateReference SendFormToCustomer => MailTemplateReference.Create("Formular-Link an Kunden senden", BradefenObjectKindNumeric.SelfCareForm, default(int?), 1, MailTemplateDefaultText.CFlowSendFormToCustomerDefaultSubject, MailTemplateDefaultText.CFlowSendFormToCustomerDefaultBody);
            public static MailTemplateReference CustomerReplyInformEditor => MailTemplateReference.Create("Formular-ausgefüllt Benachrichtigung an Bearbeiter", BradefenObjectKindNumeric.SelfCareForm, default(int?), 2, MailTemplateDefaultText.CFlowCustomerReplyInformEditorDefaultSubject, MailTemplateDefaultText.CFlowCustomerReplyInformEditorDefaultBody);
            public static MailTemplateReference ConfirmationToKnownSender => MailTemplateReference.Create("Formular-ausgefüllt Bestätigung an bekannten Absender", BradefenObjectKindNumeric.SelfCareForm, default(int?), 3, MailTemplateDefaultText.CFlowConfirmationToKnownSenderDefaultSubject, MailTemplateDefaultText.CFlowConfirmationToKnownSenderDefaultBody);
            public static MailTemplateReference ConfirmationToUnknownSender => MailTemplateReference.Create("Formular-ausgefüllt Bestätigung an unbekannten Absender", BradefenObjectKindNumeric.SelfCareForm, default(int?), 4, MailTemplateDefaultText.CFlowConfirmationToUnknownSenderDefaultSubject, MailTemplateDefaultText.CFlowConfirmationToUnknownSenderDefaultBody);
        }

        /// <summary>
        /// Most entries use only the fourth slot. InvoiceLicenseDate and InvoiceAgain both have 4
        /// there and differ only in the third (4 versus 20), so a request with 4 in the fourth slot
        /// and null in the third matches neither; License also fills both slots. Other has 0, which
        /// a null request never matches.
        /// </summary>
        public static class Escalation
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("Eskalation", BradefenObjectKindNumeric.EscalationServer, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/16x16/Artikel-Verwaltung.png");

            public static MailTemplateReference Other => MailTemplateReference.Create("Sonstige", BradefenObjectKindNumeric.EscalationServer, null, 0, MailTemplateDefaultText.EscalationOtherDefaultSubject, MailTemplateDefaultText.EscalationOtherDefaultBody);
            public static MailTemplateReference Offer => MailTemplateReference.Create("Angebote", BradefenObjectKindNumeric.EscalationServer, null, 1, MailTemplateDefaultText.EscalationOfferDefaultSubject, MailTemplateDefaultText.EscalationOfferDefaultBody);
            public static MailTemplateReference Order => MailTemplateReference.Create("Aufträge", BradefenObjectKindNumeric.EscalationServer, null, 2, MailTemplateDefaultText.EscalationOrderDefaultSubject, MailTemplateDefaultText.EscalationOrderDefaultBody);
            public static MailTemplateReference DeliveryList => MailTemplateReference.Create("Lieferscheine", BradefenObjectKindNumeric.EscalationServer, null, 3, MailTemplateDefaultText.EscalationDeliveryListDefaultSubject, MailTemplateDefaultText.EscalationDeliveryListDefaultBody);
            public static MailTemplateReference SupplierOrder => MailTemplateReference.Create("Bestellungen", BradefenObjectKindNumeric.EscalationServer, null, 7, MailTemplateDefaultText.EscalationSupplierOrderDefaultSubject, MailTemplateDefaultText.EscalationSupplierOrderDefaultBody);
            public static MailTemplateReference Contract => MailTemplateReference.Create("Verträge", BradefenObjectKindNumeric.EscalationServer, null, 22, MailTemplateDefaultText.EscalationContractDefaultSubject, MailTemplateDefaultText.EscalationContractDefaultBody);
            public static MailTemplateReference InvoiceLicenseDate => MailTemplateReference.Create("Rechnungen (Lizenzablauf)", BradefenObjectKindNumeric.EscalationServer, 4, 4, MailTemplateDefaultText.EscalationInvoiceDefaultSubject, MailTemplateDefaultText.EscalationInvoiceDefaultBody);
            public static MailTemplateReference InvoiceAgain => MailTemplateReference.Create("Rechnungen (Wiedervorlage)", BradefenObjectKindNumeric.EscalationServer, 20, 4, MailTemplateDefaultText.EscalationInvoiceDefaultSubject, MailTemplateDefaultText.EscalationOtherDefaultBody);
            public static MailTemplateReference License => MailTemplateReference.Create("Lizenzerinnerung", BradefenObjectKindNumeric.EscalationServer, 29, 12, MailTemplateDefaultText.EscalationCustomerDefaultSubject, MailTemplateDefaultText.EscalationCustomerDefaultBody);
            public static MailTemplateReference ArticleImport => MailTemplateReference.Create("Artikelimport", BradefenObjectKindNumeric.EscalationServer, null, 58, MailTemplateDefaultText.EscalationExternalArticleImportDefaultSubject, MailTemplateDefaultText.EscalationExternalArticleImportDefaultBody);
            public static MailTemplateReference Ticket => MailTemplateReference.Create("Helpdesk", BradefenObjectKindNumeric.EscalationServer, null, 10, MailTemplateDefaultText.EscalationHelpdeskDefaultSubject, MailTemplateDefaultText.EscalationHelpdeskDefaultBody);
            public static MailTemplateReference VideoPortalAssignment => MailTemplateReference.Create("Video Portal", BradefenObjectKindNumeric.EscalationServer, null, 7_600_142, MailTemplateDefaultText.EscalationVideoPortalAssignmentSubject, MailTemplateDefaultText.EscalationVideoPortalAssignmentBody);
        }

        /// <summary>
        /// Has no Group, so it never appears in the tree; its factory is reached only when the
        /// reference walk runs with an id, which it receives along with the name "Test".
        /// </summary>
        public static class Campaign
        {
            public static MailTemplateReference CampaignPhaseAction(int objectI3D, string name = "") => MailTemplateReference.Create(name, BradefenObjectKindNumeric.CampaignPhaseAction, null, objectI3D, string.Empty, string.Empty);
        }

        /// <summary>
        /// Both factories are called on every walk with an id and differ in the third slot (null
        /// versus 7_600_116); for id 42 this class adds two entries, both carrying 42 and the name
        /// "Test". No Group, so no tree node.
        /// </summary>
        public static class TicketPatterns
        {
            public static MailTemplateReference TicketPattern(int objectI3D, string name = "") => MailTemplateReference.Create(name, BradefenObjectKindNumeric.TicketPattern, null, objectI3D, string.Empty, string.Empty);
            public static MailTemplateReference SendLinkToCustomer(int objectI3D, string name = "") => MailTemplateReference.Create(name, BradefenObjectKindNumeric.TicketPattern, 7_600_116, objectI3D, string.Empty, string.Empty);
        }

        /// <summary>
        /// Its icon URIs name a different component assembly from the other groups. Its two nested
        /// classes become child groups that survive only when they pass the same kind filter as
        /// this group.
        /// </summary>
        public static class Rma
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("RMA / Werkstatt", BradefenObjectKindNumeric.RMA, "pack://application:,,,/bradefen 2.0;component/Images/Icons/32x32/Convert_32x32.png");

            public static class RMACustomer
            {
                private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("Kunde", BradefenObjectKindNumeric.RMACustomer, "pack://application:,,,/bradefen 2.0;component/Images/Icons/32x32/Convert_32x32.png");

                /// <summary>
                /// Both share 5_000_012 in the third slot and are told apart by 1 and 2 in the
                /// fourth.
                /// </summary>
                public static MailTemplateReference InformCustomer => MailTemplateReference.Create("Informieren", BradefenObjectKindNumeric.RMACustomer, 5_000_012, 1, string.Empty, string.Empty);
                public static MailTemplateReference QueryCustomer => MailTemplateReference.Create("Rückfrage", BradefenObjectKindNumeric.RMACustomer, 5_000_012, 2, string.Empty, string.Empty);
            }

            public static class RMASupplier
            {
                private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("Lieferant", BradefenObjectKindNumeric.RMACreditor, "pack://application:,,,/bradefen 2.0;component/Images/Icons/32x32/Convert_32x32.png");

                /// <summary>
                /// All three share 20 in the third slot and differ by 1 to 3 in the fourth.
                /// </summary>
                public static MailTemplateReference RmaNumberSupplier => MailTemplateReference.Create("RMA Nummer anfragen", BradefenObjectKindNumeric.RMACreditor, 20, 1, string.Empty, string.Empty);
                public static MailTemplateReference QuerySupplier => MailTemplateReference.Create("Rückfrage", BradefenObjectKindNumeric.RMACreditor, 20, 2, string.Empty, string.Empty);
                public static MailTemplateReference StatusReportSupplier => MailTemplateReference.Create("Aktueller Status", BradefenObjectKindNumeric.RMACreditor, 20, 3, string.Empty, string.Empty);
            }
        }

        /// <summary>
        /// Entries numbered 31 to 36 in the third slot, with a nested child group for customer
        /// receipts.
        /// </summary>
        public static class DocumentSignature
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("Signierung", BradefenObjectKindNumeric.DocumentSigning, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/Bearbeiten.png");

            public static MailTemplateReference AcceptSigningEmployee => MailTemplateReference.Create("Signierungsvorlage akzeptieren (Mitarbeiter)", BradefenObjectKindNumeric.DocumentSigning, 31, null, MailTemplateDefaultText.AcceptSigningEmployeeDefaultSubject, MailTemplateDefaultText.AcceptSigningEmployeeDefaultBody);
            public static MailTemplateReference AcceptSigning => MailTemplateReference.Create("Akzeptierungsemail", BradefenObjectKindNumeric.DocumentSigning, 32, null, MailTemplateDefaultText.AcceptSigningDefaultSubject, MailTemplateDefaultText.AcceptSigningDefaultBody);
            public static MailTemplateReference DeclineSigning => MailTemplateReference.Create("Ablehnungsemail", BradefenObjectKindNumeric.DocumentSigning, 33, null, MailTemplateDefaultText.DeclineSigningDefaultSubject, MailTemplateDefaultText.DeclineSigningEmployeeDefaultBody);
            public static MailTemplateReference AcceptedSigningEmployee => MailTemplateReference.Create("Erfolgreich signiert (Mitarbeiter)", BradefenObjectKindNumeric.DocumentSigning, 34, null, MailTemplateDefaultText.AcceptedSigningEmployeeDefaultSubject, MailTemplateDefaultText.AcceptedSigningEmployeeDefaultBody);
            public static MailTemplateReference AcceptedSigningCustomer => MailTemplateReference.Create("Erfolgreich signiert (Kunde)", BradefenObjectKindNumeric.DocumentSigning, 35, null, MailTemplateDefaultText.AcceptedSigningCustomerDefaultSubject, MailTemplateDefaultText.AcceptedSigningCustomerDefaultBody);
            public static MailTemplateReference OrderConfirmation => MailTemplateReference.Create("Auftragsbestätigung (Kunde)", BradefenObjectKindNumeric.DocumentSigning, 36, null, MailTemplateDefaultText.OrderConfirmationDefaultSubject, MailTemplateDefaultText.OrderConfirmationDefaultBody);

            /// <summary>
            /// Third-slot values 1 to 6 and 22, with PickupList (5) declared before Invoice (4);
            /// declaration order has no effect on lookups.
            /// </summary>
            public static class CustomerReceiptDocumentSignature
            {
                private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("Kundenanlagen", BradefenObjectKindNumeric.DocumentSigningCustomerReceipts, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/Bearbeiten.png");

                public static MailTemplateReference Offer => MailTemplateReference.Create("Angebot signieren", BradefenObjectKindNumeric.DocumentSigningCustomerReceipts, 1, null, MailTemplateDefaultText.SharedDocumentDefaultSubject, MailTemplateDefaultText.SharedDocumentDefaultBody);
                public static MailTemplateReference Order => MailTemplateReference.Create("Auftrag signieren", BradefenObjectKindNumeric.DocumentSigningCustomerReceipts, 2, null, MailTemplateDefaultText.SharedDocumentDefaultSubject, MailTemplateDefaultText.SharedDocumentDefaultBody);
                public static MailTemplateReference DeliveryList => MailTemplateReference.Create("Lieferschein signieren", BradefenObjectKindNumeric.DocumentSigningCustomerReceipts, 3, null, MailTemplateDefaultText.SharedDocumentDefaultSubject, MailTemplateDefaultText.SharedDocumentDefaultBody);
                public static MailTemplateReference PickupList => MailTemplateReference.Create("Abholschein signieren", BradefenObjectKindNumeric.DocumentSigningCustomerReceipts, 5, null, MailTemplateDefaultText.SharedDocumentDefaultSubject, MailTemplateDefaultText.SharedDocumentDefaultBody);
                public static MailTemplateReference Invoice => MailTemplateReference.Create("Rechnung signieren", BradefenObjectKindNumeric.DocumentSigningCustomerReceipts, 4, null, MailTemplateDefaultText.SharedDocumentDefaultSubject, MailTemplateDefaultText.SharedDocumentDefaultBody);
                public static MailTemplateReference CreditVoucher => MailTemplateReference.Create("Gutschrift signieren", BradefenObjectKindNumeric.DocumentSigningCustomerReceipts, 6, null, MailTemplateDefaultText.SharedDocumentDefaultSubject, MailTemplateDefaultText.SharedDocumentDefaultBody);
                public static MailTemplateReference Contract => MailTemplateReference.Create("Vertrag signieren", BradefenObjectKindNumeric.DocumentSigningCustomerReceipts, 22, null, MailTemplateDefaultText.SharedDocumentDefaultSubject, MailTemplateDefaultText.SharedDocumentDefaultBody);
            }
        }

        /// <summary>
        /// One entry, numbered 1 in the third slot.
        /// </summary>
        public static class WebAccount
        {
            private static MailTemplateReferenceGroup Group => MailTemplateReferenceGroup.Create("Web-Account", BradefenObjectKindNumeric.Webaccount, "pack://application:,,,/Bradefen.Controls;component/Resources/Icons/32x32/Bearbeiten.png");

            public static MailTemplateReference WebAccountPassword => MailTemplateReference.Create("Web-Account Passwort", BradefenObjectKindNumeric.Webaccount, 1, null, MailTemplateDefaultText.WebAccountPasswordDefaultSubject, MailTemplateDefaultText.WebAccountPasswordDefaultBody);
        }
    }
}
