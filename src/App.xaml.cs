using System.Windows;

namespace AppFollower {
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application {
        protected override void OnStartup(StartupEventArgs e) {
            SkinSettingsAccess.ReadSettings();
            base.OnStartup(e);
        }
    }
}
