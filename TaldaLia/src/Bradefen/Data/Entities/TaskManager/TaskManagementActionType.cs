/*
 * Action types start at 1; referencing the Obsolete member raises a build warning.
 */
using System;

namespace Bradefen.Data.Entities.TaskManager
{
	public enum TaskManagementActionType
	{
		Helpdesk = 1,
		[Obsolete]
		CheckListAndDevices = 2,
		Report = 3
	}
}
