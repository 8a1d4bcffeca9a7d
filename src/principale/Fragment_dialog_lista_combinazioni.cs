/*
 * Loads the system file named by the static percorso into the shared MainActivity.SISTEMA_GLOBALE
 * and shows its combinations in a list, one row each. percorso must be set before the dialog
 * creates its view. Because loading replaces shared static state, other code that reads
 * SISTEMA_GLOBALE sees the loaded system afterwards.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using sistemi_free.componenti;


namespace sistemi_free.principale
{
    public class Fragment_dialog_lista_combinazioni: DialogFragment
    {
        private List<lista_visualizza_numeri> list = new List<lista_visualizza_numeri>();
        private ListView lista;
        /// <summary>
        /// Static and therefore shared by every instance; callers set it before showing the dialog.
        /// </summary>
        public static string percorso="";
        View view;
       
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            // A window feature must be requested before the dialog's content is set, and
            // base.OnActivityCreated sets that content, so this call comes first.
            Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            base.OnActivityCreated(savedInstanceState);
            Dialog.Window.Attributes.WindowAnimations = Resource.Style.DialogAnimation;

        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.dialog_lista_combinazioni, container, false);
            lista = view.FindViewById<ListView>(Resource.Id.lista_comboinazioni);
            carica();
            return view;
        }
           
       void carica()
        {
            // The list is rebuilt on each call so that recreating the view does not duplicate
            // rows.
            list = new List<lista_visualizza_numeri>();
            Class_operazioni opx = new Class_operazioni();
            // The static field is passed by ref, so carica_sistema can replace the shared system
            // object itself.
            opx.carica_sistema(percorso, ref MainActivity.SISTEMA_GLOBALE);
           


            for (int j = 0; j < MainActivity.SISTEMA_GLOBALE.lista_combinazioni.Count; j++)
            {
                list.Add(new lista_visualizza_numeri() { riga = MainActivity.SISTEMA_GLOBALE.lista_combinazioni[j] });
            }


            Class_custom_listview_visualizza_numeri adapter2 = new Class_custom_listview_visualizza_numeri(view.Context, list);
                

            lista.Adapter = adapter2;
            


        }
        
    }
}
