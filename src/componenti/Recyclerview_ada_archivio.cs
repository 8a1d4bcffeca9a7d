/*
 * Fills a RecyclerView with archived draws, one row per Class_lista_archivio item.
 * OnCreateViewHolder inflates a row, and ImageAdapterViewHolder1 caches its 57 text views.
 * OnBindViewHolder copies the draw label, the date and five numbers from each of eleven arrays
 * (bari to nazionale) into those views. Tapping a row maps it back to its position through the
 * RecyclerView given to the constructor, copies that draw into a struttura_selettore_estrazione
 * and shows it in a Fragment_selettore_estrazione dialog through the host activity's
 * FragmentManager.
 */
using Android.Support.V7.Widget;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using Android.App;

namespace sistemi_free.componenti
{
    /// <summary>
    /// The adapter keeps the list, the RecyclerView and the activity for its whole lifetime. The
    /// list reference is used as given, so later changes to that list show up only once the adapter
    /// rebinds.
    /// </summary>
    class Recyclerview_ada_archivio : Android.Support.V7.Widget.RecyclerView.Adapter
    {
        /// <summary>
        /// Rows to show, in display order; an index here equals the adapter position. It must not
        /// be null, since ItemCount reads its Count.
        /// </summary>
        private List<Class_lista_archivio> lista_numeri;
        /// <summary>
        /// Used only by the click handler, to turn a tapped view into a position.
        /// </summary>
        private Android.Support.V7.Widget.RecyclerView mRecyclerView;
        /// <summary>
        /// Supplies the FragmentManager used to show the detail dialog.
        /// </summary>
        private Android.App.Activity attivita;

        public Recyclerview_ada_archivio(Activity act, List<Class_lista_archivio> num, RecyclerView recyclerView) 
        {
            lista_numeri = num;           
            mRecyclerView = recyclerView;

            attivita = act;
        }

        /// <summary>
        /// RecyclerView calls this only when it needs a new row view; recycled rows skip it and go
        /// straight to OnBindViewHolder.
        /// </summary>
        public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType)
        {
            int layoutFuerRecyclerViewItem = Resource.Layout.Recyclerview_lista_archivio;
            // Inflating with the parent but attachToRoot false gives the row the parent's layout
            // parameters and leaves attaching it to RecyclerView.
            Android.Views.View riga = Android.Views.LayoutInflater.From(parent.Context).Inflate(layoutFuerRecyclerViewItem , parent, false);
            // The holder looks up all row views once, here, rather than at each bind.
            ImageAdapterViewHolder1 vh = new ImageAdapterViewHolder1(riga);
            return vh;
        }

        /// <summary>
        /// This runs for every row that comes into view, including recycled ones, so every text
        /// view is overwritten each time.
        /// </summary>
        public override void OnBindViewHolder(Android.Support.V7.Widget.RecyclerView.ViewHolder viewHolder, int position)
        {
            // Each of the eleven number arrays in the item must hold at least five entries; a
            // shorter array throws IndexOutOfRangeException here.
            Class_lista_archivio estrazione = lista_numeri[position];
            // The cast relies on OnCreateViewHolder always returning ImageAdapterViewHolder1; any
            // other holder type would leave myHolder null.
            var myHolder = viewHolder as ImageAdapterViewHolder1;

            // The draw label and date are shown as stored, with no formatting.
            myHolder.estrazione.Text= estrazione.estrazione;
            myHolder.data.Text = estrazione.data;

            // Array index i fills the view numbered i+1: bari[0] goes to bari1 and bari[4] to
            // bari5. The same pattern repeats for every array below.
            myHolder.bari1.Text = estrazione.bari[0];
            myHolder.bari2.Text = estrazione.bari[1];
            myHolder.bari3.Text = estrazione.bari[2];
            myHolder.bari4.Text = estrazione.bari[3];
            myHolder.bari5.Text = estrazione.bari[4];

            // Cagliari follows the same index-to-view order; any entries after index 4 are not
            // shown.
            myHolder.cagliari1.Text = estrazione.cagliari[0];
            myHolder.cagliari2.Text = estrazione.cagliari[1];
            myHolder.cagliari3.Text = estrazione.cagliari[2];
            myHolder.cagliari4.Text = estrazione.cagliari[3];
            myHolder.cagliari5.Text = estrazione.cagliari[4];

            myHolder.firenze1.Text = estrazione.firenze[0];
            myHolder.firenze2.Text = estrazione.firenze[1];
            myHolder.firenze3.Text = estrazione.firenze[2];
            myHolder.firenze4.Text = estrazione.firenze[3];
            myHolder.firenze5.Text = estrazione.firenze[4];

            // Genova, like the other arrays, shows positions 0 to 4 only.
            myHolder.genova1.Text = estrazione.genova[0];
            myHolder.genova2.Text = estrazione.genova[1];
            myHolder.genova3.Text = estrazione.genova[2];
            myHolder.genova4.Text = estrazione.genova[3];
            myHolder.genova5.Text = estrazione.genova[4];

            myHolder.milano1.Text = estrazione.milano[0];
            myHolder.milano2.Text = estrazione.milano[1];
            myHolder.milano3.Text = estrazione.milano[2];
            myHolder.milano4.Text = estrazione.milano[3];
            myHolder.milano5.Text = estrazione.milano[4];

            myHolder.napoli1.Text = estrazione.napoli[0];
            myHolder.napoli2.Text = estrazione.napoli[1];
            myHolder.napoli3.Text = estrazione.napoli[2];
            myHolder.napoli4.Text = estrazione.napoli[3];
            myHolder.napoli5.Text = estrazione.napoli[4];

            myHolder.palermo1.Text = estrazione.palermo[0];
            myHolder.palermo2.Text = estrazione.palermo[1];
            myHolder.palermo3.Text = estrazione.palermo[2];
            myHolder.palermo4.Text = estrazione.palermo[3];
            myHolder.palermo5.Text = estrazione.palermo[4];

            myHolder.roma1.Text = estrazione.roma[0];
            myHolder.roma2.Text = estrazione.roma[1];
            myHolder.roma3.Text = estrazione.roma[2];
            myHolder.roma4.Text = estrazione.roma[3];
            myHolder.roma5.Text = estrazione.roma[4];

            myHolder.torino1.Text = estrazione.torino[0];
            myHolder.torino2.Text = estrazione.torino[1];
            myHolder.torino3.Text = estrazione.torino[2];
            myHolder.torino4.Text = estrazione.torino[3];
            myHolder.torino5.Text = estrazione.torino[4];

            myHolder.venezia1.Text = estrazione.venezia[0];
            myHolder.venezia2.Text = estrazione.venezia[1];
            myHolder.venezia3.Text = estrazione.venezia[2];
            myHolder.venezia4.Text = estrazione.venezia[3];
            myHolder.venezia5.Text = estrazione.venezia[4];

            // nazionale is bound exactly like the city-named arrays, with five entries into
            // nazionale1 to nazionale5.
            myHolder.nazionale1.Text = estrazione.nazionale[0];
            myHolder.nazionale2.Text = estrazione.nazionale[1];
            myHolder.nazionale3.Text = estrazione.nazionale[2];
            myHolder.nazionale4.Text = estrazione.nazionale[3];
            myHolder.nazionale5.Text = estrazione.nazionale[4];

            // Removing before adding keeps exactly one handler on each row view. A recycled holder
            // is bound many times; without the removal each bind would add another handler, and
            // one tap would open several dialogs.
            myHolder.mMainView.Click -= MMainView_Click;
            myHolder.mMainView.Click += MMainView_Click;
        }

        /// <summary>
        /// Opens the detail dialog for the tapped draw.
        /// </summary>
        private void MMainView_Click(object sender, System.EventArgs e)
        {
            int position;
            // sender is the row root held in mMainView. The RecyclerView turns it into that row's
            // position, which then indexes lista_numeri.
            position = mRecyclerView.GetChildPosition( (View) sender);

            Class_lista_archivio estrazione = lista_numeri[position];
            // Only the date and the eleven arrays are carried over, because
            // struttura_selettore_estrazione has no field for the estrazione label.
            sistemi_free.salva_numeri.struttura_selettore_estrazione schedina;
            schedina = new sistemi_free.salva_numeri.struttura_selettore_estrazione();

            schedina.data = estrazione.data;
            // The arrays are assigned by reference, so the dialog and this list share the same
            // array objects.
            schedina.bari = estrazione.bari;
            schedina.cagliari = estrazione.cagliari;
            schedina.firenze = estrazione.firenze;
            schedina.genova = estrazione.genova;
            schedina.milano = estrazione.milano;
            schedina.napoli = estrazione.napoli;
            schedina.nazionale = estrazione.nazionale;
            schedina.palermo = estrazione.palermo;
            schedina.roma = estrazione.roma;
            schedina.torino = estrazione.torino;
            schedina.venezia = estrazione.venezia;

            //adesso mostra il dialog con l'estrazione trovata
            //creo la transazione
            FragmentTransaction ft = attivita.FragmentManager.BeginTransaction();

            // The title is "Archivio del " followed by the draw date exactly as stored in the
            // item.
            sistemi_free.salva_numeri.Fragment_selettore_estrazione dial = new sistemi_free.salva_numeri.Fragment_selettore_estrazione(schedina, "Archivio del "+estrazione.data);

            // The tag "Visualizza lista" names the dialog fragment inside the FragmentManager.
            dial.Show(ft, "Visualizza lista");
        }

        /// <summary>
        /// The row count equals the list size, so an empty list shows no rows.
        /// </summary>
        public override int ItemCount
        {
            get
            {
                return lista_numeri.Count;
            }
        }
    }

    /// <summary>
    /// Caches the views of one row so binding does not search the layout for each number.
    /// </summary>
    public class ImageAdapterViewHolder1 : Android.Support.V7.Widget.RecyclerView.ViewHolder
    {
        /// <summary>
        /// These show the draw label and its date.
        /// </summary>
        public TextView estrazione { get; private set; }
        public TextView data { get; private set; }

        /// <summary>
        /// There is one view per shown number: five per array, numbered 1 to 5 in display order.
        /// </summary>
        public TextView bari1 { get; private set; }
        public TextView bari2 { get; private set; }
        public TextView bari3 { get; private set; }
        public TextView bari4 { get; private set; }
        public TextView bari5 { get; private set; }

        public TextView cagliari1 { get; private set; }
        public TextView cagliari2 { get; private set; }
        public TextView cagliari3 { get; private set; }
        public TextView cagliari4 { get; private set; }
        public TextView cagliari5 { get; private set; }

        public TextView firenze1 { get; private set; }
        public TextView firenze2 { get; private set; }
        public TextView firenze3 { get; private set; }
        public TextView firenze4 { get; private set; }
        public TextView firenze5 { get; private set; }

        public TextView genova1 { get; private set; }
        public TextView genova2 { get; private set; }
        public TextView genova3 { get; private set; }
        public TextView genova4 { get; private set; }
        public TextView genova5 { get; private set; }

        public TextView milano1 { get; private set; }
        public TextView milano2 { get; private set; }
        public TextView milano3 { get; private set; }
        public TextView milano4 { get; private set; }
        public TextView milano5 { get; private set; }

        public TextView napoli1 { get; private set; }
        public TextView napoli2 { get; private set; }
        public TextView napoli3 { get; private set; }
        public TextView napoli4 { get; private set; }
        public TextView napoli5 { get; private set; }

        public TextView palermo1 { get; private set; }
        public TextView palermo2 { get; private set; }
        public TextView palermo3 { get; private set; }
        public TextView palermo4 { get; private set; }
        public TextView palermo5 { get; private set; }

        public TextView roma1 { get; private set; }
        public TextView roma2 { get; private set; }
        public TextView roma3 { get; private set; }
        public TextView roma4 { get; private set; }
        public TextView roma5 { get; private set; }

        public TextView torino1 { get; private set; }
        public TextView torino2 { get; private set; }
        public TextView torino3 { get; private set; }
        public TextView torino4 { get; private set; }
        public TextView torino5 { get; private set; }

        public TextView venezia1 { get; private set; }
        public TextView venezia2 { get; private set; }
        public TextView venezia3 { get; private set; }
        public TextView venezia4 { get; private set; }
        public TextView venezia5 { get; private set; }

        public TextView nazionale1 { get; private set; }
        public TextView nazionale2 { get; private set; }
        public TextView nazionale3 { get; private set; }
        public TextView nazionale4 { get; private set; }
        public TextView nazionale5 { get; private set; }

        /// <summary>
        /// This is the root view of the row; the adapter attaches its click handler here.
        /// </summary>
        public Android.Views.View mMainView { get; set; }

        /// <summary>
        /// Each text view is looked up once per inflated row. Every id must exist in
        /// Recyclerview_lista_archivio, otherwise the property stays null and binding throws a
        /// NullReferenceException.
        /// </summary>
        public ImageAdapterViewHolder1(Android.Views.View itemView) : base(itemView)
        {
            estrazione = itemView.FindViewById<TextView>(Resource.Id.estrazione);
            data = itemView.FindViewById<TextView>(Resource.Id.data);

            // Each id is the array name plus a digit, matching the property it fills.
            bari1 = itemView.FindViewById<TextView>(Resource.Id.bari1);
            bari2 = itemView.FindViewById<TextView>(Resource.Id.bari2);
            bari3 = itemView.FindViewById<TextView>(Resource.Id.bari3);
            bari4 = itemView.FindViewById<TextView>(Resource.Id.bari4);
            bari5 = itemView.FindViewById<TextView>(Resource.Id.bari5);

            cagliari1 = itemView.FindViewById<TextView>(Resource.Id.cagliari1);
            cagliari2 = itemView.FindViewById<TextView>(Resource.Id.cagliari2);
            cagliari3 = itemView.FindViewById<TextView>(Resource.Id.cagliari3);
            cagliari4 = itemView.FindViewById<TextView>(Resource.Id.cagliari4);
            cagliari5 = itemView.FindViewById<TextView>(Resource.Id.cagliari5);
            
            firenze1 = itemView.FindViewById<TextView>(Resource.Id.firenze1);
            firenze2 = itemView.FindViewById<TextView>(Resource.Id.firenze2);
            firenze3 = itemView.FindViewById<TextView>(Resource.Id.firenze3);
            firenze4 = itemView.FindViewById<TextView>(Resource.Id.firenze4);
            firenze5 = itemView.FindViewById<TextView>(Resource.Id.firenze5);

            genova1 = itemView.FindViewById<TextView>(Resource.Id.genova1);
            genova2 = itemView.FindViewById<TextView>(Resource.Id.genova2);
            genova3 = itemView.FindViewById<TextView>(Resource.Id.genova3);
            genova4 = itemView.FindViewById<TextView>(Resource.Id.genova4);
            genova5 = itemView.FindViewById<TextView>(Resource.Id.genova5);

            milano1 = itemView.FindViewById<TextView>(Resource.Id.milano1);
            milano2 = itemView.FindViewById<TextView>(Resource.Id.milano2);
            milano3 = itemView.FindViewById<TextView>(Resource.Id.milano3);
            milano4 = itemView.FindViewById<TextView>(Resource.Id.milano4);
            milano5 = itemView.FindViewById<TextView>(Resource.Id.milano5);

            napoli1 = itemView.FindViewById<TextView>(Resource.Id.napoli1);
            napoli2 = itemView.FindViewById<TextView>(Resource.Id.napoli2);
            napoli3 = itemView.FindViewById<TextView>(Resource.Id.napoli3);
            napoli4 = itemView.FindViewById<TextView>(Resource.Id.napoli4);
            napoli5 = itemView.FindViewById<TextView>(Resource.Id.napoli5);

            palermo1 = itemView.FindViewById<TextView>(Resource.Id.palermo1);
            palermo2 = itemView.FindViewById<TextView>(Resource.Id.palermo2);
            palermo3 = itemView.FindViewById<TextView>(Resource.Id.palermo3);
            palermo4 = itemView.FindViewById<TextView>(Resource.Id.palermo4);
            palermo5 = itemView.FindViewById<TextView>(Resource.Id.palermo5);

            roma1 = itemView.FindViewById<TextView>(Resource.Id.roma1);
            roma2 = itemView.FindViewById<TextView>(Resource.Id.roma2);
            roma3 = itemView.FindViewById<TextView>(Resource.Id.roma3);
            roma4 = itemView.FindViewById<TextView>(Resource.Id.roma4);
            roma5 = itemView.FindViewById<TextView>(Resource.Id.roma5);

            torino1 = itemView.FindViewById<TextView>(Resource.Id.torino1);
            torino2 = itemView.FindViewById<TextView>(Resource.Id.torino2);
            torino3 = itemView.FindViewById<TextView>(Resource.Id.torino3);
            torino4 = itemView.FindViewById<TextView>(Resource.Id.torino4);
            torino5 = itemView.FindViewById<TextView>(Resource.Id.torino5);

            venezia1 = itemView.FindViewById<TextView>(Resource.Id.venezia1);
            venezia2 = itemView.FindViewById<TextView>(Resource.Id.venezia2);
            venezia3 = itemView.FindViewById<TextView>(Resource.Id.venezia3);
            venezia4 = itemView.FindViewById<TextView>(Resource.Id.venezia4);
            venezia5 = itemView.FindViewById<TextView>(Resource.Id.venezia5);

            nazionale1 = itemView.FindViewById<TextView>(Resource.Id.nazionale1);
            nazionale2 = itemView.FindViewById<TextView>(Resource.Id.nazionale2);
            nazionale3 = itemView.FindViewById<TextView>(Resource.Id.nazionale3);
            nazionale4 = itemView.FindViewById<TextView>(Resource.Id.nazionale4);
            nazionale5 = itemView.FindViewById<TextView>(Resource.Id.nazionale5);

            // The whole row view is kept so the adapter can listen for clicks on the row root.
            mMainView = itemView;
        }
    }
}
