/*
 * Declares the stored shapes of self-care forms and the web pages that host them. A form holds a
 * list of fields, a field may own combobox items, and a WebForm holds a list of forms plus a
 * TicketPattern object. Actions, states and triggers point at a ticket pattern only by an int key,
 * so loading the pattern is up to the caller. Every member is an auto-property with no logic, and
 * each list property is null until something assigns it. SelfCareFormFieldMetaData is the one type
 * here that neither derives from BaseEntity nor marks its properties virtual.
 */
using System;
using System.Collections.Generic;
using Bradefen.Data.Entities.CustomerArea.Support;
using Bradefen.Interfaces.SelfCare;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Data.Entities.SelfCare;

/// <summary>
/// IsTemplate and IsActive are independent flags, so the class itself allows a form that is both.
/// The nullable ints such as Position and HelpdeskVersion read as null when unset rather than zero.
/// </summary>
public class SelfCareForm : BaseEntity
{
    public virtual string FormTemplateName { get; set; }
    public virtual bool IsTemplate { get; set; }
    public virtual bool IsActive { get; set; }
    public virtual int? HelpdeskI3D { get; set; }
    public virtual int? Position { get; set; }
    public virtual int? HelpdeskVersion { get; set; }
    public virtual int? HelpdeskVersionFormReference { get; set; }
    public virtual int? WebRequest { get; set; }
    /// <summary>
    /// Null until assigned, so code that loops over the fields must check or create the list first.
    /// </summary>
    public virtual IList<SelfCareFormField> SelfCareFormFields { get; set; }
}

public class SelfCareFormAction : BaseEntity
{
    public virtual int TicketPatternI3D { get; set; }
    public virtual int TriggerI3D { get; set; }
    public virtual SelfCareFormActionType ActionType { get; set; }
    public virtual int Position { get; set; }
    public virtual string Options { get; set; }
    public virtual string Caption { get; set; }
}

public class SelfCareFormField : BaseEntity
{
    public virtual int SelfCareFormI3D { get; set; }
    /// <summary>
    /// Row and Column are non-nullable ints, so a field whose position was never set sits at row 0,
    /// column 0.
    /// </summary>
    public virtual int Row { get; set; }
    public virtual int Column { get; set; }
    public virtual string Label { get; set; }
    public virtual string VariablesName { get; set; }
    public virtual SelfCareFormFieldType SelfCareFormFieldType { get; set; }
    public virtual bool IsCrypted { get; set; }
    public virtual bool IsMandatory { get; set; }
    public virtual int? ReadRight { get; set; }
    /// <summary>
    /// The combobox entities here and the ListItems string below are stored side by side, and the
    /// class does not keep them in step.
    /// </summary>
    public virtual IList<SelfCareFormFieldComboboxItem> ComboboxItemList { get; set; }
    public virtual string ListItems { get; set; }
    public virtual bool SortItemsAlphabetically { get; set; }
    public virtual string Description { get; set; }
    public virtual string AllowedFileTypes { get; set; }
    public virtual bool UseInTicket { get; set; }
    /// <summary>
    /// Held as a raw string; the class does not parse it into SelfCareFormFieldMetaData or any
    /// other shape.
    /// </summary>
    public virtual string MetaData { get; set; }
}

public class SelfCareFormFieldComboboxItem : BaseEntity
{
    public virtual string ComboboxItemValue { get; set; }
}

/// <summary>
/// Every property is nullable, so null means "not given" and stays distinct from false or zero.
/// </summary>
public class SelfCareFormFieldMetaData
{
    public ReceiptItemKind? ReceiptKind { get; set; }
    public int? ReceiptItemI3D { get; set; }
    public bool? SendConfirmation { get; set; }
}

/// <summary>
/// TicketPatternI3D and SelfCareFormI3D are both nullable, so a script can carry either key, both
/// or neither. SortOrder defaults to zero when unset.
/// </summary>
public class SelfCareFormScript : BaseEntity
{
    public virtual int? TicketPatternI3D { get; set; }
    public virtual int? SelfCareFormI3D { get; set; }
    public virtual SelfCareFormScriptKind ScriptKind { get; set; }
    public virtual string Script { get; set; }
    public virtual string Title { get; set; }
    public virtual SelfCareFormScriptExecuteAs ExecuteAs { get; set; }
    public virtual int? TicketI3D { get; set; }
    public virtual int SortOrder { get; set; }
}

public class SelfCareFormState : BaseEntity
{
    public virtual int TicketPatternI3D { get; set; }
    public virtual string Caption { get; set; }
    public virtual string InfoText { get; set; }
    /// <summary>
    /// A plain bool per row; nothing in this class limits a ticket pattern to a single default
    /// state.
    /// </summary>
    public virtual bool IsDefault { get; set; }
    public virtual bool ShowAlways { get; set; }
}

public class SelfCareFormTrigger : BaseEntity
{
    public virtual int TicketPatternI3D { get; set; }
    /// <summary>
    /// StateI3D is a non-nullable int, so an unset trigger points at state 0.
    /// </summary>
    public virtual int StateI3D { get; set; }
    public virtual string Caption { get; set; }
    public virtual string Options { get; set; }
    public virtual int Position { get; set; }
    public virtual SelfCareFormTriggerType TriggerType { get; set; }
}

/// <summary>
/// Contact, address and customer keys are nullable here, so a web form may lack all three.
/// CreatedAt is nullable too.
/// </summary>
public class WebForm : BaseEntity
{
    public virtual Guid Guid { get; set; }
    public virtual TicketPattern TicketPattern { get; set; }
    public virtual bool Active { get; set; }
    public virtual int? AddressContactI3D { get; set; }
    public virtual int? AddressI3D { get; set; }
    public virtual int? CustomerI3D { get; set; }
    public virtual bool Published { get; set; }
    public virtual string Title { get; set; }
    public virtual string Description { get; set; }
    public virtual string SubDescription { get; set; }
    public virtual string Footer { get; set; }
    public virtual string ConfigurationString { get; set; }
    public virtual string SBOUrl { get; set; }
    public virtual DateTime? CreatedAt { get; set; }
    public virtual IList<SelfCareForm> SelfCareForms { get; set; }
}

/// <summary>
/// Unlike WebForm, the contact, address and customer keys are non-nullable, so an unset one reads
/// as 0. Logo is null when no image bytes were assigned.
/// </summary>
public class WebRequestPage : BaseEntity
{
    public virtual string Name { get; set; }
    public virtual string Description { get; set; }
    public virtual Guid Guid { get; set; }
    public virtual TicketPattern TicketPattern { get; set; }
    public virtual bool Active { get; set; }
    public virtual int AddressContactI3D { get; set; }
    public virtual int AddressI3D { get; set; }
    public virtual int CustomerI3D { get; set; }
    public virtual bool Published { get; set; }
    public virtual string Color1 { get; set; }
    public virtual string Color2 { get; set; }
    public virtual string Color3 { get; set; }
    public virtual string Color4 { get; set; }
    public virtual string Color5 { get; set; }
    public virtual string Title { get; set; }
    public virtual string SubTitle { get; set; }
    public virtual int TitleTop { get; set; }
    public virtual int TitleLeft { get; set; }
    public virtual bool ShowFormTitles { get; set; }
    public virtual bool ShowFormDescriptions { get; set; }
    public virtual byte[] Logo { get; set; }
    public virtual int? DescriptionWidth { get; set; }
    public virtual int? FormsWidth { get; set; }
    public virtual string ConfigurationString { get; set; }
}
