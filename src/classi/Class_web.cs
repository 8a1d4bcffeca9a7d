/*
 * Downloads a web page as text, trying up to three times. Each attempt has a five-second timeout.
 * An exception causes a one-second pause before the next attempt, while a reply other than 200 OK
 * ends the call at once with false.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using System.Threading;
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Support.V7.App;

namespace sistemi_free.classi
{
    class Class_web
    {
        /// <summary>
        /// On success the page text goes into testo through the ref parameter and the method
        /// returns true. When it returns false, testo is left as the caller passed it.
        /// </summary>
        public bool leggi_pagina_web(ref string testo, string url)
        {
            for (int i = 0; i < 3; i++)
            {
                try
                {
                    HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
                    request.Timeout = 5000; //5 secondi
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                    // and read the response
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // and read the response
                        Stream responseStream = response.GetResponseStream();
                        StreamReader readStream = null;

                        if (response.CharacterSet == null)
                        {
                            readStream = new StreamReader(responseStream);
                        }
                        else
                        {
                            // A charset named in the response chooses the decoder; without one the
                            // reader's default is used. An unknown charset name throws, which
                            // counts as a failed attempt.
                            readStream = new StreamReader(responseStream, System.Text.Encoding.GetEncoding(response.CharacterSet));
                        }

                        testo = readStream.ReadToEnd();

                        response.Close();
                        readStream.Close();

                        return true;
                    }
                    return false;
                }
                catch (Exception e)
                {
                    // The pause before retrying blocks the calling thread for one second.
                    Thread.Sleep(1000);
                }
            }

            return false;
        }
    }
}
