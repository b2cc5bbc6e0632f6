/*
 * Keeps an in-memory copy of all folder-to-template assignment rows and mirrors each save and
 * delete into both the database and that copy. One shared instance is reached through Instance.
 * The first member that reads the list loads every row from the table. After that, reads are
 * served from memory. Rows are matched by the pair of folder key and template key, not by object
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using JetBrains.Annotations;
using CYLATRO.Database;
using cylatroDatabase;
using cylatroDatabase.classes.cylatroDBClasses;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten;

public class OrdnerVorlagenVerwaltung
{
    /// <summary>
    /// Created on the first read of Instance and reused afterwards; no locking is done.
    /// </summary>
    private static OrdnerVorlagenVerwaltung? _instance;

    public static OrdnerVorlagenVerwaltung Instance => _instance ??= new OrdnerVorlagenVerwaltung();

    [NotNull]
    private readonly Lazy<List<cylatroStatistikvorlagenordnerzuordnung>> _ordnerVorlagen =
        new Lazy<List<cylatroStatistikvorlagenordnerzuordnung>>(
            () => DB.ConnectionFactory().Query<cylatroStatistikvorlagenordnerzuordnung>(
                "SELECT * FROM [tStatistikvorlagenOrdnerzuordnung];").ToList(),
            LazyThreadSafetyMode.None);

    private OrdnerVorlagenVerwaltung()
    {
    }

    /// <summary>
    /// Filters on the template key only and returns a new list, so changing the result leaves the
    /// cache untouched; yields an empty list when nothing matches.
    /// </summary>
    public List<cylatroStatistikvorlagenordnerzuordnung> GetZuordnungenByVorlagenId(int id) =>
        _ordnerVorlagen.Value
            .Where(item => item.kStatistikvorlagenserialisierung == id)
            .ToList();

    /// <summary>
    /// Reuses the cached row for the pair if one exists, so it is updated rather than inserted
    /// twice; otherwise a new row is built and inserted.
    /// </summary>
    public void Save(int ordnerId, int vorlagenId)
        => Save(GetZuordung(ordnerId, vorlagenId));

    public void Save(cylatroStatistikvorlagenordnerzuordnung statistikvorlagenordnerzuordnung)
    {
        // FilledFromDB decides between update and insert, so a row built by GetZuordung is created
        // and a cached row is updated.
        if (statistikvorlagenordnerzuordnung.FilledFromDB)
        {
            DB.ConnectionFactory().Update([statistikvorlagenordnerzuordnung]);
        }
        else
        {
            DB.ConnectionFactory().Create([statistikvorlagenordnerzuordnung]);
        }

        // Looks up by key pair because the saved object may be a different instance from the
        // cached one.
        var index = _ordnerVorlagen.Value.FindIndex(item =>
            item.kStatistikBenutzerordner == statistikvorlagenordnerzuordnung.kStatistikBenutzerordner &&
            item.kStatistikvorlagenserialisierung == statistikvorlagenordnerzuordnung.kStatistikvorlagenserialisierung);

        if (index >= 0)
        {
            _ordnerVorlagen.Value[index] = statistikvorlagenordnerzuordnung;
        }
        else
        {
            _ordnerVorlagen.Value.Add(statistikvorlagenordnerzuordnung);
        }
    }

    public void Delete(cylatroStatistikvorlagenordnerzuordnung statistikvorlagenordnerzuordnung)
    {
        // The database delete comes first, then every cached row with the same key pair is
        // removed.
        DB.ConnectionFactory().Delete([statistikvorlagenordnerzuordnung]);

        _ordnerVorlagen.Value.RemoveAll(item =>
            item.kStatistikBenutzerordner == statistikvorlagenordnerzuordnung.kStatistikBenutzerordner &&
            item.kStatistikvorlagenserialisierung == statistikvorlagenordnerzuordnung.kStatistikvorlagenserialisierung);
    }

    public void Delete(List<cylatroStatistikvorlagenordnerzuordnung> statistikvorlagenordnerzuordnungen)
    {
        // Deletes the whole list in one database call, then clears the cache per item.
        DB.ConnectionFactory().Delete(statistikvorlagenordnerzuordnungen);

        foreach (var zuordnung in statistikvorlagenordnerzuordnungen)
        {
            _ordnerVorlagen.Value.RemoveAll(item =>
                item.kStatistikBenutzerordner == zuordnung.kStatistikBenutzerordner &&
                item.kStatistikvorlagenserialisierung == zuordnung.kStatistikvorlagenserialisierung);
        }
    }

    private cylatroStatistikvorlagenordnerzuordnung GetZuordung(int ordnerId, int vorlagenId)
    {
        // A new row is not added to the cache here; Save adds it after writing it.
        var ergebnis = _ordnerVorlagen.Value.FirstOrDefault(zuordung =>
            zuordung.kStatistikBenutzerordner == ordnerId && zuordung.kStatistikvorlagenserialisierung == vorlagenId);
        if (ergebnis is null)
        {
            ergebnis = new cylatroStatistikvorlagenordnerzuordnung()
            {
                kStatistikBenutzerordner = ordnerId,
                kStatistikvorlagenserialisierung = vorlagenId,
            };
        }

        return ergebnis;
    }
}
