/*
 * Describes a ranking limit, either no limit or the Top or Flop Anzahl entries, and renders it as
 * a localized sentence. The two static presets build ready Top and Flop limits of ten.
 * ErzeugeAuswertbareAusgabe reads SortierungsTyp and Anzahl to pick a singular, plural or
 * unlimited resource text.
 */
using System;
using CYLATRO.Statistik.Oeffentlich.Baukaesten;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Oeffentlich.Models
{
   
        
           /// <summary>
           /// Limits a result to the first or last N entries of a ranking; KeineEinschraenkung means unlimited.
           /// </summary>
           public class BausteinAuswahlEinschraenkung
           {
               /// <summary>
               /// Defaults to KeineEinschraenkung, so a freshly constructed instance reports no
               /// limit even though Anzahl already holds 10.
               /// </summary>
               public  SortierungsTyp SortierungsTyp { get; set; } = SortierungsTyp.KeineEinschraenkung;
                
               private int _anzahl = 10;

               public int Anzahl
               {
                   get { return _anzahl; }
                   // Values below 1 are clamped to 1, so the Anzahl <= 0 branch below is only
                   // reached through SortierungsTyp KeineEinschraenkung.
                   set { _anzahl = Math.Max(1, value); }
               }


               /// <summary>
               /// Expression-bodied, so every access returns a new instance and callers may change
               /// it without affecting other users of the preset.
               /// </summary>
               public static BausteinAuswahlEinschraenkung StandardTop => new BausteinAuswahlEinschraenkung()
               {
                   SortierungsTyp = SortierungsTyp.Top,
                   Anzahl = 10
               };

               public static BausteinAuswahlEinschraenkung StandardFlop => new BausteinAuswahlEinschraenkung()
               {
                   SortierungsTyp = SortierungsTyp.Flop,
                   Anzahl = 10
               };

               public string ErzeugeAuswertbareAusgabe()
               {
                   // The unlimited type wins over any Anzahl, e.g. KeineEinschraenkung with Anzahl
                   // 5 still yields the unlimited text.
                   if (SortierungsTyp == SortierungsTyp.KeineEinschraenkung || Anzahl <= 0)
                   {
                       return AuswertungsEinstellungenResources.Ausgabe_Auswahl_Nicht_Begrenzt;
                   }

                   if (SortierungsTyp == SortierungsTyp.Top)
                   {
                       if (Anzahl == 1)
                           return AuswertungsEinstellungenResources.Ausgabe_Auswahl_Begrenzen_Top_Singular;

                       return string.Format(AuswertungsEinstellungenResources.Ausgabe_Auswahl_Begrenzen_Top_Plural,
                           Anzahl);
                   }
                   else
                   {
                       // Reached for any SortierungsTyp other than KeineEinschraenkung and Top.
                       // Anzahl 1 uses the singular text, while e.g. 3 is formatted into the
                       // plural text.
                       if (Anzahl == 1)
                           return AuswertungsEinstellungenResources.Ausgabe_Auswahl_Begrenzen_Flop_Singular;

                       return string.Format(AuswertungsEinstellungenResources.Ausgabe_Auswahl_Begrenzen_Flop_Plural,
                           Anzahl);
                   }
               }
        
    }
}
