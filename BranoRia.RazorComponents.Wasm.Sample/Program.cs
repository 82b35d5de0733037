using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using System.Threading.Tasks;

namespace BranoRia.RazorComponents.Wasm.Sample
{
    /// <summary>
    /// Starts the sample app in the browser.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Adds App at #app, registers the services, then builds and runs the host.
        /// </summary>
        public static async Task Main(string[] args)
        {
            var builder = WebAssemblyHostBuilder.CreateDefault(args);
            builder.RootComponents.Add<App>("#app");
            ConfigureServices(builder.Services, builder.Configuration);
            await builder.Build().RunAsync();
        }

        /// <summary>
        /// Binds the WeatherConfig section onto a new WeatherConfig and registers it as a singleton.
        /// </summary>
        public static void ConfigureServices(IServiceCollection services, IConfiguration configuration)
        {
            var weatherConfig = new WeatherConfig();
            configuration.Bind(nameof(WeatherConfig), weatherConfig);
            services.AddSingleton(weatherConfig);
        }
    }
}
