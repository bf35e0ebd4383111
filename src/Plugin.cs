using System.Reflection;
using BepInEx;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Utils;
using Jotunn.Managers;
using UnityEngine;

// Jotunn is the library with a load of useful functions in it.

namespace BongLantern
{
	[BepInPlugin(PluginGUID, PluginName, PluginVersion)]
	[BepInDependency(Jotunn.Main.ModGuid)]
    internal partial class BongLantern : BaseUnityPlugin
    {
		private AssetBundle bong;

		public const string PluginGUID = "com.modmaker.bong";
		public const string PluginName = "Bong Lantern";
		public const string PluginVersion = "0.0.1.0";

		private void Awake()
		{
			// LoadAssets must run first, because Bong reads the bong bundle, which stays null
			// until it is loaded.
			LoadAssets();
			Bong();
			// Ran on mod runtime

		}

		private void LoadAssets()
		{
			// The resource name must match the bundle embedded in this assembly.
			bong = AssetUtils.LoadAssetBundleFromResources("bong", Assembly.GetExecutingAssembly());
			// This is loading the nessesary resources the item will need.
		}

		/// <summary>
		/// Crafting takes 25 Resin and 10 Crystal at the workbench; upgrades use AmountPerLevel
		/// instead.
		/// </summary>
		private void Bong()
		{ 
			// This name must match a prefab inside the bundle.
			var hookah = bong.LoadAsset<GameObject>("bonglantern");
			// This is what makes the actual item, and works in tandum with the AssetBundle.

			var item = new CustomItem(hookah, false, 
				new ItemConfig
				{
					Name = PluginName,
					Amount = 1,
					CraftingStation = "piece_workbench",
					Requirements = new[]
					{
						new RequirementConfig { Item = "Resin", Amount = 25, AmountPerLevel = 10 },
						new RequirementConfig { Item = "Crystal", Amount = 10, AmountPerLevel = 10 },
					}
				});
			// This makes the item actually work with the game, as well as pairs the hookah with the recipe needed to craft.

			ItemManager.Instance.AddItem(item);
			// This actually makes the item accessable in game.
		}
	}
}
