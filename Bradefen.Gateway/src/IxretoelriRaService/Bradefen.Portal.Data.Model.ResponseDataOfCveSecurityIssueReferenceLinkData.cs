using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using StatusCode = Bradefen.Data.WebServices.Portal.StatusCode;

namespace Bradefen.Gateway.IxretoelriRaService;

[Serializable]
[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
[DebuggerStepThrough]
[DataContract(Name = "ResponseDataOfCveSecurityIssueReferenceLinkDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ResponseDataOfCveSecurityIssueReferenceLinkDataptk7LNbT : IExtensibleDataObject, INotifyPropertyChanged
{
	[NonSerialized]
	private ExtensionDataObject extensionDataField;

	[OptionalField]
	private string ErrorField;

	[OptionalField]
	private bool HasRecordsField;

	[OptionalField]
	private bool IsPagedListField;

	[OptionalField]
	private string MessageField;

	[OptionalField]
	private int PageNumberField;

	[OptionalField]
	private int PageSizeField;

	[OptionalField]
	private CveSecurityIssueReferenceLinkData[] ResultField;

	[OptionalField]
	private StatusCode StatusField;

	[OptionalField]
	private int TotalField;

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
	public string Error
	{
		get
		{
			return ErrorField;
		}
		set
		{
			if ((object)ErrorField != value)
			{
				ErrorField = value;
				RaisePropertyChanged("Error");
			}
		}
	}

	[DataMember]
	public bool HasRecords
	{
		get
		{
			return HasRecordsField;
		}
		set
		{
			if (!HasRecordsField.Equals(value))
			{
				HasRecordsField = value;
				RaisePropertyChanged("HasRecords");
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
	public string Message
	{
		get
		{
			return MessageField;
		}
		set
		{
			if ((object)MessageField != value)
			{
				MessageField = value;
				RaisePropertyChanged("Message");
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
	public CveSecurityIssueReferenceLinkData[] Result
	{
		get
		{
			return ResultField;
		}
		set
		{
			if ((object)ResultField != value)
			{
				ResultField = value;
				RaisePropertyChanged("Result");
			}
		}
	}

	[DataMember]
	public StatusCode Status
	{
		get
		{
			return StatusField;
		}
		set
		{
			if (!StatusField.Equals(value))
			{
				StatusField = value;
				RaisePropertyChanged("Status");
			}
		}
	}

	[DataMember]
	public int Total
	{
		get
		{
			return TotalField;
		}
		set
		{
			if (!TotalField.Equals(value))
			{
				TotalField = value;
				RaisePropertyChanged("Total");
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
