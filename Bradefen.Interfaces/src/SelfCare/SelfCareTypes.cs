/*
 * Enums that set up self-care forms: field kinds, actions, triggers, ticket pattern kinds, mapping
 * rules, required document flags and script settings. Most are data contract types whose members
 * are marked with EnumMember, so they can go through data contract serialization; the Description
 * attributes carry German display text.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.SelfCare
{
    /// <summary>
    /// No member has an explicit value, so numbers follow declaration order from Checkbox = 0 to
    /// HtmlField = 20; inserting or moving a member renumbers every one after it and changes how
    /// stored numbers map back.
    /// </summary>
    [DataContract]
    public enum SelfCareFormFieldType
    {
        [EnumMember]
        [Description("Checkbox")]
        Checkbox,
        [EnumMember]
        [Description("Datum")]
        Date,
        [EnumMember]
        [Description("E-Mail")]
        Email,
        [EnumMember]
        [Description("Ganzzahl")]
        Integer,
        [EnumMember]
        [Description("Dezimalzahl")]
        Decimal,
        [EnumMember]
        [Description("Passwort")]
        Password,
        [EnumMember]
        [Description("Telefonnummer")]
        Tel,
        [EnumMember]
        [Description("Textfeld")]
        Text,
        [EnumMember]
        [Description("Textbereich")]
        Textarea,
        [EnumMember]
        [Description("Zeit")]
        Time,
        [EnumMember]
        [Description("Datei")]
        SingleFile,
        [EnumMember]
        [Description("Dateien")]
        MultipleFiles,
        [EnumMember]
        [Description("Server")]
        RiverServers,
        [EnumMember]
        [Description("Workstations")]
        RiverWorkstation,
        [EnumMember]
        [Description("SNMP")]
        RiverSNMP,
        [EnumMember]
        [Description("AD Users by OU")]
        RiverADUsersByOU,
        [EnumMember]
        [Description("Combobox")]
        Combobox,
        [EnumMember]
        [Description("Artikelsuche mit Seriennummer")]
        SearchArticleBySerialNumber,
        [EnumMember]
        [Description("Ansprechpartnerbearbeitung")]
        AddressContacts,
        [EnumMember]
        [Description("Ansprechpartnerauswahl")]
        AddressContactSelection,
        [EnumMember]
        [Description("HTML-Feld")]
        HtmlField
    }

    /// <summary>
    /// Values start at 1, so the default value 0 of this enum matches no member.
    /// </summary>
    [DataContract]
    public enum SelfCareFormActionType
    {
        [EnumMember]
        ForwardTicket = 1,
        [EnumMember]
        SendMailTemplate = 2,
        [EnumMember]
        ShowMailTemplate = 3
    }

    [DataContract]
    public enum SelfCareFormTriggerType
    {
        [EnumMember]
        Button = 1,
        [EnumMember]
        Timer = 2
    }

    /// <summary>
    /// Like the action type, numbering starts at 1 and an unset value of 0 has no name.
    /// </summary>
    [DataContract]
    public enum TicketPatternType
    {
        [EnumMember]
        ForCustomers = 1,
        [EnumMember]
        PublicWebForm = 2,
        [EnumMember]
        Internal = 3,
        [EnumMember]
        ServiceArticle = 4,
        [EnumMember]
        Receipt = 5
    }

    /// <summary>
    /// Only 0 and 3 are named; casting 1 or 2 to this type gives a value with no member name.
    /// </summary>
    public enum MappingRuleType
    {
        None = 0,
        Exclude = 3
    }

    /// <summary>
    /// Flags with power-of-two values, so several document kinds combine into one value, e.g.
    /// Eventlog | Processdump = 1 | 4 = 5, and None = 0 asks for none.
    /// </summary>
    [Flags]
    public enum RequiredDocumentTypes
    {
        None = 0,
        [Description("Eventlog")]
        Eventlog = 1,
        [Description("Dienstliste")]
        Servicelist = 2,
        [Description("Prozessliste")]
        Processdump = 4,
        [Description("Umgebungsparameter")]
        EnvironmentData = 8
    }

    /// <summary>
    /// The single member takes the implicit value 0, so a default value of this type is
    /// PowerShellScript.
    /// </summary>
    [DataContract]
    public enum SelfCareFormScriptKind
    {
        [EnumMember]
        PowerShellScript
    }

    /// <summary>
    /// Implicit values 0 to 2 in order; a default value of this type is LocalClient.
    /// </summary>
    [DataContract]
    public enum SelfCareFormScriptExecuteAs
    {
        [EnumMember]
        LocalClient,
        [EnumMember]
        OwnDomain,
        [EnumMember]
        CustomerDomain
    }
}
