/*
 * Binds the Wedia configuration provider interface to one
 * UniquelyHashablePluginConfigurationProvider, created once per container.
 */
using caltevia.empower.DataClient.Plugins.Contracts.Services;
using empower.integrations.Plugins.Configuration;
using Autofac;

namespace empower.Integrations.Wedia.Configuration.IoC.Modules
{
   public class ConfigurationModule : Module
   {
      protected override void Load(ContainerBuilder builder)
      {
         base.Load(builder);

         builder.RegisterType<UniquelyHashablePluginConfigurationProvider<WediaConfigurationDto>>()
               .As<IConfigurationProvider<WediaConfigurationDto>>()
               .SingleInstance();
      }
   }
}
