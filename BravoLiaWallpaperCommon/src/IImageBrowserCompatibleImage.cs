namespace BravoLia.Wallpaper.Common
{
    /// <summary>
    /// A picture as an image browser lists it: its name, its file and a line about it.
    /// </summary>
    public interface IImageBrowserCompatibleImage
    {
        string ImageBrowserImage_ShortName { get; }
        string ImageBrowserImage_FullPath { get; }
        string ImageBrowserImage_MoreInformation { get; }
    }
}
