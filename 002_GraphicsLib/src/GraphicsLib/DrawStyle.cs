namespace GraphicsLib
{
    /// <summary>
    /// How a graphic control paints its background
    /// </summary>
    public enum DrawStyle
    {
        Solid,
        Gradient,
        Picture
    }
}
