namespace BranoRia.RazorComponents.Input.Spinner {
    /// <summary>
    /// How large a Spinner is drawn. Normal is the size of a spinner that sets none.
    /// </summary>
    public enum SpinnerSize {
        Normal,
        Large,
        XLarge
    }
}
