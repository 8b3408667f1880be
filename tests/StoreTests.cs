/*
 * Tests the in-menu store: most tests open it from the bike-selection menu, tap buy buttons, check
 * the request text written to Output, then call the GoogleIABManager callbacks directly and check
 * the PlayerPrefs grants and hidden buttons. The last test checks Store.isAllBikesUnlocked against
 * the seven bike keys.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class StoreTests : SceneTest
{
    /// <summary>
    /// Product ids must match the store's exactly, since the asserts compare the full
    /// "purchaseProduct &lt;id&gt;" text.
    /// </summary>
    const string NoAds = "calvivia.stuntmania3d.noads";
    const string AllBikes = "calvivia.stuntmania3d.unlockallbikes";
    const string AllLevels = "calvivia.stuntmania3d.unlockalllevels";

    /// <summary>
    /// An all-bikes grant must set each of these keys to "true".
    /// </summary>
    static readonly string[] bikeKeys = { GameEnums.Bike2UnLocked, GameEnums.Bike3UnLocked, GameEnums.Bike4UnLocked,
        GameEnums.Bike5UnLocked, GameEnums.Bike6UnLocked, GameEnums.Bike7UnLocked, GameEnums.Bike8UnLocked };

    /// <summary>
    /// Runs 2.5 seconds of scene time so the store is open before any tap, and returns the page so
    /// callers can check its upgrade and store objects.
    /// </summary>
    static MenuPage OpenStore()
    {
        MenuPage page = MenuTests.OpenBikeSelection();
        MenuScene.Tap("Ugstorebtn");
        Host.Run(2.5f);
        return page;
    }

    /// <summary>
    /// Reports a success with no prior request, as the billing service would.
    /// </summary>
    static void Bought(string productId)
    {
        GoogleIABManager.purchaseSucceeded(new GooglePurchase { productId = productId });
    }

    [Fact]
    public void EachBuyButtonAsksForItsProductAndAnUnpaidAnswerGrantsNothing()
    {
        OpenStore();
        MenuScene.Tap("Storerebuy1");
        MenuScene.Tap("Storerebuy2");
        MenuScene.Tap("Storerebuy3");
        Assert.Contains("purchaseProduct " + NoAds, Output);
        Assert.Contains("purchaseProduct " + AllBikes, Output);
        Assert.Contains("purchaseProduct " + AllLevels, Output);
        // No success callback followed the taps, so nothing is granted and the level count stays
        // at its starting 1.
        Assert.Equal("", PlayerPrefs.GetString("NoAds"));
        Assert.False(Store.isAllBikesUnlocked());
        Assert.Equal(1, PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs));
    }

    [Fact]
    public void AReportedPurchaseGrantsItsItemAndHidesItsButton()
    {
        OpenStore();
        Bought(NoAds);
        Assert.Equal("true", PlayerPrefs.GetString("NoAds"));
        // A granted item's button is gone from the scene, so Find returns null.
        Assert.Null(GameObject.Find("Storerebuy1"));
        MenuScene.Tap("Storerebuy2");
        Assert.Contains("purchaseProduct " + AllBikes, Output);

        Bought(AllBikes);
        Assert.All(bikeKeys, key => Assert.Equal("true", PlayerPrefs.GetString(key)));
        Assert.Equal(1, PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs));
        Assert.Null(GameObject.Find("Storerebuy2"));

        Bought(AllLevels);
        // The all-levels grant raises the count from 1 to 15.
        Assert.Equal(15, PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs));
        Assert.Null(GameObject.Find("Storerebuy3"));
    }

    [Fact]
    public void AnInventoryWithPurchasesRestoresThemAllLevelsIncluded()
    {
        OpenStore();
        Assert.Contains("queryInventory " + NoAds + ", " + AllBikes + ", " + AllLevels, Output);
        // Only no-ads and all-levels are owned, yet every bike key is expected "true", so
        // restoring all levels must unlock the bikes too.
        GoogleIABManager.queryInventorySucceeded(new List<GooglePurchase> { new GooglePurchase { productId = NoAds }, new GooglePurchase { productId = AllLevels } },
            new List<GoogleSkuInfo>());
        Assert.Equal("true", PlayerPrefs.GetString("NoAds"));
        Assert.Equal(15, PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs));
        Assert.All(bikeKeys, key => Assert.Equal("true", PlayerPrefs.GetString(key)));
        Assert.Null(GameObject.Find("Storerebuy3"));
    }

    [Fact]
    public void APurchaseStillGrantsAfterTheStoreIsClosedAndOpenedAgain()
    {
        OpenStore();
        // Closing and reopening must keep the purchase callback working.
        MenuScene.Tap("Storeretanbtn");
        Host.Run(2.5f);
        MenuScene.Tap("Ugstorebtn");
        Host.Run(2.5f);
        Bought(NoAds);
        Assert.Equal("true", PlayerPrefs.GetString("NoAds"));
    }

    [Fact]
    public void AnOwnedItemsHiddenButtonLeavesTheOtherButtonsAndTheReturnWorking()
    {
        PlayerPrefs.SetString("NoAds", "true");
        MenuPage page = OpenStore();
        Assert.Null(GameObject.Find("Storerebuy1"));
        MenuScene.Tap("Storerebuy2");
        Assert.Contains("purchaseProduct " + AllBikes, Output);
        MenuScene.Tap("Storerebuy3");
        Assert.Contains("purchaseProduct " + AllLevels, Output);

        MenuScene.Tap("Storeretanbtn");
        // The upgrade page shows at once; the store hides within 0.5 seconds.
        Assert.True(page.upgrade.activeSelf);
        Host.Run(0.5f);
        Assert.False(page.store.activeSelf);
        Host.Run(2);
        MenuScene.Tap("Ugstorebtn");
        Host.Run(2.5f);
        MenuScene.Tap("Storerebuy2");
        // Split length minus one counts requests: one tap before closing plus one after reopening
        // gives 2.
        Assert.Equal(2, Output.Split("purchaseProduct " + AllBikes).Length - 1);
        Assert.DoesNotContain("Exception", Output);
    }

    [Fact]
    public void AllBikesAreUnlockedOnlyWhenEveryBikeKeyIsTrue()
    {
        foreach (string key in bikeKeys) PlayerPrefs.SetString(key, "true");
        Assert.True(Store.isAllBikesUnlocked());
        // Locking one key at a time proves every key is required; restoring it keeps the next pass
        // to a single locked key.
        foreach (string locked in bikeKeys)
        {
            PlayerPrefs.SetString(locked, "false");
            Assert.False(Store.isAllBikesUnlocked());
            PlayerPrefs.SetString(locked, "true");
        }
    }
}
