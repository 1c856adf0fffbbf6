// Stand-in for the Google Mobile Ads plug-in: AdRequest, what an ad load asks for. No ad ever
// loads here; the request only holds its data.
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
	/// <summary>
	/// The targeting of an ad load: test devices and keywords, made with AdRequest.Builder.
	/// </summary>
	public class AdRequest
	{
		public const string TestDeviceSimulator = "SIMULATOR";

		private readonly List<string> mTestDevices;
		private readonly HashSet<string> mKeywords;

		private AdRequest(Builder builder)
		{
			this.mTestDevices = new List<string>(builder.mTestDevices);
			this.mKeywords = new HashSet<string>(builder.mKeywords);
		}

		public List<string> TestDevices
		{
			get { return new List<string>(this.mTestDevices); }
		}

		public HashSet<string> Keywords
		{
			get { return new HashSet<string>(this.mKeywords); }
		}

		/// <summary>
		/// Collects the request's data; Build makes the request.
		/// </summary>
		public class Builder
		{
			internal readonly List<string> mTestDevices = new List<string>();
			internal readonly HashSet<string> mKeywords = new HashSet<string>();

			public Builder AddKeyword(string keyword)
			{
				this.mKeywords.Add(keyword);
				return this;
			}

			public Builder AddTestDevice(string deviceId)
			{
				this.mTestDevices.Add(deviceId);
				return this;
			}

			public AdRequest Build()
			{
				return new AdRequest(this);
			}
		}
	}
}
