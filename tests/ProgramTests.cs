/*
 * Checks that Program.ConfigureServices binds WeatherConfig from the sample's appsettings.json and
 * from empty configuration.
 */
using BranoRia.RazorComponents.Wasm.Sample;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.IO;
using Xunit;

namespace BranoRia.RazorComponents.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Each call builds its own service collection, so the resolved WeatherConfig reflects only
        /// the configuration passed in.
        /// </summary>
        private static WeatherConfig Resolve(IConfiguration configuration)
        {
            var services = new ServiceCollection();
            Program.ConfigureServices(services, configuration);
            return services.BuildServiceProvider().GetRequiredService<WeatherConfig>();
        }

        [Fact]
        public void WeatherConfigIsBoundFromConfiguration()
        {
            var appSettings = Path.Combine(AppContext.BaseDirectory,
                "../../../../BranoRia.RazorComponents.Wasm.Sample/wwwroot/appsettings.json");
            var configured = new ConfigurationBuilder().AddJsonFile(Path.GetFullPath(appSettings)).Build();
            Assert.Equal("sample-data/weather.json", Resolve(configured).Filepath);

            // With no WeatherConfig section in the configuration, Filepath stays null.
            Assert.Null(Resolve(new ConfigurationBuilder().Build()).Filepath);
        }
    }
}
