// Stand-ins for Unity, BepInEx and Jotunn: only what src/Plugin.cs calls.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Jotunn.Configs;
using Jotunn.Entities;
using UnityEngine;

namespace UnityEngine
{
	public class GameObject { public string name; }

	public class AssetBundle
	{
		/// <summary>
		/// Any name gives a new object carrying that name in this stub, unlike Unity, which returns
		/// null when the bundle holds no asset of that name.
		/// </summary>
		public T LoadAsset<T>(string name) where T : GameObject, new() => new T { name = name };
	}
}

namespace BepInEx
{
	public class BaseUnityPlugin { }
	public class BepInPlugin : System.Attribute { public BepInPlugin(string guid, string name, string version) { } }
	public class BepInDependency : System.Attribute { public BepInDependency(string guid) { } }
}

namespace Jotunn
{
	public class Main { public const string ModGuid = "com.jotunn.jotunnlib"; }
}

namespace Jotunn.Configs
{
	public class ItemConfig { public string Name; public int Amount; public string CraftingStation; public RequirementConfig[] Requirements; }
	public class RequirementConfig { public string Item; public int Amount; public int AmountPerLevel; }
}

namespace Jotunn.Entities
{
	public class CustomItem
	{
		public ItemConfig ItemConfig;
		public CustomItem(GameObject prefab, bool fixReference, ItemConfig itemConfig) { ItemConfig = itemConfig; }
	}
}

namespace Jotunn.Managers
{
	public class ItemManager
	{
		public static ItemManager Instance = new ItemManager();
		public List<CustomItem> Items = new List<CustomItem>();
		public void AddItem(CustomItem item) { Items.Add(item); }
	}
}

namespace Jotunn.Utils
{
	public static class AssetUtils
	{
		public static AssetBundle LoadAssetBundleFromResources(string bundleName, Assembly resourceAssembly) =>
			resourceAssembly.GetManifestResourceNames().Any(name => name.EndsWith(bundleName)) ? new AssetBundle() : null;
	}
}
