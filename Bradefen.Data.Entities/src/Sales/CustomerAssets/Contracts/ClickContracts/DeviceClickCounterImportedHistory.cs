/*
 * Stores a message type and a parameter for an imported counter row, linked by a nullable I3D.
 */
using System;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.ClickContracts;


/// <summary>
/// Obsolete with no message, so each use compiles with a warning, not an error.
/// </summary>
[System.Serializable()]
[System.Obsolete()]
public class DeviceClickCounterImportedHistory : BaseEntity
{
	public virtual Nullable<int> DeviceClickCounterImportedI3D
	{
		get;
		set;
	}
	
	public virtual int MessageType
	{
		get;
		set;
	}
	
	public virtual string MessageParameter
	{
		get;
		set;
	}
}
