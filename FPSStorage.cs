public partial class FPSStorage : UnityEngine.MonoBehaviour {
	/// <summary>
	/// Starts at 15 until FPSChanged stores a new value; GetCurrentFPS returns it.
	/// </summary>
	float fps;
	public FPSStorage () {
		fps = 15;
	}
	public float GetCurrentFPS() {
		return fps;
	}
	public void FPSChanged(float fps) {
	    this.fps = fps;
	}
}
