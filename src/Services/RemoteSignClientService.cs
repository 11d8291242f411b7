using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;

namespace garbeLor.Services
{
    /// <summary>
    /// 데스크탑 서명 클라이언트(프로그램 폴더의 RemoteSignClient.exe) 실행과 종료
    /// </summary>
    public class RemoteSignClientService
    {
        private Process _process;

        /// <summary>요양기관 코드와 방 코드를 인자로 클라이언트를 실행하고, 시작되면 끝난다.</summary>
        public Task Start(string ykiho, string room)
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RemoteSignClient.exe");
            return Task.Run(() =>
            {
                _process = Process.Start(new ProcessStartInfo(path, $"{ykiho} {room}") { UseShellExecute = false });
            });
        }

        public void Close()
        {
            if (_process == null) return;
            if (!_process.HasExited) _process.Kill();
            _process.Dispose();
            _process = null;
        }
    }
}
