// Does the host's part: loads the Wedia plug-in and hands it the JSON settings from standard input.
#:project src/source/implementation/Wedia
using Autofac;
using caltevia.empower.DataClient.Plugins.Contracts.Services;
using empower.Integrations.Wedia.Configuration;
using empower.Integrations.Wedia.Configuration.IoC;

var builder = new ContainerBuilder();
AutofacRegistrator.RegisterAssembly(builder);
var provider = builder.Build().Resolve<IConfigurationProvider<WediaConfigurationDto>>();
// Reads standard input to its end, so the whole JSON must arrive before the input closes.
var settings = provider.GetConfiguration(Console.In.ReadToEnd());
Console.WriteLine($"{settings.Username} {settings.ToUniqueApiIdentifier()} {settings.TokenLifeSpan}");
