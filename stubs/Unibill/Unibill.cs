// Stand-in for the Unibill purchase service: the store is ready at once and every purchase answers
// unpaid (onPurchaseFailed). Nothing here completes a purchase.
using System;

namespace Unibill
{
	public enum UnibillState { SUCCESS }

	public class PurchasableItem
	{
		public PurchasableItem(string id) => Id = id;

		public string Id { get; }
	}

	public class PurchaseEvent
	{
		public PurchaseEvent(PurchasableItem item) => PurchasedItem = item;

		public PurchasableItem PurchasedItem { get; }
	}

	public class PurchaseFailedEvent
	{
		public PurchaseFailedEvent(PurchasableItem item) => PurchasedItem = item;

		public PurchasableItem PurchasedItem { get; }
	}

	public static class Unibiller
	{
		public static event Action<UnibillState> onBillerReady;
#pragma warning disable CS0067 // raised by nothing here: only a test's own call completes a purchase
		public static event Action<PurchaseEvent> onPurchaseCompleteEvent;
#pragma warning restore CS0067
		public static event Action<PurchaseFailedEvent> onPurchaseFailed;

		public static void Initialise() => onBillerReady?.Invoke(UnibillState.SUCCESS);

		/// <summary>
		/// Every purchase fails in this stub, raising onPurchaseFailed before initiatePurchase
		/// returns; Unibill instead asks the platform store, which answers later.
		/// </summary>
		public static void initiatePurchase(string id)
		{
			Console.WriteLine("[billing] " + id + ": not paid");
			onPurchaseFailed?.Invoke(new PurchaseFailedEvent(new PurchasableItem(id)));
		}
	}
}
