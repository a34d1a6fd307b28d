/*
 * Carries an employee key with a nullable date that may arrive as null.
 */
using System;

namespace Bradefen.Host.RestRequests
{
    public class TaskSetByEmployeeI3DRequest
    {
        public int EmployeeI3D { get; set; }
        public DateTime? OnDate { get; set; }
    }
}
