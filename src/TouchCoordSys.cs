using UnityEngine;

/// <summary>
/// Screen and local groups list their units in the same order.
/// </summary>
public enum TouchCoordSys {
	SCREEN_PX, SCREEN_NORMALIZED, SCREEN_CM, SCREEN_INCH, // coordinate systems relative to the screen
	LOCAL_PX, LOCAL_NORMALIZED, LOCAL_CM, LOCAL_INCH // coordinate systems realtive only to the componenent
}
