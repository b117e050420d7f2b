/*
 * Fills each medal slot i with the caption, body and price of `ShopDesc` entry 31 + i.
 */
using UnityEngine;

public class ShopMedalsTab : MonoBehaviour
{
    public ShopCoinsSlot[] slots;

    public void OnEnable()
    {
        Debug.Log("ShopMedalsTab");

        for (int i = 0; i < slots.Length; i++)
        {
            ShopCoinsSlot slot = slots[i];

            // The offset 31 matches the text index `Buy` uses for a medal purchase, so slot i and
            // medal pack i share one entry.
            string[] texts = ShopDesc.list[31 + i].description[(int)Localization_MelriRo.language].Split('\n');

            slot.caption.text = texts[0];
            slot.description[0].text = texts[1];
            slot.price.text = ShopDesc.list[31 + i].price;
        }
    }
}
