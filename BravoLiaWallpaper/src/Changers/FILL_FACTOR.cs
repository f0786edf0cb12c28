namespace BravoLia.Wallpaper.Changers
{
	/// <summary>
	/// Kind of transformation to apply to the pictures
	/// </summary>
	public enum FILL_FACTOR {
		/// <summary>
		/// Values start at 1, so zero is no valid member.
		/// </summary>
		FF_FULLSCREEN = 1, 
		FF_FULLPICTURE = 2
	};
}
