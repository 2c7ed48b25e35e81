/*
 * An empty class whose only member is a constructor that does nothing.
 */
using System.Windows.Forms;

namespace _zennoTra.Classes
{
    internal class CopyData
    {
        public CopyData()
        {

        }
    }
}
