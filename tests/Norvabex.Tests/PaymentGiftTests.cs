/*
 * Sends gift coupon telegrams through CreditHelper to the GIFT server on the loopback port from
 * PayStandins. Sub codes 100, 101, 102 and 103 drive inquiry, use, approval and cancel. Each reply
 * is checked for success and for its StatusCode.
 */
using System;
using Norvabex.Com;
using Xunit;

namespace Norvabex.Tests
{
    public class PaymentGiftTests
    {
        // Coupons of the stand-in's ledger: any 12 digits, worth the last four digits times 10 won.
        private static readonly string Coupon = "5" + new Random().Next(1000000, 9999999).ToString() + "0100";

        private static CreditResult Send(string subCode, string coupon, double amount = 0, string admitNum = "", int port = 0)
        {
            // A port of 0 selects GiftPort, so only the refused-connection case passes its own.
            CreditHelper h = new CreditHelper(VANType.GIFT) { ServerIP = "127.0.0.1", ServerPort = port == 0 ? PayStandins.GiftPort : port };
            return h.CreditApproval(new Telegram_Gifticket { MsgSubCode = subCode, BranchCode = "BR01", PosCode = "POS1", CouponNum = coupon, CouponUseAmt = amount, AdmitNum = admitNum });
        }

        private static Telegram_GifticketRes Answered(CreditResult r, string status)
        {
            Assert.True(r.Type == CreditResultType.Success, r.ErrorMessage);
            Telegram_GifticketRes res = Assert.IsType<Telegram_GifticketRes>(r.Response);
            Assert.Equal(status, res.StatusCode);
            return res;
        }

        [Fact]
        public void InquireUseApproveAndCancelACoupon()
        {
            Telegram_GifticketRes inquiry = Answered(Send("100", Coupon), "000");
            Assert.Equal(Coupon, inquiry.CouponNum);
            Assert.Equal(1000, inquiry.CouponAmt);
            Assert.Equal(1, inquiry.ProductNum);

            Telegram_GifticketRes use = Answered(Send("101", Coupon, 600), "000");
            Assert.Equal(600, use.CouponUseAmt);
            Assert.NotEqual("", use.AdmitNum);
            // A second use of the same coupon is refused with status 102.
            Assert.Equal("이미 사용된 쿠폰입니다", Answered(Send("101", Coupon, 600), "102").ErrorMessage);

            Assert.Equal(use.AdmitNum, Answered(Send("102", Coupon, 0, use.AdmitNum), "000").AdmitNum);
            Assert.Equal(use.AdmitNum, Answered(Send("103", Coupon, 0, use.AdmitNum), "000").AdmitNum);
            // After the cancel the coupon answers an inquiry normally again.
            Answered(Send("100", Coupon), "000");
        }

        [Fact]
        public void UnansweredUseIsReversedAndOtherFailuresAreNot()
        {
            string noReply = PayStandins.Setting("NORVABEX_GIFT_NOREPLY", "100000009999");
            CreditResult r = Send("101", noReply, 5000);
            // A use left without an answer ends in Error_Cancel rather than Error.
            Assert.Equal(CreditResultType.Error_Cancel, r.Type);
            Answered(Send("103", noReply), "104");       // the 103 reversal has undone the use

            Assert.Equal(CreditResultType.Error, Send("100", noReply).Type);
            CreditResult dead = Send("101", Coupon, 100, "", PayStandins.DeadPort);
            Assert.Equal(CreditResultType.Error, dead.Type);
            // The connection to DeadPort is refused, and the GIFT path reports the socket error
            // 10061 as its Code.
            Assert.Equal(10061, dead.Code);
        }
    }
}
