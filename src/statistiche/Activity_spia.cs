/*
 * Reuses all of Activity_statistiche (layout, toolbar, back and Home handling) and overrides only
 * the tab list. The result is a calculating spia page followed by a page that shows the spia rows
 * and saves the selected ones.
 */
using Android.App;
using Android.Content.PM;
using sistemi_free.principale;

namespace sistemi_free.statistiche
{
    /// <summary>
    /// Numeri spia dall'archivio: la scheda Spia calcola, Visualizza mostra.
    /// </summary>
    [Activity(Label = "Numeri spia", Theme = "@style/Theme.DesignDemo", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.KeyboardHidden)]
    public class Activity_spia : Activity_statistiche
    {
        protected override void aggiungi_schede(Activity_principale.TabAdapter adapter)
        {
            adapter.AddFragment(new Fragment_spia(this), "Spia");
            adapter.AddFragment(new Fragment_visualizza_spia(this), "Visualizza");
        }
    }
}
