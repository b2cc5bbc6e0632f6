using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using cylatroDatabase;
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Statistik.Logik.Rechtepruefung
{
    /// <summary>
    /// Process-wide, lazily created cache of the signed-in user's rights. For every right the user
    /// lacks that has descendant rights, it also holds all of them.
    /// </summary>
    class Rechtepruefer
    {
        private static Rechtepruefer _instance;
        private readonly cylatroRechtList _alleRechte;
        private readonly cylatroRechtList _meineRechte;
        private readonly Dictionary<BenutzerRecht, List<BenutzerRecht>> _rechtezuordnungDict;

        /// <summary>
        /// Starting at -1 makes the first SetBenutzer call load the rights, unless that call passes
        /// -1 itself.
        /// </summary>
        private int _kBenutzer = -1;

        private Rechtepruefer()
        {
            _alleRechte = new cylatroRechtList();
            _alleRechte.getAllObjects();
            _meineRechte = new cylatroRechtList();
            _rechtezuordnungDict = new Dictionary<BenutzerRecht, List<BenutzerRecht>>();

            // Loads the rights of whoever is signed in at first access. A later change of user
            // needs an explicit SetBenutzer call.
            SetBenutzer(BenutzerManager.Current.kAngemeldeterBenutzer);
        }

        public static Rechtepruefer Instance
        {
            get { return _instance ?? (_instance = new Rechtepruefer()); }
        }

        public bool HatRecht(IIstRechteAbhaengig item)
        {
            return HatRecht(item.BenoetigteRechte.ToList());
        }

        /// <summary>
        /// A right the user holds passes. A right the user lacks passes only when it has descendant
        /// rights and the user holds every one of them. An empty list returns true.
        /// </summary>
        public bool HatRecht(List<BenutzerRecht> rechte)
        {
            foreach (var recht in rechte)
            {
                List<BenutzerRecht> benoetigteRechte;
                if (!_rechtezuordnungDict.ContainsKey(recht))
                {
                    benoetigteRechte = new List<BenutzerRecht>();
                    benoetigteRechte.Add(recht);
                }
                else benoetigteRechte = _rechtezuordnungDict[recht];

                if (benoetigteRechte.Any(x => !_meineRechte.Select(y => y.kRecht).Contains((int)x)))
                {
                    return false;
                }
            }

            return true;
        }

        public List<BenutzerRecht> GetFehlenderechte(IIstRechteAbhaengig item) 
        {
            return GetFehlenderechte(item.BenoetigteRechte.ToList());
        }

        /// <summary>
        /// Returns the requested rights that fail the HatRecht test, not the descendant rights
        /// behind them. The list is empty when all requested rights pass.
        /// </summary>
        public List<BenutzerRecht> GetFehlenderechte(List<BenutzerRecht> rechte)
        {
            var fehlendeRechte = new List<BenutzerRecht>();
            foreach (var recht in rechte)
            {
                List<BenutzerRecht> benoetigteRechte;
                if (!_rechtezuordnungDict.ContainsKey(recht))
                {
                    benoetigteRechte = new List<BenutzerRecht>();
                    benoetigteRechte.Add(recht);
                }
                else benoetigteRechte = _rechtezuordnungDict[recht];

                if (benoetigteRechte.Any(x => !_meineRechte.Select(y => y.kRecht).Contains((int)x)))
                {
                    fehlendeRechte.Add(recht);
                }
            }

            return fehlendeRechte;
        }

        /// <summary>
        /// Returns an empty string when the right is not in the loaded list.
        /// </summary>
        public string GetAnzeigename(BenutzerRecht recht)
        {
            var gefundenesRecht = _alleRechte.FirstOrDefault(dbrecht => dbrecht.kRecht == (int)recht);
            if(gefundenesRecht != null) return gefundenesRecht.cAnzeigeName;
            return string.Empty;
        }

        public void SetBenutzer(int kBenutzer)
        {
            // Skips the database reload and the mapping rebuild when the user has not changed.
            if (_kBenutzer == kBenutzer) return;

            _meineRechte.fillActiveForBenutzer(kBenutzer);
            _kBenutzer = kBenutzer;

            // Must run after the fill above, because the missing rights are computed from
            // _meineRechte.
            ErzeugeRechtezuordnung(NichtVerfuegbareRechte());
        }

        private List<BenutzerRecht> NichtVerfuegbareRechte()
        {
            var nichtVorhandeneRechte = new List<BenutzerRecht>();

            // Only values of the BenutzerRecht enum are considered. Rights that exist only in the
            // database never get a mapping entry.
            foreach (var recht in Enum.GetValues(typeof(BenutzerRecht)))
            {
                if (_meineRechte.All(x => x.kRecht != (int)recht))
                {
                    nichtVorhandeneRechte.Add((BenutzerRecht)recht);
                }
            }

            return nichtVorhandeneRechte;
        }

        private void ErzeugeRechtezuordnung(List<BenutzerRecht> nichtVerfuegbareRechte)
        {
            // alle Einträge löschen
            _rechtezuordnungDict.Clear();

            // hier werden alle untergeordneten Rechte für jedes nicht verfügbare Recht gesucht
            foreach (var nichtVerfuegbaresRecht in nichtVerfuegbareRechte)
            {
                // Startknoten einfügen
                var queue = new Queue<BenutzerRecht>();
                // Breadth-first walk over kRechtVater. The list collects children, grandchildren
                // and deeper levels, but not the start right itself.
                _rechtezuordnungDict[nichtVerfuegbaresRecht] = new List<BenutzerRecht>();
                queue.Enqueue(nichtVerfuegbaresRecht);

                while (queue.Any())
                {
                    // aktueller Knoten kommt aus der Queue
                    var aktRecht = queue.Dequeue();
                    // Children des aktuellen Knotens
                    var kinder = _alleRechte.Where(x => x.kRechtVater == (int)aktRecht).Select(x => (BenutzerRecht)x.kRecht).ToList();
                    // dem Nicht-Knoten die Kinder hinzufügen
                    _rechtezuordnungDict[nichtVerfuegbaresRecht].AddRange(kinder);

                    // und die Kinder in die Queue schaufeln, um auch die Enkelrechte von ihnen zu ermitteln
                    foreach (var kind in kinder)
                    {
                        queue.Enqueue(kind);
                    }
                }

                // Ohne untergeordnete Rechte wird das fehlende Recht selbst geprueft.
                if (!_rechtezuordnungDict[nichtVerfuegbaresRecht].Any()) _rechtezuordnungDict.Remove(nichtVerfuegbaresRecht);
            }
        }
    }
}
