/*
 * Request naming a task set, the current and new member keys, and a start and an end date for the
 * new member's assignment.
 */
using System;

namespace Bradefen.Host.RestRequests
{
    public class SwitchMemberRequest
    {
        public int taskSetI3D { get; set; }
        public int currentMemberI3D { get; set; }
        public int newMemberI3D { get; set; }
        public DateTime assignmentStartDateForNewMember { get; set; }
        public DateTime assignmentEndDataForNewMember { get; set; }
    }
}
