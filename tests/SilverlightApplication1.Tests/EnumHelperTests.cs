/*
 * Checks EnumHelper's two ways of listing an enum's members against a hand-written DayOfWeek week:
 * the generic form must match it in order, the Type form must match it as boxed objects, and both
 * forms must throw ArgumentException when given a non-enum type.
 */
using System;
using SilverlightApplication1;
using Xunit;

namespace SilverlightApplication1.Tests
{
    public class EnumHelperTests
    {
        private static readonly DayOfWeek[] Week =
        {
            DayOfWeek.Sunday, DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday,
            DayOfWeek.Thursday, DayOfWeek.Friday, DayOfWeek.Saturday
        };

        [Fact]
        public void GetValuesOfTListsTheMembersInDeclarationOrder()
        {
            Assert.Equal(Week, EnumHelper.GetValues<DayOfWeek>());
        }

        [Fact]
        public void GetValuesOfATypeListsTheMembersBoxed()
        {
            Assert.Equal(Array.ConvertAll(Week, day => (object)day), EnumHelper.GetValues(typeof(DayOfWeek)));
        }

        [Fact]
        public void GetValuesOfATypeThatIsNotAnEnumThrows()
        {
            Assert.Throws<ArgumentException>(() => EnumHelper.GetValues<int>());
            // int is a value type and string a reference type, so neither kind of non-enum type
            // gets through.
            Assert.Throws<ArgumentException>(() => EnumHelper.GetValues(typeof(string)));
        }
    }
}
