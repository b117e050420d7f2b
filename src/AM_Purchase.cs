/*
 * Wraps the Google and Amazon in-app billing plugins behind one static API that tracks a single
 * purchase at a time. BuyItem records the pending result callback and the product id, then sends
 * the request to the store chosen by _publicKey. The private event handlers resolve that callback
 * and clear it, which unlocks the next BuyItem. On Google, items at consumable positions are
 * consumed first, so their result comes from the consume handlers. Init only pushes
 * MelriRo_Purchase.GetPriceStr prices to subscribers, while InitCompleteAction builds prices and
 * ownership from a store inventory query.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

public class AM_Purchase : object
{
	private static bool _wasInit;

	/// <summary>
	/// Product ids in a fixed order; an item's position here is the index passed to result
	/// callbacks and used by the consumable-range checks.
	/// </summary>
	protected static string[] _items;

	/// <summary>
	/// Optional check run on a consumed Google purchase; the decision comes back through the
	/// supplied Action&lt;bool&gt;.
	/// </summary>
	protected static Action<object, Action<bool>> _validationPurchase;

	/// <summary>
	/// A non-empty value sends purchases to Google billing; empty or null sends them to Amazon.
	/// </summary>
	protected static string _publicKey;

	private static bool _initCallbackWasAdded;

	private static Action<bool> _initResultCallback;

	/// <summary>
	/// Non-null means a purchase is still pending; every result path invokes it at most once and
	/// then sets it to null.
	/// </summary>
	private static Action<bool, int> _purchaseResultCallback;

	/// <summary>
	/// Kept because failure events carry only an error string, so the failed item's index is found
	/// again from this id.
	/// </summary>
	private static string _itemId = string.Empty;

	private static bool[] _wasBought;

	public static event Action<string[]> productPricesReceived;

	public AM_Purchase() : base()
	{
		return;
	}

	public static AM_INIT_ERROR Init(Action<bool> callback)
	{
		if (AM_Purchase.productPricesReceived != null)
		{
			AM_Purchase.productPricesReceived(MelriRo_Purchase.GetPriceStr());
		}
		return AM_INIT_ERROR.OK;
	}

	public static AM_BUY_ERROR BuyItem(int item, Action<bool, int> callback)
	{
		if (AM_Purchase._purchaseResultCallback != null)
		{
			Debug.LogError("AM_Purchase: Cannot call BuyItem until previous call has returned success or failure.");
			return AM_BUY_ERROR.NOT_PREVIOUS_COMPLETE;
		}
		if (callback == null)
		{
			Debug.LogError("AM_Purchase: No callback supplied to BuyItem.");
			return AM_BUY_ERROR.NO_CALLBACK;
		}
		if (AM_Purchase._initResultCallback != null && !AM_Purchase._wasInit)
		{
			Debug.LogError("AM_Purchase: Wasn't initializated.");
			return AM_BUY_ERROR.WASNT_INIT;
		}
		// The first guard ensures the field is null here, so += simply stores the callback.
		AM_Purchase._purchaseResultCallback += callback;
		string text = AM_Purchase._items[item];
		if (!string.IsNullOrEmpty(AM_Purchase._publicKey))
		{
			GoogleIAB.purchaseProduct(text);
		}
		else
		{
			AmazonIAP.initiatePurchaseRequest(text);
		}
		AM_Purchase._itemId = text;
		return AM_BUY_ERROR.OK;
	}

	private static void purchaseSucceededEvent(GooglePurchase purchase)
	{
		Debug.Log("purchaseSucceededEvent: " + purchase.productId);
		int num = Array.FindIndex<string>(AM_Purchase._items, (string element) => element == purchase.productId);
		// Positions 0–6 and 11–20 are consumables, which are consumed first with the result
		// reported on consume; for example, index 7 reports here at once, while index 15 waits for
		// the consume event.
		if (num < 7 || (num >= 11 && num < 21))
		{
			GoogleIAB.consumeProduct(purchase.productId);
		}
		else
		{
			if (AM_Purchase._purchaseResultCallback != null)
			{
				AM_Purchase._purchaseResultCallback(purchase.purchaseState == GooglePurchase.GooglePurchaseState.Purchased, num);
			}
			AM_Purchase._purchaseResultCallback = null;
		}
	}

	private static void purchaseCompleteAwaitingVerificationEvent(string purchaseData, string signature)
	{
		Debug.Log("<<<purchaseCompleteAwaitingVerificationEvent\n" + purchaseData + "\n" + signature + "\n>>>purchaseCompleteAwaitingVerificationEvent");
	}

	private static void purchaseFailedEvent(string error)
	{
		Debug.Log("purchaseFailedEvent: " + error);
		int num = Array.FindIndex<string>(AM_Purchase._items, (string element) => element == AM_Purchase._itemId);
		// The same consumable split as for success: a failed consumable purchase is still sent to
		// consume, whose handlers report the result.
		if (num < 7 || (num >= 11 && num < 21))
		{
			GoogleIAB.consumeProduct(AM_Purchase._itemId);
		}
		else
		{
			if (AM_Purchase._purchaseResultCallback != null)
			{
				AM_Purchase._purchaseResultCallback(false, -1);
			}
			AM_Purchase._purchaseResultCallback = null;
		}
	}

	private static void consumePurchaseSucceededEvent(GooglePurchase purchase)
	{
		Debug.Log("consumePurchaseSucceededEvent: " + purchase.productId);
		int index = Array.FindIndex<string>(AM_Purchase._items, (string element) => element == purchase.productId);
		if (AM_Purchase._purchaseResultCallback != null)
		{
			// With a validator, the result is deferred until it answers; the pending callback
			// stays set meanwhile, so BuyItem keeps rejecting new purchases.
			if (AM_Purchase._validationPurchase != null && purchase.purchaseState == GooglePurchase.GooglePurchaseState.Purchased)
			{
				AM_Purchase._validationPurchase(purchase, delegate(bool result)
				{
					AM_Purchase._purchaseResultCallback(result, index);
					AM_Purchase._purchaseResultCallback = null;
				});
			}
			else
			{
				AM_Purchase._purchaseResultCallback(purchase.purchaseState == GooglePurchase.GooglePurchaseState.Purchased, index);
				AM_Purchase._purchaseResultCallback = null;
			}
		}
	}

	private static void consumePurchaseFailedEvent(string error)
	{
		Debug.Log("consumePurchaseFailedEvent: " + error);
		if (AM_Purchase._purchaseResultCallback != null)
		{
			AM_Purchase._purchaseResultCallback(false, -1);
		}
		AM_Purchase._purchaseResultCallback = null;
	}

	public static bool WasBought(MelriRo_ITEM item)
	{
		return AM_Purchase._wasBought[(int)item];
	}

	private static void InitCompleteAction()
	{
		AM_Purchase._wasInit = true;
		// Handlers are attached before the query is sent so that its reply is caught; _wasInit is
		// already true, so even a failed query reports true.
		GoogleIABManager.queryInventorySucceededEvent += delegate(List<GooglePurchase> googlePurchase, List<GoogleSkuInfo> googleSkuInfo)
		{
			for (int i = 0; i < googlePurchase.Count; i++)
			{
				int num = Array.FindIndex<string>(AM_Purchase._items, (string element) => element == googlePurchase[i].productId);
				if (num > 0)
				{
					AM_Purchase._wasBought[num] = true;
				}
			}
			// Slots for products the store returns no details for stay null.
			string[] array = new string[AM_Purchase._items.Length];
			foreach (GoogleSkuInfo current in googleSkuInfo)
			{
				for (int j = 0; j < AM_Purchase._items.Length; j++)
				{
					if (AM_Purchase._items[j] == current.productId)
					{
						string text = current.price.Replace("\u00A0", " ");
						// Non-breaking spaces become normal spaces; prices containing $ or € keep
						// their full text.
						if (text.IndexOf("$") >= 0 || text.IndexOf("€") >= 0)
						{
							array[j] = text;
						}
						else
						{
							// Otherwise only the first number is kept, for example "£4.99" becomes
							// "4.99" and "12,50 kr" becomes "12,50".
							array[j] = new Regex("[0-9]+([\\.,][0-9]+)?", RegexOptions.IgnoreCase).Match(text).Value;
						}
					}
				}
			}
			if (AM_Purchase.productPricesReceived != null)
			{
				AM_Purchase.productPricesReceived(array);
			}
			if (AM_Purchase._initResultCallback != null)
			{
				AM_Purchase._initResultCallback(AM_Purchase._wasInit);
			}
			AM_Purchase._initResultCallback = null;
		};
		GoogleIABManager.queryInventoryFailedEvent += delegate(string error)
		{
			if (AM_Purchase._initResultCallback != null)
			{
				AM_Purchase._initResultCallback(AM_Purchase._wasInit);
			}
			AM_Purchase._initResultCallback = null;
		};
		GoogleIAB.queryInventory(AM_Purchase._items);
	}

	private static void billingSupportedFailedEvent(string error)
	{
		AM_Purchase._wasInit = false;
		if (AM_Purchase._initResultCallback != null)
		{
			AM_Purchase._initResultCallback(AM_Purchase._wasInit);
		}
		AM_Purchase._initResultCallback = null;
	}

	private static void billingNotSupportedEvent()
	{
		AM_Purchase._wasInit = false;
		if (AM_Purchase._initResultCallback != null)
		{
			AM_Purchase._initResultCallback(AM_Purchase._wasInit);
		}
		AM_Purchase._initResultCallback = null;
	}

	private static void onGetUserIdResponseEvent(List<string> unavailableSkus, List<AmazonItem> availableItems)
	{
		// Amazon initialization counts as complete once the user id response arrives.
		AM_Purchase._wasInit = true;
		if (AM_Purchase._initResultCallback != null)
		{
			AM_Purchase._initResultCallback(AM_Purchase._wasInit);
		}
		AM_Purchase._initResultCallback = null;
	}

	private static void onPurchaseFailedEvent(string error)
	{
		int num = Array.FindIndex<string>(AM_Purchase._items, (string element) => element == AM_Purchase._itemId);
		if (AM_Purchase._purchaseResultCallback != null)
		{
			// Amazon reports "Already Entitled" for an item the user already owns, so that error
			// counts as success for the stored item.
			AM_Purchase._purchaseResultCallback(error == "Already Entitled", num);
		}
		AM_Purchase._purchaseResultCallback = null;
	}

	private static void onPurchaseUpdatesResponseEvent(AmazonReceipt receipt)
	{
		// An unknown sku gives index -1, but the purchase is still reported as successful.
		int num = Array.FindIndex<string>(AM_Purchase._items, (string element) => element == receipt.sku);
		if (AM_Purchase._purchaseResultCallback != null)
		{
			AM_Purchase._purchaseResultCallback(true, num);
		}
		AM_Purchase._purchaseResultCallback = null;
	}

	private static void getUserDataFailedEvent()
	{
	}

	private static void onPurchaseUpdatesRestoredEvent(List<string> revokedSkus, List<AmazonReceipt> receipts)
	{
		foreach (AmazonReceipt current in receipts)
		{
			AmazonIAP.Log(current.ToString());
		}
	}

	private static void onPlatformService(bool isTestMode)
	{
	}

	private static void onUserUpdate(string userId)
	{
	}
}
