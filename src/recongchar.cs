/*
 * Keeps the trained characters and the command list as text files in the program folder, and
 * returns fixed command menus. Reads give an empty array when a file is absent. Reads of char.txt
 * drop empty lines, while lines of vc.txt come back as stored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace mainapi
{
    // the trained characters (char.txt) and the commands given to them (vc.txt), beside the program
    public class recongchar
    {
        string charfile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "char.txt");
        string vcfile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "vc.txt");

        public string[] getchar()
        {
            if (!File.Exists(charfile))
            {
                return new string[0];
            }
            return File.ReadAllLines(charfile).Where(c => c.Length > 0).ToArray();
        }

        public void writetxt(string[] chars)
        {
            // Overwrites char.txt as a whole, creating it if absent.
            File.WriteAllLines(charfile, chars);
        }

        public string[] ReadTmpFile()
        {
            if (!File.Exists(vcfile))
            {
                return new string[0];
            }
            return File.ReadAllLines(vcfile);
        }

        public void UpdateTmpFile(string cmd)
        {
            // AppendAllText creates vc.txt on the first command, so ReadTmpFile returns each
            // appended command as one line, in call order.
            File.AppendAllText(vcfile, cmd + Environment.NewLine);
        }

        public void DeleteVCFile()
        {
            // File.Delete does not throw when the file is absent, so this may run before anything
            // was written.
            File.Delete(vcfile);
        }

        public void DeleteTwoFile()
        {
            File.Delete(charfile);
            File.Delete(vcfile);
        }

        public List<string> getsysmenu()
        {
            return new List<string> { "mouse left click", "page down", "page up", "mouse right click", "mouse double left click", "mouse drag" };
        }

        public List<string> getinmenu()
        {
            return new List<string> { "mouse left click", "page down", "page up" };
        }

        public List<string> gettpmenu()
        {
            return new List<string> { "stop typing", "select character", "backspace" };
        }

        public List<string> getautoscr()
        {
            return new List<string> { "confirm", "mouse left click", "mouse right click", "mouse drag" };
        }
    }
}
