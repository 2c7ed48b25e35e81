// Stand-in for ZetaLongPaths.ZlpFileInfo: only the members zennoTra calls, done with System.IO.
using System.IO;

namespace ZetaLongPaths
{
    public class ZlpFileInfo
    {
        private readonly string path;

        public ZlpFileInfo(string path)
        {
            this.path = path;
        }

        public long Length => new FileInfo(path).Length;

        public ZlpFileInfo CopyTo(string destinationFilePath, bool overwriteExisting)
        {
            File.Copy(path, destinationFilePath, overwriteExisting);
            return new ZlpFileInfo(destinationFilePath);
        }

        public override string ToString()
        {
            return path;
        }
    }
}
