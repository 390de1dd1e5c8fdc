/*
 * Lists eight kinds of sensitive data, numbered 0 to 7 in declared order.
 */
namespace RALVAVEX.Utility.Helpers
{
    public enum SensitiveTypeEnum
    {
        用户名 = 0,
        身份证号,
        座机号,
        手机号,
        地址,
        电子邮件,
        银行卡,
        公司名称
    }
}
