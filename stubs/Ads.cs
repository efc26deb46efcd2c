// Stand-in for the ad banner service, which is not rebuilt: showing a banner only records and
// prints its position.
using UnityEngine;

public class DorbeVan
{
	public enum TeldetixAdPostion { Top, TOP, Bottom, bottom, BottomCenter, bannertop }

	public static void ShowAddBanner(TeldetixAdPostion position) { Engine.Log("banner: " + position); }
}

/// <summary>The same banner under the name scene7_sketching uses.</summary>
public class TeldetixAli : DorbeVan { }
