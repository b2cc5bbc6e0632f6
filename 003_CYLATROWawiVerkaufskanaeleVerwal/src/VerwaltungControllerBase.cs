/*
 * Gives content controllers a set of list-view child controllers whose layouts persist per user. A
 * subclass calls AssignListViewController or AssignListViewModel to create a list-view controller,
 * attach it as a child and set its data source; when a layout key is given, the pair is
 * remembered. On initialize, a missing view model is created and the remembered layouts are
 * loaded. On closing, each remembered controller that supports saving stores its layout. Dispose
 * runs the OnDisposing hook and then the base dispose.
 */
using System.ComponentModel;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Mvcvm.Factory;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung;

internal abstract class VerwaltungControllerBase<TViewModel>
    : WawiContentControllerBase<TViewModel>
    where TViewModel : IDeprecatedViewModel
{
    /// <summary>
    /// Holds only controllers registered with a layout key, so controllers created without one have
    /// their layouts neither loaded nor saved.
    /// </summary>
    private readonly IList<(IListViewController, ListViewLayoutKey)> _listViewControllers = new List<(IListViewController, ListViewLayoutKey)>();

    protected IListViewController<TSource> AssignListViewController<TSource>(IDataSource<TSource> dataSource = null, ListViewLayoutKey layoutKey = null)
        where TSource : class, INotifyPropertyChanged
    {
        var listViewController = ControllerBuilder.CreateControllerOfType<IListViewController<TSource>>();

        AddChildController(listViewController);

        listViewController.DataSource = dataSource;

        // A null key skips registration, which turns off layout persistence for this controller.
        if (layoutKey != null)
        {
            _listViewControllers.Add((listViewController, layoutKey));
        }

        return listViewController;
    }

    protected IListViewModel<TSource> AssignListViewModel<TSource>(IVerkaufskanalDataSource<TSource> dataSource = null, ListViewLayoutKey layoutKey = null)
        where TSource : class, INotifyPropertyChanged
    {
        // Narrows the data source to IVerkaufskanalDataSource and hands back only the view model;
        // the controller itself stays registered as a child.
        return AssignListViewController(dataSource, layoutKey).ViewModel;
    }

    protected override void Dispose(bool disposing)
    {
        // When disposing is false, nothing runs here, not even base.Dispose.
        if (!disposing)
        {
            return;
        }

        try
        {
            // A TaskCanceledException from the hook is swallowed; any other exception propagates,
            // but only after the finally block has run base.Dispose.
            OnDisposing();
        }
        catch (TaskCanceledException)
        {
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    protected virtual void OnDisposing()
    {
    }

    protected override void OnInitialize()
    {
        // A view model assigned before initialization is kept; only a null one is replaced by
        // CreateViewModel.
        ViewModel = Equals(ViewModel, null) ? CreateViewModel() : ViewModel;

        // Layouts load before base.OnInitialize, so a controller assigned after this call gets no
        // layout loaded.
        LoadListLayouts();

        base.OnInitialize();
    }

    protected void LoadListLayouts()
    {
        foreach ((var listViewController, var layoutKey) in _listViewControllers)
        {
            if (listViewController is not null && layoutKey is not null)
            {
                listViewController.LoadListLayoutForCurrentUser(layoutKey);
            }
        }
    }

    protected void SaveListLayouts()
    {
        foreach ((var listViewController, var _) in _listViewControllers)
        {
            // Controllers that don't implement ISaveListLayoutController are skipped without
            // notice.
            if (listViewController is ISaveListLayoutController saveListLayoutController)
            {
                saveListLayoutController.SaveCurrentListLayout();
            }
        }
    }

    protected override void OnClosing()
    {
        SaveListLayouts();

        base.OnClosing();
    }

    protected abstract TViewModel CreateViewModel();
}
