using System;
using OnePF;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class BuyDiamondsTests : MenuScene, IDisposable
	{
		readonly GameObject root;
		readonly MyGooglePay pay;
		readonly UILabel diamonds;

		/// <summary>The shop: the billing object (MyGooglePay), a diamond label, and the diamond-pack button.</summary>
		public BuyDiamondsTests()
		{
			Social.Reset();
			AntiDataManager.SaveFloatData("UD_ISSHOWADS", 1);
			root = UIRoot();
			pay = Add<MyGooglePay>(setup: p => { p.objShowInfo = InfoPrefab(); p.objGetGoldEfx = GoldEfxPrefab(); });
			diamonds = DiamondLabel();
		}

		// The billing events and the sign-in are static: take this scene's handlers off them (OnDisable)
		// and sign out before the next test.
		void IDisposable.Dispose()
		{
			UnityEngine.Object.DestroyImmediate(pay.gameObject);
			Social.Reset();
			Dispose();
		}

		[Fact]
		public void PackPurchaseGoesUnpaidThroughTheStore()
		{
			var pack = Add<NGUIPay>(setup: p => p.bDiamond3 = true);
			Frames();

			// Signed out: no purchase is even requested.
			Click(pack);
			Frames();
			Assert.Empty(Infos(root));

			// Signed in: the store refuses the payment; nothing is granted and ads stay on.
			Social.localUser.Authenticate(null);
			Click(pack);
			Frames();
			Assert.Equal(new[] { "Purchase Inventory Failed！" }, Infos(root));
			Assert.Equal(0, AntiDataManager.LoadLongData("UD_DIAMOND"));
			Assert.Equal(1f, AntiDataManager.LoadFloatData("UD_ISSHOWADS"));
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void PaidPurchaseGrantsItsPackOnceAndClearsAds()
		{
			Frames();
			var purchase = new Purchase { Sku = "diamond3" };

			OpenIABEventManager.RaisePurchaseSucceeded(purchase);
			Frames();

			Assert.Equal(260, AntiDataManager.LoadLongData("UD_DIAMOND"));
			Assert.Equal(0f, AntiDataManager.LoadFloatData("UD_ISSHOWADS"));
			Assert.Equal("260", diamonds.text);
			Assert.Equal(new[] { "Pay Succeeded！" }, Infos(root));
			Assert.Equal("+260", root.GetComponentInChildren<UIUnityGold>().GetComponent<UILabel>().text);

			// The same purchase cannot be consumed a second time.
			OpenIAB.consumeProduct(purchase);
			EngineRunner.Run(5);
			Assert.Equal(260, AntiDataManager.LoadLongData("UD_DIAMOND"));
			Assert.Equal(new[] { "Pay Succeeded！", "Consume Failed！" }, Infos(root));
			Assert.Null(root.GetComponentInChildren<UIUnityGold>());
			Assert.Empty(EngineRunner.Errors);
		}
	}
}
