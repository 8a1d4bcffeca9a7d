/*
 * Builds a dialog of option switches, checkboxes, radio buttons and two number fields, and keeps
 * each control bound to a field of the shared object MainActivity.opzioni_compilatore.
 * OnCreateView inflates the layout and looks up every control. It subscribes a handler to each
 * one, and only then copies the current option values into the controls. Every handler writes its
 * control's new state straight back into the matching option field, so a change takes effect at
 * once and there is no separate save or cancel step. Most groups pair a master Switch with a row
 * of numbered CheckBoxes, while the sum group adds three RadioButtons for the comparison type and
 * two EditTexts parsed as integers. The fragment keeps no fields of its own, so each time its view
 * is created it reads the options afresh from the shared object.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;

namespace sistemi_free.opz_3gen
{
    /// <summary>
    /// Dialog fragment whose whole state lives in MainActivity.opzioni_compilatore. The controls it
    /// creates are locals, reachable afterwards only through the event handlers subscribed to them.
    /// </summary>
    public class Fragment_op3_preferiti : DialogFragment
    {

        /// <summary>
        /// Adds nothing to the base lifecycle. No option is read here; all loading happens in
        /// OnCreateView.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }// oncreate

        /// <summary>
        /// Creates the view and binds it in two passes: first every control is found and given its
        /// handler, then every control is set from the options. The handlers are already attached
        /// during the second pass, so the restore itself raises events. Those events write back the
        /// same values they were given, leaving the options unchanged.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Forces a full, blocking garbage collection every time the view is created, before
            // the layout is inflated.
            GC.Collect();
            // Use this to return your custom view for this Fragment 
            View root = inflater.Inflate(Resource.Layout.medium_scheda_opzioni_preferiti, container, false);

            // Each lookup needs its id to exist in this layout. An id that is not there returns
            // null, and the subscription on the following line then throws NullReferenceException.
            // The order of wiring does not matter, because no control value is set until all
            // handlers are attached.
            Switch Sc_consecutivi = root.FindViewById<Switch>(Resource.Id.Switch_consecutivi_pre);
            Sc_consecutivi.CheckedChange += Pre_consecutivi_CheckedChange;
            Switch Sc_cadenza = root.FindViewById<Switch>(Resource.Id.Switch_cadenza_pre);
            Sc_cadenza.CheckedChange += Pre_cadenza_CheckedChange;
            Switch Sc_cifra_pre = root.FindViewById<Switch>(Resource.Id.Switch_cifra_pre);
            Sc_cifra_pre.CheckedChange += Pre_cifra_CheckedChange;
            // The cadenza group has ten CheckBoxes, numbered 0 to 9, each with its own handler
            // writing cadenza0 to cadenza9.
            CheckBox Sc_r0 = root.FindViewById<CheckBox>(Resource.Id.Radio_cadenza0);
            Sc_r0.CheckedChange += Radio_cadenza0_CheckedChange;
            CheckBox Sc_r1 = root.FindViewById<CheckBox>(Resource.Id.Radio_cadenza1);
            Sc_r1.CheckedChange += Radio_cadenza1_CheckedChange;
            CheckBox Sc_r2 = root.FindViewById<CheckBox>(Resource.Id.Radio_cadenza2);
            Sc_r2.CheckedChange += Radio_cadenza2_CheckedChange;
            CheckBox Sc_r3 = root.FindViewById<CheckBox>(Resource.Id.Radio_cadenza3);
            Sc_r3.CheckedChange += Radio_cadenza3_CheckedChange;
            CheckBox Sc_r4 = root.FindViewById<CheckBox>(Resource.Id.Radio_cadenza4);
            Sc_r4.CheckedChange += Radio_cadenza4_CheckedChange;
            CheckBox Sc_r5 = root.FindViewById<CheckBox>(Resource.Id.Radio_cadenza5);
            Sc_r5.CheckedChange += Radio_cadenza5_CheckedChange;
            CheckBox Sc_r6 = root.FindViewById<CheckBox>(Resource.Id.Radio_cadenza6);
            Sc_r6.CheckedChange += Radio_cadenza6_CheckedChange;
            CheckBox Sc_r7 = root.FindViewById<CheckBox>(Resource.Id.Radio_cadenza7);
            Sc_r7.CheckedChange += Radio_cadenza7_CheckedChange;
            CheckBox Sc_r8 = root.FindViewById<CheckBox>(Resource.Id.Radio_cadenza8);
            Sc_r8.CheckedChange += Radio_cadenza8_CheckedChange;
            CheckBox Sc_r9 = root.FindViewById<CheckBox>(Resource.Id.Radio_cadenza9);
            Sc_r9.CheckedChange += Radio_cadenza9_CheckedChange;

            // The cifra CheckBoxes run from 1 to 8 only, so this group has no control or handler
            // for a cifra0.
            CheckBox Sc_cifra1 = root.FindViewById<CheckBox>(Resource.Id.Radio_cifra1_pre);
            Sc_cifra1.CheckedChange += Radio_cifra1_CheckedChange;
            CheckBox Sc_cifra2 = root.FindViewById<CheckBox>(Resource.Id.Radio_cifra2_pre);
            Sc_cifra2.CheckedChange += Radio_cifra2_CheckedChange;
            CheckBox Sc_cifra3 = root.FindViewById<CheckBox>(Resource.Id.Radio_cifra3_pre);
            Sc_cifra3.CheckedChange += Radio_cifra3_CheckedChange;
            CheckBox Sc_cifra4 = root.FindViewById<CheckBox>(Resource.Id.Radio_cifra4_pre);
            Sc_cifra4.CheckedChange += Radio_cifra4_CheckedChange;
            CheckBox Sc_cifra5 = root.FindViewById<CheckBox>(Resource.Id.Radio_cifra5_pre);
            Sc_cifra5.CheckedChange += Radio_cifra5_CheckedChange;
            CheckBox Sc_cifra6 = root.FindViewById<CheckBox>(Resource.Id.Radio_cifra6_pre);
            Sc_cifra6.CheckedChange += Radio_cifra6_CheckedChange;
            CheckBox Sc_cifra7 = root.FindViewById<CheckBox>(Resource.Id.Radio_cifra7_pre);
            Sc_cifra7.CheckedChange += Radio_cifra7_CheckedChange;
            CheckBox Sc_cifra8 = root.FindViewById<CheckBox>(Resource.Id.Radio_cifra8_pre);
            Sc_cifra8.CheckedChange += Radio_cifra8_CheckedChange;

            // The id is spelled prentagonali, and its handler stores into the option field
            // pentagonali.
            Switch Sc_prentagonali = root.FindViewById<Switch>(Resource.Id.Switch_prentagonali_pre);
            Sc_prentagonali.CheckedChange += Pre_prentagonali_CheckedChange;
            Switch Sc_decina = root.FindViewById<Switch>(Resource.Id.Switch_decina_pre);
            Sc_decina.CheckedChange += Pre_decina_CheckedChange;
            // The decina group has nine CheckBoxes, numbered 0 to 8, matched one to one with the
            // fields decina0 to decina8.
            CheckBox Sc_d0 = root.FindViewById<CheckBox>(Resource.Id.Radio_decina0);
            Sc_d0.CheckedChange += Radio_decina0_CheckedChange;
            CheckBox Sc_d1 = root.FindViewById<CheckBox>(Resource.Id.Radio_decina1);
            Sc_d1.CheckedChange += Radio_decina1_CheckedChange;
            CheckBox Sc_d2 = root.FindViewById<CheckBox>(Resource.Id.Radio_decina2);
            Sc_d2.CheckedChange += Radio_decina2_CheckedChange;
            CheckBox Sc_d3 = root.FindViewById<CheckBox>(Resource.Id.Radio_decina3);
            Sc_d3.CheckedChange += Radio_decina3_CheckedChange;
            CheckBox Sc_d4 = root.FindViewById<CheckBox>(Resource.Id.Radio_decina4);
            Sc_d4.CheckedChange += Radio_decina4_CheckedChange;
            CheckBox Sc_d5 = root.FindViewById<CheckBox>(Resource.Id.Radio_decina5);
            Sc_d5.CheckedChange += Radio_decina5_CheckedChange;
            CheckBox Sc_d6 = root.FindViewById<CheckBox>(Resource.Id.Radio_decina6);
            Sc_d6.CheckedChange += Radio_decina6_CheckedChange;
            CheckBox Sc_d7 = root.FindViewById<CheckBox>(Resource.Id.Radio_decina7);
            Sc_d7.CheckedChange += Radio_decina7_CheckedChange;
            CheckBox Sc_d8 = root.FindViewById<CheckBox>(Resource.Id.Radio_decina8);
            Sc_d8.CheckedChange += Radio_decina8_CheckedChange;

            Switch Sc_figura = root.FindViewById<Switch>(Resource.Id.Switch_figura_pre);
            Sc_figura.CheckedChange += Pre_figura_CheckedChange;
            // The figura group has nine CheckBoxes, numbered 1 to 9, with no figura0.
            CheckBox Sc_f1 = root.FindViewById<CheckBox>(Resource.Id.Radio_figura1);
            Sc_f1.CheckedChange += Radio_figura1_CheckedChange;
            CheckBox Sc_f2 = root.FindViewById<CheckBox>(Resource.Id.Radio_figura2);
            Sc_f2.CheckedChange += Radio_figura2_CheckedChange;
            CheckBox Sc_f3 = root.FindViewById<CheckBox>(Resource.Id.Radio_figura3);
            Sc_f3.CheckedChange += Radio_figura3_CheckedChange;
            CheckBox Sc_f4 = root.FindViewById<CheckBox>(Resource.Id.Radio_figura4);
            Sc_f4.CheckedChange += Radio_figura4_CheckedChange;
            CheckBox Sc_f5 = root.FindViewById<CheckBox>(Resource.Id.Radio_figura5);
            Sc_f5.CheckedChange += Radio_figura5_CheckedChange;
            CheckBox Sc_f6 = root.FindViewById<CheckBox>(Resource.Id.Radio_figura6);
            Sc_f6.CheckedChange += Radio_figura6_CheckedChange;
            CheckBox Sc_f7 = root.FindViewById<CheckBox>(Resource.Id.Radio_figura7);
            Sc_f7.CheckedChange += Radio_figura7_CheckedChange;
            CheckBox Sc_f8 = root.FindViewById<CheckBox>(Resource.Id.Radio_figura8);
            Sc_f8.CheckedChange += Radio_figura8_CheckedChange;
            CheckBox Sc_f9 = root.FindViewById<CheckBox>(Resource.Id.Radio_figura9);
            Sc_f9.CheckedChange += Radio_figura9_CheckedChange;

            Switch Sc_gemelli = root.FindViewById<Switch>(Resource.Id.Switch_gemelli_pre);
            Sc_gemelli.CheckedChange += Pre_gemelli_CheckedChange;
            Switch Sc_numeretti = root.FindViewById<Switch>(Resource.Id.Switch_numeretti_pre);
            Sc_numeretti.CheckedChange += Pre_numeretti_CheckedChange;
            Switch Sc_radicali = root.FindViewById<Switch>(Resource.Id.Switch_radicali_pre);
            Sc_radicali.CheckedChange += Pre_radicali_CheckedChange;
            Switch Sc_vertibili = root.FindViewById<Switch>(Resource.Id.Switch_vertibili_pre);
            Sc_vertibili.CheckedChange += Pre_vertibili_CheckedChange;
            Switch Sc_zerati = root.FindViewById<Switch>(Resource.Id.Switch_zerati_pre);
            Sc_zerati.CheckedChange += Pre_zerati_CheckedChange;
            Switch Sc_somma = root.FindViewById<Switch>(Resource.Id.Switch_somma_pre);
            Sc_somma.CheckedChange += Pre_somma_CheckedChange;
            // The three comparison buttons write the type only when they turn on, so the stored
            // type follows whichever of them was checked last.
            RadioButton Sc_somma_maggiore = root.FindViewById<RadioButton>(Resource.Id.Radio_tipo_somma_maggiore_pre);
            Sc_somma_maggiore.CheckedChange += Pre_somma_maggiore_CheckedChange;
            RadioButton Sc_somma_minore = root.FindViewById<RadioButton>(Resource.Id.Radio_tipo_somma_minore_pre);
            Sc_somma_minore.CheckedChange += Pre_somma_minore_CheckedChange;
            RadioButton Sc_somma_uguale = root.FindViewById<RadioButton>(Resource.Id.Radio_tipo_somma_uguale_pre);
            Sc_somma_uguale.CheckedChange += Pre_somma_uguale_CheckedChange;
            // Both number fields use TextChanged, which fires on every edit, so the option follows
            // each partial value as it is typed. Typing 1 and then 2 stores 1 and then 12.
            EditText Ed_somma = root.FindViewById<EditText>(Resource.Id.Edit_somma_pre);
            Ed_somma.TextChanged += Edit_preferisci_somma_TextChanged;
            EditText Ed_somma_scarto = root.FindViewById<EditText>(Resource.Id.Edit_somma_scarto_pre);
            Ed_somma_scarto.TextChanged += Edit_preferisci_somma_scarto_TextChanged;

            // Restore pass. Setting Checked raises CheckedChange only when the new state differs
            // from the layout's initial state. The handler then stores the value just read, so
            // this pass changes no option.
            Sc_cadenza.Checked = MainActivity.opzioni_compilatore.cadenza;
            Sc_r0.Checked = MainActivity.opzioni_compilatore.cadenza0;
            Sc_r1.Checked = MainActivity.opzioni_compilatore.cadenza1;
            Sc_r2.Checked = MainActivity.opzioni_compilatore.cadenza2;
            Sc_r3.Checked = MainActivity.opzioni_compilatore.cadenza3;
            Sc_r4.Checked = MainActivity.opzioni_compilatore.cadenza4;
            Sc_r5.Checked = MainActivity.opzioni_compilatore.cadenza5;
            Sc_r6.Checked = MainActivity.opzioni_compilatore.cadenza6;
            Sc_r7.Checked = MainActivity.opzioni_compilatore.cadenza7;
            Sc_r8.Checked = MainActivity.opzioni_compilatore.cadenza8;
            Sc_r9.Checked = MainActivity.opzioni_compilatore.cadenza9;
            Sc_cifra_pre.Checked = MainActivity.opzioni_compilatore.cifra;
            Sc_cifra1.Checked = MainActivity.opzioni_compilatore.cifra1;
            Sc_cifra2.Checked = MainActivity.opzioni_compilatore.cifra2;
            Sc_cifra3.Checked = MainActivity.opzioni_compilatore.cifra3;
            Sc_cifra4.Checked = MainActivity.opzioni_compilatore.cifra4;
            Sc_cifra5.Checked = MainActivity.opzioni_compilatore.cifra5;
            Sc_cifra6.Checked = MainActivity.opzioni_compilatore.cifra6;
            Sc_cifra7.Checked = MainActivity.opzioni_compilatore.cifra7;
            Sc_cifra8.Checked = MainActivity.opzioni_compilatore.cifra8;

            // The option is read from the field conseutivi, the same field
            // Pre_consecutivi_CheckedChange writes.
            Sc_consecutivi.Checked = MainActivity.opzioni_compilatore.conseutivi;

            Sc_decina.Checked = MainActivity.opzioni_compilatore.decina;
            Sc_d0.Checked = MainActivity.opzioni_compilatore.decina0;
            Sc_d1.Checked = MainActivity.opzioni_compilatore.decina1;
            Sc_d2.Checked = MainActivity.opzioni_compilatore.decina2;
            Sc_d3.Checked = MainActivity.opzioni_compilatore.decina3;
            Sc_d4.Checked = MainActivity.opzioni_compilatore.decina4;
            Sc_d5.Checked = MainActivity.opzioni_compilatore.decina5;
            Sc_d6.Checked = MainActivity.opzioni_compilatore.decina6;
            Sc_d7.Checked = MainActivity.opzioni_compilatore.decina7;
            Sc_d8.Checked = MainActivity.opzioni_compilatore.decina8;

            Sc_figura.Checked = MainActivity.opzioni_compilatore.figura;
            Sc_f1.Checked = MainActivity.opzioni_compilatore.figura1;
            Sc_f2.Checked = MainActivity.opzioni_compilatore.figura2;
            Sc_f3.Checked = MainActivity.opzioni_compilatore.figura3;
            Sc_f4.Checked = MainActivity.opzioni_compilatore.figura4;
            Sc_f5.Checked = MainActivity.opzioni_compilatore.figura5;
            Sc_f6.Checked = MainActivity.opzioni_compilatore.figura6;
            Sc_f7.Checked = MainActivity.opzioni_compilatore.figura7;
            Sc_f8.Checked = MainActivity.opzioni_compilatore.figura8;
            Sc_f9.Checked = MainActivity.opzioni_compilatore.figura9;

            Sc_gemelli.Checked = MainActivity.opzioni_compilatore.gemelli;
            Sc_numeretti.Checked = MainActivity.opzioni_compilatore.numeretti;
            // The pentagonali option is shown on the switch whose id is spelled prentagonali.
            Sc_prentagonali.Checked = MainActivity.opzioni_compilatore.pentagonali;
            // The radicali switch shows and writes the field quaterne_radicali.
            Sc_radicali.Checked = MainActivity.opzioni_compilatore.quaterne_radicali;

            Sc_somma.Checked = MainActivity.opzioni_compilatore.somma;
            // Only the button matching the stored type is set. A value outside these three cases
            // leaves all three buttons as the layout defines them. Setting a button raises its
            // handler, which writes back the same type.
            switch (MainActivity.opzioni_compilatore.somma_tipo_somma)
            {
                case opzione_3gen.tipo_somma.maggiore:
                    Sc_somma_maggiore.Checked = true;
                    break;

                case opzione_3gen.tipo_somma.minore:
                    Sc_somma_minore.Checked = true;
                    break;

                case opzione_3gen.tipo_somma.uguale:
                    Sc_somma_uguale.Checked = true;
                    break;
            }
            // Assigning Text always raises TextChanged, so the value is parsed back through
            // Edit_preferisci_somma_TextChanged. For example, 45 becomes "45" and is stored again
            // as 45, and a negative value such as -3 round-trips the same way.
            Ed_somma.Text = MainActivity.opzioni_compilatore.valore_somma.ToString();
            // The same round trip applies to valore_somma_scarto through its own handler.
            Ed_somma_scarto.Text = MainActivity.opzioni_compilatore.valore_somma_scarto.ToString();

            // The vertibili switch is bound to the field ambi_vertibili.
            Sc_vertibili.Checked = MainActivity.opzioni_compilatore.ambi_vertibili;
            Sc_zerati.Checked = MainActivity.opzioni_compilatore.zerati;

            // The root is not attached to container, since Inflate is called with attachToRoot set
            // to false; the fragment framework places the returned view itself.
            return root;
        }

        /// <summary>
        /// Keeps valore_somma_scarto in step with its field on every text change. An empty field
        /// stores 0, a string Convert.ToInt32 accepts is stored as parsed, and anything else shows
        /// a toast and clears the field. Clearing sets Text to the empty string from inside this
        /// handler, which raises TextChanged again. That nested call takes the empty branch and
        /// stores 0, so for input "abc" the toast appears and the option ends at 0.
        /// </summary>
        private void Edit_preferisci_somma_scarto_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            EditText Edit = (EditText)sender;
            int somma = 0;

            // la stringa è vuota
            if (Edit.Text == "")
            {
                // An empty field counts as 0 rather than keeping the previous value, so deleting
                // the last digit of "5" stores 0.
                MainActivity.opzioni_compilatore.valore_somma_scarto = 0;
                return;
            }

            try
            { // provo a convertirlo
                // Convert.ToInt32 accepts a leading sign and surrounding whitespace, so "-7" and "
                // 7 " both parse. Text outside the int range, such as "3000000000", throws
                // OverflowException and is handled the same way as non-numeric text.
                somma = Convert.ToInt32(Edit.Text);
            }
            catch (Exception)
            {
                // la riga immessa non è un numero
                Toast.MakeText(Android.App.Application.Context, "Il valore inserito non è un numero", ToastLength.Long).Show();
                // Clearing the field re-enters this handler, which stores 0. Returning straight
                // after the assignment leaves that nested result in place.
                Edit.Text = "";
                return;
            }

            // Reached only after a successful parse; any int, negative or zero included, is stored
            // unchanged.
            MainActivity.opzioni_compilatore.valore_somma_scarto = somma;
        }

        /// <summary>
        /// Applies the same parse rules as the scarto handler to valore_somma. An empty field
        /// stores 0, an int string is stored, and rejected text is cleared, which through the
        /// nested empty-text call also stores 0.
        /// </summary>
        private void Edit_preferisci_somma_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            EditText Edit = (EditText)sender;
            int somma = 0;

            // la stringa è vuota
            if (Edit.Text == "")
            {
                MainActivity.opzioni_compilatore.valore_somma = 0;
                return;
            }

            try
            { // provo a convertirlo
                // Worked case: typing "1", "2", "a" stores 1, then 12. Then "12a" throws
                // FormatException, the toast shows, the field is cleared, and the value ends at 0
                // rather than at the 12 stored on the previous keystroke.
                somma = Convert.ToInt32(Edit.Text);
            }
            catch (Exception)
            {
                // la riga immessa non è un numero
                Toast.MakeText(Android.App.Application.Context, "Il valore inserito non è un numero", ToastLength.Long).Show();
                // This assignment raises TextChanged again with empty text, so valore_somma
                // becomes 0 before control returns here.
                Edit.Text = "";
                return;
            }

            MainActivity.opzioni_compilatore.valore_somma = somma;
        }

        /// <summary>
        /// Writes uguale when this button becomes checked. Unchecking it leaves the stored type
        /// as it is.
        /// </summary>
        private void Pre_somma_uguale_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            RadioButton radio = (RadioButton)sender;
            if (radio.Checked)
                MainActivity.opzioni_compilatore.somma_tipo_somma = opzione_3gen.tipo_somma.uguale;
        }

        /// <summary>
        /// Writes minore when this button becomes checked. Unchecking it leaves the stored type
        /// as it is.
        /// </summary>
        private void Pre_somma_minore_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            RadioButton radio = (RadioButton)sender;
            if (radio.Checked)
                MainActivity.opzioni_compilatore.somma_tipo_somma = opzione_3gen.tipo_somma.minore;
        }

        /// <summary>
        /// Writes maggiore when this button becomes checked. Unchecking it leaves the stored type
        /// as it is.
        /// </summary>
        private void Pre_somma_maggiore_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            // The cast succeeds only because this handler is subscribed to a RadioButton;
            // attaching it to any other control type would throw InvalidCastException.
            RadioButton radio = (RadioButton)sender;
            if (radio.Checked)
                MainActivity.opzioni_compilatore.somma_tipo_somma = opzione_3gen.tipo_somma.maggiore;
        }

        /// <summary>
        /// Master switch for the sum group; it stores only on or off. The comparison type and the
        /// two numbers are stored independently of it, so turning it off keeps them for when it is
        /// turned back on.
        /// </summary>
        private void Pre_somma_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            // The local is named radio but is cast to Switch. The cast throws if this handler is
            // ever subscribed to a control of another type.
            Switch radio = (Switch)sender;
            MainActivity.opzioni_compilatore.somma = radio.Checked;
        }

        /// <summary>
        /// Copies the switch state straight into zerati, with no check against any other option.
        /// </summary>
        private void Pre_zerati_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            Switch radio = (Switch)sender;
            MainActivity.opzioni_compilatore.zerati = radio.Checked;
        }

        /// <summary>
        /// Writes the field ambi_vertibili, whose name differs from the handler's.
        /// </summary>
        private void Pre_vertibili_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            Switch radio = (Switch)sender;
            MainActivity.opzioni_compilatore.ambi_vertibili = radio.Checked;
        }

        /// <summary>
        /// Writes the field quaterne_radicali from the radicali switch.
        /// </summary>
        private void Pre_radicali_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            Switch radio = (Switch)sender;
            MainActivity.opzioni_compilatore.quaterne_radicali = radio.Checked;
        }

        /// <summary>
        /// Copies the numeretti switch state directly into the option of the same name.
        /// </summary>
        private void Pre_numeretti_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            Switch radio = (Switch)sender;
            MainActivity.opzioni_compilatore.numeretti = radio.Checked;
        }
        /// <summary>
        /// Copies the gemelli switch state directly into the option of the same name.
        /// </summary>
        private void Pre_gemelli_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            Switch radio = (Switch)sender;
            MainActivity.opzioni_compilatore.gemelli = radio.Checked;
        }


        /// <summary>
        /// Each figura handler copies one CheckBox into the field with the same number. It writes
        /// whatever the figura master switch says, so a box can be stored as on while its group is
        /// off.
        /// </summary>
        private void Radio_figura9_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.figura9 = radio.Checked;
        }

        private void Radio_figura8_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.figura8 = radio.Checked;
        }

        private void Radio_figura7_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.figura7 = radio.Checked;
        }

        private void Radio_figura6_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.figura6 = radio.Checked;
        }

        private void Radio_figura5_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.figura5 = radio.Checked;
        }

        private void Radio_figura4_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.figura4 = radio.Checked;
        }

        private void Radio_figura3_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.figura3 = radio.Checked;
        }

        private void Radio_figura2_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.figura2 = radio.Checked;
        }

        /// <summary>
        /// Lowest of the figura boxes; numbering for this group starts at 1.
        /// </summary>
        private void Radio_figura1_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.figura1 = radio.Checked;
        }

        /// <summary>
        /// Master switch for the figura group. It stores only its own flag and leaves figura1 to
        /// figura9 as they are.
        /// </summary>
        private void Pre_figura_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            Switch radio = (Switch)sender;
            MainActivity.opzioni_compilatore.figura = radio.Checked;
        }


        /// <summary>
        /// Each decina handler copies one CheckBox into the same-numbered field, independently of
        /// the decina master switch.
        /// </summary>
        private void Radio_decina8_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.decina8 = radio.Checked;
        }

        private void Radio_decina7_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.decina7 = radio.Checked;
        }

        private void Radio_decina6_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.decina6 = radio.Checked;
        }

        private void Radio_decina5_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.decina5 = radio.Checked;
        }

        private void Radio_decina4_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.decina4 = radio.Checked;
        }

        private void Radio_decina3_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.decina3 = radio.Checked;
        }

        private void Radio_decina2_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.decina2 = radio.Checked;
        }

        private void Radio_decina1_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.decina1 = radio.Checked;
        }

        /// <summary>
        /// First of the nine decina boxes, which run from decina0 to decina8.
        /// </summary>
        private void Radio_decina0_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.decina0 = radio.Checked;
        }

        /// <summary>
        /// Master switch for the decina group; the numbered decina fields keep their stored values
        /// when it changes.
        /// </summary>
        private void Pre_decina_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            Switch radio = (Switch)sender;
            MainActivity.opzioni_compilatore.decina = radio.Checked;
        }

        /// <summary>
        /// The handler and id say prentagonali, but the field written is pentagonali.
        /// </summary>
        private void Pre_prentagonali_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            Switch radio = (Switch)sender;
            MainActivity.opzioni_compilatore.pentagonali = radio.Checked;
        }



        /// <summary>
        /// Each cifra handler copies one CheckBox into the same-numbered field, independently of
        /// the cifra master switch.
        /// </summary>
        private void Radio_cifra8_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.cifra8 = radio.Checked;
        }

        private void Radio_cifra7_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.cifra7 = radio.Checked;
        }

        private void Radio_cifra6_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.cifra6 = radio.Checked;
        }

        private void Radio_cifra5_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.cifra5 = radio.Checked;
        }

        private void Radio_cifra4_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.cifra4 = radio.Checked;
        }

        private void Radio_cifra3_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.cifra3 = radio.Checked;
        }

        private void Radio_cifra2_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.cifra2 = radio.Checked;
        }

        /// <summary>
        /// Lowest of the cifra boxes; this group runs from 1 to 8.
        /// </summary>
        private void Radio_cifra1_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.cifra1 = radio.Checked;
        }

        /// <summary>
        /// Each cadenza handler copies one CheckBox into the same-numbered field, independently of
        /// the cadenza master switch.
        /// </summary>
        private void Radio_cadenza9_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.cadenza9 = radio.Checked;
        }

        private void Radio_cadenza8_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.cadenza8 = radio.Checked;
        }

        private void Radio_cadenza7_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.cadenza7 = radio.Checked;
        }

        private void Radio_cadenza6_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.cadenza6 = radio.Checked;
        }

        private void Radio_cadenza5_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.cadenza5 = radio.Checked;
        }

        private void Radio_cadenza4_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.cadenza4 = radio.Checked;
        }

        private void Radio_cadenza3_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.cadenza3 = radio.Checked;
        }

        private void Radio_cadenza2_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.cadenza2 = radio.Checked;
        }

        private void Radio_cadenza1_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.cadenza1 = radio.Checked;
        }

        /// <summary>
        /// First of the ten cadenza boxes, which run from cadenza0 to cadenza9.
        /// </summary>
        private void Radio_cadenza0_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox radio = (CheckBox)sender;
            MainActivity.opzioni_compilatore.cadenza0 = radio.Checked;
        }

        /// <summary>
        /// Master switch for the cifra group; it writes only cifra and leaves cifra1 to cifra8
        /// untouched.
        /// </summary>
        private void Pre_cifra_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            Switch radio = (Switch)sender;
            MainActivity.opzioni_compilatore.cifra = radio.Checked;
        }

        /// <summary>
        /// Master switch for the cadenza group; it writes only cadenza and leaves the ten numbered
        /// fields untouched.
        /// </summary>
        private void Pre_cadenza_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            Switch radio = (Switch)sender;
                MainActivity.opzioni_compilatore.cadenza = radio.Checked;
        }

        /// <summary>
        /// Bound to the switch with id Switch_consecutivi_pre, and writes the field spelled
        /// conseutivi, the same field the restore pass reads.
        /// </summary>
        private void Pre_consecutivi_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            Switch radio = (Switch)sender;
            MainActivity.opzioni_compilatore.conseutivi = radio.Checked;
        }


    } // End of class
} // End of namespace
