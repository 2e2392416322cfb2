/*
 * Builds telegrams, serialises them with GetData or GetStrData and parses bytes back with SetData.
 * The checks cover framing, byte widths under ks_c_5601-1987, variable fields, JSON and form
 * bodies, and the DCC and transit layouts. Round trips pair a sent object with a fresh one, so a
 * field that comes back intact shows both writing and reading agree on its width and offset.
 */
using System.Collections.Generic;
using System.Text;
using Norvabex.Com;
using Xunit;

namespace Norvabex.Tests
{
    public class PaymentTelegramTests
    {
        private static readonly Encoding Ks = Encoding.GetEncoding("ks_c_5601-1987");

        /// <summary>A layout with one four-byte Int field; no telegram of the part has one yet.</summary>
        private class IntTelegram : Telegram2
        {
            public int Amount { get; set; }
            protected override TelegramType DefineType() { return TelegramType.Request; }
            protected override TelegramFormat DefineFormat() { return TelegramFormat.BQ; }
            protected override List<TelegramField> DefineFields()
            {
                return new List<TelegramField> { new TelegramField(0, "Amount", TelegramFieldType.Int, new TelegramFieldLength(4, false), 0) };
            }
        }

        [Fact]
        public void FixedWidthTelegramIsFramedAndReadsBackByByteWidths()
        {
            Telegram_SI240Res sent = new Telegram_SI240Res { TransType = "MS", TerminalNo = "DPT0TEST01", TelegramNo = 42, Status = "O", Message1 = "정상승인", ApprNo = "12345678", Balance = 1500.5 };
            byte[] data = sent.GetData();
            // The first four bytes give the length of the rest as decimal digits, byte 4 is STX,
            // and the message ends with ETX and CR.
            Assert.Equal((data.Length - 4).ToString("D4"), Ks.GetString(data, 0, 4));
            Assert.Equal(2, data[4]);
            Assert.Equal("MS", Ks.GetString(data, 5, 2));
            Assert.Equal(new byte[] { 3, 13 }, new[] { data[data.Length - 2], data[data.Length - 1] });

            Telegram_SI240Res read = new Telegram_SI240Res();
            Assert.True(read.SetData(data));
            Assert.Equal("정상승인", read.Message1);    // 8 of the field's 16 bytes
            Assert.Equal("12345678", read.ApprNo);
            // Numeric fields come back as numbers, including the fractional balance 1500.5.
            Assert.Equal(42, read.TelegramNo);
            Assert.Equal(1500.5, read.Balance);
        }

        [Fact]
        public void Telegram2CarriesAVariableByteFieldBehindItsLength()
        {
            Telegram_SI240NTRes sent = new Telegram_SI240NTRes { TransType = "IC", TerminalNo = "DPT0TEST01", Status = "O", TransFormData = new byte[] { 0x30, 0x00, 0xFF } };
            Telegram_SI240NTRes read = new Telegram_SI240NTRes();
            Assert.True(read.SetData(sent.GetData()));
            Assert.Equal(new byte[] { 0x30, 0x00, 0xFF }, read.TransFormData);
            Assert.Equal("DPT0TEST01", read.TerminalNo);
            // Another card kind drops the length and the data from the layout.
            Assert.Equal(sent.GetData().Length - 7, new Telegram_SI240NTRes { TransType = "MS", TerminalNo = "DPT0TEST01", Status = "O" }.GetData().Length);
            // An Int field goes out big-endian and reads back as sent.
            byte[] number = new IntTelegram { Amount = 258 }.GetData();
            // 258 is 0x0102, so the four bytes are 0, 0, 1, 2, and the BQ format puts no frame
            // around them.
            Assert.Equal(new byte[] { 0, 0, 1, 2 }, number);
            IntTelegram readNumber = new IntTelegram();
            Assert.True(readNumber.SetData(number));
            Assert.Equal(258, readNumber.Amount);
        }

        [Fact]
        public void JsonAndFormTelegrams()
        {
            Telegram_Kaffa kaffa = new Telegram_Kaffa { PayKind = "CP", Member = "01012345678", CPNumber = "C100" };
            string json = kaffa.GetStrData();
            // Keys are lower-case, each pair is written as "key": "value" with a space after the
            // colon and none after the comma, and an unset field such as paytype still appears as
            // an empty string.
            Assert.StartsWith("{\"paykind\": \"CP\",\"paytype\": \"\",", json);
            Assert.Contains("\"cpnumber\": \"C100\"", json);

            Telegram_KaffaRes res = new Telegram_KaffaRes();
            Assert.True(res.SetData(Ks.GetBytes("{\"resultcd\":\"00\",\"resultmsg\":\"정상 \",\"approvenumber\":\"K1\",\"userpoint\":\"120\"}")));
            // The trailing space of the message is trimmed on reading.
            Assert.Equal("정상", res.ResultMsg);
            Assert.Equal("120", res.UserPoint);

            // The form body keeps its field order and writes the unset authty as an empty value.
            Assert.Equal("storeid=2999199999&authty=&trno=T1", new Telegram_KSPayCancel { StoreId = "2999199999", TrNo = "T1" }.GetStrData());
        }

        [Fact]
        public void DccReplyFillsEveryAmountAndRate()
        {
            Telegram_DCCRes dcc = new Telegram_DCCRes();
            // The reply is fixed-width text with no separators, so each piece must sit at the
            // offset the layout reads.
            string data = "840" + "USD" + "000000001250" + "2"          // currency, amount, decimals
                + "00001234.56740" + "4" + "0000000.000810" + "6" + "0"  // conversion and inverse rate
                + "3.500000" + "1" + "1.000000" + "4"                     // markup and commission percent
                + "840" + "000000000100" + "2" + "Y";                     // commission currency, amount, unit, print
            Assert.True(dcc.SetData(Ks.GetBytes(data)));
            Assert.Equal("USD", dcc.CurrCode);
            // The amount keeps its raw digits, 1250, without applying the decimals digit 2.
            Assert.Equal(1250, dcc.CurrAmount);
            // 00001234.56740 reads as 1234.5674 and 0000000.000810 as 0.00081; the padding zeros
            // fall away in the number, while MarkupPercent below stays text.
            Assert.Equal(1234.5674, dcc.CnvRate);
            Assert.Equal(0.00081, dcc.InvRate);
            Assert.Equal("3.500000", dcc.MarkupPercent);
            Assert.Equal(100, dcc.CmdCurrAmount);
            Assert.Equal(2, dcc.CmdCurrMinUnit);
            Assert.Equal("Y", dcc.CmsPrint);
        }

        [Fact]
        public void TransitCardTelegramsBuildAndParse()
        {
            byte[] pay = new Telegram_Railplus2 { TerminalNo = "DPT0TEST01", TelegramNo = 123456789012, TransactionID = "T0001", BPDA = 1250 }.GetData();
            // 468 bytes in all, so the length prefix is 464; TelegramNo fills the 12 bytes at
            // offset 21, and the job code sits at offset 66.
            Assert.Equal("0464", Ks.GetString(pay, 0, 4));
            Assert.Equal(468, pay.Length);
            Assert.Equal("123456789012", Ks.GetString(pay, 21, 12));
            Assert.Equal("TX", Ks.GetString(pay, 66, 2));
            byte[] pl = new Telegram_Railplus2_PL().GetData();
            // PL puts its own code, A1, at the same offset 66, followed by two raw bytes that are
            // not digits.
            Assert.Equal("A1", Ks.GetString(pl, 66, 2));
            Assert.Equal(new byte[] { 0x01, 0x8C }, new[] { pl[68], pl[69] });

            // A refund telegram reused after a charge-cancel gets the refund layout back, BranchName included.
            Telegram_Railplus2_Return refund = new Telegram_Railplus2_Return { IsCancelChargePrev = true, JobType = "H1" };
            refund.IsCancelChargePrev = false;
            refund.JobType = "R1";
            // The expected 468 bytes equal the pay telegram's length.
            Assert.Equal(468, refund.GetData().Length);

            Telegram_Railplus2Res res = new Telegram_Railplus2Res();
            // The response class both builds and reads the bytes, so Status and the Hangul message
            // come through a full round trip.
            Assert.True(res.SetData(new Telegram_Railplus2Res { TerminalNo = "DPT0TEST01", TelegramNo = 123456789012, Status = "X", Message = "잔액부족" }.GetData()));
            Assert.Equal(123456789012, res.TelegramNo);
            Assert.Equal("X", res.Status);
            Assert.Equal("잔액부족", res.Message);
        }
    }
}
