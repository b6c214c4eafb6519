/*
 * Reads and writes string values of the settings key, opening and disposing it anew on each call.
 * Each public method fixes the value name, and the confirm and click ones always write "1".
 */
using Microsoft.Win32;

namespace cencryp
{
    // values under HKEY_CURRENT_USER\Software\kinectVoice, shared with the companion program
    // (on-screen keyboard, auto-scroll)
    public class Winregedit
    {
        string readkey(string name)
        {
            // CreateSubKey rather than OpenSubKey, so a read on a profile without the key creates
            // it empty instead of returning null.
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(@"Software\kinectVoice"))
            {
                // A value that is absent reads as "0", and a non-string value is turned into text
                // by ToString.
                return k.GetValue(name, "0").ToString();
            }
        }

        void createkey(string name, string v)
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(@"Software\kinectVoice"))
            {
                k.SetValue(name, v);
            }
        }

        public string readinternetkey()
        {
            return readkey("internetkey");
        }

        public string readstoptypekey()
        {
            return readkey("stoptypekey");
        }

        public string readautoscr()
        {
            return readkey("autoscr");
        }

        public void createdemomovie(string v)
        {
            createkey("demomovie", v);
        }

        public void createjoybtnkey(string v)
        {
            createkey("joybtnkey", v);
        }

        public void createstoptypechar(string v)
        {
            createkey("stoptypechar", v);
        }

        public void createconfirmautoscr()
        {
            createkey("confirmautoscr", "1");
        }

        public void createclickautoscr()
        {
            createkey("clickautoscr", "1");
        }
    }
}
