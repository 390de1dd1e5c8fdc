/*
 * Marks one of two RSA variants, RSA as zero and RSA2 as one.
 */
namespace RALVAVEX.Utility.Helpers.Internal
{
    public enum RSAType
    {
        RSA = 0,
        RSA2 = 1
    }
}
