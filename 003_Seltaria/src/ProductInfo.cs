using System.Collections.Generic;

namespace Seltaria
{
    /// <summary>
    /// A cash product on sale, from one entry of getCashProducts' productList: the key is the
    /// product id that PurchaseCashProduct takes, the value holds the rest.
    /// </summary>
    public class ProductInfo
    {
        public string ProductID { get; private set; }
        public string Name { get; private set; }
        /// <summary>
        /// The price in won as a number; PriceText is the same price as shown.
        /// </summary>
        public int PriceInt { get; private set; }
        public string PriceText { get; private set; }
        /// <summary>
        /// The store's price in the player's currency, empty when the store gives none.
        /// </summary>
        public string LocalPrice { get; private set; }
        public int PaidCash { get; private set; }
        public int BonusCash { get; private set; }

        public ProductInfo(string productId, Dictionary<string, object> info)
        {
            ProductID = productId;
            Name = (string)info["name"];
            PriceInt = (int)info["price"];
            PriceText = (string)info["price_text"];
            LocalPrice = (string)info["local_price"];
            PaidCash = (int)info["paid_cash"];
            BonusCash = (int)info["bonus_cash"];
        }
    }
}
