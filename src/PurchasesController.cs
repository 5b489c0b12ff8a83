using UnityEngine;
using Billing;

/// <summary>
/// Keeps one instance alive across scenes and buys the no-ads product from the store.
/// OptionsController reaches it through instance.
/// </summary>
public class PurchasesController : MonoBehaviour {
    public static PurchasesController instance;

    private string PRODUCT_NO_ADS = "<PRODUCT_NO_ADS_ID>";


    void Awake() {
        MakeSingleton();
    }


    void MakeSingleton() {
        if (instance != null) {
            Destroy(gameObject);
        }
        else {
            instance = this;
            DontDestroyOnLoad(gameObject);
        }
    }


    // Buy the "no ads" product
    public void BuyNoAds() {
        Store.Buy(PRODUCT_NO_ADS, (bool paid) => {
            // Only a paid purchase removes the ads
            if (paid) {
                GamePreferences.SetAdsRemoved(1);
            }
        });
    }
}
