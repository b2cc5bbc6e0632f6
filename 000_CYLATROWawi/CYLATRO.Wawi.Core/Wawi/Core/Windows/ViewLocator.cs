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
            var viewType = AppDomain.CurrentDomain.GetAssemblies()
                .Where(assembly => assembly.GetName().Name.StartsWith("CYLATRO", StringComparison.Ordinal))
                .SelectMany(LoadableTypes)
                .Where(type => !type.IsAbstract && typeof(FrameworkElement).IsAssignableFrom(type))
                .Select(type => (type, rank: type.GetInterfaces()
                    .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IViewFor<>))
                    .Select(i => viewModelTypes.IndexOf(i.GetGenericArguments()[0]))
                    .Where(index => index >= 0)
                    .DefaultIfEmpty(int.MaxValue)
                    .Min()))
                .Where(candidate => candidate.rank != int.MaxValue)
                .OrderBy(candidate => candidate.rank)
                .Select(candidate => candidate.type)
                .FirstOrDefault()
                ?? throw new InvalidOperationException($"No view implements IViewFor<{viewModel.GetType().Name}>.");

            var view = (FrameworkElement)Activator.CreateInstance(viewType);
            view.DataContext = viewModel;
            return view;
        }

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
