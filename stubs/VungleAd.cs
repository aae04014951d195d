// Stand-in for the Vungle ad service: it plays no ad, and counts the interstitials asked.
public class VungleAd {
	static VungleAd instance = new VungleAd();
	public int interstitials_asked;
	public static VungleAd Instance() {
		return instance;
	}
	public void PlayInterstitialAd() {
		interstitials_asked++;
	}
}
