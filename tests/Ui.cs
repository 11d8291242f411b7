/*
 * Provides the test harness: one background STA thread runs a WinForms message loop, created on
 * first use, and Run posts every test body onto it. Parallel runs are disabled, so tests take
 * turns on that thread. The helpers open the main window, press spread cells, start sharing and
 * check withheld state, all waiting through Until. CloseAll closes every form after each body so
 * the next test starts clean. A per-run settings folder and the workstation record are set before
 * the thread starts.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using pelnodexModCommon;
using SocketIOLib.RemoteSign;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace garbeLor.Tests
{
    /// <summary>
    /// One STA thread with a message loop for every test; a test body runs on it, and waits are
    /// bounded.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Tests expect this number in room addresses and client arguments.
        /// </summary>
        public const string Yoyangno = "12345678";
        /// <summary>
        /// A static initializer runs once, so every test shares this single thread.
        /// </summary>
        static readonly SynchronizationContext Context = Start();

        static SynchronizationContext Start()
        {
            // Settings go to a folder of this run, not the user's.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "garbeLor.Tests." + Guid.NewGuid()));
            modCommon.WKSREC[1].Yoyangno = Yoyangno;
            SynchronizationContext context = null;
            // Start blocks on this until the thread has set the context; returning earlier would
            // hand back null.
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                context = new WindowsFormsSynchronizationContext();
                SynchronizationContext.SetSynchronizationContext(context);
                ready.Set();
                // Running with no main form keeps the loop alive for the whole process; being a
                // background thread, it does not keep the process from exiting.
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            return context;
        }

        public static void Run(Func<Task> body)
        {
            var done = new TaskCompletionSource<bool>();
            // The async lambda runs on the UI thread, and its awaits resume there through the
            // posted context.
            Context.Post(async _ =>
            {
                try
                {
                    // CloseAll runs even if the body throws; an exception from either ends up in
                    // done.
                    try { await body(); }
                    finally { await CloseAll(); }
                    done.SetResult(true);
                }
                catch (Exception e) { done.SetException(e); }
            }, null);
            // Only the calling thread blocks here, never the UI thread, so the posted body can
            // finish; 60 s bounds the whole test.
            Assert.True(done.Task.Wait(TimeSpan.FromSeconds(60)), "test timed out");
            // Rethrows the body's own exception rather than an AggregateException.
            done.Task.GetAwaiter().GetResult();
        }

        /// <summary>
        /// Polls every 10 ms on the caller's context and throws a TimeoutException naming the
        /// awaited state after 10 s.
        /// </summary>
        public static async Task Until(Func<bool> condition, string what)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed > TimeSpan.FromSeconds(10)) throw new TimeoutException(what);
                await Task.Delay(10);
            }
        }

        /// <summary>Opens the main window as Program does and waits until the tool window is connected.</summary>
        public static async Task<FrmMain> Open(Action<FrmMain> whenShown = null)
        {
            var main = new FrmMain();
            if (whenShown != null) main.Shown += (s, e) => whenShown(main);
            main.Show();
            // The null check covers the tool window not existing yet.
            await Until(() => main.RemoteSign?.lblConnState.Text == "연결 중", "connected");
            return main;
        }

        /// <summary>
        /// The room is the last path segment of the address.
        /// </summary>
        public static string Room(FrmMain main) => main.RemoteSign.txtUrl.Text.Split('/').Last();
        public static Tablet Tablet(FrmMain main) => SocketIOLib.RemoteSign.Tablet.Find(Room(main));

        /// <summary>A mouse press on a cell of the spread, as a user clicks it.</summary>
        public static void ClickCell(FpSpread spread, int row, int column)
        {
            var cell = spread.ActiveSheet.SaveImage(0, 0, 1, 1, 0, 0).Size;
            // Rows are counted from the top visible row: row 3 with top 0 and 20 px rows gives y =
            // 70, and x lands 5 px into the column.
            var y = (row - spread.GetViewportTopRow(0)) * cell.Height + cell.Height / 2;
            // OnMouseDown is protected, so it is invoked through reflection to simulate a press
            // without real input.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(spread, new object[] { new MouseEventArgs(MouseButtons.Left, 1, column * cell.Width + 5, y, 0) });
        }

        public static async Task Share(FrmMain main)
        {
            main.RemoteSign.btnShare.PerformClick();
            // Sharing counts as started only when the label says so and a first frame has arrived.
            await Until(() => main.RemoteSign.lblSharingState.Text == "공유 중" && main.RemoteSign.picShare.Image != null, "sharing");
        }

        /// <summary>
        /// Sharing has stopped on both sides: 공유 안함, the picture hidden, no frame after 500 ms,
        /// and the signature cell asks nothing.
        /// </summary>
        public static async Task Withheld(FrmMain main)
        {
            var frm = main.RemoteSign;
            await Until(() => frm.lblSharingState.Text == "공유 안함" && !frm.picShare.Visible, "withheld");
            // Pressing the signature cell must now leave the pad hidden.
            ClickCell(main.spread, SignTests.SignRow, SignTests.SignColumn);
            // 700 ms is longer than one 500 ms frame period, so a frame still being sent would
            // show up.
            await Task.Delay(700);
            Assert.Null(frm.picShare.Image);
            Assert.False(frm.picSign.Visible);
        }

        public static async Task CloseAll()
        {
            // The list is copied first, since closing forms changes OpenForms.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                if (!form.IsDisposed) form.Close();
            await Until(() => Application.OpenForms.Count == 0, "all closed");
        }
    }
}
