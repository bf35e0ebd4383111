#:project ../src/BongLantern.csproj
using System.Reflection;
using Jotunn.Managers;

// The game's loader: creates the plugin and wakes it, as Unity does.
var type = Type.GetType("BongLantern.BongLantern, BongLantern")!;
// Awake is non-public, so NonPublic is required, and it runs on a fresh plugin instance to
// register items.
type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(Activator.CreateInstance(type), null);
foreach (var item in ItemManager.Instance.Items)
{
	var config = item.ItemConfig;
	Console.WriteLine($"{config.Name} at {config.CraftingStation}: " + string.Join(", ", config.Requirements.Select(r => $"{r.Item} {r.Amount} +{r.AmountPerLevel}")));
}
