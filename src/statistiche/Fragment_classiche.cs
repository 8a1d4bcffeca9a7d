/*
 * Builds a statistics screen that lets the user pick, for each of four computations, an archive
 * size, a ruota and in two cases a display count, then fills a shared result list from the chosen
 * ruota's numbers. OnCreateView inflates the layout, binds ten spinners to three fixed option
 * lists and wires four buttons. Each spinner's ItemSelected handler copies the chosen testo into
 * its own string field, and those fields are the only input the click handlers read. A click
 * handler that passes the tipo_app check asks Class_statistiche for an archive and per-ruota
 * arrays, then writes entries into the static Fragment_visualizza_statistiche.lista_statistiche.
 * It then sets Class_numeri_salvati.nome_salva_numeri and calls
 * Fragment_visualizza_statistiche.carica_remoto, so OnCreateView must run and selections must be
 * made before any click gives a result.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.XPath;
using Android.Gms.Ads;

namespace sistemi_free.statistiche
{
    /// <summary>
    /// Support-library fragment that keeps only the user's selections and the option lists; every
    /// result it computes is written to static members of Fragment_visualizza_statistiche and
    /// Class_numeri_salvati rather than held in this instance.
    /// </summary>
    public class Fragment_classiche : Android.Support.V4.App.Fragment
    {


        /// <summary>
        /// Ten spinners in three groups by the list they show: the four unsuffixed ones show
        /// lista_estrazioni (archive size), the four _ruota ones show lista_ruota, and the two _vis
        /// ones show lista_visualizzioni. Only ritardi and frequenze have a _vis spinner, because
        /// the analisi and posizione handlers copy every entry of the chosen array instead of a
        /// chosen count.
        /// </summary>
        Spinner spinner_ritardi, spinner_frequnze, spinner_analisi, spinner_posizione, spinner_ritardi_ruota, spinner_frequnze_ruota,
    spinner_analisi_ruota, spinner_posizione_ruota, spinner_ritardi_vis, spinner_frequnze_vis;

        /// <summary>
        /// The four buttons that start a computation; each is looked up and bound to its Click
        /// handler inside OnCreateView, so they are null until that method has run.
        /// </summary>
        Button ritardi, frequnze, analisi, posizione;

        /// <summary>
        /// Host activity handed to the constructor, used as the Context for the three
        /// Class_custom_listview adapters and for the Toast shown when the tipo_app check fails; it
        /// is the only link this fragment keeps to its host.
        /// </summary>
        Android.App.Activity attivita;
        /// <summary>
        /// One string per spinner, written only by the ItemSelected handlers and read only by the
        /// click handlers. Numeric ones hold text such as "50" that is parsed at click time. A
        /// field that no handler has set is null: Convert.ToInt32 turns null into 0, and a null
        /// ruota text matches no switch case, so the click then ends in default with an empty
        /// result list.
        /// </summary>
        String text_ritardi, text_frequenze, text_analisi, text_posizione, text_ritardi_ruota, text_frequenze_ruota, text_analisi_ruota, text_posizione_ruota,
            text_ritardi_vis, text_frequenze_vis;

        /// <summary>
        /// These initial lists are replaced by new instances in OnCreateView before any adapter is
        /// built from them, so each ItemSelected handler indexes the very list object its spinner's
        /// adapter was created with.
        /// </summary>
        List<sistemi_free.componenti.lista_semplice> lista_visualizzioni = new List<sistemi_free.componenti.lista_semplice>();
        List<sistemi_free.componenti.lista_semplice> lista_estrazioni = new List<sistemi_free.componenti.lista_semplice>();
        List<sistemi_free.componenti.lista_semplice> lista_posizione = new List<sistemi_free.componenti.lista_semplice>();
        List<sistemi_free.componenti.lista_semplice> lista_ruota = new List<sistemi_free.componenti.lista_semplice>();

       

        /// <summary>
        /// Stores the activity and nothing else; no view, list or adapter exists until OnCreateView
        /// runs, so the click and selection handlers cannot fire before that.
        /// </summary>
        public Fragment_classiche(Android.App.Activity act)
        {
            attivita = act;
        }
        // Quando la finestra viene creata
        public override void OnCreate(Bundle savedInstanceState)
        {




            // Only forwards to the base class; all views, lists and adapters are created in
            // OnCreateView, so nothing here needs restoring from savedInstanceState.
            base.OnCreate(savedInstanceState);



        }
        /// <summary>
        /// Rebuilds the whole interface on every call: inflates the layout, looks up views,
        /// attaches handlers, recreates the three option lists and binds adapters, in that order.
        /// Passing false as attachToRoot to Inflate leaves attaching the returned view to the
        /// caller, which receives it as this fragment's view.
        /// </summary>
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Setta il contenuto della finestra
            View fragment = inflater.Inflate(Resource.Layout.fragment_layout_classiche, container, false);

            // Trova elementi
            spinner_analisi = fragment.FindViewById<Spinner>(Resource.Id.spinner_analisi);
            // Every id looked up here must exist in fragment_layout_classiche, because each result
            // is used without a null check further down, when its Adapter is assigned or its event
            // is subscribed.
            spinner_frequnze = fragment.FindViewById<Spinner>(Resource.Id.spinner_frequenze);
            spinner_frequnze_vis = fragment.FindViewById<Spinner>(Resource.Id.spinner_frequenze_vis);
            spinner_ritardi = fragment.FindViewById<Spinner>(Resource.Id.spinner_ritardi);
            spinner_ritardi_vis = fragment.FindViewById<Spinner>(Resource.Id.spinner_ritardi_vis);
            spinner_posizione = fragment.FindViewById<Spinner>(Resource.Id.spinner_posizione);

            // The _ruota spinners decide which per-ruota array of ruote_numeri each click handler
            // reads; all four are bound to the same lista_ruota adapter below.
            spinner_analisi_ruota = fragment.FindViewById<Spinner>(Resource.Id.spinner_analisi_ruota);
            spinner_frequnze_ruota = fragment.FindViewById<Spinner>(Resource.Id.spinner_frequenze_ruota);
            spinner_ritardi_ruota = fragment.FindViewById<Spinner>(Resource.Id.spinner_ritardi_ruota);
            spinner_posizione_ruota = fragment.FindViewById<Spinner>(Resource.Id.spinner_posizione_ruota);

            // Button lookups; the matching Click subscriptions follow directly, so a button is
            // live as soon as the view is returned.
            ritardi = fragment.FindViewById<Button>(Resource.Id.button_ritardi);
            frequnze = fragment.FindViewById<Button>(Resource.Id.button_frequence);
            analisi = fragment.FindViewById<Button>(Resource.Id.button_analisi);
            posizione = fragment.FindViewById<Button>(Resource.Id.button_posizione);


            // Subscribed with += on the Button objects just found; because each inflate produces
            // new Button instances, every view built by this method carries exactly one
            // subscription per button.
            ritardi.Click += Ritardi_Click;
            frequnze.Click += Frequnze_Click;
            analisi.Click += Analisi_Click;
            posizione.Click += Posizione_Click;

            // Lista ruote
            lista_ruota = new List<sistemi_free.componenti.lista_semplice>();
            // Each testo added here is also a case label in all four click handlers. The
            // comparison in a C# switch on string is exact and case-sensitive, so changing a name
            // here without changing every matching case makes that ruota fall through to default
            // and yield an empty list.
            lista_ruota.Add(new componenti.lista_semplice { testo = "Bari" });
            lista_ruota.Add(new componenti.lista_semplice { testo = "Cagliari" });
            lista_ruota.Add(new componenti.lista_semplice { testo = "Firenze" });
            lista_ruota.Add(new componenti.lista_semplice { testo = "Genova" });
            lista_ruota.Add(new componenti.lista_semplice { testo = "Milano" });
            lista_ruota.Add(new componenti.lista_semplice { testo = "Napoli" });
            lista_ruota.Add(new componenti.lista_semplice { testo = "Palermo" });
            lista_ruota.Add(new componenti.lista_semplice { testo = "Roma" });
            lista_ruota.Add(new componenti.lista_semplice { testo = "Torino" });
            lista_ruota.Add(new componenti.lista_semplice { testo = "Venezia" });
            // Eleventh and last entry, so spinner positions 0 to 10 map to Bari through Nazionale
            // in the order added; the ItemSelected handlers rely on this order being the adapter's
            // order.
            lista_ruota.Add(new componenti.lista_semplice { testo = "Nazionale" });

            // A single adapter instance serves all four ruota spinners; they share its data but
            // each spinner keeps its own selected position and raises its own ItemSelected event.
            sistemi_free.componenti.Class_custom_listview adap = new sistemi_free.componenti.Class_custom_listview(attivita, lista_ruota);

            // Adapters are assigned before any ItemSelected subscription, and the subscriptions
            // read lista_ruota, which is already filled at this point.
            spinner_analisi_ruota.Adapter = adap;
            spinner_frequnze_ruota.Adapter = adap;
            spinner_posizione_ruota.Adapter = adap;
            spinner_ritardi_ruota.Adapter = adap;

            // Four handlers for the four ruota spinners; each writes a different text field, so
            // choosing a ruota for ritardi leaves the frequenze, analisi and posizione choices
            // untouched.
            spinner_ritardi_ruota.ItemSelected += Spinner_ritardi_ruota_ItemSelected;
            spinner_posizione_ruota.ItemSelected += Spinner_posizione_ruota_ItemSelected;
            spinner_frequnze_ruota.ItemSelected += Spinner_frequnze_ruota_ItemSelected;
            spinner_analisi_ruota.ItemSelected += Spinner_analisi_ruota_ItemSelected;




            // Lista visualizzazioni
            lista_visualizzioni = new List<sistemi_free.componenti.lista_semplice>();
            // Display counts from 5 to 60 in steps of 5, twelve entries. The chosen text becomes
            // max in Ritardi_Click and Frequnze_Click, the number of entries copied from the start
            // of the chosen ruota's array; for example "15" copies indexes 0 to 14.
            lista_visualizzioni.Add(new componenti.lista_semplice { testo = "5" });
            lista_visualizzioni.Add(new componenti.lista_semplice { testo = "10" });
            lista_visualizzioni.Add(new componenti.lista_semplice { testo = "15" });
            lista_visualizzioni.Add(new componenti.lista_semplice { testo = "20" });
            lista_visualizzioni.Add(new componenti.lista_semplice { testo = "25" });
            lista_visualizzioni.Add(new componenti.lista_semplice { testo = "30" });
            lista_visualizzioni.Add(new componenti.lista_semplice { testo = "35" });
            lista_visualizzioni.Add(new componenti.lista_semplice { testo = "40" });
            lista_visualizzioni.Add(new componenti.lista_semplice { testo = "45" });
            lista_visualizzioni.Add(new componenti.lista_semplice { testo = "50" });
            lista_visualizzioni.Add(new componenti.lista_semplice { testo = "55" });
            lista_visualizzioni.Add(new componenti.lista_semplice { testo = "60" });

            // Assigning a new adapter to adap does not change the spinners bound earlier; they
            // keep the lista_ruota adapter they already hold.
            adap = new sistemi_free.componenti.Class_custom_listview(attivita, lista_visualizzioni);

            // Both display-count spinners share this adapter, one for ritardi and one for
            // frequenze.
            spinner_frequnze_vis.Adapter = adap;
            spinner_ritardi_vis.Adapter = adap;

            // Each handler stores its own text, so the two display counts are chosen
            // independently.
            spinner_frequnze_vis.ItemSelected += Spinner_frequnze_vis_ItemSelected;
            spinner_ritardi_vis.ItemSelected += Spinner_ritardi_vis_ItemSelected;



            // Lista estrazioni
            lista_estrazioni = new List<sistemi_free.componenti.lista_semplice>();
            // Archive sizes: 5 to 30 in steps of 5, then 40 and 50, then 100 to 200 in steps of
            // 20, fourteen entries in total. The chosen text is parsed and passed to
            // carica_estrazioni_archivio, and in ritardi and frequenze the same number becomes
            // massimo_pro on every entry.
            lista_estrazioni.Add(new componenti.lista_semplice { testo = "5" });
            lista_estrazioni.Add(new componenti.lista_semplice { testo = "10" });
            lista_estrazioni.Add(new componenti.lista_semplice { testo = "15" });
            lista_estrazioni.Add(new componenti.lista_semplice { testo = "20" });
            lista_estrazioni.Add(new componenti.lista_semplice { testo = "25" });
            lista_estrazioni.Add(new componenti.lista_semplice { testo = "30" });
            lista_estrazioni.Add(new componenti.lista_semplice { testo = "40" });
            lista_estrazioni.Add(new componenti.lista_semplice { testo = "50" });
            lista_estrazioni.Add(new componenti.lista_semplice { testo = "100" });
            lista_estrazioni.Add(new componenti.lista_semplice { testo = "120" });
            lista_estrazioni.Add(new componenti.lista_semplice { testo = "140" });
            lista_estrazioni.Add(new componenti.lista_semplice { testo = "160" });
            lista_estrazioni.Add(new componenti.lista_semplice { testo = "180" });
            lista_estrazioni.Add(new componenti.lista_semplice { testo = "200" });

            // Third adapter built here and shared by the four archive-size spinners listed next.
            adap = new sistemi_free.componenti.Class_custom_listview(attivita, lista_estrazioni);

            spinner_analisi.Adapter = adap;
            spinner_frequnze.Adapter = adap;
            spinner_ritardi.Adapter = adap;
            spinner_posizione.Adapter = adap;

            // Each archive-size spinner writes its own field, so each of the four buttons can run
            // on a different archive size.
            spinner_analisi.ItemSelected += Spinner_analisi_ItemSelected;
            spinner_frequnze.ItemSelected += Spinner_frequnze_ItemSelected;
            spinner_ritardi.ItemSelected += Spinner_ritardi_ItemSelected;
            spinner_posizione.ItemSelected += Spinner_posizione_ItemSelected;
         
          
            // The returned view holds every spinner and button found above; the fields keep
            // references to them until the next call replaces them.
            return fragment;
        }

        /// <summary>
        /// e.Position is used directly as an index into lista_ruota, the same list the adapter was
        /// built from; for position 3 this stores "Genova", which Analisi_Click later matches
        /// against its case labels.
        /// </summary>
        private void Spinner_analisi_ruota_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            text_analisi_ruota = lista_ruota[e.Position].testo;
        }

        /// <summary>
        /// Same pattern for frequenze; for position 10 this stores "Nazionale", the last case in
        /// Frequnze_Click's switch.
        /// </summary>
        private void Spinner_frequnze_ruota_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            text_frequenze_ruota = lista_ruota[e.Position].testo;
        }

        /// <summary>
        /// Stores the ruota text that Posizione_Click switches on; for position 0 this stores
        /// "Bari".
        /// </summary>
        private void Spinner_posizione_ruota_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            text_posizione_ruota = lista_ruota[e.Position].testo;
        }

        /// <summary>
        /// Stores the ruota text that Ritardi_Click switches on; for position 7 this stores "Roma".
        /// </summary>
        private void Spinner_ritardi_ruota_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            text_ritardi_ruota = lista_ruota[e.Position].testo;
        }

        /// <summary>
        /// Indexes lista_visualizzioni, not lista_estrazioni; for position 2 this stores "15",
        /// later parsed as max = 15 in Ritardi_Click.
        /// </summary>
        private void Spinner_ritardi_vis_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            text_ritardi_vis = lista_visualizzioni[e.Position].testo;
        }

        /// <summary>
        /// For position 11 this stores "60", so Frequnze_Click copies the first 60 entries of the
        /// chosen array, the largest count on offer.
        /// </summary>
        private void Spinner_frequnze_vis_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            text_frequenze_vis = lista_visualizzioni[e.Position].testo;
        }

        /// <summary>
        /// Indexes lista_estrazioni; for position 8 this stores "100", so Ritardi_Click requests an
        /// archive of 100 and sets massimo_pro to 100 on every entry.
        /// </summary>
        private void Spinner_ritardi_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            text_ritardi = lista_estrazioni[e.Position].testo;
        }

        /// <summary>
        /// For position 13 this stores "200", the largest archive size Frequnze_Click can request.
        /// </summary>
        private void Spinner_frequnze_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            text_frequenze = lista_estrazioni[e.Position].testo;
        }

        /// <summary>
        /// For position 0 this stores "5", the smallest archive size, which Analisi_Click passes to
        /// carica_estrazioni_archivio.
        /// </summary>
        private void Spinner_analisi_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            text_analisi = lista_estrazioni[e.Position].testo;
        }

        /// <summary>
        /// For position 6 this stores "40", which Posizione_Click uses both for the archive request
        /// and in the save name.
        /// </summary>
        private void Spinner_posizione_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            text_posizione = lista_estrazioni[e.Position].testo;
        }


        /// <summary>
        /// Ritardi computation: loads an archive of text_ritardi entries, converts it into
        /// per-ruota arrays, hands them to ritorna_ritardo_ultima_estrazione, then copies the first
        /// text_ritardi_vis entries of the chosen ruota into lista_statistiche before setting the
        /// save name and calling carica_remoto.
        /// </summary>
        private void Ritardi_Click(object sender, EventArgs e)
        {
            // String.Contains is an ordinal, case-sensitive substring test, so any tipo_app value
            // containing "pro" passes. Otherwise a long Toast is shown and the handler returns
            // before loading anything or replacing lista_statistiche, so whatever list an earlier
            // run left there is untouched.
            if (!Class_settaggi.tipo_app.Contains("pro"))
            {
                Toast.MakeText(attivita, "Per usare questa opzione devi passare alla versione pro", ToastLength.Long).Show();
                return;
            }

            // Carica estrazioni
            Class_statistiche statistiche = new Class_statistiche();
            // Convert.ToInt32 parses the stored text, for example "50" into 50; a null text gives
            // 0. The resulting list is the only input carica_numeri_da_archivio receives.
            List<sistemi_free.componenti.Class_lista_archivio> archivio = statistiche.carica_estrazioni_archivio(Convert.ToInt32(text_ritardi));
            // Turns the archive into a ruote_numeri with one array per ruota; the switch below
            // reads exactly one of those arrays.
            ruote_numeri n = statistiche.carica_numeri_da_archivio(archivio);
            // n is replaced by whatever ritorna_ritardo_ultima_estrazione returns, so the loop
            // reads the arrays in the order that call leaves them, and index 0 is whichever number
            // it puts first.
            n = statistiche.ritorna_ritardo_ultima_estrazione(n);

            // The shared list is replaced before the switch, so results from any earlier click are
            // dropped even when the ruota matches no case; in that case carica_remoto still runs,
            // now seeing an empty list.
            Fragment_visualizza_statistiche.lista_statistiche = new List<sistemi_free.componenti.lista_visualizza_statistica>();
            // max is the count of entries copied from the start of the chosen array, for example
            // "10" copies indexes 0 to 9; the array returned for that ruota has to hold at least
            // max entries.
            int max = Convert.ToInt32(text_ritardi_vis);
            // Chooses one of the eleven arrays by the exact text stored from lista_ruota; every
            // case runs the same loop on a different field of n.
            switch (text_ritardi_ruota)
            {
                case "Bari":
                    // Copies indexes 0 to max - 1 of n.bari; with max 5 that is the first five
                    // numbers in the array's order.
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        // Guards the Count - 1 index below: the last element is read only when
                        // ultima_estratto has at least one entry, and an empty list gets the fixed
                        // "Nessuna uscita precedente" text instead.
                        if (n.bari[i].ultima_estratto.Count != 0)
                        {
                            // Shows the last element of ultima_estratto, joined to the prefix
                            // through its ToString; with three elements it reads index 2.
                            sele = "Ultima volta estratto " + n.bari[i].ultima_estratto[n.bari[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        // progressivo repeats the uscita_da_ultima_estrazione value shown in
                        // ultima_visualizzazione, and massimo_pro holds the archive size, so a
                        // number missing for 12 draws in a 50-entry archive carries progressivo 12
                        // and massimo_pro 50. selezionato starts false for every entry.
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.bari[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da " + n.bari[i].uscita_da_ultima_estrazione.ToString() + " estrazioni",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.ritadatario,
                            ele = sele,
                            progressivo = n.bari[i].uscita_da_ultima_estrazione,
                            massimo_pro = Convert.ToInt32(text_ritardi)
                        });
                    }
                    // Set once after the loop. Example: text_ritardi "50" and ruota "Bari" give
                    // "Statistiche ass. ritardi 50 estrazioni Bari"; because the ruota text is
                    // concatenated, the name always matches the case that ran.
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi + " estrazioni " + text_ritardi_ruota;
                    break;
                // Each remaining case repeats the Bari block with only the array field changed, so
                // a change to the entry fields or the save name has to be made in all eleven
                // blocks to keep every ruota consistent.
                case "Cagliari":
                    // Same bound as Bari: max comes from text_ritardi_vis, not from
                    // n.cagliari.Length.
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        if (n.cagliari[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.cagliari[i].ultima_estratto[n.cagliari[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.cagliari[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da " + n.cagliari[i].uscita_da_ultima_estrazione.ToString() + " estrazioni",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.ritadatario,
                            ele = sele,
                            progressivo = n.cagliari[i].uscita_da_ultima_estrazione,
                            massimo_pro = Convert.ToInt32(text_ritardi)
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi + " estrazioni " + text_ritardi_ruota;
                    break;
                // Reads n.firenze; for text_ritardi "30" and max 5 it adds five entries whose
                // massimo_pro is 30.
                case "Firenze":
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        if (n.firenze[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.firenze[i].ultima_estratto[n.firenze[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.firenze[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da " + n.firenze[i].uscita_da_ultima_estrazione.ToString() + " estrazioni",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.ritadatario,
                            ele = sele,
                            progressivo = n.firenze[i].uscita_da_ultima_estrazione,
                            massimo_pro = Convert.ToInt32(text_ritardi)
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi + " estrazioni " + text_ritardi_ruota;
                    break;
                // Reads n.genova; the sele text and the "Manca da" text are built exactly as in
                // the Bari case.
                case "Genova":
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        if (n.genova[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.genova[i].ultima_estratto[n.genova[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.genova[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da " + n.genova[i].uscita_da_ultima_estrazione.ToString() + " estrazioni",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.ritadatario,
                            ele = sele,
                            progressivo = n.genova[i].uscita_da_ultima_estrazione,
                            massimo_pro = Convert.ToInt32(text_ritardi)
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi + " estrazioni " + text_ritardi_ruota;
                    break;
                // Reads n.milano; with max 20 the loop adds exactly twenty entries, one per index
                // 0 to 19.
                case "Milano":
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        if (n.milano[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.milano[i].ultima_estratto[n.milano[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.milano[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da " + n.milano[i].uscita_da_ultima_estrazione.ToString() + " estrazioni",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.ritadatario,
                            ele = sele,
                            progressivo = n.milano[i].uscita_da_ultima_estrazione,
                            massimo_pro = Convert.ToInt32(text_ritardi)
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi + " estrazioni " + text_ritardi_ruota;
                    break;
                // Reads n.napoli; index order follows what ritorna_ritardo_ultima_estrazione
                // returned, so the first entry shown is n.napoli[0].
                case "Napoli":
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        if (n.napoli[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.napoli[i].ultima_estratto[n.napoli[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.napoli[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da " + n.napoli[i].uscita_da_ultima_estrazione.ToString() + " estrazioni",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.ritadatario,
                            ele = sele,
                            progressivo = n.napoli[i].uscita_da_ultima_estrazione,
                            massimo_pro = Convert.ToInt32(text_ritardi)
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi + " estrazioni " + text_ritardi_ruota;
                    break;
                // Reads n.palermo; the save name for this case ends in "estrazioni Palermo".
                case "Palermo":
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        if (n.palermo[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.palermo[i].ultima_estratto[n.palermo[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.palermo[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da " + n.palermo[i].uscita_da_ultima_estrazione.ToString() + " estrazioni",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.ritadatario,
                            ele = sele,
                            progressivo = n.palermo[i].uscita_da_ultima_estrazione,
                            massimo_pro = Convert.ToInt32(text_ritardi)
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi + " estrazioni " + text_ritardi_ruota;
                    break;
                // Reads n.roma; an entry missing for 0 draws shows "Manca da 0 estrazioni" with
                // progressivo 0.
                case "Roma":
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        if (n.roma[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.roma[i].ultima_estratto[n.roma[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.roma[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da " + n.roma[i].uscita_da_ultima_estrazione.ToString() + " estrazioni",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.ritadatario,
                            ele = sele,
                            progressivo = n.roma[i].uscita_da_ultima_estrazione,
                            massimo_pro = Convert.ToInt32(text_ritardi)
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi + " estrazioni " + text_ritardi_ruota;
                    break;
                // Reads n.torino with the same max and the same massimo_pro as every other case.
                case "Torino":
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        if (n.torino[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.torino[i].ultima_estratto[n.torino[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.torino[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da " + n.torino[i].uscita_da_ultima_estrazione.ToString() + " estrazioni",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.ritadatario,
                            ele = sele,
                            progressivo = n.torino[i].uscita_da_ultima_estrazione,
                            massimo_pro = Convert.ToInt32(text_ritardi)
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi + " estrazioni " + text_ritardi_ruota;
                    break;
                // Reads n.venezia; the last element of each ultima_estratto list supplies the sele
                // text.
                case "Venezia":
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        if (n.venezia[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.venezia[i].ultima_estratto[n.venezia[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.venezia[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da " + n.venezia[i].uscita_da_ultima_estrazione.ToString() + " estrazioni",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.ritadatario,
                            ele = sele,
                            progressivo = n.venezia[i].uscita_da_ultima_estrazione,
                            massimo_pro = Convert.ToInt32(text_ritardi)
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi + " estrazioni " + text_ritardi_ruota;
                    break;
                // Last named ruota; its label must match the eleventh testo in lista_ruota
                // exactly, and it reads n.nazionale.
                case "Nazionale":
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        if (n.nazionale[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.nazionale[i].ultima_estratto[n.nazionale[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.nazionale[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da " + n.nazionale[i].uscita_da_ultima_estrazione.ToString() + " estrazioni",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.ritadatario,
                            ele = sele,
                            progressivo = n.nazionale[i].uscita_da_ultima_estrazione,
                            massimo_pro = Convert.ToInt32(text_ritardi)
                        });
                    }
                    // Example: text_ritardi "200" gives "Statistiche ass. ritardi 200 estrazioni
                    // Nazionale".
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi + " estrazioni " + text_ritardi_ruota;
                    break;
                // Reached when text_ritardi_ruota is null or not one of the eleven labels: nothing
                // is added and nome_salva_numeri keeps the value an earlier click set.
                default:
                    break;
            }

         

            // Runs after the list and save name are written, so it sees this click's values; it is
            // called on every path past the tipo_app check, including the default case.
            sistemi_free.statistiche.Fragment_visualizza_statistiche.carica_remoto();
        }

        /// <summary>
        /// Frequenze computation: the same load and copy steps as Ritardi_Click, but n is reworked
        /// by ritorna_numeri_frequenti and each entry reports volte, the count shown in the
        /// "Estratto ... volte" text, instead of the missing-draw count.
        /// </summary>
        private void Frequnze_Click(object sender, EventArgs e)
        {
            // Same tipo_app gate as the other handlers; on failure no archive is loaded and
            // lista_statistiche stays as an earlier run left it.
            if (!Class_settaggi.tipo_app.Contains("pro"))
            {
                Toast.MakeText(attivita, "Per usare questa opzione devi passare alla versione pro", ToastLength.Long).Show();
                return;
            }

            // Carica estrazioni
            Class_statistiche statistiche = new Class_statistiche();
            // text_frequenze is parsed here and again for massimo_pro on each entry, so both read
            // the same archive size, for example 120.
            List<sistemi_free.componenti.Class_lista_archivio> archivio = statistiche.carica_estrazioni_archivio(Convert.ToInt32(text_frequenze));
            ruote_numeri n = statistiche.carica_numeri_da_archivio(archivio);
            // n takes the arrays returned by ritorna_numeri_frequenti, so the first max entries
            // copied below are the first ones in the order that call returns.
            n = statistiche.ritorna_numeri_frequenti(n);

            // Visualizza
            Fragment_visualizza_statistiche.lista_statistiche = new List<sistemi_free.componenti.lista_visualizza_statistica>();
            // Parsed from text_frequenze_vis; "25" copies indexes 0 to 24 of the chosen array,
            // which has to hold at least that many entries.
            int max = Convert.ToInt32(text_frequenze_vis);
            switch (text_frequenze_ruota)
            {
                case "Bari":
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        // Same guard as in the ritardi loop: only a non-empty ultima_estratto list
                        // has its last element read.
                        if (n.bari[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.bari[i].ultima_estratto[n.bari[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        // progressivo is volte, the same count printed in ultima_visualizzazione,
                        // and massimo_pro the archive size, so a number drawn 7 times in a
                        // 100-entry archive carries progressivo 7 and massimo_pro 100; tipo_sta is
                        // frequenze here.
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.bari[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.bari[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.frequenze,
                            ele = sele,
                            massimo_pro = Convert.ToInt32(text_frequenze),
                            progressivo = n.bari[i].volte
                        });
                    }
                    // Example: text_frequenze "100" and ruota "Roma" would give "Statistiche ass.
                    // frequenti 100 estrazioni Roma" in the Roma case; here it ends in "Bari".
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenti " + text_frequenze + " estrazioni " + text_frequenze_ruota;
                    break;
                // The remaining frequenze cases repeat the Bari block with only the array field
                // changed.
                case "Cagliari":
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        if (n.cagliari[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.cagliari[i].ultima_estratto[n.cagliari[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.cagliari[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.cagliari[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.frequenze,
                            ele = sele,
                            massimo_pro = Convert.ToInt32(text_frequenze),
                            progressivo = n.cagliari[i].volte
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenti " + text_frequenze + " estrazioni " + text_frequenze_ruota;
                    break;
                // Reads n.firenze; with max 10 ten entries are added regardless of how many
                // numbers the array holds beyond that.
                case "Firenze":
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        if (n.firenze[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.firenze[i].ultima_estratto[n.firenze[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.firenze[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.firenze[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.frequenze,
                            ele = sele,
                            massimo_pro = Convert.ToInt32(text_frequenze),
                            progressivo = n.firenze[i].volte
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenti " + text_frequenze + " estrazioni " + text_frequenze_ruota;
                    break;
                case "Genova":
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        if (n.genova[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.genova[i].ultima_estratto[n.genova[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.genova[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.genova[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.frequenze,
                            ele = sele,
                            massimo_pro = Convert.ToInt32(text_frequenze),
                            progressivo = n.genova[i].volte
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenti " + text_frequenze + " estrazioni " + text_frequenze_ruota;
                    break;
                // Reads n.milano; the text reads "Estratto 0 volte" for a number whose volte is 0.
                case "Milano":
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        if (n.milano[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.milano[i].ultima_estratto[n.milano[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.milano[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.milano[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.frequenze,
                            ele = sele,
                            massimo_pro = Convert.ToInt32(text_frequenze),
                            progressivo = n.milano[i].volte
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenti " + text_frequenze + " estrazioni " + text_frequenze_ruota;
                    break;
                case "Napoli":
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        if (n.napoli[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.napoli[i].ultima_estratto[n.napoli[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.napoli[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.napoli[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.frequenze,
                            ele = sele,
                            massimo_pro = Convert.ToInt32(text_frequenze),
                            progressivo = n.napoli[i].volte
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenti " + text_frequenze + " estrazioni " + text_frequenze_ruota;
                    break;
                // Reads n.palermo; massimo_pro is parsed from text_frequenze again for each entry,
                // giving the same value each time.
                case "Palermo":
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        if (n.palermo[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.palermo[i].ultima_estratto[n.palermo[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.palermo[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.palermo[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.frequenze,
                            ele = sele,
                            massimo_pro = Convert.ToInt32(text_frequenze),
                            progressivo = n.palermo[i].volte
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenti " + text_frequenze + " estrazioni " + text_frequenze_ruota;
                    break;
                case "Roma":
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        if (n.roma[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.roma[i].ultima_estratto[n.roma[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.roma[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.roma[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.frequenze,
                            ele = sele,
                            massimo_pro = Convert.ToInt32(text_frequenze),
                            progressivo = n.roma[i].volte
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenti " + text_frequenze + " estrazioni " + text_frequenze_ruota;
                    break;
                // Reads n.torino, in the order ritorna_numeri_frequenti left that array.
                case "Torino":
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        if (n.torino[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.torino[i].ultima_estratto[n.torino[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.torino[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.torino[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.frequenze,
                            ele = sele,
                            massimo_pro = Convert.ToInt32(text_frequenze),
                            progressivo = n.torino[i].volte
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenti " + text_frequenze + " estrazioni " + text_frequenze_ruota;
                    break;
                case "Venezia":
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        if (n.venezia[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.venezia[i].ultima_estratto[n.venezia[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.venezia[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.venezia[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.frequenze,
                            ele = sele,
                            massimo_pro = Convert.ToInt32(text_frequenze),
                            progressivo = n.venezia[i].volte
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenti " + text_frequenze + " estrazioni " + text_frequenze_ruota;
                    break;
                // Reads n.nazionale; its label must equal the "Nazionale" testo in lista_ruota
                // exactly.
                case "Nazionale":
                    for (int i = 0; i < max; i++)
                    {
                        string sele = "";

                        if (n.nazionale[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.nazionale[i].ultima_estratto[n.nazionale[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.nazionale[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.nazionale[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.frequenze,
                            ele = sele,
                            massimo_pro = Convert.ToInt32(text_frequenze),
                            progressivo = n.nazionale[i].volte
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenti " + text_frequenze + " estrazioni " + text_frequenze_ruota;
                    break;
                // Reached when text_frequenze_ruota is null or unmatched: the new list stays empty
                // and nome_salva_numeri keeps its earlier value.
                default:
                    break;
            }

           
          

            // Called last so it sees this click's list and save name; it runs even after the
            // default case.
            sistemi_free.statistiche.Fragment_visualizza_statistiche.carica_remoto();
        }

        /// <summary>
        /// Analisi computation: after carica_numeri_da_archivio no further Class_statistiche call
        /// reworks n, and every entry of the chosen array is copied, so no display-count spinner
        /// takes part.
        /// </summary>
        private void Analisi_Click(object sender, EventArgs e)
        {

            // Same tipo_app gate; returning here leaves both lista_statistiche and
            // nome_salva_numeri unchanged.
            if (!Class_settaggi.tipo_app.Contains("pro"))
            {
                Toast.MakeText(attivita, "Per usare questa opzione devi passare alla versione pro", ToastLength.Long).Show();
                return;
            }

            // Carica estrazioni
            Class_statistiche statistiche = new Class_statistiche();
            // Archive size comes from text_analisi, for example "5" requests an archive of 5.
            List<sistemi_free.componenti.Class_lista_archivio> archivio = statistiche.carica_estrazioni_archivio(Convert.ToInt32(text_analisi));
            // n is used as carica_numeri_da_archivio returns it, so the entries appear in that
            // method's order.
            ruote_numeri n = statistiche.carica_numeri_da_archivio(archivio);

            // Visualizza
            Fragment_visualizza_statistiche.lista_statistiche = new List<sistemi_free.componenti.lista_visualizza_statistica>();
            switch (text_analisi_ruota)
            {
                case "Bari":
                    // The bound is the array's own Length, so the loop covers every entry of
                    // n.bari and cannot index past its end.
                    for (int i = 0; i < n.bari.Length; i++)
                    {
                        string sele = "";

                        // The last element of ultima_estratto is read only when the list is
                        // non-empty.
                        if (n.bari[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.bari[i].ultima_estratto[n.bari[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        // These entries set neither progressivo nor massimo_pro, so those fields
                        // keep the defaults their type gives them; tipo_sta is analisi.
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.bari[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.bari[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi,
                            ele = sele
                        });
                    }
                    // Example: text_analisi "5" and ruota "Bari" give "Statistiche ass. analisi 5
                    // estrazioni Bari".
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. analisi " + text_analisi + " estrazioni " + text_analisi_ruota;
                    break;
                // The remaining analisi cases repeat the Bari block with only the array field and
                // its Length changed.
                case "Cagliari":
                    for (int i = 0; i < n.cagliari.Length; i++)
                    {
                        string sele = "";

                        if (n.cagliari[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.cagliari[i].ultima_estratto[n.cagliari[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.cagliari[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.cagliari[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi,
                            ele = sele
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. analisi " + text_analisi + " estrazioni " + text_analisi_ruota;
                    break;
                case "Firenze":
                    // Length is taken from n.firenze itself, so each ruota may contribute a
                    // different number of entries.
                    for (int i = 0; i < n.firenze.Length; i++)
                    {
                        string sele = "";

                        if (n.firenze[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.firenze[i].ultima_estratto[n.firenze[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.firenze[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.firenze[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi,
                            ele = sele
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. analisi " + text_analisi + " estrazioni " + text_analisi_ruota;
                    break;
                case "Genova":
                    for (int i = 0; i < n.genova.Length; i++)
                    {
                        string sele = "";

                        if (n.genova[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.genova[i].ultima_estratto[n.genova[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.genova[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.genova[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi,
                            ele = sele
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. analisi " + text_analisi + " estrazioni " + text_analisi_ruota;
                    break;
                case "Milano":
                    // Reads every entry of n.milano with the same "Estratto ... volte" text.
                    for (int i = 0; i < n.milano.Length; i++)
                    {
                        string sele = "";

                        if (n.milano[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.milano[i].ultima_estratto[n.milano[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.milano[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.milano[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi,
                            ele = sele
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. analisi " + text_analisi + " estrazioni " + text_analisi_ruota;
                    break;
                case "Napoli":
                    for (int i = 0; i < n.napoli.Length; i++)
                    {
                        string sele = "";

                        if (n.napoli[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.napoli[i].ultima_estratto[n.napoli[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.napoli[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.napoli[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi,
                            ele = sele
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. analisi " + text_analisi + " estrazioni " + text_analisi_ruota;
                    break;
                case "Palermo":
                    // Reads every entry of n.palermo; the entry count equals n.palermo.Length.
                    for (int i = 0; i < n.palermo.Length; i++)
                    {
                        string sele = "";

                        if (n.palermo[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.palermo[i].ultima_estratto[n.palermo[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.palermo[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.palermo[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi,
                            ele = sele
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. analisi " + text_analisi + " estrazioni " + text_analisi_ruota;
                    break;
                case "Roma":
                    for (int i = 0; i < n.roma.Length; i++)
                    {
                        string sele = "";

                        if (n.roma[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.roma[i].ultima_estratto[n.roma[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.roma[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.roma[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi,
                            ele = sele
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. analisi " + text_analisi + " estrazioni " + text_analisi_ruota;
                    break;
                case "Torino":
                    // Reads every entry of n.torino in the order carica_numeri_da_archivio
                    // produced.
                    for (int i = 0; i < n.torino.Length; i++)
                    {
                        string sele = "";

                        if (n.torino[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.torino[i].ultima_estratto[n.torino[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.torino[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.torino[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi,
                            ele = sele
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. analisi " + text_analisi + " estrazioni " + text_analisi_ruota;
                    break;
                case "Venezia":
                    for (int i = 0; i < n.venezia.Length; i++)
                    {
                        string sele = "";

                        if (n.venezia[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.venezia[i].ultima_estratto[n.venezia[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.venezia[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.venezia[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi,
                            ele = sele
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. analisi " + text_analisi + " estrazioni " + text_analisi_ruota;
                    break;
                case "Nazionale":
                    // Reads every entry of n.nazionale; the label must match lista_ruota's last
                    // testo exactly.
                    for (int i = 0; i < n.nazionale.Length; i++)
                    {
                        string sele = "";

                        if (n.nazionale[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.nazionale[i].ultima_estratto[n.nazionale[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.nazionale[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.nazionale[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi,
                            ele = sele
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. analisi " + text_analisi + " estrazioni " + text_analisi_ruota;
                    break;
                // Reached when text_analisi_ruota is null or unmatched; nothing is added.
                default:
                    break;
            }

           
            

            // Runs after the switch, so it sees this click's list, empty or not.
            sistemi_free.statistiche.Fragment_visualizza_statistiche.carica_remoto();
        }

        /// <summary>
        /// Posizione computation: loads an archive of text_posizione entries, then for every number
        /// of the chosen ruota counts how often each position value 1 to 5 appears in its posizione
        /// collection and stores the five tallies on the entry.
        /// </summary>
        private void Posizione_Click(object sender, EventArgs e)
        {
            // Same tipo_app gate; on failure the handler stops before loading the archive.
            if (!Class_settaggi.tipo_app.Contains("pro"))
            {
                Toast.MakeText(attivita, "Per usare questa opzione devi passare alla versione pro", ToastLength.Long).Show();
                return;
            }

            // Carica estrazioni
            Class_statistiche statistiche = new Class_statistiche();
            // Archive size comes from text_posizione, for example "40" requests an archive of 40.
            List<sistemi_free.componenti.Class_lista_archivio> archivio = statistiche.carica_estrazioni_archivio(Convert.ToInt32(text_posizione));
            // n is used as carica_numeri_da_archivio returns it; the posizione collections read
            // below come from this call.
            ruote_numeri n = statistiche.carica_numeri_da_archivio(archivio);

            // Visualizza
            Fragment_visualizza_statistiche.lista_statistiche = new List<sistemi_free.componenti.lista_visualizza_statistica>();
            switch (text_posizione_ruota)
            {
                case "Bari":
                    // Covers every entry of n.bari, bounded by its own Length.
                    for (int i = 0; i < n.bari.Length; i++)
                    {
                        string sele = "";

                        if (n.bari[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.bari[i].ultima_estratto[n.bari[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        // Five tallies, reset to 0 for each number so counts never carry over from
                        // the previous index.
                        int prim = 0;
                        int sec = 0;
                        int ter = 0;
                        int quart = 0;
                        int quin = 0;
                        // Each value in posizione adds one to the tally for that value; values 1
                        // to 5 have a counter and any other value is skipped by the default case.
                        // Example: posizione holding 1, 3, 3, 5 gives prim 1, ter 2, quin 1, with
                        // sec and quart 0.
                        foreach (var ele in n.bari[i].posizione)
                        {
                            switch (ele)
                            {
                                case 1:
                                    prim++;
                                    break;
                                case 2:
                                    sec++;
                                    break;
                                case 3:
                                    ter++;
                                    break;
                                case 4:
                                    quart++;
                                    break;
                                case 5:
                                    quin++;
                                    break;
                                default:
                                    break;
                            }
                        }

                        // pos1 to pos5 take the five tallies in order, with the volte text
                        // alongside; tipo_sta is analisi_posizione.
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.bari[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.bari[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi_posizione,
                            pos1 = prim,
                            pos2 = sec,
                            pos3 = ter,
                            pos4 = quart,
                            pos5 = quin
                        });
                    }
                    // Example: text_posizione "40" and ruota "Bari" give "Statistiche ass.
                    // posizione 40 estrazioni Bari".
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. posizione " + text_posizione + " estrazioni " + text_posizione_ruota;
                    break;
                // The remaining posizione cases repeat the Bari block with only the array field
                // changed.
                case "Cagliari":
                    for (int i = 0; i < n.cagliari.Length; i++)
                    {
                        string sele = "";

                        if (n.cagliari[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.cagliari[i].ultima_estratto[n.cagliari[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        int prim = 0;
                        int sec = 0;
                        int ter = 0;
                        int quart = 0;
                        int quin = 0;
                        // Tallies n.cagliari[i].posizione; a value such as 6 or 0 matches no case
                        // and is not counted.
                        foreach (var ele in n.cagliari[i].posizione)
                        {
                            switch (ele)
                            {
                                case 1:
                                    prim++;
                                    break;
                                case 2:
                                    sec++;
                                    break;
                                case 3:
                                    ter++;
                                    break;
                                case 4:
                                    quart++;
                                    break;
                                case 5:
                                    quin++;
                                    break;
                                default:
                                    break;
                            }
                        }

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.cagliari[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.cagliari[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi_posizione,
                            pos1 = prim,
                            pos2 = sec,
                            pos3 = ter,
                            pos4 = quart,
                            pos5 = quin
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. posizione " + text_posizione + " estrazioni " + text_posizione_ruota;
                    break;
                case "Firenze":
                    for (int i = 0; i < n.firenze.Length; i++)
                    {
                        string sele = "";

                        if (n.firenze[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.firenze[i].ultima_estratto[n.firenze[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        int prim = 0;
                        int sec = 0;
                        int ter = 0;
                        int quart = 0;
                        int quin = 0;
                        // Tallies n.firenze[i].posizione; an empty collection leaves all five
                        // counts at 0.
                        foreach (var ele in n.firenze[i].posizione)
                        {
                            switch (ele)
                            {
                                case 1:
                                    prim++;
                                    break;
                                case 2:
                                    sec++;
                                    break;
                                case 3:
                                    ter++;
                                    break;
                                case 4:
                                    quart++;
                                    break;
                                case 5:
                                    quin++;
                                    break;
                                default:
                                    break;
                            }
                        }

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.firenze[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.firenze[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi_posizione,
                            pos1 = prim,
                            pos2 = sec,
                            pos3 = ter,
                            pos4 = quart,
                            pos5 = quin
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. posizione " + text_posizione + " estrazioni " + text_posizione_ruota;
                    break;
                case "Genova":
                    for (int i = 0; i < n.genova.Length; i++)
                    {
                        string sele = "";

                        if (n.genova[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.genova[i].ultima_estratto[n.genova[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        int prim = 0;
                        int sec = 0;
                        int ter = 0;
                        int quart = 0;
                        int quin = 0;
                        // Tallies n.genova[i].posizione; two occurrences of 2 give sec 2.
                        foreach (var ele in n.genova[i].posizione)
                        {
                            switch (ele)
                            {
                                case 1:
                                    prim++;
                                    break;
                                case 2:
                                    sec++;
                                    break;
                                case 3:
                                    ter++;
                                    break;
                                case 4:
                                    quart++;
                                    break;
                                case 5:
                                    quin++;
                                    break;
                                default:
                                    break;
                            }
                        }

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.genova[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.genova[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi_posizione,
                            pos1 = prim,
                            pos2 = sec,
                            pos3 = ter,
                            pos4 = quart,
                            pos5 = quin
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. posizione " + text_posizione + " estrazioni " + text_posizione_ruota;
                    break;
                case "Milano":
                    for (int i = 0; i < n.milano.Length; i++)
                    {
                        string sele = "";

                        if (n.milano[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.milano[i].ultima_estratto[n.milano[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        int prim = 0;
                        int sec = 0;
                        int ter = 0;
                        int quart = 0;
                        int quin = 0;
                        // Tallies n.milano[i].posizione with the same five-way switch.
                        foreach (var ele in n.milano[i].posizione)
                        {
                            switch (ele)
                            {
                                case 1:
                                    prim++;
                                    break;
                                case 2:
                                    sec++;
                                    break;
                                case 3:
                                    ter++;
                                    break;
                                case 4:
                                    quart++;
                                    break;
                                case 5:
                                    quin++;
                                    break;
                                default:
                                    break;
                            }
                        }

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.milano[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.milano[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi_posizione,
                            pos1 = prim,
                            pos2 = sec,
                            pos3 = ter,
                            pos4 = quart,
                            pos5 = quin
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. posizione " + text_posizione + " estrazioni " + text_posizione_ruota;
                    break;
                case "Napoli":
                    for (int i = 0; i < n.napoli.Length; i++)
                    {
                        string sele = "";

                        if (n.napoli[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.napoli[i].ultima_estratto[n.napoli[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        int prim = 0;
                        int sec = 0;
                        int ter = 0;
                        int quart = 0;
                        int quin = 0;
                        // Tallies n.napoli[i].posizione; the five counts sum to the number of
                        // values between 1 and 5 it holds.
                        foreach (var ele in n.napoli[i].posizione)
                        {
                            switch (ele)
                            {
                                case 1:
                                    prim++;
                                    break;
                                case 2:
                                    sec++;
                                    break;
                                case 3:
                                    ter++;
                                    break;
                                case 4:
                                    quart++;
                                    break;
                                case 5:
                                    quin++;
                                    break;
                                default:
                                    break;
                            }
                        }

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.napoli[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.napoli[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi_posizione,
                            pos1 = prim,
                            pos2 = sec,
                            pos3 = ter,
                            pos4 = quart,
                            pos5 = quin
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. posizione " + text_posizione + " estrazioni " + text_posizione_ruota;
                    break;
                case "Palermo":
                    for (int i = 0; i < n.palermo.Length; i++)
                    {
                        string sele = "";

                        if (n.palermo[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.palermo[i].ultima_estratto[n.palermo[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        int prim = 0;
                        int sec = 0;
                        int ter = 0;
                        int quart = 0;
                        int quin = 0;
                        // Tallies n.palermo[i].posizione; values 4 and 5 feed quart and quin.
                        foreach (var ele in n.palermo[i].posizione)
                        {
                            switch (ele)
                            {
                                case 1:
                                    prim++;
                                    break;
                                case 2:
                                    sec++;
                                    break;
                                case 3:
                                    ter++;
                                    break;
                                case 4:
                                    quart++;
                                    break;
                                case 5:
                                    quin++;
                                    break;
                                default:
                                    break;
                            }
                        }

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.palermo[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.palermo[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi_posizione,
                            pos1 = prim,
                            pos2 = sec,
                            pos3 = ter,
                            pos4 = quart,
                            pos5 = quin
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. posizione " + text_posizione + " estrazioni " + text_posizione_ruota;
                    break;
                case "Roma":
                    for (int i = 0; i < n.roma.Length; i++)
                    {
                        string sele = "";

                        if (n.roma[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.roma[i].ultima_estratto[n.roma[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        int prim = 0;
                        int sec = 0;
                        int ter = 0;
                        int quart = 0;
                        int quin = 0;
                        // Tallies n.roma[i].posizione; order of the values does not affect the
                        // counts.
                        foreach (var ele in n.roma[i].posizione)
                        {
                            switch (ele)
                            {
                                case 1:
                                    prim++;
                                    break;
                                case 2:
                                    sec++;
                                    break;
                                case 3:
                                    ter++;
                                    break;
                                case 4:
                                    quart++;
                                    break;
                                case 5:
                                    quin++;
                                    break;
                                default:
                                    break;
                            }
                        }

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.roma[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.roma[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi_posizione,
                            pos1 = prim,
                            pos2 = sec,
                            pos3 = ter,
                            pos4 = quart,
                            pos5 = quin
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. posizione " + text_posizione + " estrazioni " + text_posizione_ruota;
                    break;
                case "Torino":
                    for (int i = 0; i < n.torino.Length; i++)
                    {
                        string sele = "";

                        if (n.torino[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.torino[i].ultima_estratto[n.torino[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        int prim = 0;
                        int sec = 0;
                        int ter = 0;
                        int quart = 0;
                        int quin = 0;
                        // Tallies n.torino[i].posizione; each counter is reset per number before
                        // this loop.
                        foreach (var ele in n.torino[i].posizione)
                        {
                            switch (ele)
                            {
                                case 1:
                                    prim++;
                                    break;
                                case 2:
                                    sec++;
                                    break;
                                case 3:
                                    ter++;
                                    break;
                                case 4:
                                    quart++;
                                    break;
                                case 5:
                                    quin++;
                                    break;
                                default:
                                    break;
                            }
                        }

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.torino[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.torino[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi_posizione,
                            pos1 = prim,
                            pos2 = sec,
                            pos3 = ter,
                            pos4 = quart,
                            pos5 = quin
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. posizione " + text_posizione + " estrazioni " + text_posizione_ruota;
                    break;
                case "Venezia":
                    for (int i = 0; i < n.venezia.Length; i++)
                    {
                        string sele = "";

                        if (n.venezia[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.venezia[i].ultima_estratto[n.venezia[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        int prim = 0;
                        int sec = 0;
                        int ter = 0;
                        int quart = 0;
                        int quin = 0;
                        // Tallies n.venezia[i].posizione with the same mapping of 1 to 5 onto pos1
                        // to pos5.
                        foreach (var ele in n.venezia[i].posizione)
                        {
                            switch (ele)
                            {
                                case 1:
                                    prim++;
                                    break;
                                case 2:
                                    sec++;
                                    break;
                                case 3:
                                    ter++;
                                    break;
                                case 4:
                                    quart++;
                                    break;
                                case 5:
                                    quin++;
                                    break;
                                default:
                                    break;
                            }
                        }

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.venezia[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.venezia[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi_posizione,
                            pos1 = prim,
                            pos2 = sec,
                            pos3 = ter,
                            pos4 = quart,
                            pos5 = quin
                        });
                    }
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. posizione " + text_posizione + " estrazioni " + text_posizione_ruota;
                    break;
                case "Nazionale":
                    // Last named ruota, reading every entry of n.nazionale; its label must match
                    // lista_ruota's last testo exactly.
                    for (int i = 0; i < n.nazionale.Length; i++)
                    {
                        string sele = "";

                        if (n.nazionale[i].ultima_estratto.Count != 0)
                        {
                            sele = "Ultima volta estratto " + n.nazionale[i].ultima_estratto[n.nazionale[i].ultima_estratto.Count - 1];
                        }
                        else
                            sele = "Nessuna uscita precedente";

                        int prim = 0;
                        int sec = 0;
                        int ter = 0;
                        int quart = 0;
                        int quin = 0;
                        // Tallies n.nazionale[i].posizione; a collection holding 5, 5, 5 gives
                        // quin 3 and the other four 0.
                        foreach (var ele in n.nazionale[i].posizione)
                        {
                            switch (ele)
                            {
                                case 1:
                                    prim++;
                                    break;
                                case 2:
                                    sec++;
                                    break;
                                case 3:
                                    ter++;
                                    break;
                                case 4:
                                    quart++;
                                    break;
                                case 5:
                                    quin++;
                                    break;
                                default:
                                    break;
                            }
                        }

                        Fragment_visualizza_statistiche.lista_statistiche.Add(new sistemi_free.componenti.lista_visualizza_statistica
                        {
                            numero = n.nazionale[i].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + n.nazionale[i].volte.ToString() + " volte",
                            tipo_sta = componenti.lista_visualizza_statistica.tip.analisi_posizione,
                            pos1 = prim,
                            pos2 = sec,
                            pos3 = ter,
                            pos4 = quart,
                            pos5 = quin
                        });
                    }
                    // Example: text_posizione "200" gives "Statistiche ass. posizione 200
                    // estrazioni Nazionale".
                    sistemi_free.salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. posizione " + text_posizione + " estrazioni " + text_posizione_ruota;
                    break;
                // Reached when text_posizione_ruota is null or unmatched; the list stays empty and
                // the save name keeps its earlier value.
                default:
                    break;
            }

            
         

             // Called after the switch on every path past the tipo_app check, so it always sees
             // the list built by this click.
             sistemi_free.statistiche.Fragment_visualizza_statistiche.carica_remoto();
        }
    }
}
