/*
 * Runs the same UI checks against both the speaker and kinect windows. Each test seeds CharFile
 * with three lines, shows the window through the shared Show helper, then drives it by hovering
 * buttons and checks labels and files.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace kinectVoice.Tests
{
    // What the speaker and kinect windows share
    public class WindowTests : UiTest
    {
        static Form Create(string name)
        {
            // The three lines become the values lblnum steps through: a first, then b after one
            // set.
            File.WriteAllLines(CharFile, new[] { "a", "b", "c" });
            return Show(name == "speaker" ? (Form)new speaker() : new kinect());
        }

        [Theory]
        [InlineData("speaker")]
        [InlineData("kinect")]
        public void CommandsAreChosenSetSavedAndReset(string name)
        {
            Form form = Create(name);
            Assert.Equal("a", Text(form, "lblnum"));
            Assert.Equal("mouse left click", Text(form, "lblcom"));
            Hover(form, "btnchoose");
            Assert.Equal("page down", Text(form, "lblcom"));
            Hover(form, "btnset");
            Assert.Equal("page down", Text(form, "lbla"));
            Assert.Equal("b", Text(form, "lblnum"));
            Assert.Equal(new[] { "page down" }, File.ReadAllLines(VcFile));
            // With the earlier hover this makes six choose steps, which bring the command back to
            // the first entry.
            for (int i = 0; i < 5; i++)
                Hover(form, "btnchoose");
            Assert.Equal("mouse left click", Text(form, "lblcom"));
            // Reset deletes the saved file and returns the number to the first seeded line.
            Hover(form, "btncr");
            Assert.False(File.Exists(VcFile));
            Assert.Equal("", Text(form, "lbla"));
            Assert.Equal("a", Text(form, "lblnum"));
        }

        [Theory]
        [InlineData("speaker")]
        [InlineData("kinect")]
        public void MinimizeHidesTheWindowInTheTrayUntilTheIconIsClicked(string name)
        {
            Form form = Create(name);
            Hover(form, "btnmin");
            NotifyIcon icon = Field<NotifyIcon>(form, "noicon");
            Assert.False(form.Visible);
            Assert.True(icon.Visible);
            // OnMouseClick is non-public, so reflection raises a left click on the tray icon.
            typeof(NotifyIcon).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(icon, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            Assert.True(form.Visible);
            Assert.False(icon.Visible);
        }
    }
}
