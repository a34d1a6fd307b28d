/*
 * Holds a username and password for a two-factor authentication test and raises CloseDialog with
 * true when OK runs. OK is enabled only when both fields contain text other than whitespace.
 */
using System;
using DevExpress.Mvvm;

namespace TaldaLia.misc.ConnectionManager.Dialogs;

public class TwoFactorAuthTestViewModel : BindableBase
{
    public event EventHandler<bool> CloseDialog;

    private string _username;
    private string _password;

    public string Username
    {
        get => _username;
        set => SetProperty(ref _username, value);
    }

    public string Password
    {
        get => _password;
        set => SetProperty(ref _password, value);
    }

    public DelegateCommand OkCommand { get; }

    public TwoFactorAuthTestViewModel()
    {
        OkCommand = new(Ok, CanOk);
    }

    private bool CanOk()
    {
        return !string.IsNullOrWhiteSpace(Username) && !string.IsNullOrWhiteSpace(Password);
    }

    private void Ok()
    {
        // Nothing is raised if no handler is attached; TwoFactorAuthTestView.ShowFor attaches the
        // one that closes the window.
        CloseDialog?.Invoke(this, true);
    }
}
