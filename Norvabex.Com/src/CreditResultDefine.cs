/*
 * Fixed message texts for the result codes the credit layer sets itself (GiftCreditBase: -1 the
 * ASP 2.0 service is off, -2 request encoding, -3 web-service call, -4 reply decoding).
 */
namespace Norvabex.Com
{
    public static class CreditResultDefine
    {
        public static string GetRstMessage(int code)
        {
            return "[Credit] Error(" + code + ")";
        }
    }
}
