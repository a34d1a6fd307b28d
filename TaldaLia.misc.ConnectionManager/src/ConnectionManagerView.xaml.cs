/*
 * Code-behind for the main themed window. It creates its own ConnectionManagerViewModel as
 * DataContext and switches to the additional services tab whenever that view model raises
 * ShowAdditionalWebserviceInTheUI, unless silent mode is on. It also opens the third-party
 * licenses dialog from the about button.
 */
using TaldaLia.misc.ConnectionManager.Dialogs;
using System;
using System.Windows;
using System.Windows.Forms;
using TaldaLia.misc.ConnectionManager.Helpers;
using DevExpress.Xpf.Core;

namespace TaldaLia.misc.ConnectionManager
{
    /// <summary>
    /// Interaktionslogik für ConnectionManagerView.xaml
    /// </summary>
    public partial class ConnectionManagerView : DevExpress.Xpf.Core.ThemedWindow
    {
        public ConnectionManagerViewModel ViewModel => DataContext as ConnectionManagerViewModel;

        public ConnectionManagerView()
        {
            InitializeComponent();
            // The DataContext has to be assigned before the next line, because ViewModel reads it
            // and would be null otherwise.
            this.DataContext = new ConnectionManagerViewModel();
            ViewModel.ShowAdditionalWebserviceInTheUI += ShowAdditionalWebserviceInTheUI;
        }

        private void ShowAdditionalWebserviceInTheUI(object sender, EventArgs e)
        {
            if(MessageHelper.SilentMode)
                return;
            
            // This tab switch is skipped in silent mode.
            TabLayoutGroup.SelectTab(AdditionalServicesGroup);
        }

        private void AboutButton_Click(object sender, RoutedEventArgs e)
        {
            var viewModel = new ThirdPartyLicensesViewModel();
            var dialog = new ThirdPartyLicensesView(viewModel);
            
            // ShowDialog blocks until the licenses dialog is closed.
            dialog.ShowDialog();
        }
    }
}
