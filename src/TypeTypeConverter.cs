/*
 * Turns a type name string from markup into a Type. It tries the name as given, then inside the
 * Telerik controls assembly, then inside the System.Windows assembly, and returns null if none of
 * these resolves.
 */
using System;
using System.ComponentModel;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using System.Reflection;

namespace SilverlightApplication1
{
    public class TypeTypeConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Returns true for string and also for object, since a string is assignable to object.
            return sourceType.IsAssignableFrom(typeof(string));
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            Type type = Type.GetType((string)value);
            if (type == null)
            {
                type = GetTypeFromAssembly(value.ToString(), typeof(Telerik.Windows.Controls.ItemsControl));
            }
            if (type == null)
            {
                type = GetTypeFromAssembly(value.ToString(), typeof(System.Windows.Controls.ItemsControl));
            }
            return type;
        }

        private Type GetTypeFromAssembly(string typeName, Type knownType)
        {
            string assemblyQualifiedName = knownType.AssemblyQualifiedName;
            // Swaps the known type's full name for the requested one, so
            // System.Windows.Controls.ClickMode is looked up under the System.Windows assembly's
            // qualified name.
            return Type.GetType(assemblyQualifiedName.Replace(knownType.FullName, typeName));
        }
    }
}
