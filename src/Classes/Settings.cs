/*
 * Holds one process-wide flag, which is false until some code sets it.
 */
namespace _zennoTra.Classes
{
    public static class Settings
    {
        public static bool DirectoryTreeViewEnabled;
    }
}
