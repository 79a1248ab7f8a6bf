using System.Windows.Forms;

namespace Privifen.Vanguard.CustomGetSet
{
    /// <summary>
    /// The Pixel Testing tab. It holds no controls yet, so it needs nothing of the main form.
    /// </summary>
    public class pixelTestingTabUserControl : UserControl
    {
        public void Initialize(ChannelProvider provider, ListView signsListView)
        {
        }
    }
}
