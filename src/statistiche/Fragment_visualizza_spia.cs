using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using sistemi_free.componenti;

namespace sistemi_free.statistiche
{
    /// <summary>
    /// I numeri di Fragment_spia, ognuno coi suoi 5 numeri spia; si salva il numero delle righe
    /// selezionate.
    /// </summary>
    public class Fragment_visualizza_spia : Fragment_visualizza_lista<lista_spia>
    {
        public Fragment_visualizza_spia(Android.App.Activity act) : base(act)
        {
        }

        protected override RecyclerView.Adapter adattatore(List<lista_spia> righe, RecyclerView recyclerView)
        {
            return new Recyclerview_spia(righe, recyclerView);
        }

        protected override string numero_selezionato(lista_spia riga)
        {
            return riga.selezionato ? riga.numero : null;
        }
    }

    /// <summary>
    /// Una riga per numero coi suoi numeri spia e le volte; un tocco inverte selezionato.
    /// </summary>
    public class Recyclerview_spia : Recyclerview_selezione<lista_spia>
    {
        public Recyclerview_spia(List<lista_spia> spia, RecyclerView recyclerView)
            : base(spia, recyclerView, Resource.Layout.riga_visualizza_spia, Resource.Id.riga_spia_selezionato)
        {
        }

        protected override void mostra(View riga, lista_spia spia)
        {
            riga.FindViewById<TextView>(Resource.Id.riga_spia_numero).Text = spia.numero;
            riga.FindViewById<TextView>(Resource.Id.riga_spia_numeri).Text = spia.numero1 + " (" + spia.numero1_volte + ")  "
                + spia.numero2 + " (" + spia.numero2_volte + ")  "
                + spia.numero3 + " (" + spia.numero3_volte + ")  "
                + spia.numero4 + " (" + spia.numero4_volte + ")  "
                + spia.numero5 + " (" + spia.numero5_volte + ")";
        }
    }
}
