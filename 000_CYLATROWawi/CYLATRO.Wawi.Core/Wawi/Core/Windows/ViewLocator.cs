using System.Reflection;
using System.Windows;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Core.Windows
{
    /// <summary>
    /// Finds the view of a view model: the type of the program's assemblies that implements
    /// <see cref="IViewFor{TViewModel}"/> for the view model's type (or a base type or interface of it).
    /// </summary>
    public static class ViewLocator
    {
        public static FrameworkElement CreateView(object viewModel)
        {
            var viewModelTypes = AllTypesOf(viewModel.GetType()).ToList();
            var viewType = Views()
                .Select(view => (view.ViewType, rank: viewModelTypes.IndexOf(view.ViewModelType)))
                .Where(candidate => candidate.rank >= 0)
                .OrderBy(candidate => candidate.rank)
                .Select(candidate => candidate.ViewType)
                .FirstOrDefault()
                ?? throw new InvalidOperationException($"No view implements IViewFor<{viewModel.GetType().Name}>.");

            var view = (FrameworkElement)Activator.CreateInstance(viewType);
            view.DataContext = viewModel;
            return view;
        }

        /// <summary>
        /// Shows a view model that is content (e.g. of a ContentControl) with its view: an implicit
        /// DataTemplate per view model class, added to the resources (WPF looks them up by the
        /// content's class and its base classes, not by interfaces).
        /// </summary>
        public static void AddDataTemplates(ResourceDictionary resources)
        {
            foreach (var (viewType, viewModelType) in Views().Where(view => !view.ViewModelType.IsInterface))
            {
                var key = new DataTemplateKey(viewModelType);
                if (!resources.Contains(key))
                {
                    resources.Add(key, new DataTemplate(viewModelType) { VisualTree = new FrameworkElementFactory(viewType) });
                }
            }
        }

        /// <summary>The views of the program's assemblies with the view model type of each of their <see cref="IViewFor{TViewModel}"/>.</summary>
        private static IEnumerable<(Type ViewType, Type ViewModelType)> Views()
            => AppDomain.CurrentDomain.GetAssemblies()
                .Where(assembly => assembly.GetName().Name.StartsWith("CYLATRO", StringComparison.Ordinal))
                .SelectMany(LoadableTypes)
                .Where(type => !type.IsAbstract && typeof(FrameworkElement).IsAssignableFrom(type))
                .SelectMany(type => type.GetInterfaces()
                    .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IViewFor<>))
                    .Select(i => (type, i.GetGenericArguments()[0])));

        private static IEnumerable<Type> AllTypesOf(Type type)
        {
            for (var current = type; current != null; current = current.BaseType)
            {
                yield return current;
            }

            foreach (var implemented in type.GetInterfaces())
            {
                yield return implemented;
            }
        }

        private static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(type => type != null);
            }
        }
    }
}
