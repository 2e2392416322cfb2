using Norvabex.Com;
using Xunit;

namespace Norvabex.Tests
{
    public class PaymentWebTests
    {
        private static string Url(string path, int port = 0)
        {
            return "http://127.0.0.1:" + (port == 0 ? PayStandins.HttpPort : port) + path;
        }

        [Fact]
        public void KaffaPointIsApprovedAndARefusalGivesTheServersCode()
        {
            CreditHelper h = new CreditHelper(VANType.KAFFA) { ServerIP = Url("/kaffa") };
            CreditResult r = h.CreditApproval(new Telegram_Kaffa { PayKind = "PO", Member = "01012345678", Point = "300", SaleAmount = "5000" });
            Assert.Equal(CreditResultType.Success, r.Type);
            Telegram_KaffaRes res = Assert.IsType<Telegram_KaffaRes>(r.Response);
            Assert.Equal("00", res.ResultCd);
            Assert.StartsWith("K", res.ApproveNumber);
            Assert.Equal("300", res.UserPoint);
            Assert.Equal("5000", res.SaleUseAmount);

            CreditResult refused = h.CreditApproval(new Telegram_Kaffa { PayKind = "PO" });
            Assert.Equal(CreditResultType.Error, refused.Type);
            Assert.Equal(10, refused.Code);
            Assert.Equal("회원정보가 없습니다", refused.ErrorMessage);
            Assert.Equal(CreditResultType.Error, new CreditHelper(VANType.KAFFA) { ServerIP = Url("/kaffa", PayStandins.DeadPort) }.CreditApproval(new Telegram_Kaffa { Member = "1" }).Type);
        }

        [Fact]
        public void KSPayCancelIsConfirmedAndAFailureStatusIsAnError()
        {
            CreditHelper h = new CreditHelper(VANType.KSPAY) { ServerIP = Url("/kspay") };
            CreditResult r = h.CreditApproval(new Telegram_KSPayCancel { StoreId = "2999199999", TrNo = "123456789012" });
            Assert.Equal(CreditResultType.Success, r.Type);
            Telegram_KSPayCancelRes res = Assert.IsType<Telegram_KSPayCancelRes>(r.Response);
            Assert.Equal("O", res.RStatus);
            Assert.Equal("123456789012", res.RMessage2);
            Assert.Equal(8, res.RTradeDate.Length);

            Assert.Equal("취소실패 거래번호 없음", h.CreditApproval(new Telegram_KSPayCancel { StoreId = "2999199999" }).ErrorMessage);
            CreditResult dead = new CreditHelper(VANType.KSPAY) { ServerIP = Url("/kspay", PayStandins.DeadPort) }.CreditApproval(new Telegram_KSPayCancel { StoreId = "1", TrNo = "1" });
            Assert.Equal(CreditResultType.Error, dead.Type);
            Assert.Equal("승인 오류 [결과값 없음]", dead.ErrorMessage);
        }
    }
}
