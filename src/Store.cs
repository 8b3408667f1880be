/*
 * Runs the in-app store for three products through the Google Play billing plugin. OnEnable hides
 * buttons for items already saved as owned, starts billing, attaches the result handlers and asks
 * which products the account owns. A tap on a visible buy button starts a purchase. A successful
 * purchase or an inventory result writes the unlocks to PlayerPrefs and calls checkLevelStatus
 * again, which hides the buttons of owned products. OnDisable detaches the same handlers.
 */
using UnityEngine;
using System.Collections.Generic;

public class Store : MonoBehaviour
{
    GUITexture backBg;
	RaycastHit hit = new RaycastHit();
	Ray ray = new Ray();
	/// <summary>
	/// Buy buttons for the three products, looked up by name once and kept; hidden buttons are
	/// skipped by MovementControl.
	/// </summary>
	GameObject lockTex1;
	GameObject lockTex2;
	GameObject lockTex3;
	/// <summary>
	/// Every buy-button test requires this to be false; it is cleared on enable and on each
	/// purchase result.
	/// </summary>
	bool onTimeclick;
	int num;
	
		
	void OnEnable(){	
		// Runs before billing starts, so unlocks already saved hide their buttons at once without
		// waiting for the inventory query.
		checkLevelStatus();

			string key = "YOUR_GOOGLE_PLAY_LICENSE_KEY";
			// Billing must be initialised before the inventory query at the end of this method.
			GoogleIAB.init( key );


		
		// Handlers are attached before the query is sent so its result is caught; OnDisable
		// removes these same four, so re-enabling does not stack duplicate handlers.
		GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
		GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
		onTimeclick = false;
		// Asks which of these products the account already owns; the answer arrives in
		// queryInventorySucceededEvent.
		string[] skus = new string[] { "calvivia.stuntmania3d.noads",
                                       "calvivia.stuntmania3d.unlockallbikes",
                                       "calvivia.stuntmania3d.unlockalllevels"
						 };
		GoogleIAB.queryInventory(skus);
	}
	

	void OnDisable()
	{
		
		GoogleIABManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent -= queryInventoryFailedEvent;
		GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent -= purchaseFailedEvent;
	}

	
	/// <summary>
	/// Hides each buy button whose product counts as owned in PlayerPrefs; a button not found by
	/// name stays null and its check is skipped, and nothing here shows a button again.
	/// </summary>
	void checkLevelStatus(){
        if (lockTex1 == null) lockTex1 = GameObject.Find("Storerebuy1");
        // Ad removal counts as owned only when NoAds holds exactly "true"; this method only reads
        // that key.
        if (PlayerPrefs.GetString ("NoAds") == "true" && lockTex1 != null) {
			lockTex1.SetActive(false);	
		}
        if (lockTex2 == null) lockTex2 = GameObject.Find("Storerebuy2");
       if (isAllBikesUnlocked() && lockTex2 != null) {
           lockTex2.SetActive(false);	
       }
        if (lockTex3 == null) lockTex3 = GameObject.Find("Storerebuy3");
        // Levels count as all unlocked only at exactly 15, the value both unlock paths write.
        if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) == 15 && lockTex3 != null) {
            lockTex3.SetActive(false);	
        }
	}

    void Update()
    {
		// Only the frame of the press is handled; while the more-games overlay is up, taps are
		// dropped so they don't reach the buttons beneath it.
		if(Input.GetMouseButtonDown(0)){
            if (BribeviaAdsManager.Instance.IsMoreGamesShowing) {
                print("unity don't click on any thing");
                return;
            }
			MovementControl(Input.mousePosition);
		}
        
    }

	/// <summary>
	/// A tap is tested against all three buttons; a hidden button fails activeInHierarchy first, so
	/// its rectangle is never looked up. The lock fields must already be set by checkLevelStatus.
	/// </summary>
	void MovementControl(Vector2 position){

        if (lockTex1.activeInHierarchy && GameObject.Find("Storerebuy1").guiTexture.GetScreenRect().Contains(position) && !onTimeclick) {
			GoogleIAB.purchaseProduct("calvivia.stuntmania3d.noads","payload that gets stored and returned");
			print("unlockNoadsClicked");
        }
        if (lockTex2.activeInHierarchy && GameObject.Find("Storerebuy2").guiTexture.GetScreenRect().Contains(position) && !onTimeclick) {
			GoogleIAB.purchaseProduct("calvivia.stuntmania3d.unlockallbikes","payload that gets stored and returned");
			print("unlockBikesClicked");
			num=1;
        }
        if (lockTex3.activeInHierarchy && GameObject.Find("Storerebuy3").guiTexture.GetScreenRect().Contains(position) && !onTimeclick) {
			GoogleIAB.purchaseProduct("calvivia.stuntmania3d.unlockalllevels","payload that gets stored and returned");
			print("unlockAllLevClicked");
        }
	}
	
	
	/// <summary>
	/// Called by the billing plugin when a purchase completes; applies its effect, then refreshes
	/// the buttons.
	/// </summary>
	void purchaseSucceededEvent( GooglePurchase purchase ) {
		onTimeclick = false;
		KGFDebug.LogDebug("purchaseSuccessFully");
		if(purchase.productId=="calvivia.stuntmania3d.noads"){
		    BribeviaAdsManager.Instance.RemoveAds();
		}

        if(purchase.productId=="calvivia.stuntmania3d.unlockallbikes"){
            PlayerPrefs.SetString(GameEnums.Bike2UnLocked,"true");
            PlayerPrefs.SetString(GameEnums.Bike3UnLocked,"true");
            PlayerPrefs.SetString(GameEnums.Bike4UnLocked,"true");
            PlayerPrefs.SetString(GameEnums.Bike5UnLocked,"true");
            PlayerPrefs.SetString(GameEnums.Bike6UnLocked,"true");
            PlayerPrefs.SetString(GameEnums.Bike7UnLocked,"true");
            PlayerPrefs.SetString(GameEnums.Bike8UnLocked,"true");
		}

        // This product also unlocks bikes 2 to 8, so afterwards isAllBikesUnlocked returns true
        // and the bike button hides as well.
        if(purchase.productId=="calvivia.stuntmania3d.unlockalllevels"){
            PlayerPrefs.SetInt(GameEnums.TotalUnlockedLevs,15);
            PlayerPrefs.SetString(GameEnums.Bike2UnLocked,"true");
            PlayerPrefs.SetString(GameEnums.Bike3UnLocked,"true");
            PlayerPrefs.SetString(GameEnums.Bike4UnLocked,"true");
            PlayerPrefs.SetString(GameEnums.Bike5UnLocked,"true");
            PlayerPrefs.SetString(GameEnums.Bike6UnLocked,"true");
            PlayerPrefs.SetString(GameEnums.Bike7UnLocked,"true");
            PlayerPrefs.SetString(GameEnums.Bike8UnLocked,"true");
		}
        KGFDebug.LogDebug("somethingPurchased"+purchase.productId, "store");
		checkLevelStatus();

	}

	/// <summary>
	/// Restores owned products on each enable: every owned item reapplies the same writes as a new
	/// purchase, and writing the same values again leaves the saved state unchanged.
	/// </summary>
	void queryInventorySucceededEvent( List<GooglePurchase> purchases, List<GoogleSkuInfo> skus ) {
	    Debug.Log(string.Format("queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count));
	    Prime31.Utils.logObject(purchases);
	    Prime31.Utils.logObject(skus);

		foreach(GooglePurchase item in purchases){

            if(item.productId == "calvivia.stuntmania3d.noads"){

                BribeviaAdsManager.Instance.RemoveAds();
            }
            if(item.productId == "calvivia.stuntmania3d.unlockallbikes"){

                PlayerPrefs.SetString(GameEnums.Bike2UnLocked,"true");
                PlayerPrefs.SetString(GameEnums.Bike3UnLocked,"true");
                PlayerPrefs.SetString(GameEnums.Bike4UnLocked,"true");
                PlayerPrefs.SetString(GameEnums.Bike5UnLocked,"true");
                PlayerPrefs.SetString(GameEnums.Bike6UnLocked,"true");
                PlayerPrefs.SetString(GameEnums.Bike7UnLocked,"true");
                PlayerPrefs.SetString(GameEnums.Bike8UnLocked,"true");
            }
            if(item.productId == "calvivia.stuntmania3d.unlockalllevels"){

                PlayerPrefs.SetInt(GameEnums.TotalUnlockedLevs,15);

                PlayerPrefs.SetString(GameEnums.Bike2UnLocked,"true");
                PlayerPrefs.SetString(GameEnums.Bike3UnLocked,"true");
                PlayerPrefs.SetString(GameEnums.Bike4UnLocked,"true");
                PlayerPrefs.SetString(GameEnums.Bike5UnLocked,"true");
                PlayerPrefs.SetString(GameEnums.Bike6UnLocked,"true");
                PlayerPrefs.SetString(GameEnums.Bike7UnLocked,"true");
                PlayerPrefs.SetString(GameEnums.Bike8UnLocked,"true");
            }
        }

        KGFDebug.LogDebug("somethingUpdated.."+purchases.Count, "store");
		checkLevelStatus();
		
	}

	/// <summary>
	/// After a failure the inventory is queried again, so a product the account already owns is
	/// still applied through queryInventorySucceededEvent.
	/// </summary>
	void purchaseFailedEvent( string error, int dummyInput) {
		onTimeclick = false;
		KGFDebug.LogDebug("purchaseFailedEvent: " + error);
		string[] skus = new string[] { "calvivia.stuntmania3d.noads",
                                       "calvivia.stuntmania3d.unlockallbikes",
                                       "calvivia.stuntmania3d.unlockalllevels"
		};
		GoogleIAB.queryInventory(skus);

	}

	/// <summary>
	/// Only logs; the buttons keep the state checkLevelStatus gave them from PlayerPrefs.
	/// </summary>
	void queryInventoryFailedEvent( string error ) {
		KGFDebug.LogDebug("queryInventoryFailedEvent " + error, "store");
	}

    /// <summary>
    /// True only if all seven keys, bikes 2 through 8, hold exactly "true"; any other value, or a
    /// missing key, makes it false. Static, so it can be called without a Store instance.
    /// </summary>
    public static bool isAllBikesUnlocked()
    {
        bool unlocked = true;

        if (PlayerPrefs.GetString(GameEnums.Bike2UnLocked) != "true")
            unlocked = false;

        if (PlayerPrefs.GetString(GameEnums.Bike3UnLocked) != "true")
            unlocked = false;

        if (PlayerPrefs.GetString(GameEnums.Bike4UnLocked) != "true")
            unlocked = false;

        if (PlayerPrefs.GetString(GameEnums.Bike5UnLocked) != "true")
            unlocked = false;

        if (PlayerPrefs.GetString(GameEnums.Bike6UnLocked) != "true")
            unlocked = false;

        if (PlayerPrefs.GetString(GameEnums.Bike7UnLocked) != "true")
            unlocked = false;

        if (PlayerPrefs.GetString(GameEnums.Bike8UnLocked) != "true")
            unlocked = false;

        return unlocked;

    }

    }
