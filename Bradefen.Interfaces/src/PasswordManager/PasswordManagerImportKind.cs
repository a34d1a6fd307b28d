/*
 * Import source kinds for the password manager; only one is defined.
 */
namespace Bradefen.Interfaces.PasswordManager;

public enum PasswordManagerImportKind
{
    Delphi = 0
}
