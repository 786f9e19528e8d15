/*
 * Checks that F110028_Info keeps each yyyyMMdd integer date and its DateTime form in step, in both
 * directions.
 */
using System;
using PBOX.SysNodeSet.Sdk.Model;
using Xunit;

namespace PBOX.SysNodeSet.Tests
{
    public class F110028InfoTests
    {
        [Fact]
        public void IntAndDateTimeFormsFollowEachOther()
        {
            var info = new F110028_Info { InitDate = 20261214, DStartDate = new DateTime(2027, 1, 2, 15, 30, 0), EndDate = 20261332 };
            Assert.Equal(new DateTime(2026, 12, 14), info.DInitDate);
            Assert.Equal(20270102, info.StartDate);
            // Month 13 cannot parse: the DateTime form reads 1980-01-01 while the integer keeps
            // 20261332.
            Assert.Equal(new DateTime(1980, 1, 1), info.DEndDate);
            Assert.Equal(20261332, info.EndDate);
        }
    }
}
