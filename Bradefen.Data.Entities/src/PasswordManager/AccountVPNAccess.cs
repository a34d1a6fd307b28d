/*
 * VPN access launcher for an account: name, image, program path and command-line arguments, with
 * creator and change stamps and an optional connection duration.
 */
using System;

namespace Bradefen.Data.Entities.PasswordManager
{
    public class AccountVPNAccess : BaseEntity
    {
        public int CreatedByI3D { get; set; }
        public int ChangedByI3D { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime ChangedDate { get; set; }
        public int AccountI3D { get; set; }
        public byte[] Image { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public string CommandLineParameters { get; set; }
        public int? ConnectionDuration { get; set; }
    }
}
