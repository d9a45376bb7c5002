/*
 * Exposes an enum type's member values and a selected value for binding. Markup can supply
 * EnumType as a type name through TypeTypeConverter, and setting it refills Values. Only
 * SelectedValue raises PropertyChanged, and only when it actually changes.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows;
using System.ComponentModel;
using System.Collections.Generic;


namespace SilverlightApplication1
{
    public class EnumModel : INotifyPropertyChanged
    {
        private Type enumType;

        [TypeConverter(typeof(TypeTypeConverter))]
        public Type EnumType
        {
            get { return enumType; }
            set { enumType = value; InitNames(); }
        }

        private object selectedValue;
        
        public object SelectedValue
        {
            get { return selectedValue; }
            set
            {
                // Compares values, not references, so an equal enum value boxed separately is no
                // change and raises nothing.
                if (!Equals(selectedValue, value))
                {
                    selectedValue = value;
                    OnPropertyChanged("SelectedValue");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // Skips raising when no handler is attached, since the event is null then.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        IEnumerable values;
        public IEnumerable Values
        {
            get { return values; }
            private set { values = value; }
        }


        private void InitNames()
        {
            // Takes the public static fields, which for an enum are its members. Select is
            // deferred, so the reflection reruns each time Values is enumerated.
            Values = EnumType.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static).Select(x => x.GetValue(EnumType));
        }
    }
}
