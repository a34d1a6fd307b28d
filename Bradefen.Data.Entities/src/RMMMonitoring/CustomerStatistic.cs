/*
 * Persistent snapshot of counts for one customer: workstations, servers, Mac and Linux machines,
 * plus ADUserCount and ADDevicesCount. It stores the customer name beside CustomerI3D and is
 * stamped with CreatedAt.
 */
using System;

namespace Bradefen.Data.Entities.RMMMonitoring;

public class CustomerStatistic : BaseEntity
{
	public virtual int CustomerI3D { get; set; }
	public virtual string CustomerName { get; set; }
	public virtual int WorkstationCount { get; set; }
	public virtual int ServerCount { get; set; }
	public virtual int MacCount { get; set; }
	public virtual int LinuxCount { get; set; }
	public virtual int ADUserCount { get; set; }
	public virtual int ADDevicesCount { get; set; }
	public virtual DateTime CreatedAt { get; set; }
}
