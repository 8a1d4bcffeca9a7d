/*
 * Shows absolute lottery statistics for one chosen wheel: either how long each number has been
 * missing (the delay button) or how often it was drawn (the frequency button). Each spinner click
 * stores the chosen wheel name, and each button click rebuilds the shared list in
 * Fragment_visualizza_statistiche from freshly loaded archive data. The shared label in
 * Class_numeri_salvati is also set, and then Fragment_visualizza_statistiche.carica_remoto is
 * called. The two buttons take the same path: load the archive, turn it into per-wheel number
 * arrays, compute one statistic, then map the arrays to display rows. They differ only in the
 * statistic and the row text.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using static Android.Support.Design.Widget.TabLayout;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using sistemi_free.componenti;
using sistemi_free.salva_numeri;
using Java.Lang;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Views.Animations;
using Newtonsoft.Json;
using Android.Support.V7.App;
using Android.Content;
using Android.Content.PM;
using Newtonsoft.Json.Linq;
using Android.Gms.Ads;

namespace sistemi_free.statistiche
{
    /// <summary>
    /// The fragment keeps the Activity it was built with, because the spinner adapter needs it. It
    /// uses two string fields as the link between the spinner events and the button handlers.
    /// </summary>
    public class Fragment_assoluto : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Wheel name picked in the delay spinner, taken from lista_ruota. It stays null until the
        /// first ItemSelected event arrives. While it is null, B_rit_Click matches no case and
        /// leaves the shared list empty.
        /// </summary>
        private string text_ritardi_ruota;
        /// <summary>
        /// Wheel name picked in the frequency spinner. It works the same way as text_ritardi_ruota
        /// but is read only by B_fre_Click, so the two spinners can point at different wheels.
        /// </summary>
        private string text_frequenze_ruota;
        private Spinner spinner_ritardi_ruota;
        private Spinner spinner_frequnze_ruota;
        /// <summary>
        /// Context handed to Class_custom_listview when the spinner adapter is built in
        /// OnCreateView.
        /// </summary>
        private Activity attivita;
        /// <summary>
        /// Source of the spinner rows and of the names the handlers read back by position.
        /// OnCreateView replaces this field initializer, so after the view exists the handlers
        /// index into that newer list.
        /// </summary>
        private List<lista_semplice> lista_ruota = new List<lista_semplice>();
        /// <summary>
        /// The Activity is only stored here. Nothing is touched until OnCreateView runs.
        /// </summary>
        public Fragment_assoluto(Activity act) 
        {
            attivita = act;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        /// <summary>
        /// Inflates the layout, wires both buttons and both spinners, and fills the wheel list. The
        /// handlers are attached here, so they exist only once a view has been created.
        /// </summary>
        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
        {
            // The false argument lets the fragment manager attach the returned view itself rather
            // than the inflater adding it to container.
            Android.Views.View view = inflater.Inflate(Resource.Layout.layout_fragment_pers_ass, container, false);
            Button b_fre = view.FindViewById<Button>(Resource.Id.button_fre);
            Button b_rit = view.FindViewById<Button>(Resource.Id.button_rit);
    
            // Both buttons read the wheel names that the spinner handlers store, so clicking
            // before any selection event yields an empty result list.
            b_fre.Click += B_fre_Click;
            b_rit.Click += B_rit_Click;

            // These ids must exist in layout_fragment_pers_ass. Otherwise FindViewById returns
            // null and setting Adapter below throws.
            spinner_frequnze_ruota = (Spinner)view.FindViewById(Resource.Id.spinner_frequenze);
            spinner_ritardi_ruota = (Spinner)view.FindViewById(Resource.Id.spinner_ritardi);
            // The list is rebuilt on every view creation, so recreating the view does not append a
            // second copy of the eleven wheels.
            lista_ruota = new List<lista_semplice>();
            // These texts must match the case labels in both switch statements exactly, including
            // capitalisation. A name that differs here would select no case and leave the
            // statistics list empty.
            lista_ruota.Add(new lista_semplice { testo = "Bari" });
            lista_ruota.Add(new lista_semplice { testo = "Cagliari" });
            lista_ruota.Add(new lista_semplice { testo = "Firenze" });
            lista_ruota.Add(new lista_semplice { testo = "Genova" });
            lista_ruota.Add(new lista_semplice { testo = "Milano" });
            lista_ruota.Add(new lista_semplice { testo = "Napoli" });
            lista_ruota.Add(new lista_semplice { testo = "Palermo" });
            lista_ruota.Add(new lista_semplice { testo = "Roma" });
            lista_ruota.Add(new lista_semplice { testo = "Torino" });
            lista_ruota.Add(new lista_semplice { testo = "Venezia" });
            // The position of each entry is what the spinners report. For example, position 10
            // maps back to "Nazionale" through lista_ruota[e.Position].
            lista_ruota.Add(new lista_semplice { testo = "Nazionale" });
        
            // One adapter instance serves both spinners, so both show the same eleven rows in the
            // same order.
            Class_custom_listview custom_ruote = new Class_custom_listview(attivita, lista_ruota);

            // Positions from either spinner index into lista_ruota because this adapter was built
            // from that same list.
            spinner_frequnze_ruota.Adapter = custom_ruote;
            spinner_ritardi_ruota.Adapter = custom_ruote;
            spinner_ritardi_ruota.ItemSelected += Spinner_ritardi_ruota_ItemSelected;
            spinner_frequnze_ruota.ItemSelected += Spinner_frequnze_ruota_ItemSelected;
            return view;
        }
        /// <summary>
        /// Turns the reported position into a wheel name. For example, position 0 stores "Bari" and
        /// position 7 stores "Roma".
        /// </summary>
        private void Spinner_frequnze_ruota_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // The position comes from the adapter built on lista_ruota, so it stays within that
            // list's range.
            text_frequenze_ruota = lista_ruota[e.Position].testo;
        }

        private void Spinner_ritardi_ruota_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            
            // Only the text is kept. The delay statistics are computed later, when the delay
            // button is clicked, so changing the spinner alone shows nothing.
            text_ritardi_ruota = lista_ruota[e.Position].testo;
        }

        /// <summary>
        /// Builds the delay view for the wheel in text_ritardi_ruota. Each click reloads the
        /// archive rather than reusing earlier results.
        /// </summary>
        private void B_rit_Click(object sender, EventArgs e)
        {
            // A fresh Class_statistiche instance per click. No state from an earlier click is
            // carried over through this object.
            Class_statistiche s = new Class_statistiche();
            // The three calls must run in this order. The archive feeds the per-wheel arrays, and
            // the delay step works on those arrays.
            List<Class_lista_archivio> archivio = s.carica_estrazioni_archivio();
            ruote_numeri ruote = s.carica_numeri_da_archivio(archivio);
            // ruote is replaced by the returned object, so the loops below read whatever
            // ritorna_ritardo_ultima_estrazione hands back.
            ruote = s.ritorna_ritardo_ultima_estrazione(ruote);
            // The static list is replaced, not cleared, so rows from a previous click are dropped.
            // Code still holding the old list object keeps the old rows.
            Fragment_visualizza_statistiche.lista_statistiche = new List<lista_visualizza_statistica>();
            // The switch has no default branch. A null or unknown wheel name adds no rows and
            // leaves nome_salva_numeri with its previous value, yet carica_remoto is still called.
            switch (text_ritardi_ruota)
            {
                // Each case walks every entry of one wheel's array and emits one row per entry, in
                // array order.
                case "Bari":
                  
                    for (int conta = 0; conta < ruote.bari.Length; conta++)
                    {
                        string testo = "";
                        // The empty check guards the Count - 1 index below. Without it, an entry
                        // never drawn would index -1 and throw ArgumentOutOfRangeException.
                        if (ruote.bari[conta].ultima_estratto.Count != 0)
                        {
                            // Only the last element of ultima_estratto is shown. For a list of
                            // three entries that is index 2, the one added last.
                            testo = "Ultima volta estratto " + ruote.bari[conta].ultima_estratto[ruote.bari[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        // For an entry with uscita_da_ultima_estrazione 7 the row reads "Manca da
                        // 7 estrazioni" and progressivo is 7. massimo_pro is the array length, the
                        // same for every row of the wheel.
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {   numero = ruote.bari[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da "+ruote.bari[conta].uscita_da_ultima_estrazione.ToString()+" estrazioni",
                            tipo_sta = lista_visualizza_statistica.tip.ritadatario,
                            ele = testo,
                            progressivo = ruote.bari[conta].uscita_da_ultima_estrazione,
                            massimo_pro=ruote.bari.Length
                        });
                    }
                    // The label is built from the spinner text, so for Bari it becomes
                    // "Statistiche ass. ritardi Bari". It is set only after the loop has filled
                    // the list.
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi_ruota;
                    break;
                // Same mapping as Bari, but it reads ruote.cagliari for the count, the entries and
                // massimo_pro alike. Mixing wheels between these three would pair one wheel's rows
                // with another wheel's length.
                case "Cagliari":
                    for (int conta = 0; conta < ruote.cagliari.Length; conta++)
                    {
                        string testo = "";
                        // An entry with an empty ultima_estratto gets the text "Nessuna uscita
                        // precedente" instead of a last-draw value.
                        if (ruote.cagliari[conta].ultima_estratto.Count != 0)
                        {
                            testo = "Ultima volta estratto " + ruote.cagliari[conta].ultima_estratto[ruote.cagliari[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        // selezionato starts false on every row, so each rebuild clears any
                        // earlier selection state that the display list held.
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {
                            numero = ruote.cagliari[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da " + ruote.cagliari[conta].uscita_da_ultima_estrazione.ToString() + " estrazioni",
                            tipo_sta = lista_visualizza_statistica.tip.ritadatario,
                            ele = testo,
                            progressivo = ruote.cagliari[conta].uscita_da_ultima_estrazione,
                            massimo_pro = ruote.cagliari.Length
                        });
                    }
                    // Yields "Statistiche ass. ritardi Cagliari". The shared static label is
                    // overwritten on every successful match.
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi_ruota;
                    break;
                // The Firenze rows come from ruote.firenze. If that array is empty the loop adds
                // nothing, but the label is still set and the display is still refreshed.
                case "Firenze":
                    for (int conta = 0; conta < ruote.firenze.Length; conta++)
                    {
                        string testo = "";
                        // The index is Count - 1 evaluated on the same entry's list, so it is
                        // valid whenever Count is at least 1.
                        if (ruote.firenze[conta].ultima_estratto.Count != 0)
                        {
                            testo = "Ultima volta estratto " + ruote.firenze[conta].ultima_estratto[ruote.firenze[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        // tipo_sta marks these rows as delay rows (ritadatario), which separates
                        // them from the frequency rows built by B_fre_Click.
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {
                            numero = ruote.firenze[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da " + ruote.firenze[conta].uscita_da_ultima_estrazione.ToString() + " estrazioni",
                            tipo_sta = lista_visualizza_statistica.tip.ritadatario,
                            ele = testo,
                            progressivo = ruote.firenze[conta].uscita_da_ultima_estrazione,
                            massimo_pro = ruote.firenze.Length
                        });
                    }
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi_ruota;
                    break;
                // Genova follows the same row layout. numero.ToString() puts the number into the
                // row as text, while progressivo keeps the raw delay value.
                case "Genova":
                    for (int conta = 0; conta < ruote.genova.Length; conta++)
                    {
                        string testo = "";
                        // The last-draw text and the delay text describe the same entry, the
                        // element at position conta of ruote.genova.
                        if (ruote.genova[conta].ultima_estratto.Count != 0)
                        {
                            testo = "Ultima volta estratto " + ruote.genova[conta].ultima_estratto[ruote.genova[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        // For a delay of 0 the row reads "Manca da 0 estrazioni" with progressivo
                        // 0. The value is passed through as returned, without clamping.
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {
                            numero = ruote.genova[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da " + ruote.genova[conta].uscita_da_ultima_estrazione.ToString() + " estrazioni",
                            tipo_sta = lista_visualizza_statistica.tip.ritadatario,
                            ele = testo,
                            progressivo = ruote.genova[conta].uscita_da_ultima_estrazione,
                            massimo_pro = ruote.genova.Length
                        });
                    }
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi_ruota;
                    break;
                // Milano rows use ruote.milano and ruote.milano.Length. With an array of 5
                // entries, five rows are added, each with massimo_pro 5.
                case "Milano":
                    for (int conta = 0; conta < ruote.milano.Length; conta++)
                    {
                        string testo = "";
                        // Rows for entries without any recorded draw are still added, only with
                        // the fallback text, so the row count always equals the array length.
                        if (ruote.milano[conta].ultima_estratto.Count != 0)
                        {
                            testo = "Ultima volta estratto " + ruote.milano[conta].ultima_estratto[ruote.milano[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {
                            numero = ruote.milano[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da " + ruote.milano[conta].uscita_da_ultima_estrazione.ToString() + " estrazioni",
                            tipo_sta = lista_visualizza_statistica.tip.ritadatario,
                            ele = testo,
                            progressivo = ruote.milano[conta].uscita_da_ultima_estrazione,
                            massimo_pro = ruote.milano.Length
                        });
                    }
                    // After this the label reads "Statistiche ass. ritardi Milano" until another
                    // click changes it.
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi_ruota;
                    break;
                // The Napoli case reads ruote.napoli. Its rows keep the order of that array as
                // returned by the delay step.
                case "Napoli":
                    for (int conta = 0; conta < ruote.napoli.Length; conta++)
                    {
                        string testo = "";
                        // Both branches assign testo, so its empty initial value never reaches a
                        // row.
                        if (ruote.napoli[conta].ultima_estratto.Count != 0)
                        {
                            testo = "Ultima volta estratto " + ruote.napoli[conta].ultima_estratto[ruote.napoli[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {
                            numero = ruote.napoli[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da " + ruote.napoli[conta].uscita_da_ultima_estrazione.ToString() + " estrazioni",
                            tipo_sta = lista_visualizza_statistica.tip.ritadatario,
                            ele = testo,
                            progressivo = ruote.napoli[conta].uscita_da_ultima_estrazione,
                            massimo_pro = ruote.napoli.Length
                        });
                    }
                    // The label uses the same prefix as every delay case, followed by the
                    // spinner's text.
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi_ruota;
                    break;
                // Palermo rows come from ruote.palermo. The case label must equal the "Palermo"
                // entry added in OnCreateView.
                case "Palermo":
                    for (int conta = 0; conta < ruote.palermo.Length; conta++)
                    {
                        string testo = "";
                        // ultima_estratto is read through Count and an indexer, so the entry's
                        // collection must not be null. An empty collection is handled, a missing
                        // one is not.
                        if (ruote.palermo[conta].ultima_estratto.Count != 0)
                        {
                            testo = "Ultima volta estratto " + ruote.palermo[conta].ultima_estratto[ruote.palermo[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        // ele carries the last-draw text and ultima_visualizzazione the delay
                        // text, so a row holds both facts for one number.
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {
                            numero = ruote.palermo[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da " + ruote.palermo[conta].uscita_da_ultima_estrazione.ToString() + " estrazioni",
                            tipo_sta = lista_visualizza_statistica.tip.ritadatario,
                            ele = testo,
                            progressivo = ruote.palermo[conta].uscita_da_ultima_estrazione,
                            massimo_pro = ruote.palermo.Length
                        });
                    }
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi_ruota;
                    break;
                // Roma, position 7 in the spinner, reaches this case through the stored text, not
                // through the position.
                case "Roma":
                    for (int conta = 0; conta < ruote.roma.Length; conta++)
                    {
                        string testo = "";
                        // The guard is per entry, so one never-drawn number does not affect the
                        // texts of the other entries.
                        if (ruote.roma[conta].ultima_estratto.Count != 0)
                        {
                            testo = "Ultima volta estratto " + ruote.roma[conta].ultima_estratto[ruote.roma[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        // progressivo and the "Manca da" text come from the same field, so the
                        // number and the wording always agree.
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {
                            numero = ruote.roma[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da " + ruote.roma[conta].uscita_da_ultima_estrazione.ToString() + " estrazioni",
                            tipo_sta = lista_visualizza_statistica.tip.ritadatario,
                            ele = testo,
                            progressivo = ruote.roma[conta].uscita_da_ultima_estrazione,
                            massimo_pro = ruote.roma.Length
                        });
                    }
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi_ruota;
                    break;
                // Torino rows come from ruote.torino. Its length bounds the loop and also becomes
                // massimo_pro.
                case "Torino":
                    for (int conta = 0; conta < ruote.torino.Length; conta++)
                    {
                        string testo = "";
                        // When the list holds one element, Count - 1 is 0 and that single value is
                        // shown.
                        if (ruote.torino[conta].ultima_estratto.Count != 0)
                        {
                            testo = "Ultima volta estratto " + ruote.torino[conta].ultima_estratto[ruote.torino[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {
                            numero = ruote.torino[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da " + ruote.torino[conta].uscita_da_ultima_estrazione.ToString() + " estrazioni",
                            tipo_sta = lista_visualizza_statistica.tip.ritadatario,
                            ele = testo,
                            progressivo = ruote.torino[conta].uscita_da_ultima_estrazione,
                            massimo_pro = ruote.torino.Length
                        });
                    }
                    // Gives "Statistiche ass. ritardi Torino".
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi_ruota;
                    break;
                // Venezia works the same way, reading only ruote.venezia.
                case "Venezia":
                    for (int conta = 0; conta < ruote.venezia.Length; conta++)
                    {
                        string testo = "";
                        if (ruote.venezia[conta].ultima_estratto.Count != 0)
                        {
                            // Only the element's ToString output appears after "Ultima volta
                            // estratto ", so its format depends on that element type.
                            testo = "Ultima volta estratto " + ruote.venezia[conta].ultima_estratto[ruote.venezia[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        // The row is added inside the loop, so rows appear in the same order as
                        // the entries of ruote.venezia.
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {
                            numero = ruote.venezia[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da " + ruote.venezia[conta].uscita_da_ultima_estrazione.ToString() + " estrazioni",
                            tipo_sta = lista_visualizza_statistica.tip.ritadatario,
                            ele = testo,
                            progressivo = ruote.venezia[conta].uscita_da_ultima_estrazione,
                            massimo_pro = ruote.venezia.Length
                        });
                    }
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi_ruota;
                    break;
                // "Nazionale" is the last spinner entry (position 10) and reads ruote.nazionale.
                case "Nazionale":
                    for (int conta = 0; conta < ruote.nazionale.Length; conta++)
                    {
                        string testo = "";
                        // The same empty-list rule applies to this wheel as to the other ten.
                        if (ruote.nazionale[conta].ultima_estratto.Count != 0)
                        {
                            testo = "Ultima volta estratto " + ruote.nazionale[conta].ultima_estratto[ruote.nazionale[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {
                            numero = ruote.nazionale[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Manca da " + ruote.nazionale[conta].uscita_da_ultima_estrazione.ToString() + " estrazioni",
                            tipo_sta = lista_visualizza_statistica.tip.ritadatario,
                            ele = testo,
                            progressivo = ruote.nazionale[conta].uscita_da_ultima_estrazione,
                            massimo_pro = ruote.nazionale.Length
                        });
                    }
                    // Gives "Statistiche ass. ritardi Nazionale".
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. ritardi " + text_ritardi_ruota;
                    break;
            }
            // Runs after the list and label are set, so anything carica_remoto reads from these
            // static members sees this click's data. It also runs when no case matched.
            Fragment_visualizza_statistiche.carica_remoto();

        }

        /// <summary>
        /// Builds the frequency view for the wheel in text_frequenze_ruota. It repeats the delay
        /// path with ritorna_numeri_frequenti in place of the delay step.
        /// </summary>
        private void B_fre_Click(object sender, EventArgs e)
        {
            Class_statistiche s = new Class_statistiche();
           
            // The archive is reloaded on each click, so results follow whatever
            // carica_estrazioni_archivio returns at that moment.
            List<Class_lista_archivio> archivio = s.carica_estrazioni_archivio();
            ruote_numeri ruote = s.carica_numeri_da_archivio(archivio);
            // ruote now holds the result of the frequency step. The volte field read below comes
            // from this object.
            ruote = s.ritorna_numeri_frequenti(ruote);
            // A new list replaces the shared one, so delay rows from an earlier delay click are
            // not mixed with these frequency rows.
            Fragment_visualizza_statistiche.lista_statistiche = new List<lista_visualizza_statistica>();
            // As in the delay handler there is no default branch. A null selection adds no rows
            // but still calls carica_remoto.
            switch (text_frequenze_ruota)
            {
                // Each case emits one row per entry of the chosen wheel. The row text counts draws
                // instead of missing draws.
                case "Bari":

                    for (int conta = 0; conta < ruote.bari.Length; conta++)
                    {
                        string testo = "";
                        // The same guard as in the delay handler. Without it an entry with no
                        // recorded draw would read index -1.
                        if (ruote.bari[conta].ultima_estratto.Count != 0)
                        {
                            testo = "Ultima volta estratto " + ruote.bari[conta].ultima_estratto[ruote.bari[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        // For an entry with volte 12 the row reads "Estratto 12 volte" and
                        // progressivo is 12. massimo_pro is again the array length.
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {
                            numero = ruote.bari[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto "+ruote.bari[conta].volte.ToString()+" volte",
                            tipo_sta = lista_visualizza_statistica.tip.frequenze,
                            ele = testo,
                            massimo_pro = ruote.bari.Length,
                            progressivo = ruote.bari[conta].volte
                        });
                    }
                    // The prefix "Statistiche ass. frequenze " lets the label tell frequency
                    // results apart from delay results, for example "Statistiche ass. frequenze
                    // Bari".
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenze " + text_frequenze_ruota;
                    break;
                // The Cagliari case reads ruote.cagliari for the loop bound, the row values and
                // massimo_pro.
                case "Cagliari":
                    for (int conta = 0; conta < ruote.cagliari.Length; conta++)
                    {
                        string testo = "";
                        if (ruote.cagliari[conta].ultima_estratto.Count != 0)
                        {
                            testo = "Ultima volta estratto " + ruote.cagliari[conta].ultima_estratto[ruote.cagliari[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        // tipo_sta is set to frequenze here, which marks these rows differently
                        // from the ritadatario rows of the delay handler.
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {
                            numero = ruote.cagliari[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + ruote.cagliari[conta].volte.ToString() + " volte",
                            tipo_sta = lista_visualizza_statistica.tip.frequenze,
                            ele = testo,
                            massimo_pro = ruote.cagliari.Length,
                            progressivo = ruote.cagliari[conta].volte
                        });
                    }
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenze " + text_frequenze_ruota;
                    break;
                // Firenze rows come from ruote.firenze after the frequency step has run.
                case "Firenze":
                    for (int conta = 0; conta < ruote.firenze.Length; conta++)
                    {
                        string testo = "";
                        if (ruote.firenze[conta].ultima_estratto.Count != 0)
                        {
                            testo = "Ultima volta estratto " + ruote.firenze[conta].ultima_estratto[ruote.firenze[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        // An entry with volte 0 still gets a row, reading "Estratto 0 volte" with
                        // progressivo 0.
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {
                            numero = ruote.firenze[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + ruote.firenze[conta].volte.ToString() + " volte",
                            tipo_sta = lista_visualizza_statistica.tip.frequenze,
                            ele = testo,
                            massimo_pro = ruote.firenze.Length,
                            progressivo = ruote.firenze[conta].volte
                        });
                    }
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenze " + text_frequenze_ruota;
                    break;
                // The Genova case reads ruote.genova, and its text must equal the "Genova" spinner
                // entry.
                case "Genova":
                    for (int conta = 0; conta < ruote.genova.Length; conta++)
                    {
                        string testo = "";
                        if (ruote.genova[conta].ultima_estratto.Count != 0)
                        {
                            testo = "Ultima volta estratto " + ruote.genova[conta].ultima_estratto[ruote.genova[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        // progressivo and the "Estratto" text both come from volte, so they match
                        // on every row.
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {
                            numero = ruote.genova[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + ruote.genova[conta].volte.ToString() + " volte",
                            tipo_sta = lista_visualizza_statistica.tip.frequenze,
                            ele = testo,
                            massimo_pro = ruote.genova.Length,
                            progressivo = ruote.genova[conta].volte
                        });
                    }
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenze " + text_frequenze_ruota;
                    break;
                // Milano rows use ruote.milano and its length.
                case "Milano":
                    for (int conta = 0; conta < ruote.milano.Length; conta++)
                    {
                        string testo = "";
                        if (ruote.milano[conta].ultima_estratto.Count != 0)
                        {
                            testo = "Ultima volta estratto " + ruote.milano[conta].ultima_estratto[ruote.milano[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        // With an array of 5 entries, five frequency rows are added, each with
                        // massimo_pro 5.
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {
                            numero = ruote.milano[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + ruote.milano[conta].volte.ToString() + " volte",
                            tipo_sta = lista_visualizza_statistica.tip.frequenze,
                            ele = testo,
                            massimo_pro = ruote.milano.Length,
                            progressivo = ruote.milano[conta].volte
                        });
                    }
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenze " + text_frequenze_ruota;
                    break;
                // The Napoli case reads ruote.napoli.
                case "Napoli":
                    for (int conta = 0; conta < ruote.napoli.Length; conta++)
                    {
                        string testo = "";
                        if (ruote.napoli[conta].ultima_estratto.Count != 0)
                        {
                            testo = "Ultima volta estratto " + ruote.napoli[conta].ultima_estratto[ruote.napoli[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        // selezionato starts false, so a rebuild clears any earlier row selection
                        // in the shared list.
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {
                            numero = ruote.napoli[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + ruote.napoli[conta].volte.ToString() + " volte",
                            tipo_sta = lista_visualizza_statistica.tip.frequenze,
                            ele = testo,
                            massimo_pro = ruote.napoli.Length,
                            progressivo = ruote.napoli[conta].volte
                        });
                    }
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenze " + text_frequenze_ruota;
                    break;
                // Palermo rows come from ruote.palermo.
                case "Palermo":
                    for (int conta = 0; conta < ruote.palermo.Length; conta++)
                    {
                        string testo = "";
                        if (ruote.palermo[conta].ultima_estratto.Count != 0)
                        {
                            testo = "Ultima volta estratto " + ruote.palermo[conta].ultima_estratto[ruote.palermo[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        // ele holds the last-draw text and ultima_visualizzazione the draw count,
                        // both for the same entry.
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {
                            numero = ruote.palermo[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + ruote.palermo[conta].volte.ToString() + " volte",
                            tipo_sta = lista_visualizza_statistica.tip.frequenze,
                            ele = testo,
                            massimo_pro = ruote.palermo.Length,
                            progressivo = ruote.palermo[conta].volte
                        });
                    }
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenze " + text_frequenze_ruota;
                    break;
                // Roma is reached by matching the stored text "Roma".
                case "Roma":
                    for (int conta = 0; conta < ruote.roma.Length; conta++)
                    {
                        string testo = "";
                        if (ruote.roma[conta].ultima_estratto.Count != 0)
                        {
                            testo = "Ultima volta estratto " + ruote.roma[conta].ultima_estratto[ruote.roma[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        // Rows are added in the order of ruote.roma as returned by the frequency
                        // step.
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {
                            numero = ruote.roma[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + ruote.roma[conta].volte.ToString() + " volte",
                            tipo_sta = lista_visualizza_statistica.tip.frequenze,
                            ele = testo,
                            massimo_pro = ruote.roma.Length,
                            progressivo = ruote.roma[conta].volte
                        });
                    }
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenze " + text_frequenze_ruota;
                    break;
                // Torino rows come from ruote.torino.
                case "Torino":
                    for (int conta = 0; conta < ruote.torino.Length; conta++)
                    {
                        string testo = "";
                        if (ruote.torino[conta].ultima_estratto.Count != 0)
                        {
                            testo = "Ultima volta estratto " + ruote.torino[conta].ultima_estratto[ruote.torino[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {
                            numero = ruote.torino[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + ruote.torino[conta].volte.ToString() + " volte",
                            tipo_sta = lista_visualizza_statistica.tip.frequenze,
                            ele = testo,
                            massimo_pro = ruote.torino.Length,
                            progressivo = ruote.torino[conta].volte
                        });
                    }
                    // Gives "Statistiche ass. frequenze Torino".
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenze " + text_frequenze_ruota;
                    break;
                // The Venezia case reads ruote.venezia.
                case "Venezia":
                    for (int conta = 0; conta < ruote.venezia.Length; conta++)
                    {
                        string testo = "";
                        if (ruote.venezia[conta].ultima_estratto.Count != 0)
                        {
                            testo = "Ultima volta estratto " + ruote.venezia[conta].ultima_estratto[ruote.venezia[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        // Each row is added inside the loop, so the row count equals
                        // ruote.venezia.Length.
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {
                            numero = ruote.venezia[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + ruote.venezia[conta].volte.ToString() + " volte",
                            tipo_sta = lista_visualizza_statistica.tip.frequenze,
                            ele = testo,
                            massimo_pro = ruote.venezia.Length,
                            progressivo = ruote.venezia[conta].volte
                        });
                    }
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenze " + text_frequenze_ruota;
                    break;
                // "Nazionale", spinner position 10, reads ruote.nazionale.
                case "Nazionale":
                    for (int conta = 0; conta < ruote.nazionale.Length; conta++)
                    {
                        string testo = "";
                        if (ruote.nazionale[conta].ultima_estratto.Count != 0)
                        {
                            testo = "Ultima volta estratto " + ruote.nazionale[conta].ultima_estratto[ruote.nazionale[conta].ultima_estratto.Count - 1].ToString();
                        }
                        else
                            testo = "Nessuna uscita precedente";
                        Fragment_visualizza_statistiche.lista_statistiche.Add(new lista_visualizza_statistica
                        {
                            numero = ruote.nazionale[conta].numero.ToString(),
                            selezionato = false,
                            ultima_visualizzazione = "Estratto " + ruote.nazionale[conta].volte.ToString() + " volte",
                            tipo_sta = lista_visualizza_statistica.tip.frequenze,
                            ele = testo,
                            massimo_pro = ruote.nazionale.Length,
                            progressivo = ruote.nazionale[conta].volte
                        });
                    }
                    // Gives "Statistiche ass. frequenze Nazionale".
                    Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. frequenze " + text_frequenze_ruota;
                    break;

             }
            // Called once the frequency list and label are in place. It also runs when the
            // selection matched no case, in which case the list it sees is empty.
            Fragment_visualizza_statistiche.carica_remoto();
        }
    }
}
