namespace garbeLor.Views
{
    /// <summary>
    /// 데스크탑 서명 클라이언트 도움말
    /// </summary>
    public partial class FrmHelp : DevExpress.XtraEditors.XtraForm
    {
        public FrmHelp()
        {
            InitializeComponent();
        }
    }
}
