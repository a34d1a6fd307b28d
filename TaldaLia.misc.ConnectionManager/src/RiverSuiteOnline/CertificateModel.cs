/*
 * Wraps an X509 certificate for data binding, raising change notification when the certificate is
 * replaced and deriving a readable display name from it.
 */
using Bradefen.Core;
using DevExpress.Mvvm;
using System.Security.Cryptography.X509Certificates;

namespace TaldaLia.misc.ConnectionManager.RiverSuiteOnline;

public class CertificateModel : BindableBase
{
    private X509Certificate2 _certificate;

    public CertificateModel(X509Certificate2 cert)
    {
        Guard.NotNull(cert, nameof(cert));

        Certificate = cert;
    }

    public X509Certificate2 Certificate
    {
        get => _certificate;
        // SetProperty stores the value and raises PropertyChanged only when it differs from the
        // current one.
        set => SetProperty(ref _certificate, value);
    }

    public string DisplayName
    {
        get
        {
            // Falls back in order: friendly name, then subject plus thumbprint, then thumbprint
            // alone, then an empty string.
            if (string.IsNullOrWhiteSpace(Certificate.FriendlyName))
            {
                if (string.IsNullOrWhiteSpace(Certificate.Subject))
                {
                    return Certificate.Thumbprint ?? "";
                }
                else
                {
                    return Certificate.Subject + " - " + Certificate.Thumbprint;
                }
            }
            else
            {
                return Certificate.FriendlyName ?? "";
            }
        }
    }
}
