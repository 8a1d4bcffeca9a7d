/*
 * Gathers archive entries year by year through Class_operazioni.carica_anno_archivio, walking
 * Class_settaggi.lista_anni in index order, and returns them reversed so that the item gathered
 * last comes out first. The counted overload stops as soon as the requested number of entries has
 * been taken, reading at most the first five years, and builds its result with
 * rovescia_lista_anno. The parameterless overload keeps the first 100 entries across every listed
 * year and reverses them with an identical inline index loop.
 */
using System;
using System.Collections.Generic;
using sistemi_free.componenti;

namespace sistemi_free.statistiche
{
    partial class Class_statistiche
    {
        /// <summary>
        /// Returns up to numeri entries, taken from the start of the year lists in load order, then
        /// reversed. Example: numeri = 5, year 0 holds a,b,c and year 1 holds d,e,f; the buffers
        /// become [a,b,c] and [d,e] and the result is e,d,c,b,a. If numeri is zero, negative or
        /// larger than the five years' total, conta never equals it and every entry of those five
        /// years is returned reversed.
        /// </summary>
        public List<Class_lista_archivio> carica_estrazioni_archivio(int numeri)
        {//carica le numeri estrazioni
            Class_operazioni operazioni = new Class_operazioni();
            List<Class_lista_archivio> lista_locale = new List<Class_lista_archivio>();
            List<Class_lista_archivio> lista1 = new List<Class_lista_archivio>();
            List<Class_lista_archivio> lista2 = new List<Class_lista_archivio>();
            List<Class_lista_archivio> lista3 = new List<Class_lista_archivio>();
            List<Class_lista_archivio> lista4 = new List<Class_lista_archivio>();
            // conta is never reset between years, so each stop check compares the total taken so
            // far with numeri, not the count within the current year.
            int conta = 0;
            List<Class_lista_archivio> lista_finale = new List<Class_lista_archivio>();
            // Each later year is loaded only when the earlier ones did not reach numeri, so
            // lista_anni must hold at least as many entries as the years actually reached.
            List<Class_lista_archivio> lista_anno = operazioni.carica_anno_archivio(Class_settaggi.lista_anni[0].ToString());
            for (int i = 0; i < lista_anno.Count; i++)
            {
                lista_locale.Add(lista_anno[i]);
                conta++;
                if (numeri == conta)
                {
                    // Only one buffer exists at this point, so reversing it is the whole answer.
                    lista_locale = rovescia_lista_anno(lista_locale);
                    for (int y = 0; y < lista_locale.Count; y++)
                    {
                        lista_finale.Add(lista_locale[y]);
                    }
                    return lista_finale;
                }
            }
            List<Class_lista_archivio> lista_anno_1 = operazioni.carica_anno_archivio(Class_settaggi.lista_anni[1].ToString());
            for (int i = 0; i < lista_anno_1.Count; i++)
            {
                lista1.Add(lista_anno_1[i]);
                conta++;
                if (numeri == conta)
                {
                    // Buffers are appended opposite to the order they were filled: the current
                    // year's first, then earlier ones, each reversed, which yields the reverse of
                    // the whole collected sequence.
                    lista1 = rovescia_lista_anno(lista1);
                    for (int y = 0; y < lista1.Count; y++)
                    {
                        lista_finale.Add(lista1[y]);
                    }
                    lista_locale = rovescia_lista_anno(lista_locale);
                    for (int y = 0; y < lista_locale.Count; y++)
                    {
                        lista_finale.Add(lista_locale[y]);
                    }
                    return lista_finale;
                }
            }
            List<Class_lista_archivio> lista_anno_2 = operazioni.carica_anno_archivio(Class_settaggi.lista_anni[2].ToString());
            for (int i = 0; i < lista_anno_2.Count; i++)
            {
                lista2.Add(lista_anno_2[i]);
                conta++;
                if (numeri == conta)
                {
                    lista2 = rovescia_lista_anno(lista2);
                    for (int y = 0; y < lista2.Count; y++)
                    {
                        lista_finale.Add(lista2[y]);
                    }
                    lista1 = rovescia_lista_anno(lista1);
                    for (int y = 0; y < lista1.Count; y++)
                    {
                        lista_finale.Add(lista1[y]);
                    }
                    lista_locale = rovescia_lista_anno(lista_locale);
                    for (int y = 0; y < lista_locale.Count; y++)
                    {
                        lista_finale.Add(lista_locale[y]);
                    }
                    return lista_finale;
                }
            }
            List<Class_lista_archivio> lista_anno_3 = operazioni.carica_anno_archivio(Class_settaggi.lista_anni[3].ToString());
            for (int i = 0; i < lista_anno_3.Count; i++)
            {
                lista3.Add(lista_anno_3[i]);
                conta++;
                if (numeri == conta)
                {
                    lista3 = rovescia_lista_anno(lista3);
                    for (int y = 0; y < lista3.Count; y++)
                    {
                        lista_finale.Add(lista3[y]);
                    }
                    lista2 = rovescia_lista_anno(lista2);
                    for (int y = 0; y < lista2.Count; y++)
                    {
                        lista_finale.Add(lista2[y]);
                    }
                    lista1 = rovescia_lista_anno(lista1);
                    for (int y = 0; y < lista1.Count; y++)
                    {
                        lista_finale.Add(lista1[y]);
                    }
                    lista_locale = rovescia_lista_anno(lista_locale);
                    for (int y = 0; y < lista_locale.Count; y++)
                    {
                        lista_finale.Add(lista_locale[y]);
                    }
                    return lista_finale;
                }
            }

            // The fifth year is the last one read; entries of any year past index 4 never enter
            // this result.
            List<Class_lista_archivio> lista_anno_4 = operazioni.carica_anno_archivio(Class_settaggi.lista_anni[4].ToString());
            for (int i = 0; i < lista_anno_4.Count; i++)
            {
                lista4.Add(lista_anno_4[i]);
                conta++;
                if (numeri == conta)
                {
                    lista4 = rovescia_lista_anno(lista4);
                    for (int y = 0; y < lista4.Count; y++)
                    {
                        lista_finale.Add(lista4[y]);
                    }
                    lista3 = rovescia_lista_anno(lista3);
                    for (int y = 0; y < lista3.Count; y++)
                    {
                        lista_finale.Add(lista3[y]);
                    }
                    lista2 = rovescia_lista_anno(lista2);
                    for (int y = 0; y < lista2.Count; y++)
                    {
                        lista_finale.Add(lista2[y]);
                    }
                    lista1 = rovescia_lista_anno(lista1);
                    for (int y = 0; y < lista1.Count; y++)
                    {
                        lista_finale.Add(lista1[y]);
                    }
                    lista_locale = rovescia_lista_anno(lista_locale);
                    for (int y = 0; y < lista_locale.Count; y++)
                    {
                        lista_finale.Add(lista_locale[y]);
                    }
                    return lista_finale;
                }
            }
            // Reached only when the five years together held fewer entries than numeri, or numeri
            // was never matched; everything collected is returned, reversed the same way.
            lista4 = rovescia_lista_anno(lista4);
            for (int y = 0; y < lista4.Count; y++)
            {
                lista_finale.Add(lista4[y]);
            }
            lista3 = rovescia_lista_anno(lista3);
            for (int y = 0; y < lista3.Count; y++)
            {
                lista_finale.Add(lista3[y]);
            }
            lista2 = rovescia_lista_anno(lista2);
            for (int y = 0; y < lista2.Count; y++)
            {
                lista_finale.Add(lista2[y]);
            }
            lista1 = rovescia_lista_anno(lista1);
            for (int y = 0; y < lista1.Count; y++)
            {
                lista_finale.Add(lista1[y]);
            }
            lista_locale = rovescia_lista_anno(lista_locale);
            for (int y = 0; y < lista_locale.Count; y++)
            {
                lista_finale.Add(lista_locale[y]);
            }

            // At this point lista_finale holds every entry collected from the five years, last one
            // first.
            return lista_finale;
        }
        /// <summary>
        /// Returns a new list with the items in reverse order and leaves the argument unchanged; an
        /// empty list gives an empty list.
        /// </summary>
        private List<Class_lista_archivio> rovescia_lista_anno(List<Class_lista_archivio> lista_locale)
        {
            List<Class_lista_archivio> lista_finale = new List<Class_lista_archivio>();
            for (int i = 0; i < lista_locale.Count; i++)
            {
                // For Count = 3, i = 0,1,2 reads indices 2,1,0.
                lista_finale.Add(lista_locale[lista_locale.Count - (1 + i)]);
            }
            return lista_finale;
        }
        /// <summary>
        /// Collects the first 100 entries in year-list order across all listed years and returns
        /// them reversed; with fewer than 100 in total, all of them are returned.
        /// </summary>
        public List<Class_lista_archivio> carica_estrazioni_archivio()
        {//carica le ultime 100 estrazioni da mostrare o da stampare
            Class_operazioni operazioni = new Class_operazioni();
            List<Class_lista_archivio> lista = new List<Class_lista_archivio>();
            // Unlike the counted overload, this loop is bounded by lista_anni.Length rather than
            // by a fixed five years.
            for (int i = 0; i < Class_settaggi.lista_anni.Length; i++)
            {
                List<Class_lista_archivio> lista_anno = operazioni.carica_anno_archivio(Class_settaggi.lista_anni[i].ToString());
                for (int y = 0; y < lista_anno.Count; y++)
                {
                    // Once 100 entries are held, the remaining entries of this and later years are
                    // skipped, though each year is still loaded.
                    if (lista.Count < 100)
                    {//le prime 100 estrazioni
                        lista.Add(lista_anno[y]);
                    }
                }
            }

            // Same reversal as rovescia_lista_anno, done inline: the hundredth entry collected
            // comes out first and the first one last.
            List<Class_lista_archivio> lista_rovesciata = new List<Class_lista_archivio>();
            for (int i = 0; i < lista.Count; i++)
            {
                lista_rovesciata.Add(lista[lista.Count - (1 + i)]);
            }
            return lista_rovesciata;
        }
    }
}
