/*
 * Pins the fallbacks of CommonLib.Encode: text that is not a number gives 0, null gives 0, a bad
 * date gives DateTime.MinValue, "1" is not read as true, and 1.235 comes back rounded to 1.24.
 */
using System;
using CommonLib;
using Xunit;

namespace DoorKq.Tests
{
    // 界面与 DAL 共用的转换规则（CommonLib.Encode）
    public class CommonLibTests
    {
        [Fact]
        public void Conversions_fall_back_on_text_that_does_not_parse()
        {
            Assert.Equal(12, Encode.ConvertInt("12"));
            Assert.Equal(0, Encode.ConvertInt("M0001"));
            Assert.Equal(0, Encode.ConvertInt(null));
            Assert.Equal(1.24m, Encode.ConvertDecimal("1.235", 30));
            Assert.Equal(DateTime.MinValue, Encode.ConvertDateTime("not a date"));
            Assert.False(Encode.ConvertBoolean("1"));
        }
    }
}
