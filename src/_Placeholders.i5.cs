// Placeholders of helper i5 for members owned by other helpers (i4); thrown away at merge.
using System.Windows.Forms;

namespace HomeFinancing
{
    public partial class Main : Form
    {
        public static Main Instance;
        public Main() { Instance = this; }
        public bool DoCheckFree() { return false; }
    }
}
