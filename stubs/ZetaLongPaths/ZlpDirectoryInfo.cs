// Stand-in for ZetaLongPaths.ZlpDirectoryInfo: only the members zennoTra calls, done with System.IO.
using System.IO;

namespace ZetaLongPaths
{
    public class ZlpDirectoryInfo
    {
        private readonly string path;

        public ZlpDirectoryInfo(string path)
        {
            this.path = path;
        }

        public void Create()
        {
            Directory.CreateDirectory(path);
        }

        public override string ToString()
        {
            return path;
        }
    }
}
