/*
 * Registers every Autofac module defined in this class's assembly into the supplied container
 * builder.
 */
using Autofac;
using System.Reflection;

namespace empower.Integrations.Wedia.Configuration.IoC
{
   public static class AutofacRegistrator
   {
      public static void RegisterAssembly(ContainerBuilder builder)
      {
         builder.RegisterAssemblyModules(typeof(AutofacRegistrator).Assembly);
      }
   }
}
