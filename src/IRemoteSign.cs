using System.Drawing;
using System.Threading.Tasks;
using SocketIOLib.RemoteSign.Models;

namespace garbeLor
{
    /// <summary>
    /// 서명 연동 화면: RemoteSignController 가 소켓 이벤트를 화면에 반영할 때 사용
    /// </summary>
    public interface IRemoteSign
    {
        bool Connected { set; }
        bool IsSharing { set; }
        void SetController(RemoteSignController controller);
        void SetSignImage(Image image);
        void ShowSign(bool show);
        void SetShareImage(Image image);
        void SetError(EventException ex);
        Task StartSharing();
        void Clear();
        void SetUrl(string url);
    }
}
