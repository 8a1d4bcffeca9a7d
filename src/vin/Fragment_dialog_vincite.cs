/*
 * Dialog fragment that, as its view is built, runs the winnings processing and then fills a list
 * and three summary lines from values read out of GLOBALI. The window is set up in
 * OnActivityCreated, with the title removed before the base call and the animation set after it.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Android.App;
using Android.Support.Design.Widget;
using sistemi_free.vin;

namespace sistemi_free.vin
{
    /// <summary>
    /// Dialog that shows the winnings of the system in MainActivity.SISTEMA_GLOBALE, so that
    /// system must be loaded before it is shown.
    /// </summary>
    public class Fragment_dialog_vincite : Android.App.DialogFragment
    {
        private View view;
        private TextView totale;
        private TextView totale_euro;
        private TextView totale_spesa;
        private ListView lista;

        public static string percorso = null;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            // Window features must be requested before the dialog gets its content, which the base
            // DialogFragment call attaches, so this line has to stay before
            // base.OnActivityCreated.
            Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            base.OnActivityCreated(savedInstanceState);
            Dialog.Window.Attributes.WindowAnimations = Resource.Style.DialogAnimation;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false because the DialogFragment places the returned view into its
            // own dialog.
            View view = inflater.Inflate(Resource.Layout.dialog_vedi_vincite, container, false);
            var dialog = new Android.App.Dialog(view.Context, Android.Resource.Style.ThemeBlackNoTitleBarFullscreen);
            totale_euro = view.FindViewById<TextView>(Resource.Id.tot_euro);
            totale = view.FindViewById<TextView>(Resource.Id.tot);
            totale_spesa = view.FindViewById<TextView>(Resource.Id.tot_spesa);
            lista = view.FindViewById<ListView>(Resource.Id.mylistview);

            // winnings of the system just loaded, not of the last one checked
            new Class_vincite().elabora_vincite();
            // The adapter is built from GLOBALI.RISULTATO_CONTROLLO_VINCITA only after
            // elabora_vincite has run, so that call must keep coming first.
            componenti.Class_custom_controllo_vincite iAdapter = new componenti.Class_custom_controllo_vincite(view.Context, GLOBALI.RISULTATO_CONTROLLO_VINCITA);
            lista.Adapter = iAdapter;

            // Joins the ambo, terno, quaterna and cinquina counts of the totals object into one
            // line of text.
            totale.Text = "Totale: Ambi="+GLOBALI.RISULTATO_CONTROLLO_VINCITA_TOTALE.ambo+" Terni="+ GLOBALI.RISULTATO_CONTROLLO_VINCITA_TOTALE.terno + " Quaterne=" + GLOBALI.RISULTATO_CONTROLLO_VINCITA_TOTALE.quaterna + " Cinquine=" + GLOBALI.RISULTATO_CONTROLLO_VINCITA_TOTALE.cinquina;
            totale_euro.Text = "Totale Euro Ruota="+ GLOBALI.TOTALE_EURO_RUOTA + " Tutte=" + GLOBALI.TOTALE_EURO_TUTTE;
            totale_spesa.Text = "Totale Spesa :" + GLOBALI.TOTALE_SPESA + " Euro";

            return view;
        }
    }
}
