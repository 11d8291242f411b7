/*
 * Links a spreadsheet form to a socket room for remote signing. The constructor derives a room
 * code, hands the view a URL built from it, connects the socket and routes its events to handlers
 * that update the view. Incoming data is dispatched by its ToWindow kind. A drawn signature is put
 * on white, written into the cell picked by the last qualifying click, and the sheet is then
 * shared again. HandleSharing renders the visible rows plus ten more, outlines the cell range in
 * red and sends the image, joining the room first if needed. Dispose detaches handlers and nulls
 * the socket, so calls that check it for null do nothing afterwards.
 */
using System;
using System.Threading.Tasks;
using ConvenientLib.Common.Extensions;
using ConvenientLib.Utils;
using pelnodexModCommon;
using FarPoint.Win.Spread;
using SocketIOLib.RemoteSign;
using SocketIOLib.RemoteSign.Models;
using pelnodexModComSpread;
using System.Drawing;
using garbeLor.Services;

namespace garbeLor
{
    public class RemoteSignController
    {
        readonly IRemoteSign _view;
        /// <summary>
        /// Set in the constructor and nulled by Dispose; members that test it for null treat a
        /// disposed controller as a no-op.
        /// </summary>
        SockIO _sock;
        FpSpread _targetSpr;
        /// <summary>
        /// Stays null until a qualifying cell click sets it; until then DrawSign data only raises
        /// OnSigned.
        /// </summary>
        Cell _signCell;
        public event Action<Image> OnSigned;
        public event Action<bool> OnJoinRoomStateChanged;

        /// <summary>
        /// Reads ActiveSheet on every use, so it follows whichever sheet is active at that moment.
        /// </summary>
        SheetView Sv => _targetSpr.ActiveSheet;

        void HandleSockSignStateChanged(bool isSigning)
        {
            _view.ShowSign(isSigning);
        }

        void HandleSockReceive(SockData sock)
        {
            // Converted once before the switch; a null Image yields a null bitmap through the
            // null-conditional call.
            Bitmap bmp = sock.Image?.ToBitmap();
            try
            {
                switch (sock.ToWindow)
                {
                    case ToWindow.InitSign:
                        _view.SetSignImage(bmp);
                        break;
                    case ToWindow.DrawSign:
                        OnSigned?.Invoke(bmp);
                        // With no chosen cell, subscribers still get the image, but nothing is
                        // written to the sheet or shared again.
                        if (_signCell != null)
                        {
                            Image bitmap = bmp;
                            // The helper takes the image by ref and may replace it, so the cell
                            // receives whatever the variable holds after the call.
                            ImageUtils.CombineWithWhiteBackground(ref bitmap);
                            _signCell.Value = bitmap;
                            // Sharing again sends the sheet with the new signature in place to the
                            // room.
                            HandleSharing();
                        }
                        break;
                    case ToWindow.Sharing:
                        _view.SetShareImage(bmp);
                        break;
                    case ToWindow.WithHold:
                        HandleWithHold();
                        break;
                }
            }
            catch (Exception e)
            {
                // Any exception from the view or the image work is reported as a System error
                // instead of escaping into the socket's event raiser.
                _view.SetError(new EventException(EventExceptionType.System, e.Message));
            }
        }

        void HandleSockConnected(bool connected)
        {
            // Joins the room on connect and leaves it on disconnect, then mirrors the state onto
            // the view.
            if (connected)
            {
                _sock.RoomIn();
            }
            else
            {
                _sock.RoomOut();
            }

            _view.Connected = connected;
        }

        void HandleSockSharingChanged(bool isSharing)
        {
            _view.IsSharing = isSharing;
        }

        internal async Task<bool> HandleSharing()
        {
            if (_sock == null) return false;
            // The completion source carries the result out of the async lambda posted to the
            // spread's UI thread; Invoke returns the lambda's task once it reaches its first await,
            // and awaiting that task brings an exception thrown in the lambda to the catch below.
            var tcs = new TaskCompletionSource<bool>();
            try
            {
                if (_sock?.IsJoinedRoom != true)
                {
                    var result = await _sock.RoomIn();
                    // Only the status "join" counts as success; any other status ends sharing with
                    // false.
                    if (result.Status != "join") return false;
                }

                // Invoke returns object, so the cast recovers the delegate's task to await it.
                await (Task)_targetSpr.Invoke(new Func<Task>(async () =>
                {
                    int topRow = _targetSpr.GetViewportTopRow(0);
                    // Ten extra rows are taken below the viewport, clamped to the last row. With
                    // rows 20 to 45 visible on a 50-row sheet, 55 becomes 49 and 30 rows are saved
                    // from row 20.
                    int bottomRow = _targetSpr.GetViewportBottomRow(0) + 10;
                    if (bottomRow >= Sv.RowCount) bottomRow = Sv.RowCount - 1;
                    // The await for ShareImage sits inside the using, so the bitmap is disposed
                    // only after sending finishes.
                    using (var bmp = Sv.SaveImage(topRow, 0, bottomRow - topRow + 1, Sv.ColumnCount, 0, 0))
                    {
                        if (bmp == null)
                        {
                            tcs.SetResult(false);
                            return;
                        }
                        var rect = modComSpread.GetCellRangeRectangle(_targetSpr);
                        using (var gp = Graphics.FromImage(bmp))
                        using (var pen = new Pen(Brushes.Red, 3.0f))
                        {
                            gp.DrawRectangle(pen, rect);
                        }

                        // Checked again because Dispose can null the socket while the image is
                        // being rendered.
                        if (_sock == null)
                        {
                            tcs.SetResult(false);
                            return;
                        }

                        tcs.SetResult(await _sock.ShareImage(bmp));
                    }
                }));
            }
            catch
            {
                // A failed join, invoke or render, or a throwing ShareImage, surfaces here as
                // false.
                return false;
            }

            // Reached only when the lambda finished without throwing, and each such path has set
            // the result.
            return await tcs.Task;
        }

        internal void StartSharing()
        {
            _view.StartSharing();
        }

        internal void HandleWithHold()
        {
            if (_sock == null) return;
            _sock.WithHoldImage();
            // The view is cleared after the socket is told to withhold the image.
            _view.Clear();
        }

        internal void HandleConfirmSign()
        {
            _sock.ConfirmSign();
        }

        internal void HandleCancelSign()
        {
            _sock?.CancelSign();
        }

        internal void HandleRequestSign()
        {
            _sock.RequestSign();
        }

        internal void HandleFormDisposed()
        {
            Dispose();
        }

        void HandleSprCellClick(object sender, CellClickEventArgs e)
        {
            // 서명칸인 경우에만 처리
            var model = MrAttrData.GetModelFromSpreadTag(_targetSpr, e.Row, e.Column);
            // A null name makes the comparison null rather than true, so cells without a name also
            // exit here.
            if (model.name?.ToLower().StartsWith("cssign") != true)
            {
                // 틀린 경우 무조건 나감
                return;
            }

            // 공유 중일 때만
            if (!_sock.IsSharing) return;

            // A signature is requested, the target cell is remembered for the DrawSign reply, and
            // the current sheet is shared.
            _sock.RequestSign();
            _signCell = Sv.Cells[e.Row, e.Column];
            HandleSharing();
        }

        string CreateRoomCode()
        {
            var room = SettingsText.RemoteSignGuid;
            // A stored non-blank code is reused as is; only a blank one produces a new GUID.
            if (string.IsNullOrWhiteSpace(room))
            {
                room = Guid.NewGuid().ToString();
                // 최초 접근 방의 경우 저장
                SettingsText.RemoteSignGuid = room;
            }

            return room;
        }

        (string YKiho, string Room) CreateRoomAndYKiho()
        {
            var room = CreateRoomCode();
            // The constructor and StartClient both call this, so they use the same room while the
            // stored code is unchanged.
            return (modCommon.WKSREC[1].Yoyangno, room);
        }

        #region ========= DalroLix Client Service ============
        /// <summary>
        /// Created with the controller and started or closed only through StartClient and
        /// CloseClient.
        /// </summary>
        RemoteSignClientService _remoteSignClientService = new RemoteSignClientService();

        #endregion
        public RemoteSignController(IRemoteSign view, FpSpread targetSpread, bool handledCellClick)
        {
            view.SetController(this);
            _view = view;

            _targetSpr = targetSpread;
            var (ykiho, room) = CreateRoomAndYKiho();
            // The URL and the socket use the same room code.
            _view.SetUrl($"https://sign.vendor.example/remote/{ykiho}/{room}");
            _sock = new SockIO(room);
            _sock.Connect(new SocketIOLib.IOLSetting()
            {
                Url = @"https://sock.vendor.example"
            });
            _sock.OnJoinRoomStateChanged += HandleJoinRoomStateChanged;
            _sock.OnConnected += HandleSockConnected;
            _sock.OnError += HandleError;
            _sock.OnEventError += HandleEventError;
            _sock.OnReceived += HandleSockReceive;
            _sock.OnSignStateChanged += HandleSockSignStateChanged;
            _sock.OnSharingChanged += HandleSockSharingChanged;
            // When false, clicks never pick a cell, so _signCell stays null and signatures are
            // only raised through OnSigned.
            if (handledCellClick)
            {
                _targetSpr.CellClick += HandleSprCellClick;
            }
        }

        internal void CloseClient()
        {
            _remoteSignClientService.Close();
        }

        internal Task StartClient()
        {
            var (ykiho, room) = CreateRoomAndYKiho();
            return _remoteSignClientService.Start(ykiho, room);
        }

        void HandleJoinRoomStateChanged(bool join)
        {
            OnJoinRoomStateChanged?.Invoke(join);
        }

        void HandleError(string errorMessage)
        {
            _view.SetError(new EventException(EventExceptionType.System, errorMessage));
        }

        void HandleEventError(EventException ex)
        {
            _view.SetError(ex);
        }

        public void Dispose()
        {
            if (_sock == null) return;
            // OnJoinRoomStateChanged 는 dispose 일 때 따로 처리 안함
            _sock.OnConnected -= HandleSockConnected;
            _sock.OnReceived -= HandleSockReceive;
            _sock.OnSignStateChanged -= HandleSockSignStateChanged;
            _sock.OnSharingChanged -= HandleSockSharingChanged;
            _targetSpr.CellClick -= HandleSprCellClick;
            _sock.DisConnect();
            // After this, HandleSharing, HandleWithHold and HandleCancelSign return without
            // acting, and a second Dispose returns at once.
            _sock = null;
        }

        /// <summary>
        /// Closes the view only if it is a Windows Forms Form; otherwise nothing happens.
        /// </summary>
        public void CloseForm()
        {
            (_view as System.Windows.Forms.Form)?.Close();
        }
    }
}
