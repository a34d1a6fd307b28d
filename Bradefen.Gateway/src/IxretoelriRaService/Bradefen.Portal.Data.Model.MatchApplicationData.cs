using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Bradefen.Gateway.IxretoelriRaService;

[Serializable]
[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
[DebuggerStepThrough]
[DataContract(Name = "MatchApplicationData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class MatchApplicationData : IExtensibleDataObject, INotifyPropertyChanged
{
	[NonSerialized]
	private ExtensionDataObject extensionDataField;

	[OptionalField]
	private int BradefenDeviceI3DField;

	[OptionalField]
	private string BradefenDisplayNameField;

	[OptionalField]
	private int BradefenI3DField;

	[OptionalField]
	private string BradefenInstallationDateField;

	[OptionalField]
	private string BradefenLicenseKeyField;

	[OptionalField]
	private string BradefenLicenseTypeField;

	[OptionalField]
	private string BradefenPublisherField;

	[OptionalField]
	private string BradefenVersionField;

	[OptionalField]
	private DateTime? CreatedDateField;

	[OptionalField]
	private string CveApplicationField;

	[OptionalField]
	private string CveCveEntryIDField;

	[OptionalField]
	private int CveIDField;

	[OptionalField]
	private string CvePublisherField;

	[OptionalField]
	private string CveVersionField;

	[OptionalField]
	private int I3DField;

	[OptionalField]
	private DateTime? ModifiedDateField;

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
	public int BradefenDeviceI3D
	{
		get
		{
			return BradefenDeviceI3DField;
		}
		set
		{
			if (!BradefenDeviceI3DField.Equals(value))
			{
				BradefenDeviceI3DField = value;
				RaisePropertyChanged("BradefenDeviceI3D");
			}
		}
	}

	[DataMember]
	public string BradefenDisplayName
	{
		get
		{
			return BradefenDisplayNameField;
		}
		set
		{
			if ((object)BradefenDisplayNameField != value)
			{
				BradefenDisplayNameField = value;
				RaisePropertyChanged("BradefenDisplayName");
			}
		}
	}

	[DataMember]
	public int BradefenI3D
	{
		get
		{
			return BradefenI3DField;
		}
		set
		{
			if (!BradefenI3DField.Equals(value))
			{
				BradefenI3DField = value;
				RaisePropertyChanged("BradefenI3D");
			}
		}
	}

	[DataMember]
	public string BradefenInstallationDate
	{
		get
		{
			return BradefenInstallationDateField;
		}
		set
		{
			if ((object)BradefenInstallationDateField != value)
			{
				BradefenInstallationDateField = value;
				RaisePropertyChanged("BradefenInstallationDate");
			}
		}
	}

	[DataMember]
	public string BradefenLicenseKey
	{
		get
		{
			return BradefenLicenseKeyField;
		}
		set
		{
			if ((object)BradefenLicenseKeyField != value)
			{
				BradefenLicenseKeyField = value;
				RaisePropertyChanged("BradefenLicenseKey");
			}
		}
	}

	[DataMember]
	public string BradefenLicenseType
	{
		get
		{
			return BradefenLicenseTypeField;
		}
		set
		{
			if ((object)BradefenLicenseTypeField != value)
			{
				BradefenLicenseTypeField = value;
				RaisePropertyChanged("BradefenLicenseType");
			}
		}
	}

	[DataMember]
	public string BradefenPublisher
	{
		get
		{
			return BradefenPublisherField;
		}
		set
		{
			if ((object)BradefenPublisherField != value)
			{
				BradefenPublisherField = value;
				RaisePropertyChanged("BradefenPublisher");
			}
		}
	}

	[DataMember]
	public string BradefenVersion
	{
		get
		{
			return BradefenVersionField;
		}
		set
		{
			if ((object)BradefenVersionField != value)
			{
				BradefenVersionField = value;
				RaisePropertyChanged("BradefenVersion");
			}
		}
	}

	[DataMember]
	public DateTime? CreatedDate
	{
		get
		{
			return CreatedDateField;
		}
		set
		{
			if (!CreatedDateField.Equals(value))
			{
				CreatedDateField = value;
				RaisePropertyChanged("CreatedDate");
			}
		}
	}

	[DataMember]
	public string CveApplication
	{
		get
		{
			return CveApplicationField;
		}
		set
		{
			if ((object)CveApplicationField != value)
			{
				CveApplicationField = value;
				RaisePropertyChanged("CveApplication");
			}
		}
	}

	[DataMember]
	public string CveCveEntryID
	{
		get
		{
			return CveCveEntryIDField;
		}
		set
		{
			if ((object)CveCveEntryIDField != value)
			{
				CveCveEntryIDField = value;
				RaisePropertyChanged("CveCveEntryID");
			}
		}
	}

	[DataMember]
	public int CveID
	{
		get
		{
			return CveIDField;
		}
		set
		{
			if (!CveIDField.Equals(value))
			{
				CveIDField = value;
				RaisePropertyChanged("CveID");
			}
		}
	}

	[DataMember]
	public string CvePublisher
	{
		get
		{
			return CvePublisherField;
		}
		set
		{
			if ((object)CvePublisherField != value)
			{
				CvePublisherField = value;
				RaisePropertyChanged("CvePublisher");
			}
		}
	}

	[DataMember]
	public string CveVersion
	{
		get
		{
			return CveVersionField;
		}
		set
		{
			if ((object)CveVersionField != value)
			{
				CveVersionField = value;
				RaisePropertyChanged("CveVersion");
			}
		}
	}

	[DataMember]
	public int I3D
	{
		get
		{
			return I3DField;
		}
		set
		{
			if (!I3DField.Equals(value))
			{
				I3DField = value;
				RaisePropertyChanged("I3D");
			}
		}
	}

	[DataMember]
	public DateTime? ModifiedDate
	{
		get
		{
			return ModifiedDateField;
		}
		set
		{
			if (!ModifiedDateField.Equals(value))
			{
				ModifiedDateField = value;
				RaisePropertyChanged("ModifiedDate");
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
