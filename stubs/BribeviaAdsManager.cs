// Stand-in for the maker's ad, more-games and share service. No ad network is reached: an ad is a
// log line, more games is a flag until the host closes the overlay, and a share is logged and
// reported done at once ("postDone" through EventManager).
using UnityEngine;

public enum GameState { MENU }

public class BribeviaAdsManager
{
    public static readonly BribeviaAdsManager Instance = new BribeviaAdsManager();

    public bool IsMoreGamesShowing { get; private set; }

    public void ShowAd(GameState state)
    {
        if (PlayerPrefs.GetString("NoAds") == "true") return;
        Debug.Log("ads: showing the " + state + " ad");
    }

    public void RemoveAds() { PlayerPrefs.SetString("NoAds", "true"); }

    public void ShowMoreGames()
    {
        IsMoreGamesShowing = true;
        Debug.Log("ads: more games");
    }

    /// <summary>The overlay's close: a host or test call.</summary>
    public void CloseMoreGames() { IsMoreGamesShowing = false; }

    public void Share()
    {
        Debug.Log("ads: share posted");
        EventManager.instance.dispatchEvent("postDone");
    }
}
