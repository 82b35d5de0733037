/*
 * Defines a routable Blazor page that demonstrates the library's loader components inside a
 * collapsible Accordeon. The render tree is built by hand: an outer div, an accordion container,
 * and an Accordeon whose child content holds three fieldsets. The first fieldset has a
 * ProgressBar, the second three uncentered Spinners, and the third three centered Spinners. One
 * boolean, ExpandLoaderAccordeon, is the only state. It is two-way bound to the accordion's
 * Expanded parameter and passed as Active to every loader, so the loaders run only while the
 * section is open.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using BranoRia.RazorComponents.Input.ProgressBar;
using BranoRia.RazorComponents.Input.Spinner;
using BranoRia.RazorComponents.Layout.Accordeon;
using BranoRia.RazorComponents.Shared.Components;
using System;

namespace BranoRia.RazorComponents.Sample.Shared.Pages.Loaders {
    [Route("/loaders")]
    public class LoadersPage : BaseComponent {
        /// <summary>
        /// Starts false, so the accordion first renders collapsed and every loader inactive; the
        /// Accordeon writes it back through ExpandedChanged.
        /// </summary>
        public bool ExpandLoaderAccordeon {
            get;
            set;
        }

        /// <summary>
        /// Each sequence number is a fixed literal, unique and increasing in source order, because
        /// the renderer diffs frames by sequence; when adding frames, give them new unused numbers
        /// instead of computing or reusing them. Every Open call is matched by a Close call in
        /// reverse order.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder) {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "loaders-page");
            builder.AddMarkupContent(2, "\n    ");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "accordeon-container");
            builder.AddMarkupContent(5, "\n        ");
            builder.OpenComponent<Accordeon>(6);
            builder.AddAttribute(7, "Title", "Loaders");
            builder.AddAttribute(8, "CenterTitle", true);
            // Together with the ExpandedChanged callback this forms a two-way binding: the parent
            // supplies the value and the child reports toggles back.
            builder.AddAttribute(9, "Expanded", ExpandLoaderAccordeon);
            // The callback is created with this page as receiver, so the new value is stored here
            // and later renders pass it back to the Accordeon and to every loader.
            builder.AddAttribute(10, "ExpandedChanged",
                EventCallback.Factory.Create<bool>(this, value => ExpandLoaderAccordeon = value));
            // This fragment runs whenever the Accordeon renders its content, so it reads the
            // flag's current value at that time rather than a captured copy.
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(content => {
                content.AddMarkupContent(12, "\n            ");
                content.OpenElement(13, "fieldset");
                content.AddMarkupContent(14, "\n                ");
                // Markup content is emitted as raw HTML, so the legend tag is inserted as-is
                // rather than escaped as text.
                content.AddMarkupContent(15, "<legend>Progress</legend>\n                ");
                content.OpenElement(16, "div");
                content.AddAttribute(17, "class", "spinner-row");
                content.AddAttribute(18, "style", "width: 90%; margin:0 auto;");
                content.AddMarkupContent(19, "\n                    ");
                content.OpenComponent<ProgressBar>(20);
                // Tying Active to the expanded flag means the progress bar runs only while its
                // section is visible.
                content.AddAttribute(21, "Active", ExpandLoaderAccordeon);
                content.CloseComponent();
                content.AddMarkupContent(22, "\n                ");
                content.CloseElement();
                content.AddMarkupContent(23, "\n            ");
                content.CloseElement();

                content.AddMarkupContent(24, "\n            ");
                content.OpenElement(25, "fieldset");
                content.AddMarkupContent(26, "\n                ");
                content.AddMarkupContent(27, "<legend>Not centered</legend>\n                ");
                content.OpenElement(28, "div");
                content.AddAttribute(29, "class", "spinner-row");
                content.AddMarkupContent(30, "\n                    ");
                // With no Size attribute, this spinner uses the component's default size, which
                // sits before Large and XLarge in the row.
                content.OpenComponent<Spinner>(31);
                content.AddAttribute(32, "Active", ExpandLoaderAccordeon);
                content.CloseComponent();
                content.AddMarkupContent(33, "\n                    ");
                content.OpenComponent<Spinner>(34);
                content.AddAttribute(35, "Active", ExpandLoaderAccordeon);
                content.AddAttribute(36, "Size", SpinnerSize.Large);
                content.CloseComponent();
                content.AddMarkupContent(37, "\n                    ");
                content.OpenComponent<Spinner>(38);
                content.AddAttribute(39, "Active", ExpandLoaderAccordeon);
                content.AddAttribute(40, "Size", SpinnerSize.XLarge);
                content.CloseComponent();
                content.AddMarkupContent(41, "\n                ");
                content.CloseElement();
                content.AddMarkupContent(42, "\n            ");
                content.CloseElement();

                content.AddMarkupContent(43, "\n            ");
                content.OpenElement(44, "fieldset");
                content.AddMarkupContent(45, "\n                ");
                content.AddMarkupContent(46, "<legend>Centered</legend>\n                ");
                content.OpenElement(47, "div");
                content.AddAttribute(48, "class", "spinner-row");
                content.AddMarkupContent(49, "\n                    ");
                content.OpenComponent<Spinner>(50);
                content.AddAttribute(51, "Active", ExpandLoaderAccordeon);
                // This fieldset repeats the same three sizes with Centered set to true, so the two
                // rows can be compared directly.
                content.AddAttribute(52, "Centered", true);
                content.CloseComponent();
                content.AddMarkupContent(53, "\n                    ");
                content.OpenComponent<Spinner>(54);
                content.AddAttribute(55, "Active", ExpandLoaderAccordeon);
                content.AddAttribute(56, "Size", SpinnerSize.Large);
                content.AddAttribute(57, "Centered", true);
                content.CloseComponent();
                content.AddMarkupContent(58, "\n                    ");
                content.OpenComponent<Spinner>(59);
                content.AddAttribute(60, "Active", ExpandLoaderAccordeon);
                content.AddAttribute(61, "Size", SpinnerSize.XLarge);
                content.AddAttribute(62, "Centered", true);
                content.CloseComponent();
                content.AddMarkupContent(63, "\n                ");
                content.CloseElement();
                content.AddMarkupContent(64, "\n            ");
                content.CloseElement();
                content.AddMarkupContent(65, "\n        ");
            }));
            // Closes the Accordeon opened at sequence 6, after its ChildContent attribute has been
            // added.
            builder.CloseComponent();
            builder.AddMarkupContent(66, "\n    ");
            // Closes the accordion container div, then the outer page div below; reversing these
            // closes would produce a malformed tree.
            builder.CloseElement();
            builder.AddMarkupContent(67, "\n");
            builder.CloseElement();
        }
    }
}
