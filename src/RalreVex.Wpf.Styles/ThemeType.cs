namespace RalreVex.Wpf.Styles
{
    /// <summary>
    /// Light is first, so a default ThemeType value is Light.
    /// </summary>
    public enum ThemeType
    {
        Light,
        Dark
    }
}
