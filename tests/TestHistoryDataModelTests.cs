/*
 * Checks that TestHistoryDataModel raises PropertyChanged once per real change: assigning ZP the
 * same value twice yields exactly one notification named ZP.
 */
using QUAVOTEC.Models;
using System.Collections.Generic;
using Xunit;

namespace TELVEVAN.Tests
{
    public class TestHistoryDataModelTests
    {
        [Fact]
        public void SettingFieldRaisesPropertyChangedOnlyWhenValueDiffers()
        {
            var row = new TestHistoryDataModel();
            var names = new List<string>();
            row.PropertyChanged += (sender, e) => names.Add(e.PropertyName);

            row.ZP = "1.5";
            row.ZP = "1.5";

            Assert.Equal(new[] { "ZP" }, names);
        }
    }
}
