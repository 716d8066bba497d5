/*
 * Builds a container from the Wedia assembly's Autofac registrations, then checks that the
 * WediaConfigurationDto provider resolves to one shared instance and that it reads a JSON settings
 * string into a DTO.
 */
using Autofac;
using caltevia.empower.DataClient.Plugins.Contracts.Services;
using empower.Integrations.Wedia.Configuration;
using empower.Integrations.Wedia.Configuration.IoC;
using Xunit;

namespace empower.Integrations.Wedia.Tests
{
   public class ConfigurationTests
   {
      [Fact]
      public void LoadsThePluginAndReadsItsSettings()
      {
         var builder = new ContainerBuilder();
         AutofacRegistrator.RegisterAssembly(builder);
         var container = builder.Build();
         var provider = container.Resolve<IConfigurationProvider<WediaConfigurationDto>>();
         // Resolving a second time and comparing references tests that the provider is registered
         // as a single instance.
         Assert.Same(provider, container.Resolve<IConfigurationProvider<WediaConfigurationDto>>());

         // The keys use single quotes and snake_case, so the test expects them to map onto the
         // DTO's properties.
         var settings = provider.GetConfiguration("{'base_url':'https://dam.example/','search_query':'s','search_by_id_query':'i','thumbnail_query':'thumb','file_query':'f','token_lifespan_minutes':15}");

         Assert.Equal(15, settings.TokenLifeSpan);
         // The expected identifier is base_url with 's', 'i' and 'f' appended, leaving out
         // 'thumb'.
         Assert.Equal("https://dam.example/sif", settings.ToUniqueApiIdentifier());
      }
   }
}
