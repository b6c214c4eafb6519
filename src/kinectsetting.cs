using System.Linq;

namespace mainapi
{
    public class kinectsetting
    {
        // a sound source inside this window of angle and confidence counts as the user
        public int soundangleupper()
        {
            return 30;
        }

        public int soundanglelower()
        {
            return -30;
        }

        public double soundangleconfidental()
        {
            return 0.5;
        }

        // the characters offered in training
        public string[] getenglish()
        {
            return Enumerable.Range('a', 26).Select(c => ((char)c).ToString()).ToArray();
        }
    }
}
