/*
 * Holds a name and lists of relative folder and file paths; the constructor creates empty lists so
 * items can be added at once.
 */
using System.Collections.Generic;

namespace _zennoTra.Classes.EdgeClassic
{
    class EdgeClassicProfile
    {
        public string Name { get; set; }
        public List<string> Folders { get; set; }
        public List<string> Files { get; set; }

        public EdgeClassicProfile()
        {
            Folders = new List<string>();
            Files = new List<string>();
        }
    }
}
