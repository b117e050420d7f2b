using UnityEngine;

public class ShopFreeCoinsTab : MonoBehaviour
{
    public ShopCoinsSlot[] slots;

    public void OnEnable()
    {
        Debug.Log("ShopFreeCoinsTab");

        ShopCoinsSlot slot = slots[0];

        // Entry 28 is the ad-reward offer. It is visible only while an ad is available, and slots
        // 1 and 2 are always hidden.
        string[] texts = ShopDesc.list[(int)SHOP_ITEM.COINS_FREE].description[(int)Localization_MelriRo.language].Split('\n');
        slot.caption.text = texts[0];
        slot.description[0].text = texts[1];
        slot.price.text = ShopDesc.list[(int)SHOP_ITEM.COINS_FREE].price;
        slot.gameObject.SetActive(PAI_ADV.isAdAvai());

		slots[1].gameObject.SetActive(false);
		slots[2].gameObject.SetActive(false);
 	}
}
