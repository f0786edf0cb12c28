namespace BravoLia.Wallpaper.Changers
{
	/// <summary>
	/// Weights of a 3x3 convolution (ChangersCommon.Conv3x3): the weighted sum is divided by
	/// Factor, then Offset is added.
	/// </summary>
	public class ConvMatrix {
		public int TopLeft, TopMid, TopRight;
		public int MidLeft, Pixel, MidRight;
		public int BottomLeft, BottomMid, BottomRight;
		public int Factor, Offset;

		public void Set(int topLeft, int topMid, int topRight, int midLeft, int pixel, int midRight,
			int bottomLeft, int bottomMid, int bottomRight, int factor, int offset) {
			TopLeft = topLeft; TopMid = topMid; TopRight = topRight;
			MidLeft = midLeft; Pixel = pixel; MidRight = midRight;
			BottomLeft = bottomLeft; BottomMid = bottomMid; BottomRight = bottomRight;
			Factor = factor; Offset = offset;
		}
	}
}
