// Stand-in for the Unity IAP store (namespace UnityEngine.Purchasing): only the members Purchaser calls.
// A billing stand-in: every purchase is declined, unless a test's own call sets UnityPurchasing.testPays.
using System;
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
	public enum ProductType {
		Consumable
	}
	public enum InitializationFailureReason {
		PurchasingUnavailable
	}
	public enum PurchaseProcessingResult {
		Complete
	}
	public enum PurchaseFailureReason {
		PaymentDeclined
	}
	public interface IStoreListener {
		void OnInitialized(IStoreController controller, IExtensionProvider extensions);
		void OnInitializeFailed(InitializationFailureReason error);
		PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args);
		void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason);
	}
	public interface IStoreController {
		ProductCollection products { get; }
		void InitiatePurchase(Product product);
	}
	public interface IStoreExtension {
	}
	public interface IExtensionProvider {
		T GetExtension<T>() where T : IStoreExtension;
	}
	public interface IAppleExtensions : IStoreExtension {
		void RestoreTransactions(Action<bool> callback);
	}
	public class ProductDefinition {

		public string id;
		public string storeSpecificId;
	}
	public class Product {

		public ProductDefinition definition;
		public bool availableToPurchase;
	}
	public class PurchaseEventArgs {

		public Product purchasedProduct;
	}
	public class ProductCollection {

		internal readonly List<Product> all = new List<Product>();
		public Product WithID(string id)
		{
			return all.Find(product => product.definition.id == id);
		}
	}
	public class StandardPurchasingModule {

		public static StandardPurchasingModule Instance()
		{
			return new StandardPurchasingModule();
		}
	}
	public class ConfigurationBuilder {

		internal readonly ProductCollection products = new ProductCollection();
		public static ConfigurationBuilder Instance(StandardPurchasingModule module)
		{
			return new ConfigurationBuilder();
		}
		public ConfigurationBuilder AddProduct(string id, ProductType type)
		{
			products.all.Add(new Product { definition = new ProductDefinition { id = id, storeSpecificId = id }, availableToPurchase = true });
			return this;
		}
	}
	public static class UnityPurchasing {

		// Only a test's own call sets it: then a purchase is paid.
		public static bool testPays;
		public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
		{
			Store store = new Store(listener, builder.products);
			// OnInitialized is called before Initialize returns, unlike Unity IAP, which finishes
			// initializing later and then calls the listener.
			listener.OnInitialized(store, store);
		}
	}
	class Store : IStoreController, IExtensionProvider, IAppleExtensions {

		readonly IStoreListener listener;
		public ProductCollection products { get; private set; }
		public Store(IStoreListener listener, ProductCollection products)
		{
			this.listener = listener;
			this.products = products;
		}
		public void InitiatePurchase(Product product)
		{
			// The listener is answered inside InitiatePurchase, unlike Unity IAP, where the
			// store's result arrives later; the returned PurchaseProcessingResult is ignored here.
			if (UnityPurchasing.testPays)
			{
				listener.ProcessPurchase(new PurchaseEventArgs { purchasedProduct = product });
			}
			else
			{
				listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
			}
		}
		public T GetExtension<T>() where T : IStoreExtension
		{
			return (T)(IStoreExtension)this;
		}
		// Every product is consumable: nothing to restore.
		public void RestoreTransactions(Action<bool> callback)
		{
			callback(true);
		}
	}
}
