/*
 * Links a counter named by the DocuFormCounter string to an optional counter type I3D, with an
 * active flag.
 */
using System;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.Settings;


public class DocuFormSetting : BaseEntity
{
	public virtual string DocuFormCounter
	{
		get;
		set;
	}
	
	public virtual Nullable<int> BradefenCounterTypeI3D
	{
		get;
		set;
	}
	
	public virtual bool IsActive
	{
		get;
		set;
	}
}
