using Microsoft.AspNetCore.Components;

namespace BranoRia.RazorComponents.Shared.Components {
    /// <summary>
    /// The base of the library's components and of the pages that use them.
    /// </summary>
    public abstract class BaseComponent : ComponentBase {
    }
}
