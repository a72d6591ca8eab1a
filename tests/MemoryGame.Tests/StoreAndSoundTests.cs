/*
 * Drives the mobile game through the Game helpers to check the coin store and the sound effects.
 * The store tests either keep the billing in place, where tapping a product ends in a "Not
 * purchased" popup, or swap in PaidBilling, whose purchases always succeed. The sound test swaps
 * in RecordingPlayer, which counts Play calls and fails if a sound plays before a stream has
 * loaded. Each test calls Start first, and the replacement must be assigned before the tap that
 * uses it.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MemoryGame.Model;
using Plugin.InAppBilling;
using Plugin.InAppBilling.Abstractions;
using Plugin.SimpleAudioPlayer;
using Xunit;
using static MemoryGame.Tests.Game;

namespace MemoryGame.Tests
{
    public class StoreAndSoundTests
    {
        [Fact]
        public void UnpaidPurchaseChangesNothing()
        {
            // Coins start at 100, so 100 here shows that the failed purchase added nothing.
            Start();
            Current.TapPicture("icon_coin_store.png");
            Current.Tap("imgBtn3");

            Assert.Equal("Not purchased. Please try again.", Popup.Text("lblMessage"));
            Assert.Equal(100, SavedCoins);
            Assert.Empty(Db().Table<PurchaseModel>());
            // The product button stays enabled, so the player can try the purchase again.
            Assert.True(Current.Named<Xamarin.Forms.ImageButton>("imgBtn3").IsEnabled);
        }

        [Fact]
        public void PaidPurchasesAddCoinsAndUnlockAll()
        {
            Start();
            // This must come before the store is opened, so the store's purchases go through
            // PaidBilling.
            CrossInAppBilling.Current = new PaidBilling();
            Current.TapPicture("icon_coin_store.png");
            Current.Tap("imgBtn3");

            Assert.Null(Popup);
            // The 100-coin product (imgBtn3) takes the saved coins from 100 to 200, and the coin
            // label shows the same value.
            Assert.Equal(200, SavedCoins);
            Assert.Equal("200", Current.Text("lblCoins"));
            var purchase = Db().Table<PurchaseModel>().Single();
            Assert.Equal("aw_memorygame_100_coins", purchase.PlayStoreProductID);
            // PaidBilling builds the token as "token-" plus the product id, which is why this
            // value can be predicted.
            Assert.Equal("token-aw_memorygame_100_coins", purchase.PlayStorePurchaseToken);
            Assert.Equal("Purchased", purchase.PlayStorePurchaseState);

            // The unlock-all product adds a second purchase row but no coins, and it sets every
            // category to unlocked with level 15 as the highest unlocked level.
            Current.Tap("imgBtn1");
            Assert.Equal(200, SavedCoins);
            Assert.Equal(2, Db().Table<PurchaseModel>().Count());
            Assert.All(Db().Table<CategoryModel>(), c => Assert.True(c.Unlocked && c.MaxUnlockedLevel == 15));
        }

        [Fact]
        public void SoundsReachThePlayerOnlyWhenSoundIsOn()
        {
            Start();
            var player = new RecordingPlayer();
            CrossSimpleAudioPlayer.Current = player;
            // Opening a category plays one sound while sound is on.
            OpenCategory(1);
            Assert.Equal(1, player.Played);

            Current.Tap("ImgBtnSoundFxSettings");
            Current.Tap("LevelBtnN1");
            PlayLevel(1, 1);
            Popup.Tap("ImgBtn2");
            // With sound off, a whole level and its popup add nothing, so the count stays at 1.
            Assert.Equal(1, player.Played);

            //turning sound on is silent; then a matched pair and the completed level are heard
            Current.Tap("ImgBtnSoundFxSettings");
            PlayLevel(1, 1);
            // Turning sound back on adds two plays to the earlier one: 1 + 2 = 3.
            Assert.Equal(3, player.Played);
        }

        class PaidBilling : IInAppBilling
        {
            public Task<bool> ConnectAsync(ItemType itemType = ItemType.InAppPurchase) => Task.FromResult(true);

            /// <summary>
            /// The order id, token and Purchased state all come from the product id, so every
            /// product succeeds at once.
            /// </summary>
            public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string payload, object verifyPurchase = null) =>
                Task.FromResult(new InAppBillingPurchase { Id = "order-" + productId, PurchaseToken = "token-" + productId, State = PurchaseState.Purchased });

            public Task DisconnectAsync() => Task.CompletedTask;
        }

        //Counts the sounds played, each of which must have loaded
        class RecordingPlayer : ISimpleAudioPlayer
        {
            bool _loaded;
            public int Played;

            public double Volume { get; set; }

            public bool Load(Stream audioStream)
            {
                // A null stream leaves the player unloaded, so a later Play fails its assertion.
                _loaded = audioStream != null;
                return _loaded;
            }

            public void Play()
            {
                Assert.True(_loaded);
                Played++;
            }
        }
    }
}
