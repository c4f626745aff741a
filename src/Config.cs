/*
 * Holds the key that opens the inventory, read from JSON under "inventoryButton".
 */
using Newtonsoft.Json;
using TaleWorlds.InputSystem;

namespace InventoryInBattle
{
    internal class Config
    {
        [JsonProperty("inventoryButton")]
        public InputKey InventoryButton { get; set; }

        public Config()
        {
        }
    }
}
