/*
 * Combo box that fills itself with the members of whatever enum value is its DataContext and
 * selects the matching item. A binding with no path ties MyDataContext to the DataContext. Each
 * DataContext change therefore runs DataContextChanged, which rebuilds ItemsSource through
 * EnumHelper.
 */
using System;
using System.Windows;

using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using Telerik.Windows.Controls;

namespace SilverlightApplication1
{
    public class EnumerationComboBox : RadComboBox
    {
        public static readonly DependencyProperty MyDataContextProperty =
            DependencyProperty.Register("MyDataContext", typeof(object), typeof(EnumerationComboBox), new PropertyMetadata(DataContextChanged));

        public static void DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var myControl = sender as EnumerationComboBox;

            var value = myControl.DataContext as Enum;

            // A DataContext that is null or not an enum has no members to list.
            if (value == null)
            {
                myControl.ItemsSource = null;
                return;
            }

            myControl.ItemsSource = EnumHelper.GetListOfItems(value.GetType());

            // Matches by member name text. With a DataContext of ClickMode.Hover the Hover item is
            // chosen, and no match gives null, which clears the selection.
            EnumHelperItem selectedItem = ((List<EnumHelperItem>)myControl.ItemsSource).Where(target => target.Value.ToString() == myControl.DataContext.ToString()).FirstOrDefault();

            myControl.SelectedItem = selectedItem;
        }

        public EnumerationComboBox()
        {
            // Items show their Value text, and SelectedValue yields the enum value rather than the
            // wrapper item.
            this.DisplayMemberPath = "Value";

            SelectedValuePath = "Value";

            this.SetBinding(MyDataContextProperty, new Binding());

            this.SelectionChanged += new SelectionChangedEventHandler(EnumerationComboBox_SelectionChanged);
        }

        void EnumerationComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Console.Write("");
        }
    }
}
