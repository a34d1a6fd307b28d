/*
 * Loads the third-party software entries once from ThirdPartySoftware.GetAllForWebService into an
 * observable collection that the licenses window lists.
 */
using DevExpress.Mvvm;
using System.Collections.ObjectModel;
using System.Windows;

namespace TaldaLia.misc.ConnectionManager.Dialogs;

public class ThirdPartyLicensesViewModel : BindableBase
{
    public ObservableCollection<ThirdPartySoftware> ThirdPartySoftwareList { get; }

    public ThirdPartyLicensesViewModel()
    {
        ThirdPartySoftwareList = new(ThirdPartySoftware.GetAllForWebService());
    }
}
