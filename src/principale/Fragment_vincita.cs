/*
 * Lists saved systems that have a winning amount on the selected wheel. When the view is created,
 * a background thread scans the projects folder, loads each file as a sistema, runs the win
 * calculation on its combinations and reads the resulting totals from static GLOBALI fields. Only
 * entries whose wheel total is not zero are kept. The adapter is built on that thread and attached
 * to the RecyclerView on the UI thread, so the page appears at once and fills in when the scan
 * ends.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;

using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using System.IO;
using Android.Support.V7.App;

using Newtonsoft.Json.Linq;
using static sistemi_free.GLOBALI;
using Android.Graphics.Drawables;
using Android.Graphics;

using Microsoft.AppCenter;
using Microsoft.AppCenter.Crashes;
using Microsoft.AppCenter.Analytics;
using Android.Gms.Ads;

using Android.Support.Design.Widget;
using System.Net.Http;
using static sistemi_free.principale.Fragment_previsioni;
using Android.Support.V4.App;
using sistemi_free.componenti;
using System.Threading;

namespace sistemi_free.principale
{
    public class Fragment_vincita : Android.Support.V4.App.Fragment
    {
        private Android.Views.View view;

        RecyclerView lista;
        Android.Support.V7.Widget.RecyclerView.LayoutManager layoutManager;
        private Android.App.Activity cont;
        /// <summary>
        /// The activity is kept for RunOnUiThread and is passed to the adapter.
        /// </summary>
        public Fragment_vincita(Android.App.Activity act)
        {
            cont = act;
        }


        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {

            view = inflater.Inflate(Resource.Layout.principale3, container, false);

            lista = view.FindViewById<RecyclerView>(Resource.Id.recyclerView1);
            // A vertical, non-reversed layout manager must be set before the adapter so the
            // RecyclerView can lay out its rows.
            layoutManager = new Android.Support.V7.Widget.LinearLayoutManager(Context, LinearLayoutManager.Vertical, false);
            lista.SetLayoutManager(layoutManager);
         

            // The file scan and calculations run on a separate thread so that OnCreateView returns
            // without waiting for them.
            Thread th = new Thread(() =>
            {
                List<sistemi_free.componenti.lista_vincite> list = carica();


                Recyclerview_vincite adapter = new Recyclerview_vincite(list, lista, cont);

                // The views may only be touched on the UI thread, so just the SetAdapter call is
                // posted back to it.
                cont.RunOnUiThread(() =>
                    {
                        lista.SetAdapter(adapter);
                    }
                    );

            }
            );
            th.Start();

            return view;
        }
        private List<sistemi_free.componenti.lista_vincite> carica()
        {
            // The list is created outside the try block, so an exception ends the scan but still
            // returns the entries already added.
            List<sistemi_free.componenti.lista_vincite> list = new List<sistemi_free.componenti.lista_vincite>();
            try
            {
                DirectoryInfo di = new DirectoryInfo(MainActivity.percorso_cartella_progetti);
                sistemi_free.Class_operazioni c_op = new Class_operazioni();
                sistemi_free.vin.Class_vincite c_vin = new sistemi_free.vin.Class_vincite();

                FileInfo[] files = di.GetFiles();

                foreach (FileInfo fs in files)
                {
                    sistema s;
                    s = new sistema();
                    // Only a return value of 0 is treated as a successful load; any other value
                    // skips the file.
                    int v = c_op.carica_sistema(fs.FullName, ref s);
                    if (v == 0)
                    {
                        // The win calculation leaves its results in GLOBALI, which is shared
                        // static state, so the totals must be read right after this call and
                        // before the next file overwrites them.
                        c_vin.elabora_vincite(s.lista_combinazioni);
                        // A system with a wheel total of 0 is left out, even if its total over all
                        // wheels is not zero.
                        if (GLOBALI.TOTALE_EURO_RUOTA != 0)
                        {
                            sistemi_free.componenti.lista_vincite c = new sistemi_free.componenti.lista_vincite();
                            c.percorso = fs.FullName;
                            // The display name is the file name without its extension, so a file
                            // named "mio.txt" is shown as "mio".
                            c.nome = Path.GetFileNameWithoutExtension(fs.FullName);
                            c.tipo = sistemi_free.componenti.lista_vincite.tipo_.sistemi;
                            c.costo = GLOBALI.TOTALE_SPESA.ToString();
                            c.vincita_ruota = GLOBALI.TOTALE_EURO_RUOTA.ToString();
                            c.vincita_tutte = GLOBALI.TOTALE_EURO_TUTTE.ToString();
                            list.Add(c);
                        }

                    }



                }
            }
            catch (Exception)
            {
            }
            return list;
        }
    }
}
