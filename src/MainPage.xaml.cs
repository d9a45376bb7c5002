/*
 * Loads the page markup, then sets the testingTheories element's DataContext to ClickMode.Hover.
 */
using System.Windows;
using System.Windows.Controls;

namespace SilverlightApplication1
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();

            testingTheories.DataContext = ClickMode.Hover;
        }
    }
}
