/*
 * Builds per-wheel tallies from a list of archived draws. For every archive entry and for each of
 * eleven wheels (bari through venezia, plus nazionale), the number at each of indexes 0 to 4 is
 * classified twice. analizza_gruppo_numero gives a group from 0 to 5 that raises one of d1 to d6,
 * and analizza_alto_basso sends the same number to alti or bassi. Each wheel gets its own full
 * pass over the input and yields a list of analizza_estrazione whose position i matches lista[i].
 * The eleven lists are stored on one ruote_analizza_estrazione, which is returned, and the method
 * itself works only on its own locals.
 */
using Android.Content;
using Android.Gms.Ads;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using sistemi_free.componenti;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using Java.Lang;
using Android.Graphics.Drawables;
using Android.Support.V4.App;
using sistemi_free.statistiche;
using static Android.Views.View;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;

namespace sistemi_free.statistiche
{
    partial class Class_statistiche
    {
        //CARICA DALL'ARCHIVIO ANALIZZA ESTRAZIONE
        public ruote_analizza_estrazione carica_analizza_da_archivio(List<Class_lista_archivio> lista)
        {
            // The result container is filled one wheel at a time. Each of its list fields is
            // assigned only after that wheel's loop finishes, so if a conversion or indexing
            // exception stops any pass, the method ends without returning this object at all.
            ruote_analizza_estrazione lista_analizza_estrazione = new ruote_analizza_estrazione();


            //CONTROLLO BARI
            List<analizza_estrazione> lista_analizza_bari = new List<analizza_estrazione>();


            // Position in lista for the Bari pass. Every wheel below has its own counter (i, j, k,
            // w, m, d, f, h, l, n, t), so no pass depends on where another one stopped.
            int i = 0;

            // One iteration per archive entry. An empty lista skips the body, so bari becomes an
            // empty list rather than null. A null lista throws on Count here, before any wheel is
            // built.
            while (i < lista.Count)
            {
                // A new tally object for each archive entry keeps counts from leaking between
                // draws. Reusing one instance would make every list element the same object,
                // holding running totals for the whole archive.
                analizza_estrazione analizza_singola_lettura = new analizza_estrazione();

                // alti, bassi and d1 to d5 are set to 0 here, so the increments below count only
                // this entry's five Bari numbers.
                analizza_singola_lettura.alti = 0;
                analizza_singola_lettura.bassi = 0;
                analizza_singola_lettura.d1 = 0;
                analizza_singola_lettura.d2 = 0;
                analizza_singola_lettura.d3 = 0;
                analizza_singola_lettura.d4 = 0;
                analizza_singola_lettura.d5 = 0;


                // p is only read. The five Bari values come from p.bari at indexes 0 to 4, so each
                // entry needs at least five of them. A shorter collection throws an index
                // exception and ends the whole method with no result.
                Class_lista_archivio p = lista[i];

                //PRIMA ESTRAZIONE
                int gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.bari[0]));

                // The group returned for the first number selects which of d1 to d6 to increment.
                // A group value with no matching case increments nothing, but the same number is
                // still counted in alti or bassi below.
                switch (gruppo)
                {
                    // Group g lands in field d(g+1), from group 0 in d1 up to group 5 in d6. Every
                    // switch in this method uses this same mapping.
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // The same number then goes through a second, independent test. true from
                // analizza_alto_basso adds to alti and false adds to bassi, so each number moves
                // exactly one of the two, and after five numbers alti plus bassi is 5.
                bool alto = analizza_alto_basso(System.Convert.ToInt32(p.bari[0]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //SECONDA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.bari[1]));

                // Index 1 goes through the same two classifications as index 0. The five blocks of
                // a pass differ only in the index they read.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // Worked example: if analizza_alto_basso answers true, false, true, true, false
                // for the five Bari numbers, this entry ends with alti = 3 and bassi = 2.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.bari[1]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //TERZA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.bari[2]));

                // gruppo is reused from the previous number. Its old value is harmless because the
                // call just above overwrites it before the switch reads it.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // alto is likewise overwritten for every number, so only the current number's
                // answer decides which of alti or bassi moves.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.bari[2]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUARTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.bari[3]));

                // The fourth Bari number is read from p.bari[3] and mapped to a d counter by the
                // same group table.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // The group step and the high/low step write different fields, so their order
                // within one number does not change the finished tally.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.bari[3]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUINTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.bari[4]));

                // Fifth and last number, at index 4. Any values at index 5 or beyond in p.bari are
                // never read by this method.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // After this test the Bari tally is complete. Each of the five numbers is counted
                // once in alti or bassi and at most once among d1 to d6.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.bari[4]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;


                // Appending in input order keeps lista_analizza_bari[i] paired with lista[i], so
                // callers can read both at the same position.
                lista_analizza_bari.Add(analizza_singola_lettura);
                // The counter advances only after Add, and nothing in the body skips or breaks
                // out. Exactly one tally is added per entry, so the list ends with lista.Count
                // elements.
                i++;
            }

            // The finished list is stored by reference on the result. From here on the method only
            // builds the other wheels and does not touch bari again.
            lista_analizza_estrazione.bari = lista_analizza_bari;


            //CONTROLLO CAGLIARI
            List<analizza_estrazione> lista_analizza_cagliari = new List<analizza_estrazione>();


            // Counter for the Cagliari pass, which walks lista again from its first entry. Nothing
            // computed for Bari is reused.
            int j = 0;

            // The bound is the same as in every pass, so this list also ends with lista.Count
            // elements, aligned position by position with the Bari list.
            while (j < lista.Count)
            {
                // Each Cagliari entry gets its own tally, separate from the Bari tally built
                // earlier for the same archive entry.
                analizza_estrazione analizza_singola_lettura = new analizza_estrazione();

                // In this pass all eight counters are set to 0 before counting, d6 included.
                analizza_singola_lettura.alti = 0;
                analizza_singola_lettura.bassi = 0;
                analizza_singola_lettura.d1 = 0;
                analizza_singola_lettura.d2 = 0;
                analizza_singola_lettura.d3 = 0;
                analizza_singola_lettura.d4 = 0;
                analizza_singola_lettura.d5 = 0;
                analizza_singola_lettura.d6 = 0;

                // The same archive entry is read again, this time through p.cagliari, and the same
                // five-value minimum applies to this wheel.
                Class_lista_archivio p = lista[j];

                //PRIMA ESTRAZIONE
                int gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.cagliari[0]));

                // The switch has no default, so a group outside 0 to 5 leaves d1 to d6 unchanged.
                // The d counters can then add up to less than 5 while alti plus bassi still
                // reaches 5.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // The value passed to analizza_alto_basso is converted again from the same stored
                // element rather than reused from the group step. Both calls therefore receive the
                // same int.
                bool alto = analizza_alto_basso(System.Convert.ToInt32(p.cagliari[0]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //SECONDA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.cagliari[1]));

                // Second Cagliari number, index 1, handled exactly like the first.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                alto = analizza_alto_basso(System.Convert.ToInt32(p.cagliari[1]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //TERZA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.cagliari[2]));

                // Third number. Because each case ends in break, one number can raise at most one
                // d counter.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                alto = analizza_alto_basso(System.Convert.ToInt32(p.cagliari[2]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUARTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.cagliari[3]));

                // Fourth number, index 3. The two classifier calls are made once each per number,
                // and nothing here caches their answers.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                alto = analizza_alto_basso(System.Convert.ToInt32(p.cagliari[3]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUINTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.cagliari[4]));

                // Fifth number, index 4, the last one read for Cagliari.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // With this last test, alti and bassi of the Cagliari tally sum to 5.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.cagliari[4]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;


                // Worked example: if the five Cagliari numbers fall in groups 0, 0, 2, 5 and 7,
                // the tally added here holds d1 = 2, d3 = 1, d6 = 1 and d2 = d4 = d5 = 0, because
                // 7 matches no case.
                lista_analizza_cagliari.Add(analizza_singola_lettura);
                // Advances to the next archive entry. The loop ends when j reaches lista.Count.
                j++;
            }

            // The Cagliari list is attached by reference, and the result now has its first two
            // wheel lists set.
            lista_analizza_estrazione.cagliari = lista_analizza_cagliari;



            //FIRENZE
            List<analizza_estrazione> lista_analizza_firenze = new List<analizza_estrazione>();
            // Counter for the Firenze pass, starting again at the first archive entry.
            int k = 0;

            // Work grows with the input. For n entries the method makes 5 × 11 × n calls to each
            // classifier, so 100 entries mean 5,500 calls to analizza_gruppo_numero and 5,500 to
            // analizza_alto_basso.
            while (k < lista.Count)
            {
                // Each Firenze entry gets a tally object of its own, so the elements of this list
                // are distinct objects.
                analizza_estrazione analizza_singola_lettura = new analizza_estrazione();

                // alti, bassi and d1 to d5 start at 0 for this entry.
                analizza_singola_lettura.alti = 0;
                analizza_singola_lettura.bassi = 0;
                analizza_singola_lettura.d1 = 0;
                analizza_singola_lettura.d2 = 0;
                analizza_singola_lettura.d3 = 0;
                analizza_singola_lettura.d4 = 0;
                analizza_singola_lettura.d5 = 0;

                // p.firenze supplies the five numbers. Like every wheel, it must have indexes 0 to
                // 4 present.
                Class_lista_archivio p = lista[k];

                //PRIMA ESTRAZIONE
                int gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.firenze[0]));

                // Same group-to-counter table as the other passes: group 0 raises d1, group 1
                // raises d2, and so on up to group 5 raising d6.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // System.Convert.ToInt32 is applied to the stored value every time it is used. If
                // it throws, nothing in this method catches the exception, so it reaches the
                // caller and no partial result comes back.
                bool alto = analizza_alto_basso(System.Convert.ToInt32(p.firenze[0]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //SECONDA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.firenze[1]));

                // Second Firenze number, index 1.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // A false answer lands in bassi, so a number the classifier does not call high is
                // always counted as low.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.firenze[1]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //TERZA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.firenze[2]));

                // Third Firenze number, index 2, uses the same table.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                alto = analizza_alto_basso(System.Convert.ToInt32(p.firenze[2]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUARTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.firenze[3]));

                // Fourth Firenze number, index 3.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                alto = analizza_alto_basso(System.Convert.ToInt32(p.firenze[3]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUINTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.firenze[4]));

                // Fifth Firenze number, index 4, the last one for this wheel.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // Worked example: if all five Firenze numbers test high, this entry ends with alti
                // = 5 and bassi = 0.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.firenze[4]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;


                // The tally is added at the same position as its source entry in lista.
                lista_analizza_firenze.Add(analizza_singola_lettura);
                // Moves to the next entry. k is local to this pass and does not affect the other
                // counters.
                k++;
            }

            // The Firenze list is attached to the result by reference.
            lista_analizza_estrazione.firenze = lista_analizza_firenze;



            //GENOVA
            List<analizza_estrazione> lista_analizza_genova = new List<analizza_estrazione>();
            // Counter for the Genova pass, again from the first archive entry.
            int w = 0;

            // As with the other wheels, an empty lista gives Genova an empty list instead of
            // leaving the field unassigned.
            while (w < lista.Count)
            {
                // A fresh Genova tally for this entry.
                analizza_estrazione analizza_singola_lettura = new analizza_estrazione();

                // alti, bassi and d1 to d5 are reset to 0 before the five Genova numbers are
                // counted.
                analizza_singola_lettura.alti = 0;
                analizza_singola_lettura.bassi = 0;
                analizza_singola_lettura.d1 = 0;
                analizza_singola_lettura.d2 = 0;
                analizza_singola_lettura.d3 = 0;
                analizza_singola_lettura.d4 = 0;
                analizza_singola_lettura.d5 = 0;

                // p.genova is indexed from 0 to 4. The archive entry itself is never changed by
                // this method.
                Class_lista_archivio p = lista[w];

                //PRIMA ESTRAZIONE
                int gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.genova[0]));

                // The group decides only which d counter rises. It has no influence on the alti or
                // bassi decision made next.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // High/low split for the first Genova number, from the same converted value that
                // was used for the group.
                bool alto = analizza_alto_basso(System.Convert.ToInt32(p.genova[0]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //SECONDA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.genova[1]));

                // Second Genova number, index 1.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // The alti and bassi counts go up by one for each number, so their sum after k
                // numbers is k.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.genova[1]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //TERZA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.genova[2]));

                // Third Genova number, index 2.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                alto = analizza_alto_basso(System.Convert.ToInt32(p.genova[2]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUARTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.genova[3]));

                // Fourth Genova number, index 3.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                alto = analizza_alto_basso(System.Convert.ToInt32(p.genova[3]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUINTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.genova[4]));

                // Fifth Genova number, index 4, which ends the Genova reading for this entry.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // After this test the Genova tally's alti and bassi sum to 5.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.genova[4]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;


                // Worked example: with three archive entries, lista_analizza_genova ends with
                // three tallies, and element 2 counts the five numbers of lista[2].genova.
                lista_analizza_genova.Add(analizza_singola_lettura);
                // Advances to the next entry. There is no other exit from the loop.
                w++;
            }

            // The Genova list is stored on the result, which now has four of its eleven wheel
            // lists set.
            lista_analizza_estrazione.genova = lista_analizza_genova;




            //MILANO
            List<analizza_estrazione> lista_analizza_milano = new List<analizza_estrazione>();
            // Counter for the Milano pass.
            int m = 0;

            // Again loops over every archive entry, independent of the previous passes.
            while (m < lista.Count)
            {
                // A separate tally for the Milano numbers of this entry.
                analizza_estrazione analizza_singola_lettura = new analizza_estrazione();

                // alti, bassi and d1 to d5 are cleared for counting.
                analizza_singola_lettura.alti = 0;
                analizza_singola_lettura.bassi = 0;
                analizza_singola_lettura.d1 = 0;
                analizza_singola_lettura.d2 = 0;
                analizza_singola_lettura.d3 = 0;
                analizza_singola_lettura.d4 = 0;
                analizza_singola_lettura.d5 = 0;

                // p.milano must supply at least five values, read at indexes 0 to 4.
                Class_lista_archivio p = lista[m];

                //PRIMA ESTRAZIONE
                int gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.milano[0]));

                // Worked example: if every Milano number of an entry falls in group 1, each of the
                // five switches takes case 1, so d2 = 5 and d1, d3, d4 and d5 stay at 0.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // alto is declared fresh in each loop iteration, so no answer from a previous
                // entry survives into this one.
                bool alto = analizza_alto_basso(System.Convert.ToInt32(p.milano[0]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //SECONDA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.milano[1]));

                // Second Milano number, index 1.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // Each number gives one answer, so the counts cannot exceed five for one entry.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.milano[1]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //TERZA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.milano[2]));

                // Third Milano number, index 2.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                alto = analizza_alto_basso(System.Convert.ToInt32(p.milano[2]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUARTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.milano[3]));

                // Fourth Milano number, index 3.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                alto = analizza_alto_basso(System.Convert.ToInt32(p.milano[3]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUINTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.milano[4]));

                // Fifth Milano number, index 4.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // Last high/low test for this Milano entry. Afterwards alti plus bassi equals 5.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.milano[4]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;


                // The Milano tally for lista[m] is added at position m.
                lista_analizza_milano.Add(analizza_singola_lettura);
                // Next archive entry. When m reaches lista.Count the Milano list is complete.
                m++;
            }

            // The Milano list is attached to the result.
            lista_analizza_estrazione.milano = lista_analizza_milano;




            //NAPOLI
            List<analizza_estrazione> lista_analizza_napoli = new List<analizza_estrazione>();
            // Counter for the Napoli pass. Its name d is only a loop index and is unrelated to the
            // d1 to d6 counters.
            int d = 0;

            // Full pass over lista for Napoli. The number of iterations again equals lista.Count.
            while (d < lista.Count)
            {
                // A new tally for this entry's Napoli numbers.
                analizza_estrazione analizza_singola_lettura = new analizza_estrazione();

                // The counters alti, bassi and d1 to d5 begin at 0.
                analizza_singola_lettura.alti = 0;
                analizza_singola_lettura.bassi = 0;
                analizza_singola_lettura.d1 = 0;
                analizza_singola_lettura.d2 = 0;
                analizza_singola_lettura.d3 = 0;
                analizza_singola_lettura.d4 = 0;
                analizza_singola_lettura.d5 = 0;

                // p.napoli provides the five values at indexes 0 to 4. Fewer values throw and
                // abort the method.
                Class_lista_archivio p = lista[d];

                //PRIMA ESTRAZIONE
                int gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.napoli[0]));

                // A group outside the six cases is ignored here, yet the same number still counts
                // in alti or bassi below.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // true from analizza_alto_basso raises alti, otherwise bassi.
                bool alto = analizza_alto_basso(System.Convert.ToInt32(p.napoli[0]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //SECONDA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.napoli[1]));

                // Second Napoli number, index 1.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // Worked example: answers false, false, true, false, true for the five Napoli
                // numbers leave alti = 2 and bassi = 3.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.napoli[1]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //TERZA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.napoli[2]));

                // Third Napoli number, index 2.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                alto = analizza_alto_basso(System.Convert.ToInt32(p.napoli[2]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUARTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.napoli[3]));

                // Fourth Napoli number, index 3.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                alto = analizza_alto_basso(System.Convert.ToInt32(p.napoli[3]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUINTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.napoli[4]));

                // Fifth Napoli number, index 4.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // Last classification of this Napoli entry, after which the tally is final.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.napoli[4]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;


                // The tally is placed at the same position as its source entry.
                lista_analizza_napoli.Add(analizza_singola_lettura);
                // Next archive entry.
                d++;
            }

            // The Napoli list is attached to the result, which now has six wheel lists.
            lista_analizza_estrazione.napoli = lista_analizza_napoli;




            //PALERMO
            List<analizza_estrazione> lista_analizza_palermo = new List<analizza_estrazione>();
            // Counter for the Palermo pass.
            int f = 0;

            // Iterates all of lista again, so entries are read eleven times in total across the
            // method.
            while (f < lista.Count)
            {
                // A new Palermo tally for this entry.
                analizza_estrazione analizza_singola_lettura = new analizza_estrazione();

                // alti, bassi and d1 to d5 are set to 0 so only this entry's numbers are counted.
                analizza_singola_lettura.alti = 0;
                analizza_singola_lettura.bassi = 0;
                analizza_singola_lettura.d1 = 0;
                analizza_singola_lettura.d2 = 0;
                analizza_singola_lettura.d3 = 0;
                analizza_singola_lettura.d4 = 0;
                analizza_singola_lettura.d5 = 0;

                // p.palermo is read at indexes 0 to 4 only.
                Class_lista_archivio p = lista[f];

                //PRIMA ESTRAZIONE
                int gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.palermo[0]));

                // Group 0 to 5 maps to d1 to d6. Any other value leaves all six untouched.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // Worked example: if the first Palermo number tests high, alti goes from 0 to 1
                // while bassi stays 0.
                bool alto = analizza_alto_basso(System.Convert.ToInt32(p.palermo[0]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //SECONDA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.palermo[1]));

                // Second Palermo number, index 1.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // The high/low count is kept separate from the group count, so the two views of
                // the same number can be compared.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.palermo[1]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //TERZA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.palermo[2]));

                // Third Palermo number, index 2.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                alto = analizza_alto_basso(System.Convert.ToInt32(p.palermo[2]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUARTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.palermo[3]));

                // Fourth Palermo number, index 3.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                alto = analizza_alto_basso(System.Convert.ToInt32(p.palermo[3]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUINTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.palermo[4]));

                // Fifth Palermo number, index 4.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // Completes the Palermo tally, with alti plus bassi equal to 5.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.palermo[4]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;


                // Appended in input order, so position f of this list matches lista[f].
                lista_analizza_palermo.Add(analizza_singola_lettura);
                // Moves to the next entry.
                f++;
            }

            // The Palermo list is stored on the result.
            lista_analizza_estrazione.palermo = lista_analizza_palermo;



            //ROMA
            List<analizza_estrazione> lista_analizza_roma = new List<analizza_estrazione>();
            // Counter for the Roma pass, starting from the first entry.
            int h = 0;

            // An empty input gives Roma an empty list, like every other wheel.
            while (h < lista.Count)
            {
                // A distinct tally object for each Roma entry.
                analizza_estrazione analizza_singola_lettura = new analizza_estrazione();

                // alti, bassi and d1 to d5 start from 0.
                analizza_singola_lettura.alti = 0;
                analizza_singola_lettura.bassi = 0;
                analizza_singola_lettura.d1 = 0;
                analizza_singola_lettura.d2 = 0;
                analizza_singola_lettura.d3 = 0;
                analizza_singola_lettura.d4 = 0;
                analizza_singola_lettura.d5 = 0;

                // p.roma supplies the five numbers read below.
                Class_lista_archivio p = lista[h];

                //PRIMA ESTRAZIONE
                int gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.roma[0]));

                // Groups map to counters as elsewhere: 0 to d1, 1 to d2, 2 to d3, 3 to d4, 4 to d5
                // and 5 to d6.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // The first Roma number goes to alti or bassi according to analizza_alto_basso.
                bool alto = analizza_alto_basso(System.Convert.ToInt32(p.roma[0]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //SECONDA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.roma[1]));

                // Second Roma number, index 1.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // The split is binary. There is no third outcome, so every number read is counted
                // here.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.roma[1]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //TERZA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.roma[2]));

                // Third Roma number, index 2.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                alto = analizza_alto_basso(System.Convert.ToInt32(p.roma[2]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUARTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.roma[3]));

                // Fourth Roma number, index 3.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                alto = analizza_alto_basso(System.Convert.ToInt32(p.roma[3]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUINTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.roma[4]));

                // Fifth Roma number, index 4.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // After the fifth test the Roma tally is complete.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.roma[4]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;


                // Worked example: for a two-entry lista this adds two Roma tallies, the first for
                // lista[0].roma and the second for lista[1].roma.
                lista_analizza_roma.Add(analizza_singola_lettura);
                // Next entry. h is used only by this pass.
                h++;
            }

            // The Roma list is attached to the result by reference.
            lista_analizza_estrazione.roma = lista_analizza_roma;




            //TORINO
            List<analizza_estrazione> lista_analizza_torino = new List<analizza_estrazione>();
            // Counter for the Torino pass.
            int l = 0;

            // Another full pass over lista, independent of the previous ones.
            while (l < lista.Count)
            {
                // A new tally per Torino entry, so no counts carry over.
                analizza_estrazione analizza_singola_lettura = new analizza_estrazione();

                // alti, bassi and d1 to d5 are reset.
                analizza_singola_lettura.alti = 0;
                analizza_singola_lettura.bassi = 0;
                analizza_singola_lettura.d1 = 0;
                analizza_singola_lettura.d2 = 0;
                analizza_singola_lettura.d3 = 0;
                analizza_singola_lettura.d4 = 0;
                analizza_singola_lettura.d5 = 0;

                // p.torino must hold at least five values, read at indexes 0 to 4.
                Class_lista_archivio p = lista[l];

                //PRIMA ESTRAZIONE
                int gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.torino[0]));

                // Because each case ends with break, at most one d counter rises per number.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // Worked example: a Torino number that tests low adds 1 to bassi and leaves alti
                // unchanged.
                bool alto = analizza_alto_basso(System.Convert.ToInt32(p.torino[0]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //SECONDA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.torino[1]));

                // Second Torino number, index 1.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // Each of the five numbers contributes exactly one unit to alti plus bassi.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.torino[1]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //TERZA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.torino[2]));

                // Third Torino number, index 2.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                alto = analizza_alto_basso(System.Convert.ToInt32(p.torino[2]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUARTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.torino[3]));

                // Fourth Torino number, index 3.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                alto = analizza_alto_basso(System.Convert.ToInt32(p.torino[3]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUINTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.torino[4]));

                // Fifth Torino number, index 4.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // Last Torino test, after which alti plus bassi equals 5.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.torino[4]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;


                // The Torino tally is stored at position l, matching lista[l].
                lista_analizza_torino.Add(analizza_singola_lettura);
                // Next entry, until l reaches lista.Count.
                l++;
            }

            // The Torino list is attached to the result.
            lista_analizza_estrazione.torino = lista_analizza_torino;




            //VENEZIA
            List<analizza_estrazione> lista_analizza_venezia = new List<analizza_estrazione>();
            // Counter for the Venezia pass.
            int n = 0;

            // Runs once per archive entry, giving Venezia as many tallies as there are entries.
            while (n < lista.Count)
            {
                // A fresh Venezia tally.
                analizza_estrazione analizza_singola_lettura = new analizza_estrazione();

                // alti, bassi and d1 to d5 are set to 0 before counting.
                analizza_singola_lettura.alti = 0;
                analizza_singola_lettura.bassi = 0;
                analizza_singola_lettura.d1 = 0;
                analizza_singola_lettura.d2 = 0;
                analizza_singola_lettura.d3 = 0;
                analizza_singola_lettura.d4 = 0;
                analizza_singola_lettura.d5 = 0;

                // p.venezia is indexed from 0 to 4. Indexing or conversion failures here abort the
                // whole method, even though the earlier wheels were already built.
                Class_lista_archivio p = lista[n];

                //PRIMA ESTRAZIONE
                int gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.venezia[0]));

                // Same six-case group table as every pass.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // The first Venezia number is classified high or low.
                bool alto = analizza_alto_basso(System.Convert.ToInt32(p.venezia[0]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //SECONDA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.venezia[1]));

                // Second Venezia number, index 1.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // Worked example: answers true, true, false, false, false give alti = 2 and bassi
                // = 3 once all five are done.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.venezia[1]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //TERZA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.venezia[2]));

                // Third Venezia number, index 2.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                alto = analizza_alto_basso(System.Convert.ToInt32(p.venezia[2]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUARTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.venezia[3]));

                // Fourth Venezia number, index 3.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                alto = analizza_alto_basso(System.Convert.ToInt32(p.venezia[3]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUINTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.venezia[4]));

                // Fifth Venezia number, index 4.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // Completes the Venezia tally.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.venezia[4]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;


                // Appended in input order to keep alignment with lista.
                lista_analizza_venezia.Add(analizza_singola_lettura);
                // Next entry.
                n++;
            }

            // The Venezia list is attached, leaving only nazionale unset on the result.
            lista_analizza_estrazione.venezia = lista_analizza_venezia;





            //NAZIONALE
            List<analizza_estrazione> lista_analizza_nazionale = new List<analizza_estrazione>();
            // Counter for the nazionale pass, the last of the eleven.
            int t = 0;

            // Same bound as all other passes, so nazionale also gets lista.Count tallies.
            while (t < lista.Count)
            {
                // nazionale is tallied in exactly the same way as the ten city wheels.
                analizza_estrazione analizza_singola_lettura = new analizza_estrazione();

                // alti, bassi and d1 to d5 are reset for this entry.
                analizza_singola_lettura.alti = 0;
                analizza_singola_lettura.bassi = 0;
                analizza_singola_lettura.d1 = 0;
                analizza_singola_lettura.d2 = 0;
                analizza_singola_lettura.d3 = 0;
                analizza_singola_lettura.d4 = 0;
                analizza_singola_lettura.d5 = 0;

                // p.nazionale is read at indexes 0 to 4 and must hold at least five values.
                Class_lista_archivio p = lista[t];

                //PRIMA ESTRAZIONE
                int gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.nazionale[0]));

                // Groups 0 to 5 raise d1 to d6, and other values raise none of them.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // The first nazionale number goes to alti or bassi.
                bool alto = analizza_alto_basso(System.Convert.ToInt32(p.nazionale[0]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //SECONDA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.nazionale[1]));

                // Second nazionale number, index 1.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // One of alti or bassi rises for this number.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.nazionale[1]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //TERZA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.nazionale[2]));

                // Third nazionale number, index 2.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                alto = analizza_alto_basso(System.Convert.ToInt32(p.nazionale[2]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUARTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.nazionale[3]));

                // Fourth nazionale number, index 3.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                alto = analizza_alto_basso(System.Convert.ToInt32(p.nazionale[3]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;

                //QUINTA ESTRAZIONE
                gruppo = analizza_gruppo_numero(System.Convert.ToInt32(p.nazionale[4]));

                // Fifth nazionale number, index 4.
                switch (gruppo)
                {
                    case 0:
                        analizza_singola_lettura.d1++;
                        break;
                    case 1:
                        analizza_singola_lettura.d2++;
                        break;
                    case 2:
                        analizza_singola_lettura.d3++;
                        break;
                    case 3:
                        analizza_singola_lettura.d4++;
                        break;
                    case 4:
                        analizza_singola_lettura.d5++;
                        break;
                    case 5:
                        analizza_singola_lettura.d6++;
                        break;
                }


                // The last classification of the whole method for this entry.
                alto = analizza_alto_basso(System.Convert.ToInt32(p.nazionale[4]));
                if (alto)
                    analizza_singola_lettura.alti++;
                else
                    analizza_singola_lettura.bassi++;


                // The nazionale tally is added at the position of its source entry.
                lista_analizza_nazionale.Add(analizza_singola_lettura);
                // Next entry. After the final one, every wheel has been processed.
                t++;
            }

            // The last list is stored, so all eleven wheel fields of the result now refer to lists
            // of equal length.
            lista_analizza_estrazione.nazionale = lista_analizza_nazionale;

            // Returns the filled container. Worked example: for an input of 4 entries, each of the
            // eleven lists holds 4 tallies, and the tally at position i of any list describes the
            // five numbers of that wheel in lista[i].
            return lista_analizza_estrazione;
        }


    }                   
}
