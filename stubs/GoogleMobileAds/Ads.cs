/*
 * Stand-in for the Google Mobile Ads SDK (GoogleMobileAds.Api), except AdFailedToLoadEventArgs, which
 * the game's sources carry: a banner request is logged; no ad is shown and nothing is paid.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GoogleMobileAds.Api {
	public enum AdPosition { Bottom }

	public class AdSize {
		public static readonly AdSize Banner = new AdSize("Banner");
		readonly string name;
		AdSize(string name) { this.name = name; }
		public override string ToString() { return name; }
	}

	public class AdRequest {
		internal readonly List<string> testDevices;
		AdRequest(List<string> testDevices) { this.testDevices = testDevices; }

		public class Builder {
			readonly List<string> testDevices = new List<string>();

			public Builder AddTestDevice(string deviceId) {
				testDevices.Add(deviceId);
				return this;
			}

			public AdRequest Build() {
				return new AdRequest(new List<string>(testDevices));
			}
		}
	}

	public class BannerView {
		readonly string adUnitId;
		readonly AdSize adSize;
		readonly AdPosition position;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position) {
			this.adUnitId = adUnitId;
			this.adSize = adSize;
			this.position = position;
		}

		public void LoadAd(AdRequest request) {
			Debug.Log("Ads: banner request " + adUnitId + " (" + adSize + ", " + position + ")"
				+ (request.testDevices.Count > 0 ? ", test device " + string.Join(", ", request.testDevices) : "")
				+ "; no ad is shown");
		}

		/// <summary>Shows nothing.</summary>
		public void Show() { }
	}
}
