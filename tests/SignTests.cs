/*
 * Checks the signature flow. While sharing, a click on the signature cell opens the pad. Tablet
 * strokes followed by Complete deliver an image through OnSigned and then into the cell and the
 * shared frame. Confirm, Cancel or a Hold from the tablet ends the flow. SignRow and SignColumn
 * are also read by Ui.Withheld.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using static garbeLor.Tests.Ui;

namespace garbeLor.Tests
{
    /// <summary>The signing jobs, with the tablet stand-in's own actions in place of the signer.</summary>
    public class SignTests
    {
        /// <summary>
        /// Zero-based position of the cell that asks for a signature.
        /// </summary>
        internal const int SignRow = 11, SignColumn = 1;

        /// <summary>
        /// Any pixel darker than brightness 0.3 counts as ink; every pixel in the area is scanned,
        /// so keep areas small.
        /// </summary>
        static bool HasDark(Bitmap bmp, Rectangle area) =>
            Enumerable.Range(area.Left, area.Width).Any(x => Enumerable.Range(area.Top, area.Height)
                .Any(y => bmp.GetPixel(x, y).GetBrightness() < 0.3f));

        [Fact]
        public void OnlyTheSignatureCellWhileSharingAsksForASignature() => Run(async () =>
        {
            var main = await Open();
            var frm = main.RemoteSign;
            // Neither this click, made before sharing, nor the click on another cell while sharing
            // may open the pad.
            ClickCell(main.spread, SignRow, SignColumn);
            await Share(main);
            ClickCell(main.spread, 2, 0);
            // A fixed delay, since an absence cannot be waited for.
            await Task.Delay(300);
            Assert.False(frm.picSign.Visible);

            ClickCell(main.spread, SignRow, SignColumn);
            await Until(() => frm.picSign.Visible && frm.picSign.Image != null, "pad shown");
        });

        [Fact]
        public void CompletedSignatureGoesIntoTheCellAndIsSharedAgain() => Run(async () =>
        {
            var signed = new TaskCompletionSource<Image>();
            var main = await Open(m => m.Controller.OnSigned += img => signed.TrySetResult(img));
            var frm = main.RemoteSign;
            await Share(main);
            ClickCell(main.spread, SignRow, SignColumn);
            await Until(() => frm.picSign.Visible, "pad shown");
            var tablet = Tablet(main);
            // The stroke's middle point (150,100) is the bottom of the V, so ink must fall in the
            // 20 × 20 box around it.
            tablet.Stroke(new Point(20, 20), new Point(150, 100), new Point(300, 20));
            tablet.Complete();

            var drawing = (Bitmap)await signed.Task;
            Assert.True(HasDark(drawing, new Rectangle(140, 90, 20, 20)));
            // The drawing's corner is fully transparent, while the cell's copy below is opaque
            // white there.
            Assert.Equal(0, drawing.GetPixel(1, 1).A);
            // Listeners hear of the signature before it is put into the cell.
            await Until(() => main.spread.ActiveSheet.Cells[SignRow, SignColumn].Value is Bitmap, "signature in the cell");
            var cellImage = (Bitmap)main.spread.ActiveSheet.Cells[SignRow, SignColumn].Value;
            Assert.Equal(Color.White.ToArgb(), cellImage.GetPixel(1, 1).ToArgb());

            var cell = main.spread.ActiveSheet.SaveImage(0, 0, 1, 1, 0, 0).Size;
            // Inset by 3 px so grid lines and the red active-cell frame are not taken for ink.
            var inside = new Rectangle(SignColumn * cell.Width + 3, SignRow * cell.Height + 3, cell.Width - 6, cell.Height - 6);
            await Until(() => HasDark((Bitmap)frm.picShare.Image, inside), "shared with the signature");
        });

        [Fact]
        public void ConfirmAndCancelCloseThePad() => Run(async () =>
        {
            var main = await Open();
            var frm = main.RemoteSign;
            await Share(main);
            // The same pad is opened once for each button in turn.
            foreach (var button in new[] { frm.btnConfirmSign, frm.btnCancelSign })
            {
                ClickCell(main.spread, SignRow, SignColumn);
                await Until(() => frm.picSign.Visible, "pad shown");
                button.PerformClick();
                // Closed means both hidden and with its image cleared.
                await Until(() => !frm.picSign.Visible && frm.picSign.Image == null, "pad closed");
            }
            // Neither confirming nor cancelling an asked signature may raise the error box.
            Assert.False(frm.gctrlError.Visible);
        });

        [Fact]
        public void HoldOnTheTabletWithholdsSharing() => Run(async () =>
        {
            var main = await Open();
            await Share(main);
            Tablet(main).Hold();
            await Withheld(main);
        });

        [Fact]
        public void ConfirmWithNoSignatureAskedShowsTheSignError() => Run(async () =>
        {
            var main = await Open();
            var frm = main.RemoteSign;
            // Confirm is clicked with no pad open.
            frm.btnConfirmSign.PerformClick();
            await Until(() => frm.gctrlError.Visible, "error shown");
            Assert.Equal("Sign", frm.gctrlError.Text);
            // The label must carry a specific message, not the generic "Error".
            Assert.NotEqual("Error", frm.lblError.Text);
        });
    }
}
