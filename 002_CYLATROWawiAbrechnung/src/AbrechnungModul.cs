/*
 * Registers the billing services with the container. Configure maps each billing service, UI
 * service, data gateway and settings gateway interface to its implementation, and maps the
 * customer billing controller interface to AbrechnungController. The four controllers for general
 * settings, storage cost rules, cost per place and storage place exceptions are registered by
 * their concrete types.
 */
using System.Reflection;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Infrastructure.Modularity;
using CYLATRO.Wawi.Abrechnung.Contracts;
using CYLATRO.Wawi.Abrechnung.Contracts.Core;
using CYLATRO.Wawi.Abrechnung.Data;
using CYLATRO.Wawi.Abrechnung.Data.Settings;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.Allgemein;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenProPlatz;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenRegeln;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerplatzAusnahmen;
using CYLATRO.Wawi.Kundenverwaltung.Contracts.KundeBearbeiten.Abrechnung;

namespace CYLATRO.Wawi.Abrechnung
{
    public class AbrechnungModul : ModuleBase
    {
        public static string Name => "AbrechnungModul";

        /// <summary>
        /// Path of the assembly holding this module, read from the loaded assembly's Location.
        /// </summary>
        public static string FileName => typeof(AbrechnungModul).Assembly.Location;

        public override void Configure(ITypeRegistrar ioc)
        {
            ioc.RegisterType<IBillingService, FfnBillingService>();
            ioc.RegisterType<IBillingUiService, Core.FfnBillingUiService>();
            ioc.RegisterType<IAbrechnungDatagateway, AbrechnungDatagateway>();
            ioc.RegisterType<IAbrechnungSettingsGateway, AbrechnungSettingsGateway>();

            ioc.RegisterType<IKundeAbrechnungController, AbrechnungController>();
            ioc.RegisterType<AbrechnungAllgemeinController>();
            ioc.RegisterType<LagerkostenRegelnController>();
            ioc.RegisterType<LagerkostenProPlatzController>();
            ioc.RegisterType<LagerplatzAusnahmenController>();
        }
    }
}
