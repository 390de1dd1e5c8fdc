/*
 * Samples each random lifetime a thousand times, checking every sample against its range, and
 * checks that OneDay is one day.
 */
using System;
using Xunit;

namespace RALVAVEX.Utility.Tests
{
    public class RedisTimeHelperTests
    {
        [Fact]
        public void LifetimesStayWithinTheirRanges()
        {
            for (int i = 0; i < 1000; i++)
            {
                // InRange is inclusive, so 9 as the top means 10 never appears.
                Assert.InRange(RedisTimeHelper.Random5_10Min, 5, 9);
                Assert.InRange(RedisTimeHelper.Random10_30Min, 10, 29);
                Assert.InRange(RedisTimeHelper.Random30_60Min, 30, 59);
                Assert.InRange(RedisTimeHelper.Random60_120Min, 60, 119);
            }
            Assert.Equal(TimeSpan.FromDays(1), RedisTimeHelper.OneDay);
        }
    }
}
