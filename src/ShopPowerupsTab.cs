/*
 * On each enable, fills slot i from ShopDesc entry 14 + i: the localized description's first line
 * becomes the caption, its next lines the description texts, and the entry's price the price.
 */
using UnityEngine;

public class ShopPowerupsTab : MonoBehaviour
{
	public ShopPowerupsSlot[] slots;

	public void OnEnable()
	{
		// Powerups 0 to 5 are entries 14 to 19; powerup 6 is the sales tab's.
		for (int i = 0; i < slots.Length; i++)
		{
			ShopPowerupsSlot slot = slots[i];

			string[] texts = ShopDesc.list[14 + i].description[(int)Localization_MelriRo.language].Split('\n');

			slot.caption.text = texts[0];
			for (int line = 0; line < slot.description.Length; line++)
			{
				slot.description[line].text = texts[line + 1];
			}
			slot.price.text = ShopDesc.list[14 + i].price;
		}
	}
}
