using System.Windows;

namespace SilverlightApplication1
{
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Shows MainPage in a window of its own, where Silverlight set it as the RootVisual.
            new Window { Content = new MainPage() }.Show();
        }
    }
}
