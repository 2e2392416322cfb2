/*
 * Checks the print helper by reading the files its output lands in. Each test marks a spooler
 * queue or the print server's record with a Tap before printing. It then compares the bytes
 * appended after that mark with the exact expected stream. The AppDefine collection keeps these
 * tests apart from others that change the same global settings.
 */
using System;
using Norvabex.Com;
using Norvabex.Com.Print;
using Xunit;

namespace Norvabex.Tests
{
    /// <summary>
    /// The rules the print jobs rest on: the order of bell, rotation and cut, the routing of order slip items,
    /// and how a printer's description picks its driver and baud rate.
    /// </summary>
    [Collection("AppDefine")]
    public class PrintRuleTests : PrintTestBase
    {
        [Fact]
        public void BellComesFirstRotationReversesTheLinesAndTheCutOnlyFollowsContent()
        {
            Tap tap = new Tap(PrintStandIns.Queue("RULES"));
            PrintHelper ph = new PrintHelper();
            ph.SetPrinter(new Printer { Desc = "88", Port = "RULES", Rotate = true, Bell = true, Cutline = 2 }, true);
            ph.BufferAdd(PrintPartitionEnum.Header, 0, "A\n");
            ph.BufferAdd(PrintPartitionEnum.Header, 0, "B\n");
            ph.BufferAdd(PrintPartitionEnum.Footer, 0, "C\n");
            ph.PrintBuffer();
            // Rotation prints the added lines bottom-up (C, B, A) across partitions, and Cutline =
            // 2 gives the two empty lines before the closing commands.
            Assert.Equal("\x1bp1@P\x1b{\x01" + "C\nB\nA\n\n\n\x1bm\x1b{\0", tap.Text());

            tap = new Tap(PrintStandIns.Queue("RULES"));
            ph.SetPrinter(new Printer { Desc = "CBM", Port = "RULES", Bell = true, Cutline = 1 }, true);
            ph.BufferAdd(PrintPartitionEnum.Footer, 0, "C\n");
            ph.BufferAdd(PrintPartitionEnum.Header, 0, "A\n");
            // The footer was added first, yet header line A prints first, so partitions print in
            // their own order and not in the order BufferAdd was called.
            ph.PrintBuffer(true);
            // With nothing buffered, this call adds no bytes, so the text holds one job with a
            // single empty line for Cutline = 1.
            ph.PrintBuffer();
            Assert.Equal("\x1e" + "A\nC\n\n\x1b" + "d0\x1e", tap.Text());
        }

        [Fact]
        public void OrderSlipItemsGoOnlyToTheirPrinters()
        {
            Tap pps = new Tap(PrintStandIns.PpsRecord), kitchen = new Tap(PrintStandIns.Queue("KITCHEN")), bar = new Tap(PrintStandIns.Queue("BAR"));
            // The last argument names the printer codes an item goes to: 11 is the PPS printer, 12
            // the KITCHEN queue and 13 the BAR queue. 모둠 goes to both 11 and 12.
            Sale sale = new Sale { OrderSlip = true }.Item("우동", "1", "", "11").Item("새우튀김", "2", "", "12").Item("모둠", "1", "", "11,12");
            sale.Values["table"] = "7";
            PrintStandIns.PrintDocument(new PrintHelper(PrintStandIns.Pos, PrintTypeEnum.Order), sale);

            // Widths count EUC-KR bytes, two for each Hangul letter. 새우튀김 takes 8 bytes, and 25
            // spaces bring it to 33, so the right-aligned 2 ends the 34-byte line made of a
            // 30-byte field and a 4-byte field.
            Assert.Equal("\x1bp1@P\x1b!(       주문서       \x1b!\0\n[튀김]\n테이블 7\n새우튀김" + new string(' ', 25) + "2\n모둠" + new string(' ', 29) + "1\n\x1bi",
                         kitchen.Text());
            string frames = System.Text.Encoding.UTF8.GetString(pps.Bytes());
            Assert.Contains("[주방]", frames);
            Assert.Contains("우동", frames);
            Assert.Contains("모둠", frames);
            Assert.DoesNotContain("새우튀김", frames);
            Assert.Empty(bar.Bytes());
        }

        [Fact]
        public void AnUnknownDescriptionDrivesThroughThe88Commands()
        {
            Printer spooled = new Printer { Desc = "LABELER", Port = "LABEL", Driver = PrinterDriverEnum._CBM };
            Printer serial = new Printer { Desc = "LABELER", Port = "COM:5", Driver = PrinterDriverEnum._CBM };
            new Printers(spooled);
            new Printers(serial);
            // An unknown description switches a spooled printer to the 88 driver, while the
            // "COM:5" printer stays serial with port 5.
            Assert.Equal("Driver _88 Serial _CBM 5", string.Join(" ", spooled.Connect, spooled.Driver, serial.Connect, serial.Driver, serial.Port));

            Tap tap = new Tap(PrintStandIns.Queue("LABEL"));
            PrintHelper ph = new PrintHelper();
            ph.SetPrinter(spooled, true);
            ph.BufferAdd(PrintPartitionEnum.Header, 0, new PrinterCommand(spooled.Driver)._set_attrib("b", "x") + "\n");
            ph.PrintBuffer();
            Assert.Equal("\x1b!\bx\x1b!\0\n\x1bm", tap.Text());
        }

        [Fact]
        public void TheBaudRateComesFromTheDescriptionsSettingAndMustBeOneTheEnumHolds()
        {
            // norvabex.ini [printer]: 88=9600,n,8,1 and slow=1200,n,8,1; without an entry 38400, or 115200 for "giant"
            Printer[] printers = { new Printer { Desc = "88", Port = "3" }, new Printer { Desc = "SRP", Port = "3" }, new Printer { Desc = "giant", Port = "3" } };
            foreach (Printer p in printers) new Printers(p);
            Assert.Equal("_9600 _38400 _115200", string.Join(" ", Array.ConvertAll(printers, p => p.Buadrate)));
            // 1200 is an ini entry the BaudRate enum does not hold.
            Assert.Throws<ArgumentException>(() => new Printers(new Printer { Desc = "slow", Port = "3" }));
        }
    }
}
