/*
 * Checks that EnumModel fills Values when EnumType is set, and that SelectedValue raises
 * PropertyChanged only when its value actually changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SilverlightApplication1;
using Xunit;

namespace SilverlightApplication1.Tests
{
    public class EnumModelTests
    {
        [Fact]
        public void SettingEnumTypeFillsValuesWithTheMembers()
        {
            var model = new EnumModel { EnumType = typeof(DayOfWeek) };

            // Both sides are cast to object so the sequences are compared element by element,
            // whatever Values is declared as.
            Assert.Equal(Enum.GetValues(typeof(DayOfWeek)).Cast<object>(), model.Values.Cast<object>());
        }

        [Fact]
        public void SelectedValueRaisesPropertyChangedOnlyOnAChange()
        {
            var model = new EnumModel();
            var raised = new List<string>();
            model.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            model.SelectedValue = DayOfWeek.Monday;
            // Assigning Monday a second time must raise nothing, so only the Monday and Tuesday
            // assignments add entries.
            model.SelectedValue = DayOfWeek.Monday;
            model.SelectedValue = DayOfWeek.Tuesday;

            Assert.Equal(new[] { "SelectedValue", "SelectedValue" }, raised);
        }
    }
}
