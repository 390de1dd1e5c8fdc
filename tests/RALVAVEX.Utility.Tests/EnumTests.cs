/*
 * Pins the numeric values of ExcelFormat, RSAType and SensitiveTypeEnum, so renumbering any of
 * these members fails this test.
 */
using RALVAVEX.Utility.Helpers;
using RALVAVEX.Utility.Helpers.Internal;
using Xunit;

namespace RALVAVEX.Utility.Tests
{
    public class EnumTests
    {
        [Fact]
        public void EnumsHaveTheValuesTheirCommentsState()
        {
            // ExcelFormat values are 2003 and 2007 rather than starting at zero.
            Assert.Equal(2003, (int)ExcelFormat.xls);
            Assert.Equal(2007, (int)ExcelFormat.xlsx);
            Assert.Equal(0, (int)RSAType.RSA);
            Assert.Equal(1, (int)RSAType.RSA2);
            Assert.Equal(0, (int)SensitiveTypeEnum.用户名);
            Assert.Equal(3, (int)SensitiveTypeEnum.手机号);
            Assert.Equal(7, (int)SensitiveTypeEnum.公司名称);
        }
    }
}
