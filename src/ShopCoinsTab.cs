/*
 * Fills a list of shop slots with localized text and prices from `ShopDesc`, starting at
 * `startIndex`, then stacks the visible slots top to bottom and sizes the scroll content to fit
 * them. When `startIndex` is `COINS_10`, slots 0–4 are shown with their own entries and slot 5 is
 * hidden. Otherwise slot 0 is shown only while an ad is available, and slots 1 and 2 are hidden.
 */
using UnityEngine;

public class ShopCoinsTab : MonoBehaviour
{
	public ShopCoinsSlot[] slots;
	public RectTransform content;

	public SHOP_ITEM startIndex = SHOP_ITEM.COINS_FREE;

	public void OnEnable()
	{
		const int SIZE = 8;
		float sizeY = 0.0f;

		for (int i = 0; i < slots.Length; i++)
		{
			ShopCoinsSlot slot = slots[i];

			// Each description holds the caption and the body separated by a newline, so every
			// entry used here needs at least one '\n'.
			string[] texts = ShopDesc.list[(int)startIndex + i].description[(int)Localization_MelriRo.language].Split('\n');
			slot.caption.text = texts[0];
			slot.description[0].text = texts[1];
			if (startIndex == SHOP_ITEM.COINS_10)
			{
				if (i != 5)
				{
					slot.price.text = ShopDesc.list[(int)startIndex + i].price;
				}
				else
				{
					// Slot 5 borrows the text of entry 34, the one `Restore` shows on success.
					texts = ShopDesc.list[34].description[(int)Localization_MelriRo.language].Split('\n');
					slot.caption.text = texts[0];
					slot.description[0].text = texts[1];
					slot.price.text = "OK";
				}
				slot.gameObject.SetActive(i < 5);
			}
			else if (i == 0)
			{
				slot.gameObject.SetActive(PAI_ADV.isAdAvai());
			}
			else if (i == 1)
			{	
				slot.gameObject.SetActive(false);
			}
			else if (i == 2)
			{
				slot.gameObject.SetActive(false);
			}
		}

		// Layout runs only after every slot's visibility is set. For example, two active slots 100
		// high go to y = 0 and y = -108, sizeY ends at 216, and the content height is 224.
		for (int i = 0; i < slots.Length; i++)
		{
			ShopCoinsSlot slot = slots[i];
			if (slot.gameObject.activeInHierarchy)
			{
				slot.GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f, -sizeY);
				sizeY += slot.GetComponent<RectTransform>().sizeDelta.y + SIZE;
			}
		}
		
		content.sizeDelta = new Vector2(0.0f, sizeY + SIZE);
	}
}
