// Stand-in for CCWin's Skin_VS, the skinned form of a third-party UI library that can't be had
// here: a plain Form with the member that the project sets. It draws no skin.
using System.Windows.Forms;

namespace CCWin
{
    public class Skin_VS : Form
    {
        public bool ShowDrawIcon { get; set; }
    }
}
