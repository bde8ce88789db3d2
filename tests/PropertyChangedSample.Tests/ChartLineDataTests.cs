/*
 * Checks that ChartLineData raises PropertyChanged, naming the property, once for each real change
 * and stays silent when a property is set to the value it already holds.
 */
using System.Collections.Generic;
using PropertyChangedSample;
using Xunit;

namespace PropertyChangedSample.Tests
{
    public class ChartLineDataTests
    {
        [Fact]
        public void PollingStepAnnouncesOnlyRealChanges()
        {
            var point = new ChartLineData { Xvalue = 1, Yvalue = 6 };
            var seen = new List<string>();
            point.PropertyChanged += (sender, e) => seen.Add(e.PropertyName);

            point.Yvalue += 5;
            Assert.Equal(new[] { "Yvalue" }, seen);
            Assert.Equal(11, point.Yvalue);

            // After 6 + 5 the value is already 11, so this assignment must add no event.
            point.Yvalue = 11;
            Assert.Single(seen);

            point.Xvalue = 2;
            Assert.Equal(new[] { "Yvalue", "Xvalue" }, seen);
        }
    }
}
