// Stand-in for the DevExpress WinForms controls that FrmRemoteSign.Designer.cs uses: plain
// WinForms controls under the same names, with the members the designer sets. Skins and HTML
// rendering are not rebuilt: a template or tooltip shows its text with the tags stripped.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        /// <summary>
        /// SkinName is only stored here; DevExpress paints with the named skin when
        /// UseDefaultLookAndFeel is false.
        /// </summary>
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum ToolTipAnchor { Default, Object, Cursor }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Font, ForeColor and BackColor go straight to the control that owns the appearance.</summary>
    public class AppearanceObject
    {
        internal Control Owner;
        Font _font;
        Color _foreColor, _backColor;

        /// <summary>
        /// DevExpress applies Font, ForeColor and BackColor only when the matching Options flag is
        /// set. This stub passes them to the owner control at once, and only stores Options and
        /// TextOptions.
        /// </summary>
        public Font Font { get => _font; set { _font = value; if (Owner != null) Owner.Font = value; } }
        public Color ForeColor { get => _foreColor; set { _foreColor = value; if (Owner != null) Owner.ForeColor = value; } }
        public Color BackColor { get => _backColor; set { _backColor = value; if (Owner != null) Owner.BackColor = value; } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        internal static string StripTags(string html) =>
            string.Join(Environment.NewLine, Regex.Replace(html ?? "", "<[^>]+>", "")
                .Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0));
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class ToolTipItem
    {
        /// <summary>
        /// AllowHtmlText is only stored; ButtonEdit strips the tags from every item's text
        /// regardless.
        /// </summary>
        public DefaultBoolean AllowHtmlText { get; set; }
        public string Text { get; set; }
    }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }
}

namespace DevExpress.Utils.Layout
{
    public enum StackPanelLayoutDirection { LeftToRight, TopDown }

    /// <summary>Lays its children out in a row, or in a column for TopDown.</summary>
    public class StackPanel : FlowLayoutPanel, ISupportInitialize
    {
        public StackPanel() { WrapContents = false; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public StackPanelLayoutDirection LayoutDirection
        {
            get => FlowDirection == FlowDirection.TopDown ? StackPanelLayoutDirection.TopDown : StackPanelLayoutDirection.LeftToRight;
            set => FlowDirection = value == StackPanelLayoutDirection.TopDown ? FlowDirection.TopDown : FlowDirection.LeftToRight;
        }

        // The window is fixed-size and the designer's sizes already fill it, so a stretched child
        // keeps its size.
        public void SetStretched(Control control, bool stretched) { }
        /// <summary>
        /// These are empty here, whereas in DevExpress they bracket designer initialization so that
        /// layout runs once at EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftCenter }

    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode _autoSizeMode;

        public LabelControl()
        {
            Appearance = new AppearanceObject { Owner = this };
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; }

        /// <summary>By default the label takes its text's size; Vertical keeps the width it is given.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get => _autoSizeMode;
            set { _autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
    }

    public class SimpleButtonImageOptions
    {
        internal Button Owner;
        public Image Image { get => Owner.Image; set => Owner.Image = value; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { ImageOptions = new SimpleButtonImageOptions { Owner = this }; }
        public SimpleButtonImageOptions ImageOptions { get; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A text box with its editor buttons docked on the right.</summary>
    public class ButtonEdit : UserControl
    {
        internal readonly TextBox Box = new TextBox { Dock = DockStyle.Fill };

        public ButtonEdit()
        {
            Properties = new RepositoryItemButtonEdit(this);
            Controls.Add(Box);
        }

        public RepositoryItemButtonEdit Properties { get; }
        public override string Text { get => Box.Text; set => Box.Text = value; }

        internal void AddButton(EditorButton button)
        {
            // Every button is docked right and is 24 pixels wide, while DevExpress honours the
            // EditorButton's width and its isLeft flag.
            var btn = new Button { Dock = DockStyle.Right, Width = 24, Text = button.Caption, Image = button.ImageOptions?.Image };
            if (button.SuperTip != null)
                new ToolTip().SetToolTip(btn, AppearanceObject.StripTags(string.Join("\n", button.SuperTip.Items.Select(i => i.Text))));
            btn.Click += (s, e) => Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
            Controls.Add(btn);
        }
    }

    public class RepositoryItemButtonEdit : ISupportInitialize
    {
        readonly ButtonEdit _owner;

        internal RepositoryItemButtonEdit(ButtonEdit owner)
        {
            _owner = owner;
            Buttons = new EditorButtonCollection(owner);
        }

        /// <summary>
        /// AutoHeight is only stored; in DevExpress it makes the editor's height follow its font.
        /// </summary>
        public bool AutoHeight { get; set; }
        public bool ReadOnly { get => _owner.Box.ReadOnly; set => _owner.Box.ReadOnly = value; }
        public EditorButtonCollection Buttons { get; }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Shows its Image zoomed, and NullText while it has none.</summary>
    public class PictureEdit : PictureBox
    {
        public PictureEdit() { Properties = new RepositoryItemPictureEdit(this); }
        public RepositoryItemPictureEdit Properties { get; }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (Image == null && !string.IsNullOrEmpty(Properties.NullText))
                TextRenderer.DrawText(pe.Graphics, Properties.NullText, Font, ClientRectangle, Color.Gray,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public class RepositoryItemPictureEdit : ISupportInitialize
    {
        readonly PictureEdit _owner;
        string _nullText;

        internal RepositoryItemPictureEdit(PictureEdit owner)
        {
            _owner = owner;
            Appearance = new AppearanceObject { Owner = owner };
        }

        public AppearanceObject Appearance { get; }
        public string NullText { get => _nullText; set { _nullText = value; _owner.Invalidate(); } }
        /// <summary>
        /// ShowCameraMenuItem and AllowZoom are only stored; DevExpress uses them for the context
        /// menu's camera item and for zooming the picture.
        /// </summary>
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public DefaultBoolean AllowZoom { get; set; }

        public PictureSizeMode SizeMode
        {
            get => _owner.SizeMode == PictureBoxSizeMode.Zoom ? PictureSizeMode.Zoom : PictureSizeMode.Clip;
            set => _owner.SizeMode = value == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph }
    public enum CameraMenuItemVisibility { Auto }
    public enum PictureSizeMode { Clip, Zoom }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
    }

    public class EditorButton
    {
        /// <summary>
        /// Only kind, caption, image options and super tip are kept. Width, enabled, visible,
        /// shortcut, the appearances, the tool tip, tag and anchor are dropped, unlike in
        /// DevExpress's EditorButton.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip,
            ToolTipAnchor toolTipAnchor)
        {
            Kind = kind;
            Caption = caption;
            ImageOptions = imageOptions;
            SuperTip = superTip;
        }

        public ButtonPredefines Kind { get; }
        public string Caption { get; }
        public EditorButtonImageOptions ImageOptions { get; }
        public SuperToolTip SuperTip { get; }
    }

    public class EditorButtonCollection
    {
        readonly ButtonEdit _owner;
        internal EditorButtonCollection(ButtonEdit owner) { _owner = owner; }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (var button in buttons) _owner.AddButton(button);
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraBars.Alerter
{
    public class HtmlTemplate
    {
        public string Styles { get; set; }
        public string Template { get; set; }
    }

    /// <summary>Show pops up the template's text beside its owner for AutoFormDelay ms.</summary>
    public class AlertControl : Component
    {
        public AlertControl(IContainer container) { container.Add(this); }
        public int AutoFormDelay { get; set; } = 7000;
        public HtmlTemplate HtmlTemplate { get; } = new HtmlTemplate();

        /// <summary>
        /// DevExpress places an alert at a screen corner by default; this stub puts it at the
        /// owner's bottom-right edge.
        /// </summary>
        public void Show(Form owner)
        {
            var alert = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual,
                Location = new Point(owner.Right, owner.Bottom - 80),
                Size = new Size(280, 80),
            };
            alert.Controls.Add(new Label { Dock = DockStyle.Fill, Text = AppearanceObject.StripTags(HtmlTemplate.Template) });
            var timer = new Timer { Interval = AutoFormDelay };
            timer.Tick += (s, e) => alert.Close();
            alert.FormClosed += (s, e) => timer.Dispose();
            alert.Show(owner);
            timer.Start();
        }
    }
}
