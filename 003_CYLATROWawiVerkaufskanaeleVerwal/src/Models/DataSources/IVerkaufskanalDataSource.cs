/*
 * Data source contract that adds an empty item with its display text and a busy flag, and is
 * covariant in its item type.
 */
using CYLATRO.Mvvm.DataSource;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

public interface IVerkaufskanalDataSource<out TItem>: IDataSource<TItem>
{
    #region [  Public Properties  ]

    TItem EmptyItem
    {
        get;
    }

    string EmptyText
    {
        get;
    }


    bool IsBusy
    {
        get;
    }

    #endregion
}
