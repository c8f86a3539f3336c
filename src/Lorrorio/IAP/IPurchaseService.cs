/*
 * Contract for an in-app purchase service in which each operation reports a ResultStatus through a
 * completion callback, along with the resulting data for queries, purchases and consumption.
 */
namespace Lorrorio.IAP
{
	using System;
	using System.Collections.Generic;
	using Lorrorio.GST;
	
	public interface IPurchaseService
	{
		void Initialize (Action<ResultStatus> onComplete);

		void QueryInventory (string[] skus, Action<ResultStatus, IEnumerable<SkuInfo>> onComplete);

		void Purchase (string sku, Action<ResultStatus, PurchaseInfo> onComplete, string developerPayload = "");

		void ConsumeProduct (string sku, Action<ResultStatus, PurchaseInfo> onComplete);

		void RestorePurchases (Action<ResultStatus> onComplete);
	}
}
