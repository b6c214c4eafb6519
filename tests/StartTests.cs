/*
 * Checks that merely hovering each main-menu button opens exactly one window of its kind: speaker,
 * then kinect.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace kinectVoice.Tests
{
    public class StartTests : UiTest
    {
        [Fact]
        public void HoveringTheMenuButtonsShowsTheirWindows()
        {
            mainmenu menu = Show(new mainmenu());
            Hover(menu, "btnspeaker");
            Assert.Single(Application.OpenForms.OfType<speaker>());
            Hover(menu, "btnkinect");
            Assert.Single(Application.OpenForms.OfType<kinect>());
        }
    }
}
