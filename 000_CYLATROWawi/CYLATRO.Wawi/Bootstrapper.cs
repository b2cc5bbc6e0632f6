/*
 * Builds the running program: Start registers the settings, logs the configured user into the
 * database context and registers it, adds the window, dispatcher and list-view services, and then
 * hands the container to every module that FindModules discovers. FindModules scans the program's
 * own folder for assemblies that match the file pattern, collects whichever of their types can be
 * loaded, keeps the concrete ModuleBase subclasses, and creates one instance of each. The modules
 * run last, so all of the core registrations are already in the container when each module's
 * Configure is called. Start returns that same container, which Program then passes to the main
 * window.
 */
using System.Data.Common;
using System.IO;
using System.Reflection;
using CYLATRO.Data.Contracts;
using CYLATRO.Identity.Abstractions;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Infrastructure.Modularity;
using CYLATRO.Mvvm.Threading;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Core.Database;
using CYLATRO.Wawi.Core.ListView;
using CYLATRO.Wawi.Core.UserManagement;
using CYLATRO.Wawi.Core.Windows;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.ListView.Contracts.TableListView;
using CYLATRO.Wawi.UserManagement.Contracts;
using cylatroDatabase;
using log4net;

namespace CYLATRO.Wawi
{
    /// <summary>
    /// Builds the program: the database context with the configured user logged in, the container with the
    /// program's own services, then every module found beside the program configured into it.
    /// </summary>
    public static class Bootstrapper
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Bootstrapper));

        public static UnityTypeRegistrar Start(WawiSettings settings)
        {
            var container = new UnityTypeRegistrar();
            // The container becomes the default resolver before the database context and the
            // modules are created, so any code that reaches the default resolver during those
            // later steps gets this container.
            ObjectExtensions.DefaultDependencyResolver = container;
            // The same settings object is registered as its concrete type and under both
            // interfaces it implements, so all three resolve to one instance.
            container.RegisterInstance(settings);
            container.RegisterInstance<IConnectionProfile>(settings);
            container.RegisterInstance<IWawiLoginCredentials>(settings);

            // An unregistered provider invariant name makes GetFactory throw; Program catches that
            // exception, shows it, and exits before the main window opens.
            var databaseContext = new DatabaseContext(DbProviderFactories.GetFactory(settings.ProviderName));
            // The settings object fills both of the first two arguments. The tenant key comes from
            // MandantId, which is 1 when App.config has no value for it or a value that does not
            // parse.
            databaseContext.SetupContext(settings, settings, null, new MandantKey(settings.MandantId));
            Log.Info($"Logged in as {BenutzerManager.Current.AngemeldeterBenutzer.cLogin} ({BenutzerManager.Current.kAngemeldeterBenutzer}) to {settings.ServerAdress}/{settings.DatabaseName}");
            // The one context instance is registered as its concrete type and under
            // IDatabaseContext.
            container.RegisterInstance(databaseContext);
            container.RegisterInstance<IDatabaseContext>(databaseContext);
            container.RegisterInstance<IUserAccountService>(new UserAccountService(databaseContext));

            // A single message window service stands behind both the basic and the extended
            // interface.
            var messageWindowService = new MessageWindowService();
            container.RegisterInstance<IMessageWindowService>(messageWindowService);
            container.RegisterInstance<IExtendedMessageWindowService>(messageWindowService);
            // These services are mapped as types rather than instances, so the container creates
            // them when they are resolved.
            container.RegisterType<IDialogWindowService, DialogWindowService>();
            container.RegisterType<IWindowService, WindowService>();
            container.RegisterType<IDispatcherService, DispatcherService>();
            container.RegisterInstance(new ListViewLayoutStore());
            // These are open generic mappings, so for example ITableListViewController<T> resolves
            // to ListViewController<T> for any T, and both interfaces lead to the same class.
            container.RegisterType(typeof(IListViewController<>), typeof(ListViewController<>));
            container.RegisterType(typeof(ITableListViewController<>), typeof(ListViewController<>));

            // Modules are configured in the alphabetical order of their full type names, which
            // FindModules sets.
            foreach (var module in FindModules())
            {
                Log.Info($"Configuring module {module.GetType().FullName}");
                module.Configure(container);
            }
            return container;
        }

        /// <summary>The modules of the program's assemblies (CYLATRO.*.dll beside the program).</summary>
        public static IReadOnlyList<ModuleBase> FindModules()
        {
            var folder = Path.GetDirectoryName(typeof(Bootstrapper).Assembly.Location);
            // IsModule runs before IsAbstract so that a type failing to load is dropped without
            // being touched again. The ordering makes the module sequence the same on every start.
            // Activator needs a public parameterless constructor, and any exception it throws
            // passes up to Start's caller.
            return Directory.GetFiles(folder, "CYLATRO.*.dll")
                .Select(file => Assembly.Load(AssemblyName.GetAssemblyName(file)))
                .SelectMany(LoadableTypes)
                .Where(type => IsModule(type) && !type.IsAbstract)
                .OrderBy(type => type.FullName)
                .Select(type => (ModuleBase)Activator.CreateInstance(type))
                .ToList();
        }

        // Under Mono a type whose fields hold WPF types can't be checked; such a type is no module.
        private static bool IsModule(Type type)
        {
            try
            {
                // Asking IsAssignableFrom can itself load the type's fields, so this is the call
                // that may throw.
                return typeof(ModuleBase).IsAssignableFrom(type);
            }
            catch (TypeLoadException)
            {
                return false;
            }
        }

        // Under Mono the WPF types of an assembly don't load; its other types still do.
        private static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // The exception's Types array holds null wherever a type failed to load; only the
                // types that did load are kept.
                return e.Types.Where(type => type != null);
            }
        }
    }
}
