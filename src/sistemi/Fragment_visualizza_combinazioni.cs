/*
 * Lists the combinations of MainActivity.SISTEMA_GLOBALE in a vertical RecyclerView, pairing each
 * with its entry in GLOBALI.RISULTATO_CONTROLLO_VINCITA. OnCreateView and the static carica_remoto
 * repeat the same steps: set Activity_sistemi.combinazioni_vincite, compute winnings, copy the
 * GLOBALI totals into Fragment_operazioni's labels, recompute the quotes and build a new adapter.
 * carica_remoto can run from other fragments only because lista, cont and attivita are static.
 * Before OnCreateView has run, lista is null and carica_remoto updates only the totals. Unlike
 * OnCreateView, carica_remoto also skips the winnings step for an empty system and shows a toast
 * after redrawing.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

using sistemi_free.componenti;

namespace sistemi_free.sistemi
{
    public class Fragment_visualizza_combinazioni : Android.Support.V4.App.Fragment
    {
        private Android.Views.View view;

        /// <summary>
        /// Static so carica_remoto can reach the most recently created list. It is null until
        /// OnCreateView runs.
        /// </summary>
        private static Android.Support.V7.Widget.RecyclerView lista;
        private Android.Support.V7.Widget.RecyclerView.LayoutManager layoutManager;
        /// <summary>
        /// Assigned at the end of OnCreateView. It is used only for the toast in carica_remoto.
        /// </summary>
        private static Context cont;
        /// <summary>
        /// Static, so each new instance overwrites the activity that both builders pass to
        /// Recyclerview_ada.
        /// </summary>
        private static Android.App.Activity attivita;

        public Fragment_visualizza_combinazioni(Android.App.Activity act)
        {
            attivita = act;
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
           
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)

        {
            view = inflater.Inflate(Resource.Layout.v_combinazioni, container, false);
            lista = view.FindViewById<Android.Support.V7.Widget.RecyclerView>(Resource.Id.recyclerView_visualizza);
            layoutManager = new Android.Support.V7.Widget.LinearLayoutManager(Context, Android.Support.V7.Widget.LinearLayoutManager.Vertical, false);
            lista.SetLayoutManager(layoutManager);

            // The property is set only on API 21 and above.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
            { lista.NestedScrollingEnabled = false; }


            Activity_sistemi.combinazioni_vincite = true;

            sistemi_free.vin.Class_vincite c = new sistemi_free.vin.Class_vincite();
            // Unlike carica_remoto, this call runs even when the system has no combinations.
            c.elabora_vincite();

            // The Fragment_operazioni labels are static and null until that fragment exists. Only
            // spesa is tested, so vincita and vincita_tutte are expected to be set along with it.
            if (Fragment_operazioni.spesa != null)
            {
                Fragment_operazioni.spesa.Text = GLOBALI.TOTALE_SPESA.ToString("0.00");
                Fragment_operazioni.vincita.Text = GLOBALI.TOTALE_EURO_RUOTA.ToString("0.00");
                Fragment_operazioni.vincita_tutte.Text = GLOBALI.TOTALE_EURO_TUTTE.ToString("0.00");
            }

            if (lista != null)
            {
                Class_elaboratore_combinazioni x = new Class_elaboratore_combinazioni();
                // The quotes are recomputed into SISTEMA_GLOBALE before the rows are built, so
                // each row shows current values.
                MainActivity.SISTEMA_GLOBALE = x.elabora_calcolo_quote_sistema(MainActivity.SISTEMA_GLOBALE);

                List<lista_visualizza_numeri> dati = new List<lista_visualizza_numeri>();
                // Each combination a is paired with RISULTATO_CONTROLLO_VINCITA[a], so that array
                // needs at least as many entries as lista_combinazioni.
                for (int a = 0; a < MainActivity.SISTEMA_GLOBALE.lista_combinazioni.Count; a++)
                {
                    dati.Add(new lista_visualizza_numeri
                    {
                        riga = MainActivity.SISTEMA_GLOBALE.lista_combinazioni[a],
                        risultato_vincite = GLOBALI.RISULTATO_CONTROLLO_VINCITA[a],
                    }); 
                }

               
                // A new adapter replaces the old one each time, rather than updating it in place.
                Recyclerview_ada recyclerview_ada = new Recyclerview_ada(dati, lista, attivita);

                lista.SetAdapter(recyclerview_ada);
            }

            cont = Context;

            return view;
        }
        public static void carica_remoto()
        {
            Activity_sistemi.combinazioni_vincite = true;

            // The flag has just been set to true, so only the count decides. With zero
            // combinations, elabora_vincite is skipped and the GLOBALI values are not recomputed
            // here.
            if (Activity_sistemi.combinazioni_vincite && MainActivity.SISTEMA_GLOBALE.lista_combinazioni.Count != 0) {
                sistemi_free.vin.Class_vincite x = new sistemi_free.vin.Class_vincite();
                x.elabora_vincite();
            }

            if (Fragment_operazioni.spesa != null)
            {
                Fragment_operazioni.spesa.Text = GLOBALI.TOTALE_SPESA.ToString("0.00");
                Fragment_operazioni.vincita.Text = GLOBALI.TOTALE_EURO_RUOTA.ToString("0.00");
                Fragment_operazioni.vincita_tutte.Text = GLOBALI.TOTALE_EURO_TUTTE.ToString("0.00");
            }


           

            if (lista != null)
            {
                Class_elaboratore_combinazioni y = new Class_elaboratore_combinazioni();
                // As in OnCreateView, the quotes are refreshed before the rows are paired with the
                // winning results by index.
                MainActivity.SISTEMA_GLOBALE = y.elabora_calcolo_quote_sistema(MainActivity.SISTEMA_GLOBALE);


                List<lista_visualizza_numeri> dati = new List<lista_visualizza_numeri>();
                for (int b = 0; b < MainActivity.SISTEMA_GLOBALE.lista_combinazioni.Count; b++)
                {
                    dati.Add(new lista_visualizza_numeri
                    {
                        riga = MainActivity.SISTEMA_GLOBALE.lista_combinazioni[b],
                        risultato_vincite = GLOBALI.RISULTATO_CONTROLLO_VINCITA[b],

                    });
                }



                    Recyclerview_ada recyclerview_ada = new Recyclerview_ada(dati, lista, attivita);

                lista.SetAdapter(recyclerview_ada);

                // cont is assigned in the same OnCreateView call that sets lista, so it is
                // available whenever this branch runs.
                Toast.MakeText(cont, cont.GetString(Resource.String.TastoricaricaSistema), ToastLength.Long).Show();
            }

        }


        public override void OnResume()
        {
            base.OnResume();
        }


    }
}
