/*
 * Persistent, timestamped count of servers and workstations for a customer, optionally one site,
 * tagged with a MonCustomerStatisticType.
 */
using System;
using Bradefen.Interfaces.RMMMonitoring;

namespace Bradefen.Data.Entities.RMMMonitoring;

public class MonCustomerStatistic : BaseEntity
{
	public virtual int CustomerI3D { get; set; }
	public virtual int? CustomerSiteI3D { get; set; }
	public virtual MonCustomerStatisticType StatisticType { get; set; }
	public virtual DateTime TimeStamp { get; set; }
	public virtual int AmountServer { get; set; }
	public virtual int AmountWorkstation { get; set; }
}
