using Bradefen.Core.Utils;
using System;

namespace Bradefen.Interfaces.Administration.Employees.EmployeeSettings
{
	/// <summary>
	/// Describes the bit-shifts necessary to determine, if a variable is activated or not
	/// </summary>
	[Flags()]
	public enum EmployeeVariableIsActive : long
	{
		/// <summary>
		/// Field a
		/// </summary>
		Field1 = 1L,
		/// <summary>
		/// Field b
		/// </summary>
		Field2 = 2L,
		/// <summary>
		/// Field c
		/// </summary>
		Field3 = 4L,
		/// <summary>
		/// Field d
		/// </summary>
		Field4 = 8L,
		/// <summary>
		/// Field e
		/// </summary>
		Field5 = 16L,
		/// <summary>
		/// Field f
		/// </summary>
		Field6 = 32L,
		/// <summary>
		/// Field g
		/// </summary>
		Field7 = 64L,
		/// <summary>
		/// Field h
		/// </summary>
		Field8 = 128L,
		/// <summary>
		/// Field i
		/// </summary>
		Field9 = 256L,
		/// <summary>
		/// Field j
		/// </summary>
		Field10 = 512L,
	}
}
