// Stand-in for the Google Mobile Ads plug-in: AdSize, the size of a banner in density pixels.
namespace GoogleMobileAds.Api
{
	/// <summary>
	/// The width and height of an ad view; SmartBanner takes the screen's width.
	/// </summary>
	public class AdSize
	{
		private readonly bool mIsSmartBanner;
		private readonly int mWidth;
		private readonly int mHeight;

		public static readonly AdSize Banner = new AdSize(320, 50);
		public static readonly AdSize MediumRectangle = new AdSize(300, 250);
		public static readonly AdSize IABBanner = new AdSize(468, 60);
		public static readonly AdSize Leaderboard = new AdSize(728, 90);
		public static readonly AdSize SmartBanner = new AdSize(true);

		public AdSize(int width, int height)
		{
			this.mIsSmartBanner = false;
			this.mWidth = width;
			this.mHeight = height;
		}

		private AdSize(bool isSmartBanner)
		{
			this.mIsSmartBanner = isSmartBanner;
			this.mWidth = 0;
			this.mHeight = 0;
		}

		public int Width
		{
			get { return this.mWidth; }
		}

		public int Height
		{
			get { return this.mHeight; }
		}

		public bool IsSmartBanner
		{
			get { return this.mIsSmartBanner; }
		}
	}
}
