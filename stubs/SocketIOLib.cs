// Stand-in for the vendor's SocketIOLib: its socket client, the relay server and the signing
// tablet that opens the room's address, all in this process with no network. Every event is
// raised from one worker thread, in order, as a socket's receive loop raises them.
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ConvenientLib.Common.Extensions;
using SocketIOLib.RemoteSign.Models;

namespace SocketIOLib
{
    public class IOLSetting
    {
        public string Url { get; set; }
    }
}

namespace SocketIOLib.RemoteSign.Models
{
    public enum ToWindow { InitSign, DrawSign, Sharing, WithHold }
    public enum EventExceptionType { System, Sign }

    public class EventException : Exception
    {
        public EventException(EventExceptionType exType, string message) : base(message) { ExType = exType; }
        public EventExceptionType ExType { get; }
    }

    public class SockData
    {
        public ToWindow ToWindow { get; set; }
        /// <summary>Base64 PNG text.</summary>
        public string Image { get; set; }
    }

    public class RoomInResult
    {
        public string Status { get; set; }
    }
}

namespace SocketIOLib.RemoteSign
{
    public class SockIO
    {
        readonly BlockingCollection<Action> _inbox = new BlockingCollection<Action>();
        readonly Tablet _tablet;
        string _url;
        bool _signing;

        /// <summary>The tablet's window is created on the thread that creates the SockIO.</summary>
        public SockIO(string room) { _tablet = new Tablet(room, this); }

        public bool IsJoinedRoom { get; private set; }
        public bool IsSharing { get; private set; }
        public event Action<bool> OnConnected;
        public event Action<bool> OnJoinRoomStateChanged;
        public event Action<bool> OnSharingChanged;
        public event Action<bool> OnSignStateChanged;
        public event Action<string> OnError;
        public event Action<EventException> OnEventError;
        public event Action<SockData> OnReceived;

        public void Connect(IOLSetting setting)
        {
            _url = setting.Url;
            new Thread(ReceiveLoop) { IsBackground = true, Name = "SockIO " + _url }.Start();
            Raise(() => OnConnected?.Invoke(true));
        }

        void ReceiveLoop()
        {
            Thread.Sleep(100); // the handshake
            foreach (var raise in _inbox.GetConsumingEnumerable())
                if (!_inbox.IsAddingCompleted) raise();
        }

        void Raise(Action raise)
        {
            try { _inbox.Add(raise); }
            catch (InvalidOperationException) { } // disconnected
        }

        internal void Send(ToWindow toWindow, string image) =>
            Raise(() => OnReceived?.Invoke(new SockData { ToWindow = toWindow, Image = image }));

        void OnTablet(Action action)
        {
            if (_tablet.IsDisposed) return;
            if (_tablet.InvokeRequired) _tablet.BeginInvoke(action);
            else action();
        }

        void SetSharing(bool isSharing)
        {
            if (IsSharing == isSharing) return;
            IsSharing = isSharing;
            Raise(() => OnSharingChanged?.Invoke(isSharing));
        }

        public Task<RoomInResult> RoomIn()
        {
            if (!IsJoinedRoom)
            {
                IsJoinedRoom = true;
                OnTablet(_tablet.Show);
                Raise(() => OnJoinRoomStateChanged?.Invoke(true));
            }
            return Task.FromResult(new RoomInResult { Status = "join" });
        }

        public void RoomOut()
        {
            if (!IsJoinedRoom) return;
            IsJoinedRoom = false;
            SetSharing(false);
            OnTablet(_tablet.Hide);
            Raise(() => OnJoinRoomStateChanged?.Invoke(false));
        }

        /// <summary>Sends the image to the tablet, which shows it and answers with a Sharing message.</summary>
        public Task<bool> ShareImage(Image image)
        {
            if (!IsJoinedRoom) return Task.FromResult(false);
            var png = image.ToBase64Png();
            OnTablet(() => _tablet.ShowScreen(png));
            SetSharing(true);
            return Task.FromResult(true);
        }

        public void WithHoldImage()
        {
            SetSharing(false);
            OnTablet(() => _tablet.ShowScreen(null));
        }

        public void RequestSign()
        {
            _signing = true;
            Raise(() => OnSignStateChanged?.Invoke(true));
            OnTablet(_tablet.OpenPad);
        }

        public void ConfirmSign() => EndSign(false);
        public void CancelSign() => EndSign(true);

        void EndSign(bool dropDrawing)
        {
            if (!_signing)
            {
                Raise(() => OnEventError?.Invoke(new EventException(EventExceptionType.Sign, "요청된 서명이 없습니다.")));
                return;
            }
            _signing = false;
            OnTablet(() => _tablet.ClosePad(dropDrawing));
            Raise(() => OnSignStateChanged?.Invoke(false));
        }

        public void DisConnect()
        {
            IsJoinedRoom = false;
            IsSharing = false;
            _inbox.CompleteAdding();
            OnTablet(_tablet.Close);
        }
    }

    /// <summary>
    /// The signing tablet with the room's address open: it shows the shared sheet and, while a
    /// signature is asked for, a sign pad that the mouse draws on.
    /// </summary>
    public class Tablet : Form
    {
        readonly SockIO _sock;
        readonly PictureBox _screen = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Gainsboro };
        readonly Panel _pad = new Panel { Dock = DockStyle.Bottom, Height = 154, Visible = false };
        readonly PictureBox _padSurface = new PictureBox { Dock = DockStyle.Fill, BackColor = Color.White };
        Bitmap _drawing;
        Point _last;

        internal Tablet(string room, SockIO sock)
        {
            _sock = sock;
            Room = room;
            Text = "서명 태블릿";
            ClientSize = new Size(340, 520);
            StartPosition = FormStartPosition.Manual;
            Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - Width, 0);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            var btnHold = new Button { Text = "보류", Size = new Size(73, 28) };
            var btnComplete = new Button { Text = "완료", Size = new Size(73, 28) };
            btnHold.Click += (s, e) => Hold();
            btnComplete.Click += (s, e) => Complete();
            buttons.Controls.AddRange(new Control[] { btnHold, btnComplete });
            _padSurface.MouseDown += (s, e) => _last = e.Location;
            _padSurface.MouseMove += (s, e) =>
            {
                if (e.Button != MouseButtons.Left) return;
                Stroke(_last, e.Location);
                _last = e.Location;
            };
            _pad.Controls.Add(_padSurface);
            _pad.Controls.Add(buttons);
            Controls.Add(_screen);
            Controls.Add(_pad);
            CreateHandle();
        }

        public string Room { get; }

        public static Tablet Find(string room) => Application.OpenForms.OfType<Tablet>().FirstOrDefault(t => t.Room == room);

        internal void ShowScreen(string png)
        {
            _screen.Image?.Dispose();
            _screen.Image = png?.ToBitmap();
            if (png != null) _sock.Send(ToWindow.Sharing, png);
        }

        internal void OpenPad()
        {
            ClosePad(true);
            _drawing = new Bitmap(ClientSize.Width, 120);
            _padSurface.Image = _drawing;
            _pad.Visible = true;
            _sock.Send(ToWindow.InitSign, _drawing.ToBase64Png());
        }

        internal void ClosePad(bool dropDrawing)
        {
            _pad.Visible = false;
            if (!dropDrawing) return;
            _padSurface.Image = null;
            _drawing?.Dispose();
            _drawing = null;
        }

        /// <summary>Draws a line through the points on the sign pad.</summary>
        public void Stroke(params Point[] points)
        {
            using (var g = Graphics.FromImage(_drawing))
            using (var pen = new Pen(Color.Black, 3))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.DrawLines(pen, points);
            }
            _padSurface.Invalidate();
        }

        /// <summary>완료: sends the drawing.</summary>
        public void Complete()
        {
            if (_drawing != null) _sock.Send(ToWindow.DrawSign, _drawing.ToBase64Png());
        }

        /// <summary>보류: asks the desktop to withhold.</summary>
        public void Hold() => _sock.Send(ToWindow.WithHold, null);
    }
}
