/*
 * SQLite row recording one store purchase, keyed by PurchaseID, with local and UTC times plus the
 * store's product, purchase, token and state strings.
 */
using SQLite;
using System;

namespace MemoryGame.Model
{
    class PurchaseModel
    {
        [PrimaryKey]
        public int PurchaseID { get; set; }
        public DateTime PurchaseDateTime { get; set; }
        public DateTime PurchaseDateTimeUTC { get; set; }
        public string PlayStoreProductID { get; set; }
        public string PlayStorePurchaseID { get; set; }
        public string PlayStorePurchaseToken { get; set; }
        public string PlayStorePurchaseState { get; set; }
    }
}
