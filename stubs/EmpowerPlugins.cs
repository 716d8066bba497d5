// Stand-in for empower's unpublished plug-in contract and shared configuration library.
using caltevia.empower.DataClient.Plugins.Contracts.Services;
using Newtonsoft.Json;

namespace caltevia.empower.DataClient.Plugins.Contracts.Services
{
   public interface IConfigurationProvider<T>
   {
      T GetConfiguration(string json);
   }
}

namespace empower.integrations.Plugins.Configuration
{
   public abstract class PluginConfigurationBase<T> where T : PluginConfigurationBase<T>
   {
      public abstract string ToUniqueApiIdentifier();
   }

   public class UniquelyHashablePluginConfigurationProvider<T> : IConfigurationProvider<T> where T : PluginConfigurationBase<T>
   {
      public T GetConfiguration(string json)
      {
         return JsonConvert.DeserializeObject<T>(json);
      }
   }
}
