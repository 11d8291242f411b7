/*
 * Builds a 30-row, 4-column consent sheet in the spread. The title goes in cell (0,0), the six
 * item labels in rows 2–7 of column 0, the agreement sentence in row 9 and the sign label in row
 * 11. Cell (11,1) is tagged with an MrAttrData named csSign. Once the form is first shown, it
 * opens the remote-sign window and creates a RemoteSignController that joins that window to this
 * spread.
 */
using System;
using System.Windows.Forms;
using pelnodexModComSpread;

namespace garbeLor
{
    /// <summary>
    /// 서식 시트를 담은 메인 창: 보여지면 서명 연동 창을 띄우고 시트와 연결한다.
    /// </summary>
    public partial class FrmMain : Form
    {
        public FrmMain()
        {
            InitializeComponent();

            var sv = this.spread.ActiveSheet;
            sv.RowCount = 30;
            sv.ColumnCount = 4;
            sv.Cells[0, 0].Value = "입소 동의서";
            string[] items = { "성명", "생년월일", "주소", "연락처", "보호자", "관계" };
            for (int i = 0; i < items.Length; i++)
                sv.Cells[2 + i, 0].Value = items[i];
            sv.Cells[9, 0].Value = "위 내용에 동의합니다.";
            sv.Cells[11, 0].Value = "서명";
            sv.Cells[11, 1].Tag = new MrAttrData { name = "csSign" };

            this.Shown += FrmMain_Shown;
        }

        internal FrmRemoteSign RemoteSign { get; private set; }
        internal RemoteSignController Controller { get; private set; }

        private void FrmMain_Shown(object sender, EventArgs e)
        {
            // This runs in Shown, so the main window is already on screen. Show(this) makes
            // RemoteSign an owned window, which stays above this form and closes with it.
            this.RemoteSign = new FrmRemoteSign();
            this.RemoteSign.Show(this);
            this.Controller = new RemoteSignController(this.RemoteSign, this.spread, true);
        }
    }
}
