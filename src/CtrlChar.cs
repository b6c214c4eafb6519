using System;

namespace mainapi
{
    public class CtrlChar
    {
        kinectsetting ku = new kinectsetting();

        // the letter after c, "a" again after "z"; the i-th letter when c is none of them
        public string getchar(string c, int i)
        {
            string[] en = ku.getenglish();
            int k = Array.IndexOf(en, c);
            if (k < 0)
            {
                return en[i];
            }
            return en[(k + 1) % en.Length];
        }
    }
}
