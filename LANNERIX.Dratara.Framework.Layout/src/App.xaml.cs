using System.Windows;
using Microsoft.Practices.Prism.Regions;
using Unity;

namespace LANNERIX.Dratara.Framework.Layout
{
    public partial class App : Application
    {
        private void OnStartup(object sender, StartupEventArgs e)
        {
            IUnityContainer container = Bootstrapper.Run();
            new Shell(container.Resolve<IRegionManager>()).Show();
        }
    }
}
