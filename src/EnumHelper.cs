/*
 * Lists an enum's members by reflection, taking its public literal fields and reading each one's
 * value. GetValues returns those values as a typed or object array, and GetListOfItems wraps each
 * one in an EnumHelperItem along with its position. EnumHelperItem also serves as a binding
 * converter. It compares by the text of its Value, so a combo box item can match an enum value,
 * its name string or another item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Data;

namespace SilverlightApplication1
{
    public static class EnumHelper
    {
        /// <summary>
        /// Throws ArgumentException for a non-enum T before reflecting. Each member becomes one
        /// array element, so an enum with no members yields an empty array.
        /// </summary>
        public static T[] GetValues<T>()
        {
            Type enumType = typeof (T);

            if (!enumType.IsEnum) 
                throw new ArgumentException("Type '" + enumType.Name + "' is not an enum");

            var enumValList = new List<T>();

            // Enum members are the type's literal fields. The instance field that holds an enum's
            // underlying value is not literal, so it is left out.
            var query = from field in enumType.GetFields()
                        where field.IsLiteral
                        select field;


            foreach (var field in query) {
                // The members are static, so the enum type passed as the target object is ignored.
                object val = field.GetValue(enumType);
                enumValList.Add((T)val);
            }

            return enumValList.ToArray();
        }

        /// <summary>
        /// Does the same walk as the generic version, for a type known only at run time, and
        /// returns the values as objects.
        /// </summary>
        public static Object[] GetValues(Type enumType)
        {
            if (!enumType.IsEnum)
                throw new ArgumentException("Type '" + enumType.Name + "' is not an enum");

            var enumValList = new List<object>();

            var query = from field in enumType.GetFields()
                        where field.IsLiteral
                        select field;


            foreach (var field in query)
            {
                enumValList.Add(field.GetValue(enumType));
            }

            return enumValList.ToArray();
        }

        public static List<EnumHelperItem> GetListOfItems(Type enumType)
        {
            var values = new List<EnumHelperItem>();

            if (!enumType.IsEnum)
                throw new ArgumentException("Type '" + enumType.Name + "' is not an enum");
            
            var query = from field in enumType.GetFields()
                        where field.IsLiteral
                        select field;

            // Index is the position in the list, not the member's underlying value: members A = 5
            // and B = 10 get Index 0 and 1.
            int index = 0;

            foreach (var field in query)
            {
                values.Add(new EnumHelperItem(index, field.GetValue(enumType)));
                index++;
            }

            return values;
        }
    }


    public class EnumHelperItem : IValueConverter
    {
        private int index;
        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        private Object value;

        public Object Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public EnumHelperItem() {}

        public EnumHelperItem(int index, object value)
        {
            this.Index = index;
            this.Value = value;
        }

        /// <summary>
        /// Turns any bound value into its text, so an enum value shows as its member name. Null
        /// stays null.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                return value.ToString();
            }

            return null;
        }

        /// <summary>
        /// Parses the item's Value text back into that value's own enum type, case-sensitively, so
        /// an item holding ClickMode.Hover yields ClickMode.Hover. A null value or a null Value
        /// gives null.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                var enumItem = value as EnumHelperItem;

                if (enumItem.Value != null)
                {
                    return Enum.Parse(
                        enumItem.Value.GetType(),
                        enumItem.Value.ToString(),
                        false );
                }
            }

            return null;
        }

        /// <summary>
        /// Matches by text when given a string or another item, and by the value's own Equals when
        /// given the same type as Value. Any other type throws. Two nulls are equal; one null
        /// against a non-null is not.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (Value != null && obj != null)
            {
                if (obj.GetType() == typeof (string)) return obj.ToString().Equals(Value.ToString());

                if (obj.GetType() == typeof (EnumHelperItem))
                    return ((EnumHelperItem) obj).Value.ToString().Equals(Value.ToString());
                if (obj.GetType() == Value.GetType()) return obj.Equals(Value);

                throw new Exception("Error comparing");
            }
            else if(Value == null && obj == null)
                return true;
            return false;
        }

        public override int GetHashCode()
        {
            // Hashes the text that Equals compares, so equal items hash alike.
            return Value != null ? Value.ToString().GetHashCode() : 0;
        }
    }
}
