// Stand-ins for the Google and Amazon billing plug-ins, the members AM_Purchase names: requests
// are printed; with no store here an inventory query answers failed.
using System;
using System.Collections.Generic;

public class GooglePurchase
{
	public enum GooglePurchaseState { Purchased, Canceled, Refunded }
	public string productId;
	public GooglePurchaseState purchaseState;
}

public class GoogleSkuInfo
{
	public string productId;
	public string price;
}

public static class GoogleIAB
{
	public static void purchaseProduct(string sku) { Console.WriteLine("GoogleIAB: purchase " + sku); }
	public static void consumeProduct(string sku) { Console.WriteLine("GoogleIAB: consume " + sku); }
	public static void queryInventory(string[] skus)
	{
		Console.WriteLine("GoogleIAB: query inventory");
		// The failure event fires at once, inside this call; the real plug-in answers later.
		GoogleIABManager.QueryFailed("no store");
	}
}

public static class GoogleIABManager
{
	public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
	public static event Action<string> queryInventoryFailedEvent;
	internal static void QueryFailed(string error) { if (queryInventoryFailedEvent != null) queryInventoryFailedEvent(error); }
}

public class AmazonItem
{
	public string sku;
}

public class AmazonReceipt
{
	public string sku;
}

public static class AmazonIAP
{
	public static void initiatePurchaseRequest(string sku) { Console.WriteLine("AmazonIAP: purchase " + sku); }
	public static void Log(string message) { Console.WriteLine("AmazonIAP: " + message); }
}
