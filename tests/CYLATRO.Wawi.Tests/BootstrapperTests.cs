using CYLATRO.Data.Contracts;
using CYLATRO.Infrastructure.Ioc;

namespace CYLATRO.Wawi.Tests
{
    public class BootstrapperTests
    {
        [Fact]
        public void Start_BuildsTheContainerThatEveryObjectReaches()
        {
            var settings = new WawiSettings { ServerAdress = "localhost", DatabaseName = "cylatro", WawiUserName = "admin" };

            var container = Bootstrapper.Start(settings);

            Assert.Same(container, new object().GetDependencyResolver());
            Assert.Same(settings, container.GetInstance<IConnectionProfile>());
            Assert.Same(container, container.GetInstance<ITypeRegistrar>());
        }
    }
}
