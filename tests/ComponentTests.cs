/*
 * Renders the sample app and the Spinner with bUnit and checks their markup by CSS class: one test
 * drives the loaders page's accordion through two header clicks, the other compares the class
 * lists a Spinner renders for each size and centering choice.
 */
using BranoRia.RazorComponents.Input.Spinner;
using BranoRia.RazorComponents.Wasm.Sample;
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace BranoRia.RazorComponents.Tests {
    public class ComponentTests : BunitContext {
        [Fact]
        public void LoadersAccordeonStartsAndStopsTheIndicators() {
            // The location is set before App renders, so the first render already starts at
            // /loaders.
            Services.GetRequiredService<NavigationManager>().NavigateTo("/loaders");
            var app = Render<App>();
            Assert.Empty(app.FindAll(".accordeon.expanded"));
            Assert.Single(app.FindAll(".progress-bar"));
            Assert.Equal(6, app.FindAll(".spinner").Count);
            Assert.Empty(app.FindAll(".active"));

            // The first click expands the accordion and makes the one progress bar and all six
            // spinners active; the second click reverses both.
            app.Find(".accordeon-header").Click();
            Assert.Single(app.FindAll(".accordeon.expanded"));
            Assert.Single(app.FindAll(".progress-bar.active"));
            Assert.Equal(6, app.FindAll(".spinner.active").Count);

            app.Find(".accordeon-header").Click();
            Assert.Empty(app.FindAll(".accordeon.expanded"));
            Assert.Empty(app.FindAll(".active"));
        }

        [Fact]
        public void SpinnerSizeAndCentering() {
            // Renders a fresh Spinner with the given size and centering and returns the class
            // attribute of its first div.
            string Class(SpinnerSize size, bool centered) => Render<Spinner>(parameters => parameters
                .Add(spinner => spinner.Size, size)
                .Add(spinner => spinner.Centered, centered)).Find("div").ClassName;

            var normal = Class(SpinnerSize.Normal, false);
            Assert.Equal(normal, Render<Spinner>().Find("div").ClassName);
            Assert.NotEqual(normal, Class(SpinnerSize.Large, false));
            Assert.NotEqual(normal, Class(SpinnerSize.XLarge, false));
            Assert.NotEqual(Class(SpinnerSize.Large, false), Class(SpinnerSize.XLarge, false));
            Assert.DoesNotContain("centered", normal);
            Assert.Contains("centered", Class(SpinnerSize.Normal, true));
        }
    }
}
