/*
 * Plain settings object carrying one settable file path string.
 */
namespace BranoRia.RazorComponents.Wasm.Sample
{
    public class WeatherConfig
    {
        /// <summary>
        /// There is no initializer, so this stays null until assigned.
        /// </summary>
        public string Filepath { get; set; }
    }
}
