/*
 * Log entry for a password-manager action on an item. It holds optional property and value ids,
 * old and new values as text, a comment, and who logged it and when.
 */
using Bradefen.Interfaces.PasswordManager;
using System;

namespace Bradefen.Data.Entities.PasswordManager
{
    public class PasswordManagerLog : BaseEntity
    {
        public int CreatedByI3D { get; set; }
        public DateTime CreatedDate { get; set; }
        public PasswordManagerLogActionKind ActionKind { get; set; }
        public int ItemI3D { get; set; }
        public int? PropertyI3D { get; set; }
        public int? ValueI3D { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string Comment { get; set; }
    }
}
