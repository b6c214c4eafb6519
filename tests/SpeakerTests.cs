using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace kinectVoice.Tests
{
    public class SpeakerTests : UiTest
    {
        [Fact]
        public void LoudCharactersPerformTheirCommandsAtThePointerQuietOnesNothing()
        {
            Trained(Five, "mouse left click", "mouse double left click", "mouse right click", "mouse drag", "page down");
            speaker form = Show(new speaker());
            List<Keys> keys = Focus(form);
            Keys[] pageDown = Delivered(keys, "{PGDN}");
            Cursor.Position = new Point(100, 120);
            // Level 29 is too quiet to act; 30 in the next call is enough.
            Say(Microphone, "29 a");
            Assert.Empty(MouseEvents());
            Say(Microphone, "30 a", "60 b", "60 c", "60 d", "60 d", "60 e");
            // b double-clicks as two left clicks, d starts a drag that the second d ends, and e
            // sends page down.
            Assert.Equal(new[] { "LEFTDOWN LEFTUP 100 120", "LEFTDOWN LEFTUP 100 120", "LEFTDOWN LEFTUP 100 120", "RIGHTDOWN RIGHTUP 100 120",
                "LEFTDOWN 100 120", "LEFTUP 100 120" }, MouseEvents());
            Assert.Equal(pageDown, keys.ToArray());
        }

        [Fact]
        public void TheCompanionsMenusTakeOverTheCharacters()
        {
            Trained(Five, "mouse drag");
            speaker form = Show(new speaker());
            List<Keys> keys = Focus(form);
            Keys[] sent = Delivered(keys, "{PGUP}", "{BS}");
            Register("internetkey", "1");
            Say(Microphone, "60 c");
            Assert.Equal("page up", Text(form, "lblc"));
            Assert.False(Field<Button>(form, "btncr").Enabled);
            Assert.Equal("1", Registered("demomovie"));
            Register("internetkey", "0");
            // With stoptypekey set instead, a, b and c end in stoptypechar 1 and joybtnkey 3, and
            // they send the page up and backspace keys recorded above.
            Register("stoptypekey", "1");
            Say(Microphone, "60 a", "60 b", "60 c");
            Assert.Equal("1", Registered("stoptypechar"));
            Assert.Equal("3", Registered("joybtnkey"));
            Assert.Equal(sent, keys.ToArray());
            Register("autoscr", "1");
            Say(Microphone, "60 a", "60 b", "60 b", "60 c", "60 d");
            Assert.Equal("1", Registered("confirmautoscr"));
            Assert.Equal("1", Registered("clickautoscr"));
            // The last two fields are cut off, so "LEFTDOWN LEFTUP 100 120" becomes "LEFTDOWN
            // LEFTUP"; the pointer is not placed in this test.
            Assert.Equal(new[] { "LEFTDOWN LEFTUP", "LEFTDOWN LEFTUP", "LEFTDOWN LEFTUP", "RIGHTDOWN RIGHTUP", "LEFTDOWN" },
                MouseEvents().Select(l => l.Substring(0, l.LastIndexOf(' ', l.LastIndexOf(' ') - 1))));
        }

        [Fact]
        public void TrainingTakesFiveRightAnswersSkipsTakenLettersAndEndsInTheSpeakerWindow()
        {
            File.WriteAllLines(CharFile, Five);
            speaker first = Show(new speaker());
            Hover(first, "btnconf");
            Hover(first, "btnconf");
            // Hovering btnconf twice removes the saved letters before training starts.
            Assert.False(File.Exists(CharFile));
            speakertestchar form = Application.OpenForms.OfType<speakertestchar>().Single();
            Assert.Equal("a", Text(form, "txtbox"));
            // Right and wrong answers are counted separately: four a lines are right and one b is
            // wrong.
            Say(Microphone, "60 a", "60 a", "60 a", "60 a", "60 b");
            Assert.Equal("4", Text(form, "lbltime"));
            Assert.Equal("1", Text(form, "lblfail"));
            Say(Microphone, "60 a");
            Assert.Equal("a", Text(form, "lblone"));
            Assert.Equal("b", Text(form, "txtbox"));
            // five wrong answers a letter, from b round to z, then a is taken
            Say(Microphone, Enumerable.Repeat("60 a", 5 * 25).ToArray());
            // Each failed letter from b to z moves on, and the step past z meets the taken a, so
            // dupword gives b again.
            Assert.Equal("b", Text(form, "txtbox"));
            foreach (string c in new[] { "b", "c", "d", "e" })
                Say(Microphone, Enumerable.Repeat("60 " + c, 5).ToArray());
            // The stored file holds a to e in training order, and a new speaker window has
            // replaced the first one.
            Assert.Equal(Five, File.ReadAllLines(CharFile));
            Assert.NotSame(first, Newest<speaker>());
            Assert.True(Newest<speaker>().Visible);
        }

        [Fact]
        public void AbortSavesWhatHasBeenTrained()
        {
            speakertestchar form = Show(new speakertestchar());
            Say(Microphone, Enumerable.Repeat("60 a", 5).ToArray());
            Hover(form, "btnabort");
            // Aborting after one letter saves only that letter.
            Assert.Equal(new[] { "a" }, new mainapi.recongchar().getchar());
            Assert.True(Newest<speaker>().Visible);
        }
    }
}
