/*
 * Declares the event delegate for the custom dialog and the struct that carries one draw into the
 * selector dialog.
 */
using System;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using sistemi_free.salva_numeri;
using sistemi_free.principale;
using sistemi_free;

namespace sistemi_free.salva_numeri
{
    //componenti del dialog custom
    public delegate void DialogEventHandler(object sender, DialogEventArgs args);

    //estrazione da mostrare nel selettore
    public struct struttura_selettore_estrazione
    {
        /// <summary>
        /// Recyclerview_ada_archivio fills this from a tapped row: the date plus one array per
        /// name, shared by reference with the row's item.
        /// </summary>
        public string data;

        public string[] bari;
        public string[] cagliari;
        public string[] firenze;
        public string[] genova;
        public string[] milano;
        public string[] napoli;
        public string[] palermo;
        public string[] roma;
        public string[] torino;
        public string[] venezia;
        public string[] nazionale;
    }

}
