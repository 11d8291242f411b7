/*
 * Exercises the remote-signing tool window end to end. Each test opens the main window through
 * Ui.Open, which waits for the tool window's connection label, then drives its buttons, clicks on
 * the spread and the tablet object found by room, and polls visible state with Ui.Until. Every
 * body runs inside Ui.Run on the shared UI thread, which closes all forms afterwards. The first
 * test relies on that to reopen the windows and compare the room address across the two opens.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using garbeLor.Views;
using Xunit;
using static garbeLor.Tests.Ui;

namespace garbeLor.Tests
{
    /// <summary>The tool window's jobs, through FrmRemoteSign and RemoteSignController as FrmMain joins them.</summary>
    public class RemoteSignTests
    {
        [Fact]
        public void OpensWithTheWorkstationsRoomKeptFromRunToRun() => Run(async () =>
        {
            // Resets the stored room before the first open.
            SettingsText.RemoteSignGuid = "";
            var main = await Open();
            var url = main.RemoteSign.txtUrl.Text;
            // The doubled braces in the interpolated string give the regex quantifier {36}: the
            // address ends in the workstation number and a 36-character hex-and-dash id.
            Assert.Matches($"^https://sign.vendor.example/remote/{Yoyangno}/[0-9a-f-]{{36}}$", url);
            await CloseAll();

            // After every form has been closed, a fresh open must show the identical address, so
            // the room survives closing.
            main = await Open();
            Assert.Equal(url, main.RemoteSign.txtUrl.Text);
        });

        [Fact]
        public void ConnectingShowsGreenStateAndJoinsTheRoom() => Run(async () =>
        {
            var joined = new TaskCompletionSource<bool>();
            // The handler is attached on Shown, before Open's wait finishes, so a join reported
            // while connecting is not missed; TrySetResult ignores later reports.
            var main = await Open(m => m.Controller.OnJoinRoomStateChanged += j => joined.TrySetResult(j));
            Assert.Equal(Color.Green, main.RemoteSign.lblConnState.ForeColor);
            Assert.True(await joined.Task);
        });

        [Fact]
        public void CopyButtonCopiesTheAddressAndIgnoresASecondClickWithinTheAlertDelay() => Run(async () =>
        {
            var main = await Open();
            var frm = main.RemoteSign;
            // The copy button is the only Button hosted inside the address box.
            var copy = frm.txtUrl.Controls.OfType<Button>().Single();
            copy.PerformClick();
            Assert.Equal(frm.txtUrl.Text, Clipboard.GetText());
            // The first click opens exactly one owned form, the alert.
            Assert.Single(frm.OwnedForms);

            // Overwriting the clipboard makes an ignored second click visible: the text must stay
            // "x".
            Clipboard.SetText("x");
            copy.PerformClick();
            Assert.Equal("x", Clipboard.GetText());

            // A window shown before its controller has no address yet: copying it breaks nothing.
            var early = new FrmRemoteSign();
            early.Show(main);
            var earlyCopy = early.txtUrl.Controls.OfType<Button>().Single();
            earlyCopy.PerformClick();
            // The controller fills the already-shown window; the instance itself is not kept.
            new RemoteSignController(early, main.spread, false);
            // Once the address is filled, the same button must copy it.
            earlyCopy.PerformClick();
            Assert.Equal(early.txtUrl.Text, Clipboard.GetText());
        });

        [Fact]
        public void ShareSendsTheVisibleRowsPlusTenWithTheActiveCellFramedEvery500Ms() => Run(async () =>
        {
            var main = await Open();
            var frm = main.RemoteSign;
            // The size of a one-cell image gives the cell width and height used for all pixel
            // arithmetic below.
            var cell = main.spread.ActiveSheet.SaveImage(0, 0, 1, 1, 0, 0).Size;
            ClickCell(main.spread, 3, 1);
            await Share(main);
            var frame = (Bitmap)frm.picShare.Image;
            // Height is (bottom visible row + 10 extra rows + 1 for the zero-based index) × cell
            // height; bottom row 19 with 20 px rows gives 30 × 20 = 600 px.
            Assert.Equal((main.spread.GetViewportBottomRow(0) + 10 + 1) * cell.Height, frame.Height);
            // x = cell.Width is the left border of column 1, halfway down row 3, where the red
            // frame around the clicked cell must lie.
            Assert.Equal(Color.Red.ToArgb(), frame.GetPixel(cell.Width, 3 * cell.Height + cell.Height / 2).ToArgb());
            Assert.True(frm.picShare.Visible);

            // A taller window shows more rows: the block is clamped to the sheet's last row.
            main.Height += 10 * cell.Height;
            // Waits for a new frame first, so the old bitmap is not measured again.
            await Until(() => frm.picShare.Image != frame, "next frame");
            // Once the visible rows plus ten pass the end of the sheet, height must be exactly
            // RowCount × cell height.
            await Until(() => frm.picShare.Image.Height == main.spread.ActiveSheet.RowCount * cell.Height, "clamped frame");
        });

        [Fact]
        public void WithHoldStopsSharing() => Run(async () =>
        {
            var main = await Open();
            var frm = main.RemoteSign;
            await Share(main);
            frm.btnWithHold.PerformClick();
            await Withheld(main);
        });

        [Fact]
        public void DesktopClientStartsWithTheRoomAndCloses() => Run(async () =>
        {
            var main = await Open();
            var frm = main.RemoteSign;
            // /proc cmdline separates arguments with NUL bytes, so this matches a client started
            // with the workstation number and room as its arguments.
            var args = $"RemoteSignClient.exe\0{Yoyangno}\0{Room(main)}";
            bool Running() => Directory.GetDirectories("/proc").Any(p =>
            {
                // A process can exit or be unreadable between listing and reading; such entries
                // count as not matching.
                try { return File.ReadAllText(Path.Combine(p, "cmdline")).Contains(args); }
                catch (IOException) { return false; }
                catch (UnauthorizedAccessException) { return false; }
            });

            // The start can finish before PerformClick returns, so the disabling is watched for.
            var disabled = false;
            // The |= keeps the flag true once any disabling is seen.
            frm.btnStartClient.EnabledChanged += (s, e) => disabled |= !frm.btnStartClient.Enabled;
            frm.btnStartClient.PerformClick();
            // Done only after the button was disabled and has become enabled again.
            await Until(() => disabled && frm.btnStartClient.Enabled, "client started");
            Assert.True(Running());
            frm.btnCloseClient.PerformClick();
            await Until(() => !Running(), "client closed");
        });

        [Fact]
        public void HelpButtonOpensHelp() => Run(async () =>
        {
            var main = await Open();
            FrmHelp help = null;
            // The closer is queued before the click. The assertion right after PerformClick passes
            // only if the queued work ran during the click, inside the message loop that is
            // pumping while the help is open.
            main.RemoteSign.BeginInvoke(new Action(async () =>
            {
                await Until(() => (help = Application.OpenForms.OfType<FrmHelp>().FirstOrDefault()) != null, "help shown");
                help.Close();
            }));
            main.RemoteSign.btnHelpClient.PerformClick();
            Assert.NotNull(help);
        });

        [Fact]
        public void ClosingDisconnectsAndNoEventReachesTheForm() => Run(async () =>
        {
            var main = await Open();
            // Fetched while the tool window exists, since the lookup uses its room address.
            var tablet = Tablet(main);
            await Share(main);
            // Row 11, column 1 is the signature cell, SignTests.SignRow and SignColumn.
            ClickCell(main.spread, 11, 1);
            await Until(() => main.RemoteSign.picSign.Visible, "sign asked");
            var signed = false;
            main.Controller.OnSigned += _ => signed = true;

            main.Controller.CloseForm();
            await Until(() => tablet.IsDisposed && main.RemoteSign.IsDisposed, "closed");
            // Strokes sent after both objects are disposed must not raise OnSigned.
            tablet.Stroke(new Point(10, 10), new Point(60, 40));
            tablet.Complete();
            // Half a second gives any late event time to arrive before asserting none did.
            await Task.Delay(500);
            Assert.False(signed);
        });
    }
}
