namespace BravoLia.Wallpaper.Changers
{
	/// <summary>
	/// How FixedSize brings a picture to a size; both keep the aspect
	/// </summary>
	public enum RESIZEMETHOD {
		/// <summary>
		/// The whole picture, inside the size.
		/// </summary>
		RT_FIT,
		/// <summary>
		/// The size covered, what is beyond it cropped.
		/// </summary>
		RT_FIT_FILL
	};
}
