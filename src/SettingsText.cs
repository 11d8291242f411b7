using System;
using System.IO;

namespace garbeLor
{
    /// <summary>
    /// 사용자 응용프로그램 데이터 폴더의 텍스트 파일에 보관하는 설정값
    /// </summary>
    public static class SettingsText
    {
        static string FilePath(string name) =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "garbeLor", name + ".txt");

        /// <summary>원격 서명 방 코드: 실행할 때마다 같은 방을 쓰도록 보관</summary>
        public static string RemoteSignGuid
        {
            get
            {
                var path = FilePath(nameof(RemoteSignGuid));
                return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
            }
            set
            {
                var path = FilePath(nameof(RemoteSignGuid));
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, value);
            }
        }
    }
}
