namespace garbeLor
{
    partial class FrmRemoteSign
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRemoteSign));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
			this.GroupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.btnCloseClient = new DevExpress.XtraEditors.SimpleButton();
			this.btnStartClient = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.LabelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.LabelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.lblConnState = new DevExpress.XtraEditors.LabelControl();
			this.txtUrl = new DevExpress.XtraEditors.ButtonEdit();
			this.GroupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.StackPanel2 = new DevExpress.Utils.Layout.StackPanel();
			this.btnShare = new DevExpress.XtraEditors.SimpleButton();
			this.btnWithHold = new DevExpress.XtraEditors.SimpleButton();
			this.lblSharingState = new DevExpress.XtraEditors.LabelControl();
			this.GroupControl3 = new DevExpress.XtraEditors.GroupControl();
			this.stackPanel3 = new DevExpress.Utils.Layout.StackPanel();
			this.btnConfirmSign = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancelSign = new DevExpress.XtraEditors.SimpleButton();
			this.picSign = new DevExpress.XtraEditors.PictureEdit();
			this.picShare = new DevExpress.XtraEditors.PictureEdit();
			this.gctrlError = new DevExpress.XtraEditors.GroupControl();
			this.lblError = new DevExpress.XtraEditors.LabelControl();
			this.AlertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
			this.stackPanel4 = new DevExpress.Utils.Layout.StackPanel();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.stackPanel5 = new DevExpress.Utils.Layout.StackPanel();
			this.stackPanel6 = new DevExpress.Utils.Layout.StackPanel();
			this.btnHelpClient = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
			this.stackPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GroupControl2)).BeginInit();
			this.GroupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtUrl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GroupControl1)).BeginInit();
			this.GroupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.StackPanel2)).BeginInit();
			this.StackPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GroupControl3)).BeginInit();
			this.GroupControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.stackPanel3)).BeginInit();
			this.stackPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSign.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picShare.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gctrlError)).BeginInit();
			this.gctrlError.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.stackPanel4)).BeginInit();
			this.stackPanel4.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.stackPanel5)).BeginInit();
			this.stackPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.stackPanel6)).BeginInit();
			this.stackPanel6.SuspendLayout();
			this.SuspendLayout();
			// 
			// stackPanel1
			// 
			this.stackPanel1.Controls.Add(this.GroupControl2);
			this.stackPanel1.Controls.Add(this.GroupControl1);
			this.stackPanel1.Controls.Add(this.GroupControl3);
			this.stackPanel1.Controls.Add(this.picShare);
			this.stackPanel1.Controls.Add(this.gctrlError);
			this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
			this.stackPanel1.Location = new System.Drawing.Point(0, 0);
			this.stackPanel1.Name = "stackPanel1";
			this.stackPanel1.Size = new System.Drawing.Size(244, 647);
			this.stackPanel1.TabIndex = 0;
			// 
			// GroupControl2
			// 
			this.GroupControl2.Controls.Add(this.flowLayoutPanel1);
			this.GroupControl2.Location = new System.Drawing.Point(3, 1);
			this.GroupControl2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.GroupControl2.Name = "GroupControl2";
			this.GroupControl2.Size = new System.Drawing.Size(237, 116);
			this.GroupControl2.TabIndex = 8;
			this.GroupControl2.Text = "연결 상태";
			// 
			// btnCloseClient
			// 
			this.btnCloseClient.Location = new System.Drawing.Point(131, 1);
			this.btnCloseClient.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.btnCloseClient.Name = "btnCloseClient";
			this.btnCloseClient.Size = new System.Drawing.Size(46, 28);
			this.btnCloseClient.TabIndex = 17;
			this.btnCloseClient.Text = "닫기";
			this.btnCloseClient.Click += new System.EventHandler(this.btnCloseClient_Click);
			// 
			// btnStartClient
			// 
			this.btnStartClient.Location = new System.Drawing.Point(82, 1);
			this.btnStartClient.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.btnStartClient.Name = "btnStartClient";
			this.btnStartClient.Size = new System.Drawing.Size(46, 28);
			this.btnStartClient.TabIndex = 16;
			this.btnStartClient.Text = "실행";
			this.btnStartClient.Click += new System.EventHandler(this.btnStartClient_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Appearance.Options.UseForeColor = true;
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl1.Location = new System.Drawing.Point(3, 1);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(73, 28);
			this.labelControl1.TabIndex = 15;
			this.labelControl1.Text = "데스크탑";
			// 
			// LabelControl3
			// 
			this.LabelControl3.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.LabelControl3.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
			this.LabelControl3.Appearance.Options.UseFont = true;
			this.LabelControl3.Appearance.Options.UseForeColor = true;
			this.LabelControl3.Appearance.Options.UseTextOptions = true;
			this.LabelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.LabelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.LabelControl3.Location = new System.Drawing.Point(3, 1);
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Size = new System.Drawing.Size(73, 28);
			this.LabelControl3.TabIndex = 14;
			this.LabelControl3.Text = "연결상태";
			// 
			// LabelControl2
			// 
			this.LabelControl2.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.LabelControl2.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
			this.LabelControl2.Appearance.Options.UseFont = true;
			this.LabelControl2.Appearance.Options.UseForeColor = true;
			this.LabelControl2.Appearance.Options.UseTextOptions = true;
			this.LabelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.LabelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.LabelControl2.Location = new System.Drawing.Point(3, 1);
			this.LabelControl2.Name = "LabelControl2";
			this.LabelControl2.Size = new System.Drawing.Size(73, 28);
			this.LabelControl2.TabIndex = 13;
			this.LabelControl2.Text = "연결URL";
			// 
			// lblConnState
			// 
			this.lblConnState.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblConnState.Appearance.ForeColor = System.Drawing.Color.Green;
			this.lblConnState.Appearance.Options.UseFont = true;
			this.lblConnState.Appearance.Options.UseForeColor = true;
			this.lblConnState.Appearance.Options.UseTextOptions = true;
			this.lblConnState.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblConnState.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblConnState.Location = new System.Drawing.Point(82, 5);
			this.lblConnState.Name = "lblConnState";
			this.lblConnState.Size = new System.Drawing.Size(147, 20);
			this.lblConnState.TabIndex = 2;
			this.lblConnState.Text = "...";
			// 
			// txtUrl
			// 
			this.txtUrl.Location = new System.Drawing.Point(82, 1);
			this.txtUrl.Name = "txtUrl";
			this.txtUrl.Properties.AutoHeight = false;
			editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
			toolTipItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			toolTipItem1.Text = "<size=12><b>클립보드 복사</b></size>\r\n \r\n복사 후 클릭 사이트에 붙여넣기 하세요.";
			superToolTip1.Items.Add(toolTipItem1);
			this.txtUrl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, superToolTip1, DevExpress.Utils.ToolTipAnchor.Default)});
			this.txtUrl.Properties.ReadOnly = true;
			this.txtUrl.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtUrl_Properties_ButtonClick);
			this.txtUrl.Size = new System.Drawing.Size(143, 28);
			this.txtUrl.TabIndex = 11;
			// 
			// GroupControl1
			// 
			this.GroupControl1.Controls.Add(this.StackPanel2);
			this.GroupControl1.Location = new System.Drawing.Point(3, 119);
			this.GroupControl1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.GroupControl1.Name = "GroupControl1";
			this.GroupControl1.Size = new System.Drawing.Size(237, 55);
			this.GroupControl1.TabIndex = 4;
			this.GroupControl1.Text = "화면 공유";
			// 
			// StackPanel2
			// 
			this.StackPanel2.Controls.Add(this.btnShare);
			this.StackPanel2.Controls.Add(this.btnWithHold);
			this.StackPanel2.Controls.Add(this.lblSharingState);
			this.StackPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.StackPanel2.Location = new System.Drawing.Point(2, 21);
			this.StackPanel2.Name = "StackPanel2";
			this.StackPanel2.Size = new System.Drawing.Size(233, 32);
			this.StackPanel2.TabIndex = 2;
			// 
			// btnShare
			// 
			this.btnShare.Location = new System.Drawing.Point(3, 2);
			this.btnShare.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.btnShare.Name = "btnShare";
			this.btnShare.Size = new System.Drawing.Size(73, 28);
			this.btnShare.TabIndex = 0;
			this.btnShare.Text = "연결";
			// 
			// btnWithHold
			// 
			this.btnWithHold.Location = new System.Drawing.Point(79, 2);
			this.btnWithHold.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.btnWithHold.Name = "btnWithHold";
			this.btnWithHold.Size = new System.Drawing.Size(73, 28);
			this.btnWithHold.TabIndex = 1;
			this.btnWithHold.Text = "끊기";
			// 
			// lblSharingState
			// 
			this.lblSharingState.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblSharingState.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblSharingState.Appearance.Options.UseFont = true;
			this.lblSharingState.Appearance.Options.UseForeColor = true;
			this.lblSharingState.Appearance.Options.UseTextOptions = true;
			this.lblSharingState.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblSharingState.Location = new System.Drawing.Point(155, 9);
			this.lblSharingState.Name = "lblSharingState";
			this.lblSharingState.Size = new System.Drawing.Size(75, 13);
			this.StackPanel2.SetStretched(this.lblSharingState, true);
			this.lblSharingState.TabIndex = 2;
			this.lblSharingState.Text = "공유 안함";
			// 
			// GroupControl3
			// 
			this.GroupControl3.Controls.Add(this.stackPanel3);
			this.GroupControl3.Location = new System.Drawing.Point(3, 176);
			this.GroupControl3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.GroupControl3.Name = "GroupControl3";
			this.GroupControl3.Size = new System.Drawing.Size(237, 55);
			this.GroupControl3.TabIndex = 6;
			this.GroupControl3.Text = "서명";
			// 
			// stackPanel3
			// 
			this.stackPanel3.Controls.Add(this.btnConfirmSign);
			this.stackPanel3.Controls.Add(this.btnCancelSign);
			this.stackPanel3.Controls.Add(this.picSign);
			this.stackPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stackPanel3.Location = new System.Drawing.Point(2, 21);
			this.stackPanel3.Name = "stackPanel3";
			this.stackPanel3.Size = new System.Drawing.Size(233, 32);
			this.stackPanel3.TabIndex = 2;
			// 
			// btnConfirmSign
			// 
			this.btnConfirmSign.Location = new System.Drawing.Point(3, 2);
			this.btnConfirmSign.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.btnConfirmSign.Name = "btnConfirmSign";
			this.btnConfirmSign.Size = new System.Drawing.Size(73, 28);
			this.btnConfirmSign.TabIndex = 1;
			this.btnConfirmSign.Text = "확인";
			// 
			// btnCancelSign
			// 
			this.btnCancelSign.Location = new System.Drawing.Point(79, 2);
			this.btnCancelSign.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.btnCancelSign.Name = "btnCancelSign";
			this.btnCancelSign.Size = new System.Drawing.Size(73, 28);
			this.btnCancelSign.TabIndex = 0;
			this.btnCancelSign.Text = "취소";
			// 
			// picSign
			// 
			this.picSign.Location = new System.Drawing.Point(155, 1);
			this.picSign.Name = "picSign";
			this.picSign.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.picSign.Properties.Appearance.Options.UseBackColor = true;
			this.picSign.Properties.NullText = "서명";
			this.picSign.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			this.picSign.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
			this.picSign.Size = new System.Drawing.Size(62, 30);
			this.picSign.TabIndex = 7;
			this.picSign.Visible = false;
			// 
			// picShare
			// 
			this.picShare.Location = new System.Drawing.Point(3, 233);
			this.picShare.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.picShare.Name = "picShare";
			this.picShare.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.True;
			this.picShare.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
			this.picShare.Properties.Appearance.Options.UseBackColor = true;
			this.picShare.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			this.picShare.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
			this.picShare.Size = new System.Drawing.Size(237, 334);
			this.stackPanel1.SetStretched(this.picShare, true);
			this.picShare.TabIndex = 10;
			this.picShare.Visible = false;
			// 
			// gctrlError
			// 
			this.gctrlError.Controls.Add(this.lblError);
			this.gctrlError.Location = new System.Drawing.Point(0, 571);
			this.gctrlError.Name = "gctrlError";
			this.gctrlError.Size = new System.Drawing.Size(243, 73);
			this.gctrlError.TabIndex = 11;
			this.gctrlError.Text = "알림";
			this.gctrlError.Visible = false;
			// 
			// lblError
			// 
			this.lblError.Appearance.Font = new System.Drawing.Font("굴림", 9.75F);
			this.lblError.Appearance.ForeColor = System.Drawing.Color.Green;
			this.lblError.Appearance.Options.UseFont = true;
			this.lblError.Appearance.Options.UseForeColor = true;
			this.lblError.Appearance.Options.UseTextOptions = true;
			this.lblError.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblError.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.lblError.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblError.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblError.Location = new System.Drawing.Point(2, 21);
			this.lblError.Name = "lblError";
			this.lblError.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.lblError.Size = new System.Drawing.Size(239, 50);
			this.lblError.TabIndex = 4;
			this.lblError.Text = "Error";
			// 
			// AlertControl1
			// 
			this.AlertControl1.AutoFormDelay = 3000;
			this.AlertControl1.HtmlTemplate.Styles = resources.GetString("AlertControl1.HtmlTemplate.Styles");
			this.AlertControl1.HtmlTemplate.Template = "<div class=\"container\">\r\n\t<div class=\"title\">클립보드 복사 성공</div>\r\n\t<div class=\"description" +
    "\">클릭 웹 사이트에 해당 코드를 붙여넣으세요.</div>\r\n</div>";
			// 
			// stackPanel4
			// 
			this.stackPanel4.Controls.Add(this.LabelControl2);
			this.stackPanel4.Controls.Add(this.txtUrl);
			this.stackPanel4.Location = new System.Drawing.Point(1, 1);
			this.stackPanel4.LookAndFeel.SkinName = "Office 2010 Blue";
			this.stackPanel4.LookAndFeel.UseDefaultLookAndFeel = false;
			this.stackPanel4.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
			this.stackPanel4.Name = "stackPanel4";
			this.stackPanel4.Size = new System.Drawing.Size(227, 30);
			this.stackPanel4.TabIndex = 18;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.stackPanel4);
			this.flowLayoutPanel1.Controls.Add(this.stackPanel5);
			this.flowLayoutPanel1.Controls.Add(this.stackPanel6);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 21);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(233, 93);
			this.flowLayoutPanel1.TabIndex = 19;
			this.flowLayoutPanel1.WrapContents = false;
			// 
			// stackPanel5
			// 
			this.stackPanel5.Controls.Add(this.labelControl1);
			this.stackPanel5.Controls.Add(this.btnStartClient);
			this.stackPanel5.Controls.Add(this.btnCloseClient);
			this.stackPanel5.Controls.Add(this.btnHelpClient);
			this.stackPanel5.Location = new System.Drawing.Point(1, 32);
			this.stackPanel5.LookAndFeel.SkinName = "Office 2010 Blue";
			this.stackPanel5.LookAndFeel.UseDefaultLookAndFeel = false;
			this.stackPanel5.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
			this.stackPanel5.Name = "stackPanel5";
			this.stackPanel5.Size = new System.Drawing.Size(227, 30);
			this.stackPanel5.TabIndex = 19;
			// 
			// stackPanel6
			// 
			this.stackPanel6.Controls.Add(this.LabelControl3);
			this.stackPanel6.Controls.Add(this.lblConnState);
			this.stackPanel6.Location = new System.Drawing.Point(1, 63);
			this.stackPanel6.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
			this.stackPanel6.Name = "stackPanel6";
			this.stackPanel6.Size = new System.Drawing.Size(227, 30);
			this.stackPanel6.TabIndex = 20;
			// 
			// btnHelpClient
			// 
			this.btnHelpClient.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
			this.btnHelpClient.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.btnHelpClient.Location = new System.Drawing.Point(180, 1);
			this.btnHelpClient.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.btnHelpClient.Name = "btnHelpClient";
			this.btnHelpClient.Size = new System.Drawing.Size(46, 28);
			this.btnHelpClient.TabIndex = 18;
			this.btnHelpClient.Click += new System.EventHandler(this.btnHelpClient_Click);
			// 
			// FrmRemoteSign
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(244, 647);
			this.ControlBox = false;
			this.Controls.Add(this.stackPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.LookAndFeel.SkinName = "Office 2010 Blue";
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.MaximizeBox = false;
			this.Name = "FrmRemoteSign";
			this.Text = "서명 연동 컨트롤러";
			((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
			this.stackPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GroupControl2)).EndInit();
			this.GroupControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtUrl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GroupControl1)).EndInit();
			this.GroupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.StackPanel2)).EndInit();
			this.StackPanel2.ResumeLayout(false);
			this.StackPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GroupControl3)).EndInit();
			this.GroupControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.stackPanel3)).EndInit();
			this.stackPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picSign.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picShare.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gctrlError)).EndInit();
			this.gctrlError.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.stackPanel4)).EndInit();
			this.stackPanel4.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.stackPanel5)).EndInit();
			this.stackPanel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.stackPanel6)).EndInit();
			this.stackPanel6.ResumeLayout(false);
			this.ResumeLayout(false);

		}

        #endregion

        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        internal DevExpress.XtraEditors.GroupControl GroupControl2;
        internal DevExpress.XtraEditors.LabelControl LabelControl3;
        internal DevExpress.XtraEditors.LabelControl LabelControl2;
        internal DevExpress.XtraEditors.LabelControl lblConnState;
        internal DevExpress.XtraEditors.ButtonEdit txtUrl;
        internal DevExpress.XtraEditors.GroupControl GroupControl1;
        internal DevExpress.Utils.Layout.StackPanel StackPanel2;
        internal DevExpress.XtraEditors.SimpleButton btnShare;
        internal DevExpress.XtraEditors.SimpleButton btnWithHold;
        internal DevExpress.XtraEditors.LabelControl lblSharingState;
        internal DevExpress.XtraEditors.GroupControl GroupControl3;
        internal DevExpress.Utils.Layout.StackPanel stackPanel3;
        internal DevExpress.XtraEditors.SimpleButton btnConfirmSign;
        internal DevExpress.XtraEditors.SimpleButton btnCancelSign;
        internal DevExpress.XtraEditors.PictureEdit picSign;
        internal DevExpress.XtraEditors.PictureEdit picShare;
        internal DevExpress.XtraEditors.GroupControl gctrlError;
        internal DevExpress.XtraEditors.LabelControl lblError;
        internal DevExpress.XtraBars.Alerter.AlertControl AlertControl1;
        internal DevExpress.XtraEditors.SimpleButton btnCloseClient;
        internal DevExpress.XtraEditors.SimpleButton btnStartClient;
        internal DevExpress.XtraEditors.LabelControl labelControl1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private DevExpress.Utils.Layout.StackPanel stackPanel4;
		private DevExpress.Utils.Layout.StackPanel stackPanel5;
		private DevExpress.Utils.Layout.StackPanel stackPanel6;
		internal DevExpress.XtraEditors.SimpleButton btnHelpClient;
	}
}
