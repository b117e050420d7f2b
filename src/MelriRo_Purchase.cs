/*
 * Fills the shared product list and sends purchases through PAI_ADV instead of the store path in
 * AM_Purchase. BuyItem stores one pending callback that OnPurchaseSuccess fires and then clears.
 * getPayId converts item enums to PAI_ADV pay ids, and GetPriceStr supplies fixed price labels
 * that line up with the product list.
 */
using System;
using UnityEngine;

public class MelriRo_Purchase : AM_Purchase
{
	private static Action<bool> _restoreCallback;

	public static Action<bool, int> purchaseCallback;

	public MelriRo_Purchase() : base()
	{
		return;
	}

	public static void BuyItem(MelriRo_ITEM item, Action<bool, int> callback)
	{
		Debug.Log("product=" + item);
		// The wrapper ignores the index it receives and reports the item enum value, so
		// OnPurchaseSuccess's 0 never reaches the caller. A second BuyItem before success replaces
		// the pending callback.
		MelriRo_Purchase.purchaseCallback = (success, index) => callback(success, (int)item);
		PAI_ADV.pay(MelriRo_Purchase.getPayId(item));
	}

	public static AM_BUY_ERROR Restore(Action<bool> callback)
	{
		// Returns immediately and never invokes the callback.
		return AM_BUY_ERROR.CANT_MAKE_PAYMENTS;
	}

	public static AM_INIT_ERROR Init(Action<object, Action<bool>> validationPurchase)
	{
		// Order matters: there are 22 ids whose positions are the indices AM_Purchase reports and
		// checks for consumables, and GetPriceStr lists its prices in the same order.
		AM_Purchase._items = new string[]
		{
			MelriRo_Platform.prefix + ".gorstkamonet",
			MelriRo_Platform.prefix + ".meshocheksmonetami",
			MelriRo_Platform.prefix + ".gorshoksmonetami",
			MelriRo_Platform.prefix + ".syndyksmonetami",
			MelriRo_Platform.prefix + ".gorasmonetami",
			MelriRo_Platform.prefix + ".donate3",
			MelriRo_Platform.prefix + ".donate5",
			MelriRo_Platform.prefix + ".unlock",
			MelriRo_Platform.prefix + ".secret1",
			MelriRo_Platform.prefix + ".secret2",
			MelriRo_Platform.prefix + ".secret3",
			MelriRo_Platform.prefix + ".partial",
			MelriRo_Platform.prefix + ".complete",
			MelriRo_Platform.prefix + ".group",
			MelriRo_Platform.prefix + ".pack",
			MelriRo_Platform.prefix + ".meshochek",
			MelriRo_Platform.prefix + ".gorshok",
			MelriRo_Platform.prefix + ".syndyk",
			MelriRo_Platform.prefix + ".stack",
			MelriRo_Platform.prefix + ".pile",
			MelriRo_Platform.prefix + ".crate",
			MelriRo_Platform.prefix + ".double"
		};
		AM_Purchase.Init(null);
		return AM_INIT_ERROR.OK;
	}

	public static bool WasUpgrade()
	{
		return AM_Purchase.WasBought(MelriRo_ITEM.UPGRADE);
	}

	/// <summary>
	/// Returns a fresh array on each call, one label per _items position.
	/// </summary>
	public static string[] GetPriceStr()
	{
		return new string[]
		{
			"6元",
			"12元",
			"30元",
			"60元",
			"120元",
			"5元",
			"6元",
			"7元",
			"8元",
			"9元",
			"10元",
			"11元",
			"12元",
			"13元",
			"14元",
			"6元",
			"15元",
			"30元",
			"6元",
			"12元",
			"32元",
			"18元"
		};
	}

	public static void OnPurchaseSuccess()
	{
		if (MelriRo_Purchase.purchaseCallback != null)
		{
			// Cleared after invoking so that the success is delivered only once per BuyItem.
			MelriRo_Purchase.purchaseCallback.Invoke(true, 0);
			MelriRo_Purchase.purchaseCallback = null;
		}
	}

	/// <summary>
	/// The checks do not overlap, so each enum value gets at most one id, from 0 for MEDIUM to 11
	/// for DISCOUNT_CHEST; any other item gives -1.
	/// </summary>
	public static int getPayId(MelriRo_ITEM item)
	{
		int result = -1;
		if (item == MelriRo_ITEM.MEDIUM)
		{
			result = 0;
		}
		if (item == MelriRo_ITEM.POUCH)
		{
			result = 1;
		}
		if (item == MelriRo_ITEM.POT)
		{
			result = 2;
		}
		if (item == MelriRo_ITEM.CHEST)
		{
			result = 3;
		}
		if (item == MelriRo_ITEM.HEAP)
		{
			result = 4;
		}
		if (item == MelriRo_ITEM.STACK)
		{
			result = 5;
		}
		if (item == MelriRo_ITEM.PILE)
		{
			result = 6;
		}
		if (item == MelriRo_ITEM.CRATE)
		{
			result = 7;
		}
		if (item == MelriRo_ITEM.DOUBLE)
		{
			result = 8;
		}
		if (item == MelriRo_ITEM.DISCOUNT_POUCH)
		{
			result = 9;
		}
		if (item == MelriRo_ITEM.DISCOUNT_POT)
		{
			result = 10;
		}
		if (item == MelriRo_ITEM.DISCOUNT_CHEST)
		{
			result = 11;
		}
		return result;
	}
}
