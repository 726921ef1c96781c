using Xamarin.Forms;

namespace BillCounterino.Controls
{
    /// <summary>
    /// Stand-in: the place of the ad banner at the bottom of every page. The ad service is not
    /// rebuilt here, so this is a plain, empty view.
    /// </summary>
    public class AdControlView : View
    {
    }
}
