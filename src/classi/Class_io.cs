/*
 * Writes and reads whole text files at a given path; each call opens the file with no sharing and
 * closes it through the using block.
 */
using System.IO;
using Android.Graphics;
using Android.App;
using Android.Widget;
using Android.Content;
using Microsoft.AppCenter.Crashes;

namespace sistemi_free.classi
{
    class Class_io
    {
        public bool scrivi_testo(string percorso,string testo)
        {
            // FileMode.Create replaces any existing content of the file.
            FileStream miofile = new FileStream(percorso, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
            using (StreamWriter scrittura = new StreamWriter(miofile))
            {
            scrittura.Write(testo);
            }
            return true;
        }

        public string leggi_testo(string percorso)
        {
            string ret = "";

            // OpenOrCreate creates a missing file, so reading a new path returns an empty string.
            FileStream miofile = new FileStream(percorso, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);

            using (StreamReader lettura = new StreamReader(miofile))
            {
                ret = lettura.ReadToEnd();
            }
            return ret;
        }
    }
}
