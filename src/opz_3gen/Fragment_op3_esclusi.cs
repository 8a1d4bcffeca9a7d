/*
 * Lets the user edit the exclusion options stored in the shared MainActivity.opzioni_compilatore
 * object: even and odd numbers, several number ranges, and a sum rule with a value and a
 * tolerance. OnCreateView inflates the layout, attaches a handler to every switch, radio button
 * and text field, and only then loads the stored values into those widgets. Because the handlers
 * are already attached, loading can fire them, and they write the same values back. From then on
 * each handler writes into the shared object on every change. The fragment keeps no copy of its
 * own and has no confirm step.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;

namespace sistemi_free.opz_3gen
{
    public class Fragment_op3_esclusi : DialogFragment
    {
        /// <summary>
        /// Assigned in OnCreateView. The text handlers work through their sender, so these fields
        /// are read only while the view is being filled.
        /// </summary>
        EditText edit_escludi_somma;
        EditText edit_escludi_somma_scarto;

        public override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater,
                                                        Android.Views.ViewGroup container,
                                                        Bundle savedInstanceState) {
            GC.Collect();

            // Passing false for attachToRoot leaves attaching the view to the dialog; container
            // only supplies layout parameters.
            var view = inflater.Inflate(Resource.Layout.opzioni3_escludi, container, false);
            var escludi_pari = view.FindViewById<Switch>(Resource.Id.escludi_pari);
            // Handlers are attached before any stored value is loaded, so every assignment from
            // the options further down passes through them.
            escludi_pari.CheckedChange += Escludi_pari_CheckedChange;
            var escludi_dispari = view.FindViewById<Switch>(Resource.Id.escludi_dispari);
            escludi_dispari.CheckedChange += Escludi_dispari_CheckedChange;
            var escludi_1_10 = view.FindViewById<Switch>(Resource.Id.escludi_1_10);
            escludi_1_10.CheckedChange += Escludi_1_10_CheckedChange;
            var escludi_1_20 = view.FindViewById<Switch>(Resource.Id.escludi_1_20);
            escludi_1_20.CheckedChange += Escludi_1_20_CheckedChange;
            var escludi_1_30 = view.FindViewById<Switch>(Resource.Id.escludi_1_30);
            escludi_1_30.CheckedChange += Escludi_1_30_CheckedChange;
            var escludi_40_50 = view.FindViewById<Switch>(Resource.Id.escludi_40_50);
            escludi_40_50.CheckedChange += Escludi_40_50_CheckedChange;
            var escludi_40_60 = view.FindViewById<Switch>(Resource.Id.escludi_40_60);
            escludi_40_60.CheckedChange += Escludi_40_60_CheckedChange;
            var escludi_81_90 = view.FindViewById<Switch>(Resource.Id.escludi_81_90);
            escludi_81_90.CheckedChange += Escludi_81_90_CheckedChange;
            var escludi_71_90 = view.FindViewById<Switch>(Resource.Id.escludi_71_90);
            escludi_71_90.CheckedChange += Escludi_71_90_CheckedChange;
            var escludi_61_90 = view.FindViewById<Switch>(Resource.Id.escludi_61_90);
            escludi_61_90.CheckedChange += Escludi_61_90_CheckedChange;
            var escludi_somma = view.FindViewById<Switch>(Resource.Id.escludi_somma);
            escludi_somma.CheckedChange += Escludi_somma_CheckedChange;
            var somma_maggiore = view.FindViewById<RadioButton>(Resource.Id.escludi_somma_maggiore);
            somma_maggiore.CheckedChange += Escludi_somma_maggiore_CheckedChange;
            var somma_minore = view.FindViewById<RadioButton>(Resource.Id.escludi_somma_minore);
            somma_minore.CheckedChange += Escludi_somma_minore_CheckedChange;
            var somma_uguale = view.FindViewById<RadioButton>(Resource.Id.escludi_somma_uguale);
            somma_uguale.CheckedChange += Escludi_somma_uguale_CheckedChange;
            edit_escludi_somma = view.FindViewById<EditText>(Resource.Id.escludi_somma_edit);
            edit_escludi_somma.TextChanged += Edit_escludi_somma_TextChanged;
            edit_escludi_somma_scarto = view.FindViewById<EditText>(Resource.Id.escludi_somma_scarto_edit);
            edit_escludi_somma_scarto.TextChanged += Edit_escludi_somma_scarto_TextChanged;

            // Setting Checked to the value a switch already has raises no event; a different value
            // raises CheckedChange, which stores that same value back into the options.
            escludi_pari.Checked = MainActivity.opzioni_compilatore.escludi_pari;
            escludi_dispari.Checked = MainActivity.opzioni_compilatore.escludi_dispari;
            escludi_1_10.Checked = MainActivity.opzioni_compilatore.escludi_1_10;
            escludi_1_20.Checked = MainActivity.opzioni_compilatore.escludi_1_20;
            escludi_1_30.Checked = MainActivity.opzioni_compilatore.escludi_1_30;
            escludi_40_50.Checked = MainActivity.opzioni_compilatore.escludi_40_50;
            escludi_40_60.Checked = MainActivity.opzioni_compilatore.escludi_40_60;
            escludi_81_90.Checked = MainActivity.opzioni_compilatore.escludi_81_90;
            escludi_71_90.Checked = MainActivity.opzioni_compilatore.escludi_71_90;
            escludi_61_90.Checked = MainActivity.opzioni_compilatore.escludi_61_90;
            escludi_somma.Checked = MainActivity.opzioni_compilatore.escludi_somma;
            // Selects the radio button for the stored sum kind. A value outside the three cases
            // leaves the buttons as the layout defines them.
            switch (MainActivity.opzioni_compilatore.escludi_somma_tipo_somma) {
                case opzione_3gen.tipo_somma.maggiore: {
                    somma_maggiore.Checked = true;
                    break;
                }
                case opzione_3gen.tipo_somma.minore: {
                    somma_minore.Checked = true;
                    break;
                }
                case opzione_3gen.tipo_somma.uguale: {
                    somma_uguale.Checked = true;
                    break;
                }
            }
            // Assigning Text raises TextChanged, which parses the string back. A stored 150
            // becomes "150", is parsed to 150 and is stored unchanged.
            edit_escludi_somma.Text = MainActivity.opzioni_compilatore.escludi_valore_somma.ToString();
            edit_escludi_somma_scarto.Text = MainActivity.opzioni_compilatore.escludi_valore_somma_scarto.ToString();

            return view;
        }

        /// <summary>
        /// Every radio handler writes its own kind when its button becomes checked. The sum rule
        /// kept in the options is the last one written.
        /// </summary>
        private void Escludi_somma_minore_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e) {
            var item = (RadioButton)sender;
            // The event also fires when a button turns off. Ignoring that case means the stored
            // kind only changes to a newly selected button and is never cleared.
            if (e.IsChecked)
                MainActivity.opzioni_compilatore.escludi_somma_tipo_somma = opzione_3gen.tipo_somma.minore;
        }

        private void Escludi_somma_maggiore_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e) {
            var item = (RadioButton)sender;
            if (e.IsChecked)
                MainActivity.opzioni_compilatore.escludi_somma_tipo_somma = opzione_3gen.tipo_somma.maggiore;
        }


        /// <summary>
        /// Same parsing rules as the sum value handler, applied to the tolerance around the sum.
        /// </summary>
        private void Edit_escludi_somma_scarto_TextChanged(object sender, Android.Text.TextChangedEventArgs e) {
            var item = (EditText)sender;
            int temp = 0;
            // An empty field counts as 0. Without this check, Convert.ToInt32("") would throw and
            // show the error toast every time the user cleared the field.
            if (item.Text == "") {
                MainActivity.opzioni_compilatore.escludi_valore_somma_scarto = 0;
                return;
            }

            try {
                // Throws on text that is not an integer, such as "12a". It also throws when the
                // number does not fit in an int, such as "99999999999".
                temp = Convert.ToInt32(item.Text);
            }
            catch (Exception) {
                Toast.MakeText(Application.Context, "Il valore inserito non è un numero", ToastLength.Long).Show();
                // Clearing the text raises TextChanged again, and the empty-field branch then
                // stores 0. A rejected entry therefore leaves 0 in the options, not the previous
                // value.
                item.Text = "";
                return;
            }
            MainActivity.opzioni_compilatore.escludi_valore_somma_scarto = temp;
        }

        private void Escludi_somma_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e) {
            var item = (Switch)sender;
            // Reads Checked from the sender instead of e.IsChecked; during the event both hold the
            // new state.
            MainActivity.opzioni_compilatore.escludi_somma = item.Checked;
        }

        private void Escludi_somma_uguale_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e) {
            var item = (RadioButton)sender;
            if (e.IsChecked)
                MainActivity.opzioni_compilatore.escludi_somma_tipo_somma = opzione_3gen.tipo_somma.uguale;
        }

        /// <summary>
        /// Stores the typed sum in the options as the user types. An empty field gives 0. Text that
        /// does not parse, for example "abc", shows a toast and clears the field, which re-enters
        /// this handler with "" and so also stores 0.
        /// </summary>
        private void Edit_escludi_somma_TextChanged(object sender, Android.Text.TextChangedEventArgs e) {
            var item = (EditText)sender;
            int temp = 0;
            if (item.Text == "") {
                MainActivity.opzioni_compilatore.escludi_valore_somma = 0;
                return;
            }
            try {
                temp = Convert.ToInt32(item.Text);
            }
            catch (Exception) {
                Toast.MakeText(Application.Context, "Il valore inserito non è un numero", ToastLength.Long).Show();
                item.Text = "";
                return;
            }
            MainActivity.opzioni_compilatore.escludi_valore_somma = temp;
        }

        /// <summary>
        /// Each range switch handler copies its switch's state into the flag of the same name, with
        /// no check against the other range flags.
        /// </summary>
        private void Escludi_61_90_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e) {
            var item = (Switch)sender;
            MainActivity.opzioni_compilatore.escludi_61_90 = item.Checked;
        }

        private void Escludi_71_90_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e) {
            var item = (Switch)sender;
            MainActivity.opzioni_compilatore.escludi_71_90 = item.Checked;
        }

        private void Escludi_81_90_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e) {
            var item = (Switch)sender;
            MainActivity.opzioni_compilatore.escludi_81_90 = item.Checked;
        }

        private void Escludi_40_60_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e) {
            var item = (Switch)sender;
            MainActivity.opzioni_compilatore.escludi_40_60 = item.Checked;
        }

        private void Escludi_40_50_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e) {
            var item = (Switch)sender;
            MainActivity.opzioni_compilatore.escludi_40_50 = item.Checked;
        }

        private void Escludi_1_30_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e) {
            var item = (Switch)sender;
            MainActivity.opzioni_compilatore.escludi_1_30 = item.Checked;
        }

        private void Escludi_1_20_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e) {
            var item = (Switch)sender;
            MainActivity.opzioni_compilatore.escludi_1_20 = item.Checked;
        }

        private void Escludi_1_10_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e) {
            var item = (Switch)sender;
            MainActivity.opzioni_compilatore.escludi_1_10 = item.Checked;
        }

        private void Escludi_dispari_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e) {
            var item = (Switch)sender;
            MainActivity.opzioni_compilatore.escludi_dispari = item.Checked;
        }

        /// <summary>
        /// The even and odd flags are written independently, so both can be on at once.
        /// </summary>
        private void Escludi_pari_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e) {
            var item = (Switch)sender;
            MainActivity.opzioni_compilatore.escludi_pari = item.Checked;
        }
    }
}
