/*
 * A DevExpress form implementing IRemoteSign that passes button clicks to a RemoteSignController
 * and receives state back through Connected, IsSharing, the image setters and SetError. Calls from
 * other threads reach the UI thread through MainInvoke, which returns silently when the form is
 * disposed or the call throws. StartSharing makes one HandleSharing call, and only if it returns
 * true does a 500 ms timer keep calling HandleSharing. SetController must run before the share,
 * sign, client or closing handlers fire, because they use _cont without a null check.
 */
using System;
using System.Drawing;
using SocketIOLib.RemoteSign.Models;
using System.Windows.Forms;
using System.Threading.Tasks;
using EventException = SocketIOLib.RemoteSign.Models.EventException;


namespace garbeLor
{
    public partial class FrmRemoteSign : DevExpress.XtraEditors.XtraForm, IRemoteSign
    {
        /// <summary>
        /// Assigned only by SetController; never checked for null before use.
        /// </summary>
        private RemoteSignController _cont;
        /// <summary>
        /// Null whenever no polling is active; the Tick handler compares its sender against this
        /// field to tell whether it has been replaced.
        /// </summary>
        private Timer _sharingTimer;


        public FrmRemoteSign()
        {
            InitializeComponent();

            this.btnShare.Click += btnShare_Click;
            this.btnWithHold.Click += btnWithHold_Click;
            this.btnCancelSign.Click += btnCancelSign_Click;
            this.btnConfirmSign.Click += btnConfirmSign_Click;
            this.FormClosing += FrmRemoteSign_FormClosing;
        }
        public void MainInvoke(Delegate method) => MainInvoke(method, null);
        /// <summary>
        /// Invoke blocks the caller until the UI thread has run the delegate. A single null
        /// argument still arrives as one null parameter, because the params array is built as new
        /// object[] { null }.
        /// </summary>
        public void MainInvoke(Delegate method, params object[] args)
        {
            if (IsDisposed) return;
            try
            {
                Invoke(new Action(() => method.DynamicInvoke(args)));

            }
            catch (Exception) 
            {
                return; 
            }
        }
        /// <summary>
        /// Write-only: true sets the label to its connected text in green, false to its failure
        /// text in red.
        /// </summary>
        public bool Connected
        {
            set
            {
                MainInvoke(new Action(() => {
                    this.lblConnState.Text = value ? "연결 중" : "연결 실패";
                    this.lblConnState.Appearance.ForeColor = value ? Color.Green : Color.Red;
                }));

            }
        }

		/// <summary>
		/// Write-only; assigning false also stops polling and clears both pictures, so one
		/// assignment resets the whole sharing view.
		/// </summary>
		public bool IsSharing
		{
			set
			{
				MainInvoke(new Action(() => {

                    this.lblSharingState.Text = value ? "공유 중" : "공유 안함";
                    this.lblSharingState.Appearance.ForeColor = value ? Color.Green : Color.Red;

                    /// 종료상황일 경우
                    if (!value) 
                    {
                        this.ClearTimer();
                        this.SetShareImage(null);
                        this.ShowSign(false);
                    }
                }));

            }
		}
		public void SetController(RemoteSignController controller)
        {
            _cont = controller;

        }
        /// <summary>
        /// The form owns each image it receives: the previous one is disposed when replaced, so
        /// callers must not use an image after handing it over.
        /// </summary>
        public void SetSignImage(Image image)
        {
            /// UI스레드로 전환
            if (InvokeRequired)
            {
                Action<Image> action = this.SetSignImage;
                this.MainInvoke(action, image);
                return;
            }

            this.picSign.Image?.Dispose();
            this.picSign.Image = image;
        }
        public void ShowSign(bool show)
        {
            /// UI스레드로 전환
            if (InvokeRequired)
            {
                Action<bool> action = this.ShowSign;
                this.MainInvoke(action, show);
                return;
            }

            this.picSign.Visible = show;

            /// 끄는 상황일 경우 이미지 제거
            if (!show)
                this.SetSignImage(null);

        }
        public void SetShareImage(Image image)
        {
            MainInvoke(new Action(() =>
            {
                if (IsDisposed) return;

                this.picShare.Image?.Dispose();
                this.picShare.Image = image;
                // The picture is shown only while there is an image; null hides it.
                this.picShare.Visible = image != null;
            }));
        }
  
        public void HandleError() => this.Clear();
        public void Clear()
        {
            // ClearTimer runs on the calling thread, and IsSharing = false clears the timer again
            // on the UI thread.
            ClearTimer();
            this.IsSharing = false;
        }
		/// <summary>
		/// Sets the text directly without marshalling, so it must be called on the UI thread.
		/// </summary>
		public void SetUrl(string url)
        {
            this.txtUrl.Text = url;
        }
        public void SetError(EventException ex)
        {
            MainInvoke(new Action(() => 
            {
                this.gctrlError.Visible = true;
                this.gctrlError.Text = ex.ExType.ToString();
                this.lblError.Text = ex.Message;
            }));
        }
        public async Task StartSharing()
        {
            // Clears any running timer first so that two pollers never overlap.
            ClearTimer();
            var result = await _cont.HandleSharing();
            if (result)
                StartTimer();
        }
        private void txtUrl_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // 연결 전에는 주소가 비어 있어 복사할 것이 없다.
            if (string.IsNullOrEmpty(this.txtUrl.Text)) return;
            // Copies the text and shows the alert at once, then ignores further clicks for
            // AutoFormDelay ms (3000 in the designer) so alerts do not pile up.
            DelayCallback(new Action(() => 
            {
                Clipboard.SetText(txtUrl.Text);
                this.AlertControl1.Show(this);

            }), this.AlertControl1.AutoFormDelay);
        }
        private bool _called;
        /// <summary>
        /// Clicks arrive on the UI thread and _called is set before the first await, so a second
        /// click during the delay sees true and returns.
        /// </summary>
        private async void DelayCallback(Action callback, int delayMs)
        {
            // Check if the function is already being executed
            if (_called)
            {
                // Exit the function if it's already running
                return;
            }

            // Set the flag to indicate that the function is running
            _called = true;

            // Execute the actual function
            callback.Invoke();

            // Wait for the specified delay
            await Task.Delay(delayMs);
            // Set the flag to indicate that the function has completed
            _called = false;
        }

        


        /// <summary>
        /// Polls the controller 500 ms after each share ends and stops on the first tick whose
        /// HandleSharing result is false.
        /// </summary>
        private void StartTimer()
        {
            ClearTimer();

            _sharingTimer = new Timer { Interval = 500 };
            _sharingTimer.Start();
            _sharingTimer.Tick += async (sender,__) =>
            {
                // Stopped while a share runs; a timer replaced or cleared meanwhile is left alone.
                var timer = (Timer)sender;
                timer.Stop();
                var result = await _cont.HandleSharing();
                if (timer != _sharingTimer) return;
                if (!result)
                {
                    ClearTimer();
                }
                else
                {
                    timer.Start();
                }
            };
        }
        private void ClearTimer()
        {
            // Disposing also stops the timer, and setting the field to null makes any in-flight
            // Tick see a mismatch and skip its restart.
            _sharingTimer?.Dispose();
            _sharingTimer = null;
        }
        private async void btnShare_Click(object sender, EventArgs e)
        {
            await StartSharing();
        }
        private void btnWithHold_Click(object sender, EventArgs e)
        {
            _cont.HandleWithHold();
        }
        private void btnCancelSign_Click(object sender, EventArgs e)
        {
            _cont.HandleCancelSign();
        }
        private void FrmRemoteSign_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is cleared before the controller is notified, so no tick calls
            // HandleSharing after closing begins.
            ClearTimer();
            _cont.HandleFormDisposed();
        }

        private void btnConfirmSign_Click(object sender, EventArgs e)
        {
            _cont.HandleConfirmSign();
        }

		private async void btnStartClient_Click(object sender, EventArgs e)
		{
			// The button stays disabled until StartClient completes, so repeated clicks cannot
			// start overlapping clients.
			this.btnStartClient.Enabled = false;
			await _cont.StartClient();
			this.btnStartClient.Enabled = true;
		}

		private void btnCloseClient_Click(object sender, EventArgs e)
		{
			_cont.CloseClient();
		}

		private void btnHelpClient_Click(object sender, EventArgs e)
		{
			var frm = new Views.FrmHelp();
			frm.ShowDialog(this);
		}
	}
}
