/*
 * Lets any subscriber hide a banner ad by raising a static event.
 */
using System;
using UnityEngine;

public static class Interop
{

		public static event EventHandler HideBannerEvent;

		public static void HideBannerAd(){
			if (HideBannerEvent != null) {
				HideBannerEvent (null, EventArgs.Empty);
			}
		}
}
