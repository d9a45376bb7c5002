// Stand-in for Telerik's Telerik.Windows.Controls assembly, which no registry serves: it holds
// only what this program calls. Replace it with the real assembly where that is licensed.
using System.Collections;

namespace Telerik.Windows.Controls
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : System.EventArgs
    {
        public SelectionChangedEventArgs(IList removedItems, IList addedItems)
        {
            RemovedItems = removedItems;
            AddedItems = addedItems;
        }

        public IList RemovedItems { get; private set; }

        public IList AddedItems { get; private set; }
    }

    public class RadComboBox : System.Windows.Controls.ComboBox
    {
        public new event SelectionChangedEventHandler SelectionChanged;

        protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (SelectionChanged != null)
            {
                SelectionChanged(this, new SelectionChangedEventArgs(e.RemovedItems, e.AddedItems));
            }
        }
    }

    public class ItemsControl : System.Windows.Controls.ItemsControl
    {
    }
}
