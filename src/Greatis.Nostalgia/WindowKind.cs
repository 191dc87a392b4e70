namespace Greatis.Nostalgia
{
    /// <summary>
    /// Kind of the system window.
    /// </summary>
    public enum WindowKind
    {
        All,
        Window,
        Control
    }
}
