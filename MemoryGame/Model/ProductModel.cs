/*
 * Plain product record with no primary key attribute, pairing a name with a store ID.
 */
namespace MemoryGame.Model
{
    class ProductModel
    {
        public int ProductID { get; set; }
        public string ProductName { get; set; }
        public string PlayStoreProductID { get; set; }
    }
}
