using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace kinectVoice.Tests
{
    public class KinectTests : UiTest
    {
        [Fact]
        public void CharactersPerformTheirCommandsInTheSystemMenusOrder()
        {
            // Letters a to e are tied, in order, to the command lines written to the command file.
            Trained(Five, "page up", "page down", "mouse right click", "mouse drag", "mouse double left click");
            kinect form = Show(new kinect());
            List<Keys> keys = Focus(form);
            Keys[] pages = Delivered(keys, "{PGUP}", "{PGDN}");
            Cursor.Position = new Point(100, 120);
            Say(Kinect, "10 0.9 60 a", "10 0.9 60 b", "10 0.9 60 c", "10 0.9 60 d", "10 0.9 60 e", "10 0.9 60 d");
            // c clicks right, d starts a drag that the second d ends, and e clicks twice; a and b
            // send keys, which are compared with what SendKeys delivers.
            Assert.Equal(new[] { "RIGHTDOWN RIGHTUP 100 120", "LEFTDOWN 100 120", "LEFTDOWN LEFTUP 100 120", "LEFTDOWN LEFTUP 100 120",
                "LEFTUP 100 120" }, MouseEvents());
            Assert.Equal(pages, keys.ToArray());
        }

        [Fact]
        public void OnlyASoundSourceInsideTheAngleAndConfidenceWindowIsRecognizing()
        {
            kinect form = Show(new kinect());
            // An angle of exactly 30 lies on the window's edge and still counts.
            Say(Kinect, "30 0.6 60 zz");
            Assert.Equal("voice recognizing.....", Text(form, "txtbox"));
            Say(Kinect, "31 0.9 60 zz");
            Assert.Equal("voice scanning....", Text(form, "txtbox"));
            // The angle -30 is inside the window, so the confidence of exactly 0.5 is what keeps
            // this line out.
            Say(Kinect, "-30 0.5 60 zz");
            Assert.Equal("voice scanning....", Text(form, "txtbox"));
        }

        [Fact]
        public void TrainingFiveCharactersEndsInTheKinectWindow()
        {
            kinect first = Show(new kinect());
            Hover(first, "btnconf");
            kinecttestchar form = Newest<kinecttestchar>();
            Say(Kinect, "10 0.9 60 a", "10 0.9 60 a", "10 0.9 60 a", "10 0.9 60 a", "10 0.9 60 b");
            Assert.Equal("1", Text(form, "lblfail"));
            // The first repeat needs only one more a. Its four leftover lines then fail against b,
            // one short of skipping it, and five b lines train b.
            foreach (string c in Five)
                Say(Kinect, Enumerable.Repeat("10 0.9 60 " + c, 5).ToArray());
            Assert.Equal(Five, File.ReadAllLines(CharFile));
            Assert.NotSame(first, Newest<kinect>());
            Assert.Equal("a", Text(Newest<kinect>(), "lblone"));
        }

        [Fact]
        public void WithNoSensorHoveringChooseThenConfigureOpensTheTrainingWindow()
        {
            // With no file named, KinectSensors lists no sensor.
            System.Environment.SetEnvironmentVariable("KINECT_FILE", null);
            kinect first = Show(new kinect());
            Hover(first, "btnchoose");
            Hover(first, "btnconf");
            Assert.Single(Application.OpenForms.OfType<kinecttestchar>());
        }

        [Fact]
        public void AbortSavesWhatHasBeenTrained()
        {
            kinecttestchar form = Show(new kinecttestchar());
            Say(Kinect, Enumerable.Repeat("10 0.9 60 a", 5).ToArray());
            Hover(form, "btnabort");
            Assert.Equal(new[] { "a" }, new mainapi.recongchar().getchar());
            Assert.Equal("a", Text(Newest<kinect>(), "lblone"));
        }

        [Fact]
        public void AKinectThatFailsToStartOpensTheSpeakerWindow()
        {
            // The sensor is listed, but Start throws because the file does not exist.
            System.Environment.SetEnvironmentVariable("KINECT_FILE", Kinect + ".missing");
            Show(new kinect());
            Assert.True(Application.OpenForms.OfType<speaker>().Single().Visible);
        }
    }
}
