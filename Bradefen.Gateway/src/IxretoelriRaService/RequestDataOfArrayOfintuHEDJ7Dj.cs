using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Bradefen.Gateway.IxretoelriRaService;

[Serializable]
[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
[DebuggerStepThrough]
[DataContract(Name = "RequestDataOfArrayOfintuHEDJ7Dj", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfArrayOfintuHEDJ7Dj : IExtensibleDataObject, INotifyPropertyChanged
{
	[NonSerialized]
	private ExtensionDataObject extensionDataField;

	[OptionalField]
	private int CustomerTypeField;

	[OptionalField]
	private int[] DataField;

	[OptionalField]
	private int ExternalIdentifierField;

	[OptionalField]
	private bool IsChildParentDataField;

	[OptionalField]
	private bool IsPagedListField;

	[OptionalField]
	private bool IsSortDescendingField;

	[OptionalField]
	private int PageNumberField;

	[OptionalField]
	private int PageSizeField;

	[OptionalField]
	private string SearchTextField;

	[OptionalField]
	private string SortColumnNameField;

	[OptionalField]
	private string TicketField;

	[Browsable(false)]
	public ExtensionDataObject ExtensionData
	{
		get
		{
			return extensionDataField;
		}
		set
		{
			extensionDataField = value;
		}
	}

	[DataMember]
	public int CustomerType
	{
		get
		{
			return CustomerTypeField;
		}
		set
		{
			if (!CustomerTypeField.Equals(value))
			{
				CustomerTypeField = value;
				RaisePropertyChanged("CustomerType");
			}
		}
	}

	[DataMember]
	public int[] Data
	{
		get
		{
			return DataField;
		}
		set
		{
			if ((object)DataField != value)
			{
				DataField = value;
				RaisePropertyChanged("Data");
			}
		}
	}

	[DataMember]
	public int ExternalIdentifier
	{
		get
		{
			return ExternalIdentifierField;
		}
		set
		{
			if (!ExternalIdentifierField.Equals(value))
			{
				ExternalIdentifierField = value;
				RaisePropertyChanged("ExternalIdentifier");
			}
		}
	}

	[DataMember]
	public bool IsChildParentData
	{
		get
		{
			return IsChildParentDataField;
		}
		set
		{
			if (!IsChildParentDataField.Equals(value))
			{
				IsChildParentDataField = value;
				RaisePropertyChanged("IsChildParentData");
			}
		}
	}

	[DataMember]
	public bool IsPagedList
	{
		get
		{
			return IsPagedListField;
		}
		set
		{
			if (!IsPagedListField.Equals(value))
			{
				IsPagedListField = value;
				RaisePropertyChanged("IsPagedList");
			}
		}
	}

	[DataMember]
	public bool IsSortDescending
	{
		get
		{
			return IsSortDescendingField;
		}
		set
		{
			if (!IsSortDescendingField.Equals(value))
			{
				IsSortDescendingField = value;
				RaisePropertyChanged("IsSortDescending");
			}
		}
	}

	[DataMember]
	public int PageNumber
	{
		get
		{
			return PageNumberField;
		}
		set
		{
			if (!PageNumberField.Equals(value))
			{
				PageNumberField = value;
				RaisePropertyChanged("PageNumber");
			}
		}
	}

	[DataMember]
	public int PageSize
	{
		get
		{
			return PageSizeField;
		}
		set
		{
			if (!PageSizeField.Equals(value))
			{
				PageSizeField = value;
				RaisePropertyChanged("PageSize");
			}
		}
	}

	[DataMember]
	public string SearchText
	{
		get
		{
			return SearchTextField;
		}
		set
		{
			if ((object)SearchTextField != value)
			{
				SearchTextField = value;
				RaisePropertyChanged("SearchText");
			}
		}
	}

	[DataMember]
	public string SortColumnName
	{
		get
		{
			return SortColumnNameField;
		}
		set
		{
			if ((object)SortColumnNameField != value)
			{
				SortColumnNameField = value;
				RaisePropertyChanged("SortColumnName");
			}
		}
	}

	[DataMember]
	public string Ticket
	{
		get
		{
			return TicketField;
		}
		set
		{
			if ((object)TicketField != value)
			{
				TicketField = value;
				RaisePropertyChanged("Ticket");
			}
		}
	}

	public event PropertyChangedEventHandler PropertyChanged;

	protected void RaisePropertyChanged(string propertyName)
	{
		PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		if (propertyChanged != null)
		{
			propertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
